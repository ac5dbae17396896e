/*
 * Serializes VirtualBattlePlayerPrepareStateDto to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Write emits four varint fields in the order 1 to 4,
 * then any extension data the object carries. Read loops over field headers until the reader
 * reports the end of the message, assigns each known field and keeps unknown ones as extension
 * data. Both methods must agree on the numbering: 1 is player_id, 2 prepare_state, 3 left_time and
 * 4 open_function.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(VirtualBattlePlayerPrepareStateDto a, ProtoWriter b)
        {
            // Only the exact type is accepted, and a derived instance is passed to
            // ThrowUnexpectedSubtype, because this method writes only these four fields.
            if (((object) a).GetType() != typeof (VirtualBattlePlayerPrepareStateDto))
                ThrowUnexpectedSubtype(typeof (VirtualBattlePlayerPrepareStateDto), ((object) a).GetType());
            // All four fields are written even when they are zero or false, so every field appears
            // on the wire instead of being left to the reader's defaults.
            int num1 = a.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            bool flag = a.prepare_state;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(flag, b);
            int num2 = a.left_time;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
            bool flag2 = a.open_function;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteBoolean(flag2, b);
            // Fields that an earlier Read kept as unknown are written back after the known ones,
            // so a read and write round trip does not drop them.
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static VirtualBattlePlayerPrepareStateDto Read(VirtualBattlePlayerPrepareStateDto a, ProtoReader b)
        {
            // ReadFieldHeader returns 0 when the message or the enclosing sub-item ends, which
            // stops the loop. Fields may arrive in any order, and a repeated field number
            // overwrites the earlier value.
            for (int num1 = b.ReadFieldHeader(); num1 > 0; num1 = b.ReadFieldHeader())
            {
                switch (num1)
                {
                    case 1:
                        // The target is created lazily on the first field and registered with
                        // NoteObject so the reader can track it. Every case repeats this step, so
                        // whichever field comes first creates the object.
                        if (a == null)
                        {
                            VirtualBattlePlayerPrepareStateDto playerPrepareStateDto = new VirtualBattlePlayerPrepareStateDto();
                            ProtoReader.NoteObject(playerPrepareStateDto, b);
                            a = playerPrepareStateDto;
                        }
                        int num2 = b.ReadInt32();
                        a.player_id = num2;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            VirtualBattlePlayerPrepareStateDto playerPrepareStateDto = new VirtualBattlePlayerPrepareStateDto();
                            ProtoReader.NoteObject(playerPrepareStateDto, b);
                            a = playerPrepareStateDto;
                        }
                        bool flag = b.ReadBoolean();
                        a.prepare_state = flag;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            VirtualBattlePlayerPrepareStateDto playerPrepareStateDto = new VirtualBattlePlayerPrepareStateDto();
                            ProtoReader.NoteObject(playerPrepareStateDto, b);
                            a = playerPrepareStateDto;
                        }
                        int num3 = b.ReadInt32();
                        a.left_time = num3;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            VirtualBattlePlayerPrepareStateDto playerPrepareStateDto = new VirtualBattlePlayerPrepareStateDto();
                            ProtoReader.NoteObject(playerPrepareStateDto, b);
                            a = playerPrepareStateDto;
                        }
                        bool newFlag = b.ReadBoolean();
                        a.open_function = newFlag;
                        continue;
                    // Unknown field numbers are not discarded. They are stored on the object,
                    // which is what lets Write append them again.
                    default:
                        if (a == null)
                        {
                          VirtualBattlePlayerPrepareStateDto playerPrepareStateDto = new VirtualBattlePlayerPrepareStateDto();
                          ProtoReader.NoteObject(playerPrepareStateDto, b);
                          a = playerPrepareStateDto;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // An empty message still yields a new default instance, so Read never returns null.
            if (a == null)
            {
                VirtualBattlePlayerPrepareStateDto playerPrepareStateDto = new VirtualBattlePlayerPrepareStateDto();
                ProtoReader.NoteObject(playerPrepareStateDto, b);
                a = playerPrepareStateDto;
            }
            return a;
        }
    }
} // namespace ProtoBuf
