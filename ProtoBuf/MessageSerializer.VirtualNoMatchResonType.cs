/*
 * Maps VirtualNoMatchResonType to and from protobuf integers with a fixed table that starts at 0.
 * VirtualResonOutOfOpenTime is 0, and the other members follow in order up to
 * VirtualResonTeamLimit at 7. Write emits a field 1 header and then the table value. Read takes a
 * bare integer and looks it up in the same table, so both switch statements must change together
 * if a member is added or renumbered.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(VirtualNoMatchResonType a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                // Here 0 is a real member, so a zero on the wire decodes to
                // VirtualResonOutOfOpenTime rather than signalling an absent value.
                case VirtualNoMatchResonType.VirtualResonOutOfOpenTime:
                    ProtoWriter.WriteInt32(0, b);
                    return;
                case VirtualNoMatchResonType.VirtualResonPlatform:
                    ProtoWriter.WriteInt32(1, b);
                    return;
                case VirtualNoMatchResonType.VirtualResonIsHaveRecord:
                    ProtoWriter.WriteInt32(2, b);
                    return;
                case VirtualNoMatchResonType.VirtualResonIsMatching:
                    ProtoWriter.WriteInt32(3, b);
                    return;
                case VirtualNoMatchResonType.VirtualResonNotFind:
                    ProtoWriter.WriteInt32(4, b);
                    return;
                case VirtualNoMatchResonType.VirtualResonIsOnPrepare:
                    ProtoWriter.WriteInt32(5, b);
                    return;
                case VirtualNoMatchResonType.VirtualResonIsOnCombat:
                    ProtoWriter.WriteInt32(6, b);
                    return;
                case VirtualNoMatchResonType.VirtualResonTeamLimit:
                    ProtoWriter.WriteInt32(7, b);
                    return;
                // Values outside the eight mapped members are reported through ThrowEnumException.
                default:
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }        
            
        private static VirtualNoMatchResonType Read(VirtualNoMatchResonType a, ProtoReader b)
        {
            // For example, a 5 decodes to VirtualResonIsOnPrepare, while an 8 reaches the default
            // branch and ThrowEnumException.
            int num = b.ReadInt32();
            switch (num)
            {
                case 0:
                    return VirtualNoMatchResonType.VirtualResonOutOfOpenTime;
                case 1:
                    return VirtualNoMatchResonType.VirtualResonPlatform;
                case 2:
                    return VirtualNoMatchResonType.VirtualResonIsHaveRecord;
                case 3:
                    return VirtualNoMatchResonType.VirtualResonIsMatching;
                case 4:
                    return VirtualNoMatchResonType.VirtualResonNotFind;
                case 5:
                    return VirtualNoMatchResonType.VirtualResonIsOnPrepare;
                case 6:
                    return VirtualNoMatchResonType.VirtualResonIsOnCombat;
                case 7:
                    return VirtualNoMatchResonType.VirtualResonTeamLimit;
                default:
                    b.ThrowEnumException(typeof(VirtualNoMatchResonType), num);
                    return default(VirtualNoMatchResonType);
            }
        }
    }
} // namespace ProtoBuf
