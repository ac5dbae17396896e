/*
 * Maps WatchCombatType to and from protobuf integers, with WatchByPlayer as 1 and WatchByRoom as
 * 2. Write emits a field 1 header before the value, while Read consumes only the integer. The same
 * table appears inline in the WatchCombatRequest serializer and must be kept in step with it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WatchCombatType a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case WatchCombatType.WatchByPlayer:
                    ProtoWriter.WriteInt32(1, b);
                    return;
                case WatchCombatType.WatchByRoom:
                    ProtoWriter.WriteInt32(2, b);
                    return;
                default:
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }        
            
        private static WatchCombatType Read(WatchCombatType a, ProtoReader b)
        {
            int num = b.ReadInt32();
            switch (num)
            {
                case 1:
                    return WatchCombatType.WatchByPlayer;
                case 2:
                    return WatchCombatType.WatchByRoom;
                // Any other integer, including 0, goes to ThrowEnumException.
                default:
                    b.ThrowEnumException(typeof(WatchCombatType), num);
                    return default(WatchCombatType);
            }
        }
    }
} // namespace ProtoBuf
