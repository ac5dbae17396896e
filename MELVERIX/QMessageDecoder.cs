/*
 * Reads one framed message from a stream: a big-endian header of three 16-bit fields (magic
 * number, message id, body length), then the body. Decode checks the magic number and copies the
 * body into a reused buffer. When network logging is on, it adds the message to the traffic
 * counters. It then deserializes the body into a protobuf object, copies it into a Lua buffer, or
 * both, depending on how QMessageService has the id registered.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Security.AccessControl;
using UnityEngine;
using System.Collections.Generic;
namespace MELVERIX
{
    public class QMessageDecoder
    {
        /// <summary>
        /// Reused for every message body; 65535 bytes fits the largest length a ushort header field
        /// can carry.
        /// </summary>
        private byte[] msgData = new byte[65535];//大端
		public static ushort MAGIC_NUMBER = 0x7fab;

        public QMessageDecoder()
        {

        }

        public QProtoMessage Decode(BinaryReader reader)
        {
            ushort magicNum = this.ReadUInt16(reader);
            if (magicNum != MAGIC_NUMBER)
            {
                throw new IOException("Bad Magic Number: " + magicNum);
            }
            ushort msgId = this.ReadUInt16(reader);
            ushort length = this.ReadUInt16(reader);
			if (length > 65535) {
				QDebug.Log(DEBUG_LEVEL.ERROR, "MsgLength Should not 65535", DEBUG_CATEGORY.NETWORK, true);
			}

			int len = 0;
			while(len < length)
			{
				// Read may return fewer bytes than asked for, so the loop keeps going until the
				// whole body is in.
				int read = reader.Read(msgData, len, length - len);
				if (read <= 0)
				{
					break;
				}
				len += read;
			}

			// On a short read the error is logged and decoding stops, since the bytes past
			// len are left over from an earlier message.
			if (len != length)
			{ 
				string error = "Receive Message Length ERROR MsgLength: " + length + " Receive Length: " + len;
				QDebug.Log(DEBUG_LEVEL.ERROR, error, DEBUG_CATEGORY.NETWORK, true);
				throw new InvalidDataException(error);
			}

            QProtoMessage qm = QProtoMessage.Create();
            qm.Id = msgId;
            qm.Usedfor = (byte)0;

			// Six header bytes plus the body, so a 100-byte body adds 106 to the flow counters.
			int b = length + 6;
			if (QDebug.IsOutputCategory(DEBUG_CATEGORY.NETWORK) == true) {
				Dictionary<int, int> dictionary = QMessageService.Instance.debugMsgFlow;
				if (!dictionary.ContainsKey(msgId)) {
					dictionary.Add(msgId, b);
				} else {
					dictionary[msgId] += b;
				}
				QMessageService.Instance.debugTotleFlow += b;
			}

			if (QMessageService.Instance.IsMsgRegisteredCs(msgId))
            {
                MemoryStream mstream = new MemoryStream(msgData, 0, length);
                Type protoType = QMessageService.Instance.GetMsgTypeById(msgId);
                IExtensible obj = (IExtensible)Serializer.NonGeneric.Deserialize(protoType, mstream);
                // Bit 1 marks a deserialized C# message and bit 2 a Lua buffer, so an id
                // registered for both ends with Usedfor 3.
                qm.Usedfor |= 1;
                qm.Msg = obj;
            }
			else
			{
				QDebug.Log(DEBUG_LEVEL.WARNING, "NOT LISTEN Received message #"+ (MsgIdEnum)qm.Id, DEBUG_CATEGORY.NETWORK, true);
			}

            if (QMessageService.Instance.IsMsgRegisteredLua(msgId))
            {
                qm.Usedfor |= 2;
                qm.WriteLuaBuffer(this.msgData, length);
            }

            return qm;
        }

        private ushort ReadUInt16(BinaryReader reader)
        {

            // Header bytes arrive big-endian; reversing them lets BitConverter on a little-endian
            // machine return the intended value, e.g. bytes 7F AB give 0x7fab.
            byte[] b = reader.ReadBytes(2);
            Array.Reverse(b);
            return BitConverter.ToUInt16(b, 0);
        }
    }
}
