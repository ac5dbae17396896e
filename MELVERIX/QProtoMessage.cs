using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// One message on a link: its id, what it carries (Usedfor bit 1 = a C# message in Msg, bit 2 = raw
    /// protobuf bytes for Lua in the Lua buffer) and the payload. Instances come from a small pool:
    /// Create takes one, Dispose gives it back.
    /// </summary>
    public class QProtoMessage
    {
        private static readonly Stack<QProtoMessage> pool = new Stack<QProtoMessage>();
        private static MessageSerializer serializer;

        public ushort Id;
        public byte Usedfor;
        public IExtensible Msg;

        private byte[] luaBuffer = new byte[0];
        private int luaBufferSize;

        public int LuaBufferSize { get { return luaBufferSize; } }
        public byte[] LuaBufferBytes { get { return luaBuffer; } }

        public static QProtoMessage Create()
        {
            lock (pool)
            {
                if (pool.Count > 0)
                {
                    return pool.Pop();
                }
            }
            return new QProtoMessage();
        }

        /// <summary>Copies the first size bytes of bytes into the Lua buffer.</summary>
        public void WriteLuaBuffer(byte[] bytes, int size)
        {
            if (luaBuffer.Length < size)
            {
                luaBuffer = new byte[size];
            }
            Buffer.BlockCopy(bytes, 0, luaBuffer, 0, size);
            luaBufferSize = size;
        }

        /// <summary>Serializes a message through the precompiled model of the protocol.</summary>
        public static byte[] ToArray(object msg)
        {
            if (serializer == null)
            {
                serializer = new MessageSerializer();
            }
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, msg);
                return stream.ToArray();
            }
        }

        public void Dispose()
        {
            Id = 0;
            Usedfor = 0;
            Msg = null;
            luaBufferSize = 0;
            lock (pool)
            {
                if (!pool.Contains(this))
                {
                    pool.Push(this);
                }
            }
        }
    }
}
