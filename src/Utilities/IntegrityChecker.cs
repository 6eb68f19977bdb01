using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
internal static class IntegrityChecker
{
    private static XteaState state = new XteaState();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static long ComputeSeed()
    {
        var callingAssembly = Assembly.GetCallingAssembly();
        if (callingAssembly != typeof(IntegrityChecker).Assembly) return 0L;
        if (!IsTrustedCaller()) return 0L;

        long seed;
        XteaState obj;
        Monitor.Enter(obj = state);
        try
        {
            seed = state.Decrypt();
            if (seed == 0L)
            {
                var executingAssembly = Assembly.GetExecutingAssembly();
                List<byte> list = new List<byte>();
                AssemblyName name;
                try
                {
                    name = executingAssembly.GetName();
                }
                catch
                {
                    name = new AssemblyName(executingAssembly.FullName);
                }
                byte[] publicKeyToken = name.GetPublicKeyToken();
                if (publicKeyToken != null && publicKeyToken.Length == 0) publicKeyToken = null;
                if (publicKeyToken != null) list.AddRange(publicKeyToken);
                list.AddRange(Encoding.Unicode.GetBytes(name.Name));
                int metadataToken = GetToken(typeof(IntegrityChecker));
                int mixed = SeedMixerF.ComputeSeedF();
                list.Add((byte)(metadataToken >> 24));
                list.Add((byte)(mixed >> 16));
                list.Add((byte)(metadataToken >> 8));
                list.Add((byte)mixed);
                list.Add((byte)(metadataToken >> 16));
                list.Add((byte)(mixed >> 8));
                list.Add((byte)metadataToken);
                list.Add((byte)(mixed >> 24));
                int count = list.Count;
                ulong hash = 0uL;
                for (int i = 0; i != count; i++)
                {
                    hash += list[i];
                    hash += hash << 20;
                    hash ^= hash >> 12;
                    list[i] = 0;
                }
                hash += hash << 6;
                hash ^= hash >> 22;
                hash += hash << 30;
                seed = (long)hash;
                seed ^= 7855253796057191286L;
                state.Encrypt(seed);
            }
            return seed;
        }
        finally
        {
            Monitor.Exit(obj);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool IsTrustedCaller()
    {
        if (!CheckCallerFrame()) return false;

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool CheckCallerFrame()
    {
        StackFrame frame = new StackTrace().GetFrame(3);
        System.Type type = frame?.GetMethod()?.DeclaringType;
        if (type == typeof(RuntimeMethodHandle))
        {
            return false;
        }
        if (type == null)
        {
            return false;
        }
        if (type.Assembly != typeof(IntegrityChecker).Assembly)
        {
            return false;
        }

        return true;
    }

    private static int GetToken(System.Type type)
    {
        return type.MetadataToken;
    }

    private sealed class SeedMixerA
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedA()
        {

            object boxed = MixFunctions.MixSecond(MixFunctions.MixSecond(SeedMixerD.ComputeSeedD(), MixFunctions.MixFirst(GetToken(typeof(SeedMixerA)), SeedMixerC.ComputeSeedC())), GetToken(typeof(SeedMixerE)));

            int result = (int)boxed;

            return result;

        }
    }

    private sealed class SeedMixerB
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedB()
        {

            object boxed = MixFunctions.MixThird(GetToken(typeof(SeedMixerB)), MixFunctions.MixFirst(GetToken(typeof(SeedMixerF)), MixFunctions.MixSecond(GetToken(typeof(SeedMixerC)), MixFunctions.MixThird(GetToken(typeof(SeedMixerD)), MixFunctions.MixFirst(GetToken(typeof(SeedMixerA)), GetToken(typeof(SeedMixerE)))))));

            int result = (int)boxed;

            return result;

        }
    }

    private sealed class SeedMixerC
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedC()
        {

            object boxed = MixFunctions.MixFirst(GetToken(typeof(SeedMixerD)), GetToken(typeof(SeedMixerB)) ^ MixFunctions.MixSecond(GetToken(typeof(SeedMixerC)), MixFunctions.MixThird(GetToken(typeof(SeedMixerE)), SeedMixerB.ComputeSeedB())));

            int result = (int)boxed;

            return result;

        }
    }

