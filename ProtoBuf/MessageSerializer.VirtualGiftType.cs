/*
 * Maps the VirtualGiftType enum to and from protobuf integers: GiftMine is 1, GiftTheir 2 and
 * GiftMineFirst 3. Write emits a field 1 header and then the mapped value, while Read takes the
 * integer directly and maps it back.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(VirtualGiftType a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case VirtualGiftType.GiftMine:
                    ProtoWriter.WriteInt32(1, b);
                    return;
                case VirtualGiftType.GiftTheir:
                    ProtoWriter.WriteInt32(2, b);
                    return;
                case VirtualGiftType.GiftMineFirst:
                    ProtoWriter.WriteInt32(3, b);
                    return;
                default:
                    // Any enum value outside the three mapped ones is reported through
                    // ThrowEnumException instead of being written as its raw number.
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }        
            
        private static VirtualGiftType Read(VirtualGiftType a, ProtoReader b)
        {
            int num = b.ReadInt32();
            switch (num)
            {
                case 1:
                    return VirtualGiftType.GiftMine;
                case 2:
                    return VirtualGiftType.GiftTheir;
                case 3:
                    return VirtualGiftType.GiftMineFirst;
                // Integers other than 1 to 3 go to ThrowEnumException. The default return is
                // reached only if that call does not throw.
                default:
                    b.ThrowEnumException(typeof(VirtualGiftType), num);
                    return default(VirtualGiftType);
            }
        }
    }
} // namespace ProtoBuf
