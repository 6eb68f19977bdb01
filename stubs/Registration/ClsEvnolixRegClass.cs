// Stand-in for the maker's registration component (PrjEvnolixDSignRegDLL), written from its callers only:
// it encrypts and decrypts the data exchanged with the licence server with the given key.
using System;
using System.Text;

namespace PrjEvnolixDSignRegDLL
{
    public class ClsEvnolixRegClass
    {
        public string NetDataEncrypt1(ref string data, ref string key)
        {
            return Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(data), key));
        }

        public string NetDataDecrypt1(ref string data, ref string key)
        {
            return Encoding.UTF8.GetString(Xor(Convert.FromBase64String(data), key));
        }

        private static byte[] Xor(byte[] bytes, string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? " " : key);
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] ^= keyBytes[i % keyBytes.Length];
            }
            return bytes;
        }
    }
}
