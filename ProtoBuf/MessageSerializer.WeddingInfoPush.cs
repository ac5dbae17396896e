/*
 * Serializes WeddingInfoPush using field number 1 for marry_id and 3 for wedding_process; neither
 * method uses number 2. Both values are sent as varint Int32s and are always written, even when 0.
 * Read matches fields by number, so any other field, including a field 2, lands in extension data
 * and is written back by Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WeddingInfoPush a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (WeddingInfoPush))
                ThrowUnexpectedSubtype(typeof (WeddingInfoPush), ((object) a).GetType());
            int num1 = a.marry_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            // wedding_process is an int here, not the WeddingProcess enum, so no mapping or range
            // check is applied and any integer passes through unchanged.
            int num2 = a.wedding_process;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static WeddingInfoPush Read(WeddingInfoPush a, ProtoReader b)
        {
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            WeddingInfoPush weddingInfoPush = new WeddingInfoPush();
                            ProtoReader.NoteObject(weddingInfoPush, b);
                            a = weddingInfoPush;
                        }
                        int num1 = b.ReadInt32();
                        a.marry_id = num1;
                        continue;
                    // This case number must match the 3 used in Write, because changing only one
                    // of them would send the value into extension data.
                    case 3:
                        if (a == null)
                        {
                          WeddingInfoPush weddingInfoPush = new WeddingInfoPush();
                          ProtoReader.NoteObject(weddingInfoPush, b);
                          a = weddingInfoPush;
                        }
                        int newWeddingProcess = b.ReadInt32();
                        a.wedding_process = newWeddingProcess;
                        continue;
                    default:
                        if (a == null)
                        {
                          WeddingInfoPush weddingInfoPush = new WeddingInfoPush();
                          ProtoReader.NoteObject(weddingInfoPush, b);
                          a = weddingInfoPush;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // An empty message yields a new instance rather than null.
            if (a == null)
            {
                WeddingInfoPush weddingInfoPush = new WeddingInfoPush();
                ProtoReader.NoteObject(weddingInfoPush, b);
                a = weddingInfoPush;
            }
            return a;
        }
    }
} // namespace ProtoBuf
