/*
 * Serializes ContributeSnowRequest, whose one known field, cfg_id, travels as varint field 1.
 * Unknown fields read from the wire are kept on the instance and written back after cfg_id.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ContributeSnowRequest a, ProtoWriter b) {
            // A subclass instance throws here, and a null argument fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.ContributeSnowRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ContributeSnowRequest), a.GetType());
            var q_cfg_id = a.cfg_id;
            // cfg_id is written even when 0, as header byte 8 ((1 << 3) | 0) followed by one zero
            // byte.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_cfg_id, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ContributeSnowRequest Read(ProtoBuf.ContributeSnowRequest a, ProtoReader b) {
            int num;
            // Fields are read until ReadFieldHeader returns 0; if field 1 appears twice, the last
            // value wins.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        // The instance is created on the first field seen, or the caller's
                        // instance is reused and overwritten field by field.
                        if(a == null) {
                            global::ProtoBuf.ContributeSnowRequest _instance_ = new global::ProtoBuf.ContributeSnowRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        a.cfg_id = qa_;
                        break;
                    }
                    // Any number other than 1 is preserved as extension data, not discarded.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.ContributeSnowRequest _instance_ = new global::ProtoBuf.ContributeSnowRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // The return is never null, even when the payload holds no fields.
            if(a == null) {
                global::ProtoBuf.ContributeSnowRequest _instance_ = new global::ProtoBuf.ContributeSnowRequest();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
