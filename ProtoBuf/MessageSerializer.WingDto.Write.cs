/*
 * Writes WingDto to the protobuf wire format. id and cfg_id are always written as fields 1 and 2.
 * expiration, useState and expire_type follow as fields 3 to 5, but only when they are non-zero,
 * and extension data comes last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WingDto a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (WingDto))
                ThrowUnexpectedSubtype(typeof (WingDto), ((object) a).GetType());
            int num1 = a.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            int num2 = a.cfg_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
            int num3 = a.expiration;
            // A zero is omitted, so a reader sees no field 3 and keeps the type's default. This
            // saves bytes, but it means a zero and an absent field look the same.
            if (num3 != 0)
            {
              ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
              ProtoWriter.WriteInt32(num3, b);
            }
            int num4 = a.useState;
            if (num4 != 0)
            {
              ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
              ProtoWriter.WriteInt32(num4, b);
            }
            int num5 = a.expire_type;
            if (num5 != 0)
            {
              ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
              ProtoWriter.WriteInt32(num5, b);
            }
            // Unknown fields stored on the object are appended after all the known fields.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
} // namespace ProtoBuf