    private sealed class XteaState
    {
        private int low;

        private int high;

        internal XteaState()
        {
            Encrypt(0L);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal long Decrypt()
        {
            var callingAssembly = Assembly.GetCallingAssembly();
            if (callingAssembly != typeof(XteaState).Assembly || !IsTrustedCaller())
                return 2918384L;

            int[] array = new int[4] { 0x0A0B0C0D, 0x1A1B1C1D, 0x2A2B2C2D, 0x3A3B3C3D };
            int v0 = low;
            int v1 = high;
            int delta = unchecked((int)2654435769u);
            int sum = -957401312;
            int round;
            for (round = 0; round != 32; round++)
            {
                v1 -= ((v0 << 4) ^ (v0 >> 5)) + v0 ^ (sum + array[(sum >> 11) & 3]);
                sum -= delta;
                v0 -= ((v1 << 4) ^ (v1 >> 5)) + v1 ^ (sum + array[sum & 3]);
            }
            for (round = 0; round != 4; round++)
            {
                array[round] = 0;
            }
            return (long)(((ulong)v1 << 32) | (uint)v0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Encrypt(long value)
        {
            var callingAssembly = Assembly.GetCallingAssembly();
            if (callingAssembly != typeof(XteaState).Assembly || !IsTrustedCaller())
                return;

            int[] array = new int[4] { 0x0A0B0C0D, 0x1A1B1C1D, 0x2A2B2C2D, 0x3A3B3C3D };
            int delta = unchecked((int)2654435769u);
            int v0 = (int)value;
            int v1 = (int)(value >> 32);
            int sum = 0;
            int round;
            for (round = 0; round != 32; round++)
            {
                v0 += ((v1 << 4) ^ (v1 >> 5)) + v1 ^ (sum + array[sum & 3]);
                sum += delta;
                v1 += ((v0 << 4) ^ (v0 >> 5)) + v0 ^ (sum + array[(sum >> 11) & 3]);
            }
            for (round = 0; round != 4; round++)
            {
                array[round] = 0;
            }
            low = v0;
            high = v1;
        }
    }

    private static class MixFunctions
    {

        internal static int MixFirst(int left, int right)
        {

            int result = unchecked(left ^ (right + 1387154405));

            return result;

        }

        internal static int MixSecond(int left, int right)
        {

            return unchecked((left + 1024752700) ^ (right - 2019090333));

        }

        internal static int MixThird(int left, int right)
        {

            int result = unchecked(left ^ ((right - 1323498749) ^ (left - right)));

            return result;

        }
    }

    private sealed class SeedMixerD
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedD()
        {

            int result = (MixFunctions.MixThird(MixFunctions.MixFirst(SeedMixerC.ComputeSeedC() ^ 527758446, GetToken(typeof(SeedMixerB))), MixFunctions.MixSecond(GetToken(typeof(SeedMixerF)) ^ GetToken(typeof(SeedMixerE)), 456964100)));

            return result;

        }
    }

    private sealed class SeedMixerE
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedE()
        {

            object boxed = MixFunctions.MixFirst(GetToken(typeof(SeedMixerE)), MixFunctions.MixThird(MixFunctions.MixSecond(GetToken(typeof(SeedMixerA)), GetToken(typeof(SeedMixerF))), MixFunctions.MixThird(GetToken(typeof(SeedMixerD)) ^ 1105950837, SeedMixerA.ComputeSeedA())));

            int result = (int)boxed;

            return result;

        }
    }

    private sealed class SeedMixerF
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedF()
        {

            object boxed = MixFunctions.MixThird(MixFunctions.MixSecond(GetToken(typeof(SeedMixerC)), MixFunctions.MixThird(GetToken(typeof(SeedMixerF)), GetToken(typeof(SeedMixerA)))), SeedMixerE.ComputeSeedE());

            int result = (int)boxed;

            return result;

        }
    }
}
