// Stands in for the native buffer of uLua's protobuf library: a native block that Lua encodes messages into and
// decodes them from, shared with C# through its pointer (QCommon.SetProtoBufferPointer). Lua reaches it as
// ProtoBuffer.Read(size) (the first size bytes as a string) and ProtoBuffer.Write(bytes) (returns the size).
using System;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public static class LuaProtoBuffer
    {
        public const int Size = 65536;
        public static readonly IntPtr Pointer = Marshal.AllocHGlobal(Size);

        internal static void Open(Lua l)
        {
            l.NewTable();
            LuaRuntime.PushFunction(l.Handle, Read);
            l.SetField(-2, "Read");
            LuaRuntime.PushFunction(l.Handle, Write);
            l.SetField(-2, "Write");
            l.SetGlobal("ProtoBuffer");
        }

        static int Read(IntPtr L)
        {
            int size = (int)LuaScriptMgr.GetNumber(L, 1);
            if (size < 0 || size > Size)
            {
                throw new LuaException("buffer size out of range: " + size);
            }
            byte[] bytes = new byte[size];
            Marshal.Copy(Pointer, bytes, 0, size);
            Lua.FromIntPtr(L).PushBuffer(bytes);
            return 1;
        }

        static int Write(IntPtr L)
        {
            byte[] bytes = Lua.FromIntPtr(L).ToBuffer(1);
            if (bytes == null || bytes.Length > Size)
            {
                throw new LuaException("bad argument #1 to ProtoBuffer.Write");
            }
            Marshal.Copy(bytes, 0, Pointer, bytes.Length);
            LuaScriptMgr.Push(L, bytes.Length);
            return 1;
        }
    }
}
