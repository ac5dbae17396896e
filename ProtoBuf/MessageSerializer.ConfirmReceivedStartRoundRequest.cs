/*
 * Serializes a message type with no declared fields. Write emits only the extension data already
 * on the instance, and Read stores each field it encounters as extension data, so unknown content
 * survives a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ConfirmReceivedStartRoundRequest a, ProtoWriter b) {
            // A subclass instance throws here; a null instance throws on GetType.
            if(a.GetType() != typeof(ProtoBuf.ConfirmReceivedStartRoundRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ConfirmReceivedStartRoundRequest), a.GetType());
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ConfirmReceivedStartRoundRequest Read(ProtoBuf.ConfirmReceivedStartRoundRequest a, ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                // The instance is created only once a field arrives and is registered with the
                // reader via NoteObject. A caller-supplied instance is appended to instead.
                if(a == null) {
                    global::ProtoBuf.ConfirmReceivedStartRoundRequest _instance_ = new global::ProtoBuf.ConfirmReceivedStartRoundRequest();
                    ProtoReader.NoteObject(_instance_, b);
                    a = _instance_;
                }
                b.AppendExtensionData(a);
            }
            // An empty payload skips the loop and lands here, so the caller never gets null back.
            if(a == null) {
                global::ProtoBuf.ConfirmReceivedStartRoundRequest _instance_ = new global::ProtoBuf.ConfirmReceivedStartRoundRequest();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
