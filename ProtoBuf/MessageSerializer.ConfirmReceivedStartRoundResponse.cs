/*
 * Serializes a message type with no declared fields. Both directions handle only unknown fields:
 * Read keeps every incoming field as extension data, and Write emits that data again.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ConfirmReceivedStartRoundResponse a, ProtoWriter b) {
            // Exact type match is required; a derived type triggers ThrowUnexpectedSubtype, and
            // null fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.ConfirmReceivedStartRoundResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ConfirmReceivedStartRoundResponse), a.GetType());
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ConfirmReceivedStartRoundResponse Read(ProtoBuf.ConfirmReceivedStartRoundResponse a, ProtoReader b) {
            int num;
            // Each field header read here, whatever its number, is consumed by AppendExtensionData
            // below before the next header is read.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if(a == null) {
                    global::ProtoBuf.ConfirmReceivedStartRoundResponse _instance_ = new global::ProtoBuf.ConfirmReceivedStartRoundResponse();
                    ProtoReader.NoteObject(_instance_, b);
                    a = _instance_;
                }
                b.AppendExtensionData(a);
            }
            // This fallback makes the return non-null when no field headers were present at all.
            if(a == null) {
                global::ProtoBuf.ConfirmReceivedStartRoundResponse _instance_ = new global::ProtoBuf.ConfirmReceivedStartRoundResponse();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
