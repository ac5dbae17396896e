/*
 * Maps WildMonsterType to protobuf integers, with WILD_MONSTER as 1 and MON_MONSER as 2. Write
 * emits a field 1 header before the value, and Read maps a bare integer back with the same table.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WildMonsterType a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case WildMonsterType.WILD_MONSTER:
                    ProtoWriter.WriteInt32(1, b);
                    return;
                case WildMonsterType.MON_MONSER:
                    ProtoWriter.WriteInt32(2, b);
                    return;
                // Any other member goes to ThrowEnumException.
                default:
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }        
            
        private static WildMonsterType Read(WildMonsterType a, ProtoReader b)
        {
            int num = b.ReadInt32();
            switch (num)
            {
                case 1:
                    return WildMonsterType.WILD_MONSTER;
                case 2:
                    return WildMonsterType.MON_MONSER;
                // Integers other than 1 and 2, including 0, are reported through
                // ThrowEnumException.
                default:
                    b.ThrowEnumException(typeof(WildMonsterType), num);
                    return default(WildMonsterType);
            }
        }
    }
} // namespace ProtoBuf
