internal static class Cipher
{
    public static byte[] Transform(byte[] array, byte[] value)
    {
        byte carry = array[1];
        int length = value.Length;
        byte key = (byte)((length + 11) ^ (carry + 7));
        uint v = (array[0] | ((uint)array[2] << 8)) + ((uint)key << 3);
        ushort rand = 0;

        for (int i = 0; i < length; i++)
        {
            if ((i & 1) == 0)
            {
                v = 214013u * v + 2531011u;
                rand = (ushort)(v >> 16);
            }

            byte temp = (byte)rand;
            rand >>= 8;

            byte tmp = value[i];
            value[i] = (byte)(tmp ^ carry ^ (key + 3) ^ temp);

            key = tmp;
        }

        return value;
    }
}
