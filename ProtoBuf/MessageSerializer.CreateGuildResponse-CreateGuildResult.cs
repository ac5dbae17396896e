/*
 * Serializes CreateGuildResponse and its CreateGuildResult enum. The response carries the result
 * as varint field 1 and a nested guild message as field 2. Explicit switches map succ,
 * same_guild_name_existed and dirty_word_existed to wire values 0, 1 and 2 in both directions, so
 * any other enum value or wire number raises an enum exception instead of passing through. The
 * separate Write and Read for CreateGuildResult handle the enum as a bare value, with Write
 * supplying its own field-1 header.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.CreateGuildResponse a, ProtoWriter b) {
            // An exact type match is required; null fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.CreateGuildResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.CreateGuildResponse), a.GetType());
            // result is always written, succ included as 0. The header precedes the switch, so an
            // unmapped value throws after the header is already in the output.
            var q_result = a.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch(q_result) {
                case ProtoBuf.CreateGuildResult.succ:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoBuf.CreateGuildResult.same_guild_name_existed:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoBuf.CreateGuildResult.dirty_word_existed:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, q_result);
                    break;
            }
            var q_guild = a.guild;
            // A null guild omits field 2. Otherwise the nested value is framed as a
            // length-delimited sub-item, and the Write overload is chosen by guild's static type.
            if(q_guild != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                var q_ha_ = q_guild;
                var dto_ = ProtoWriter.StartSubItem(q_ha_, b);
                Write(q_ha_, b);
                ProtoWriter.EndSubItem(dto_, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.CreateGuildResponse Read(ProtoBuf.CreateGuildResponse a, ProtoReader b) {
            // qx_ starts at the enum default and is assigned only from a mapped wire value;
            // unmapped values go to ThrowEnumException, which throws.
            ProtoBuf.CreateGuildResult qx_ = default(ProtoBuf.CreateGuildResult);
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildResponse _instance_ = new global::ProtoBuf.CreateGuildResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        // For example, wire value 1 becomes same_guild_name_existed, while wire
                        // value 3 matches no case and throws.
                        switch(qa_) {
                            case 0: qx_ = ProtoBuf.CreateGuildResult.succ; break;
                            case 1: qx_ = ProtoBuf.CreateGuildResult.same_guild_name_existed; break;
                            case 2: qx_ = ProtoBuf.CreateGuildResult.dirty_word_existed; break;
                            default: b.ThrowEnumException(typeof(global::ProtoBuf.CreateGuildResult), qa_); break;
                        }
                        var qoq_ = qx_;
                        a.result = qoq_;
                        break;
                    }
                    case 2: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildResponse _instance_ = new global::ProtoBuf.CreateGuildResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        // The existing guild is passed in, so a repeated field 2 merges into it;
                        // the result is assigned only when non-null.
                        var qa_ = a.guild;
                        var qb_ = ProtoReader.StartSubItem(b);
                        var qc_ = Read(qa_, b);
                        // EndSubItem must run after the nested Read so the reader is positioned
                        // past the sub-item before the next outer header.
                        ProtoReader.EndSubItem(qb_, b);
                        if(qc_ != null)
                            a.guild = qc_;
                        break;
                    }
                    // Unrecognized field numbers are kept as extension data on the response.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildResponse _instance_ = new global::ProtoBuf.CreateGuildResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // The return is never null, even for an empty payload.
            if(a == null) {
                global::ProtoBuf.CreateGuildResponse _instance_ = new global::ProtoBuf.CreateGuildResponse();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
        /// <summary>
        /// This writes the field-1 header itself, so the enum is emitted as field 1 of whatever
        /// message the writer is in. The same 0–2 mapping applies.
        /// </summary>
        private static void Write(ProtoBuf.CreateGuildResult a, ProtoWriter b) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch(a) {
                case ProtoBuf.CreateGuildResult.succ:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoBuf.CreateGuildResult.same_guild_name_existed:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoBuf.CreateGuildResult.dirty_word_existed:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }
        /// <summary>
        /// The incoming a is ignored. The result depends only on the next varint from the reader,
        /// which must already be positioned at the value rather than at a field header.
        /// </summary>
        private static ProtoBuf.CreateGuildResult Read(ProtoBuf.CreateGuildResult a, ProtoReader b) {
            ProtoBuf.CreateGuildResult qx_ = default(ProtoBuf.CreateGuildResult);
            var qa_ = b.ReadInt32();
            switch(qa_) {
                case 0: qx_ = ProtoBuf.CreateGuildResult.succ; break;
                case 1: qx_ = ProtoBuf.CreateGuildResult.same_guild_name_existed; break;
                case 2: qx_ = ProtoBuf.CreateGuildResult.dirty_word_existed; break;
                default: b.ThrowEnumException(typeof(global::ProtoBuf.CreateGuildResult), qa_); break;
            }
            return qx_;
        }
    }
}
