/*
 * Writes one framed message: a two-byte magic value, the message id, the body length and the body.
 * The body is either serialized from proto.Msg or copied from a Lua byte buffer, chosen by bits in
 * Usedfor. With network debug output on, the frame size is added to per-id and total counters on
 * the shared QMessageService.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{    
    public class QMessageEncoder
    {
        public QMessageEncoder() { }

        public void Encode( BinaryWriter output, QProtoMessage proto )
        {
            int bodySize = 0;

			WriteUInt16(output,QMessageDecoder.MAGIC_NUMBER);

            // Bit 1 wins if both bits are set; with neither set only the magic value is written.
            if( (proto.Usedfor & 1) != 0 )
            {
                byte[] msgBytes = QProtoMessage.ToArray(proto.Msg);
                bodySize = msgBytes.Length;

                WriteUInt16(output,proto.Id);
                WriteUInt16(output,(UInt16)bodySize);
                output.Write(msgBytes,0,msgBytes.Length);
            }
            else if( (proto.Usedfor & 2) != 0 )
            {
                bodySize = proto.LuaBufferSize;

                WriteUInt16(output,proto.Id);
                WriteUInt16(output,(UInt16)bodySize);
                output.Write(proto.LuaBufferBytes,0,bodySize);
            }

            if( QDebug.IsOutputCategory(DEBUG_CATEGORY.NETWORK) ) 
            {
                QMessageService mss = QMessageService.Instance;
                Dictionary<int, int> debugMsgFlow = mss.debugMsgFlow;
                // The 6 counts the magic, id and length fields, two bytes each.
                int add = bodySize + 6;

                if( !debugMsgFlow.ContainsKey( proto.Id ) )
                {
                    debugMsgFlow.Add( proto.Id, add );
                }
                else{
                    debugMsgFlow[proto.Id] += add;
                }

                mss.debugTotleFlow += add;
            }
        }

		private void WriteUInt16(BinaryWriter output,UInt16 x)
		{
			byte[] Data = BitConverter.GetBytes(x);
			// BitConverter uses host byte order, so on a little-endian host reversing gives
			// big-endian: 0x1234 is written as 0x12 then 0x34.
			Array.Reverse(Data);
			output.Write(Data,0,Data.Length);
		}
    }
}
