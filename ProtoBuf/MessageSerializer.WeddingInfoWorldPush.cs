/*
 * Serializes WeddingInfoWorldPush, whose one known field is the is_start flag at number 1. Write
 * always emits the flag, including when it is false, then any stored extension data. Read assigns
 * field 1, keeps all other fields as extension data and creates the instance on the first field it
 * sees.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WeddingInfoWorldPush a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (WeddingInfoWorldPush))
                ThrowUnexpectedSubtype(typeof (WeddingInfoWorldPush), ((object) a).GetType());
            bool is_start = a.is_start;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(is_start, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static WeddingInfoWorldPush Read(WeddingInfoWorldPush a, ProtoReader b)
        {
            // The loop stops when ReadFieldHeader returns 0 at the end of the message, and if
            // field 1 repeats the last value wins.
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            WeddingInfoWorldPush weddingInfoWorldPush = new WeddingInfoWorldPush();
                            ProtoReader.NoteObject(weddingInfoWorldPush, b);
                            a = weddingInfoWorldPush;
                        }
                        bool newIsStart = b.ReadBoolean();
                        a.is_start = newIsStart;
                        continue;
                    default:
                        if (a == null)
                        {
                          WeddingInfoWorldPush weddingInfoWorldPush = new WeddingInfoWorldPush();
                          ProtoReader.NoteObject(weddingInfoWorldPush, b);
                          a = weddingInfoWorldPush;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // With no fields the method still creates and registers an instance, so callers never
            // receive null.
            if (a == null)
            {
                WeddingInfoWorldPush weddingInfoWorldPush = new WeddingInfoWorldPush();
                ProtoReader.NoteObject(weddingInfoWorldPush, b);
                a = weddingInfoWorldPush;
            }
            return a;
        }
    }
} // namespace ProtoBuf
