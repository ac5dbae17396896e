/*
 * Serializes a message type that declares no fields of its own. Writing emits only the unknown
 * fields the instance carries, and reading keeps every incoming field as extension data on the
 * instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ConfirmDivorceRequest a, ProtoWriter b) {
            // Only the exact type is accepted, so a subclass instance throws here. A null argument
            // fails on GetType before anything is written.
            if(a.GetType() != typeof(ProtoBuf.ConfirmDivorceRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ConfirmDivorceRequest), a.GetType());
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ConfirmDivorceRequest Read(ProtoBuf.ConfirmDivorceRequest a, ProtoReader b) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if(a == null) {
                    global::ProtoBuf.ConfirmDivorceRequest _instance_ = new global::ProtoBuf.ConfirmDivorceRequest();
                    ProtoReader.NoteObject(_instance_, b);
                    a = _instance_;
                }
                b.AppendExtensionData(a);
            }
            // The result is never null: an empty payload still yields a freshly constructed,
            // registered instance.
            if(a == null) {
                global::ProtoBuf.ConfirmDivorceRequest _instance_ = new global::ProtoBuf.ConfirmDivorceRequest();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
