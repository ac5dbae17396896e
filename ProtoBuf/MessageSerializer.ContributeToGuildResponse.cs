/*
 * Serializes a message type with no declared fields. Write emits only retained unknown fields, and
 * Read stores every incoming field as extension data on the instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ContributeToGuildResponse a, ProtoWriter b) {
            // Only an exact-type instance passes; a subclass throws and null fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.ContributeToGuildResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ContributeToGuildResponse), a.GetType());
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ContributeToGuildResponse Read(ProtoBuf.ContributeToGuildResponse a, ProtoReader b) {
            int num;
            // Every field header is handed to AppendExtensionData until ReadFieldHeader returns 0.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if(a == null) {
                    global::ProtoBuf.ContributeToGuildResponse _instance_ = new global::ProtoBuf.ContributeToGuildResponse();
                    ProtoReader.NoteObject(_instance_, b);
                    a = _instance_;
                }
                b.AppendExtensionData(a);
            }
            // This keeps the result non-null when the payload is empty.
            if(a == null) {
                global::ProtoBuf.ContributeToGuildResponse _instance_ = new global::ProtoBuf.ContributeToGuildResponse();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
