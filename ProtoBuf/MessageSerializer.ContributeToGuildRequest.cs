/*
 * Serializes ContributeToGuildRequest, which carries a single int32 id as varint field 1. Other
 * fields met while reading are kept as extension data and re-emitted after id on write.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ContributeToGuildRequest a, ProtoWriter b) {
            // Exact type match is required; subclasses throw and null fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.ContributeToGuildRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ContributeToGuildRequest), a.GetType());
            var q_id = a.id;
            // id is always written, so id 0 becomes header byte 8 ((1 << 3) | 0) and a zero byte.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_id, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ContributeToGuildRequest Read(ProtoBuf.ContributeToGuildRequest a, ProtoReader b) {
            int num;
            // Reading stops once ReadFieldHeader returns 0; a repeated field 1 leaves the last
            // value in id.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        // The instance is created on the first field and registered with
                        // NoteObject, unless the caller supplied one to merge into.
                        if(a == null) {
                            global::ProtoBuf.ContributeToGuildRequest _instance_ = new global::ProtoBuf.ContributeToGuildRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        a.id = qa_;
                        break;
                    }
                    // Any field number besides 1 is retained as extension data rather than
                    // skipped.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.ContributeToGuildRequest _instance_ = new global::ProtoBuf.ContributeToGuildRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // When the payload contains no fields, a new instance is still returned, never null.
            if(a == null) {
                global::ProtoBuf.ContributeToGuildRequest _instance_ = new global::ProtoBuf.ContributeToGuildRequest();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
