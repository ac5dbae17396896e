/*
 * Serializes a message type with no declared fields. Write passes through any retained unknown
 * fields, and Read files every field it meets under extension data on the instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ConfirmDivorceResponse a, ProtoWriter b) {
            // The exact-type check rejects subclasses; a null message throws on GetType before any
            // output.
            if(a.GetType() != typeof(ProtoBuf.ConfirmDivorceResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ConfirmDivorceResponse), a.GetType());
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ConfirmDivorceResponse Read(ProtoBuf.ConfirmDivorceResponse a, ProtoReader b) {
            int num;
            // The loop runs until ReadFieldHeader reports 0, so each field in the payload,
            // whatever its number, reaches AppendExtensionData.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if(a == null) {
                    global::ProtoBuf.ConfirmDivorceResponse _instance_ = new global::ProtoBuf.ConfirmDivorceResponse();
                    ProtoReader.NoteObject(_instance_, b);
                    a = _instance_;
                }
                b.AppendExtensionData(a);
            }
            // This guarantees an instance is returned even for a zero-length payload.
            if(a == null) {
                global::ProtoBuf.ConfirmDivorceResponse _instance_ = new global::ProtoBuf.ConfirmDivorceResponse();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
