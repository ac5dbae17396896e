/*
 * Serializes ContributeSnowResponse: a nested message in field 1 and int32 self_score in field 2.
 * The nested value goes through the Write and Read overloads chosen by its static type, framed as
 * a length-delimited sub-item between StartSubItem and EndSubItem. Outer and inner serialization
 * therefore share one writer or reader, and the pairing of those calls must be kept intact.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ContributeSnowResponse a, ProtoWriter b) {
            // Only an exact ContributeSnowResponse is accepted; null fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.ContributeSnowResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ContributeSnowResponse), a.GetType());
            var q_snow_activity_info = a.snow_activity_info;
            // A null snow_activity_info omits field 1 entirely, whereas self_score below is
            // written even when 0.
            if(q_snow_activity_info != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                var q_ha_ = q_snow_activity_info;
                // The token from StartSubItem must go to the matching EndSubItem. The nested Write
                // in between produces the bytes whose length EndSubItem records as the sub-item's
                // prefix.
                var dto_ = ProtoWriter.StartSubItem(q_ha_, b);
                Write(q_ha_, b);
                ProtoWriter.EndSubItem(dto_, b);
            }
            var q_self_score = a.self_score;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_self_score, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ContributeSnowResponse Read(ProtoBuf.ContributeSnowResponse a, ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        if(a == null) {
                            global::ProtoBuf.ContributeSnowResponse _instance_ = new global::ProtoBuf.ContributeSnowResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        // The current nested value is passed in, so a repeated field 1 merges into
                        // it rather than replacing it. The result is stored only when non-null.
                        var qa_ = a.snow_activity_info;
                        var qb_ = ProtoReader.StartSubItem(b);
                        var qc_ = Read(qa_, b);
                        // EndSubItem must follow the nested Read so the reader is past the
                        // sub-item's boundary before the next outer header is read.
                        ProtoReader.EndSubItem(qb_, b);
                        if(qc_ != null)
                            a.snow_activity_info = qc_;
                        break;
                    }
                    case 2: {
                        if(a == null) {
                            global::ProtoBuf.ContributeSnowResponse _instance_ = new global::ProtoBuf.ContributeSnowResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        // self_score takes the decoded value as is, zero included.
                        var qa_ = b.ReadInt32();
                        a.self_score = qa_;
                        break;
                    }
                    // Unrecognized field numbers are kept as extension data on the response.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.ContributeSnowResponse _instance_ = new global::ProtoBuf.ContributeSnowResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty payload still returns a new instance rather than null.
            if(a == null) {
                global::ProtoBuf.ContributeSnowResponse _instance_ = new global::ProtoBuf.ContributeSnowResponse();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
