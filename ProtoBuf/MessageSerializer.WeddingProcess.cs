/*
 * Maps the WeddingProcess enum to protobuf integers 1 to 4: WeddingCeremony is 1, WeddingFeast 2,
 * WeddingFeastOver 3 and WeddingSuccess 4. Write emits a field 1 header and then the value, and
 * Read decodes a bare integer with the same table.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WeddingProcess a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case WeddingProcess.WeddingCeremony:
                    ProtoWriter.WriteInt32(1, b);
                    return;
                case WeddingProcess.WeddingFeast:
                    ProtoWriter.WriteInt32(2, b);
                    return;
                case WeddingProcess.WeddingFeastOver:
                    ProtoWriter.WriteInt32(3, b);
                    return;
                case WeddingProcess.WeddingSuccess:
                    ProtoWriter.WriteInt32(4, b);
                    return;
                default:
                    // Values outside the four mapped members go to ThrowEnumException instead of
                    // being written.
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }        
            
        private static WeddingProcess Read(WeddingProcess a, ProtoReader b)
        {
            int num = b.ReadInt32();
            switch (num)
            {
                case 1:
                    return WeddingProcess.WeddingCeremony;
                case 2:
                    return WeddingProcess.WeddingFeast;
                case 3:
                    return WeddingProcess.WeddingFeastOver;
                case 4:
                    return WeddingProcess.WeddingSuccess;
                // For example, 0 or 5 arrives here, and the default return is reached only if
                // ThrowEnumException does not throw.
                default:
                    b.ThrowEnumException(typeof(WeddingProcess), num);
                    return default(WeddingProcess);
            }
        }
    }
} // namespace ProtoBuf
