/*
 * Serializes WatchCombatRequest, where field 1 is player_id and field 2 is the WatchCombatType.
 * The enum is encoded inline with the same mapping the WatchCombatType overloads use, 1 for
 * WatchByPlayer and 2 for WatchByRoom. Write emits both fields and then extension data. Read loops
 * over headers, creates the object on the first field, maps the enum integer back and keeps
 * unknown fields as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WatchCombatRequest a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (WatchCombatRequest))
                ThrowUnexpectedSubtype(typeof (WatchCombatRequest), ((object) a).GetType());
            int num = a.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            WatchCombatType watchCombatType = a.watch_combat_type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            // The enum is mapped inline because the WatchCombatType Write overload emits its own
            // field 1 header, which would land inside this message after the field 2 header. Any
            // member other than the two mapped ones goes to ThrowEnumException.
            switch (watchCombatType)
            {
                case WatchCombatType.WatchByPlayer:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case WatchCombatType.WatchByRoom:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, watchCombatType);
                    break;
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static WatchCombatRequest Read(WatchCombatRequest a, ProtoReader b)
        {
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            WatchCombatRequest watchCombatRequest = new WatchCombatRequest();
                            ProtoReader.NoteObject(watchCombatRequest, b);
                            a = watchCombatRequest;
                        }
                        int num1 = b.ReadInt32();
                        a.player_id = num1;
                        continue;
                    case 2:
                        if (a == null)
                        {
                          WatchCombatRequest watchCombatRequest = new WatchCombatRequest();
                          ProtoReader.NoteObject(watchCombatRequest, b);
                          a = watchCombatRequest;
                        }
                        // The integer is mapped back with the same table: 1 is WatchByPlayer, 2 is
                        // WatchByRoom, and anything else, including 0, goes to ThrowEnumException.
                        int num2 = b.ReadInt32();
                        WatchCombatType newWatchCombatType = default(WatchCombatType);
                        switch (num2)
                        {
                          case 1:
                            newWatchCombatType = WatchCombatType.WatchByPlayer;
                            break;
                          case 2:
                            newWatchCombatType = WatchCombatType.WatchByRoom;
                            break;
                          default:
                            b.ThrowEnumException(typeof(WatchCombatType), num2);
                            break;
                        }
                        a.watch_combat_type = newWatchCombatType;
                        continue;
                    default:
                        if (a == null)
                        {
                          WatchCombatRequest watchCombatRequest = new WatchCombatRequest();
                          ProtoReader.NoteObject(watchCombatRequest, b);
                          a = watchCombatRequest;
                        }
                        // Unknown fields are kept on the object so that Write can append them
                        // again.
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // A message with no fields still returns a new instance with its fields at the type's
            // defaults, not null.
            if (a == null)
            {
                WatchCombatRequest watchCombatRequest = new WatchCombatRequest();
                ProtoReader.NoteObject(watchCombatRequest, b);
                a = watchCombatRequest;
            }
            return a;
        }
    }
} // namespace ProtoBuf
