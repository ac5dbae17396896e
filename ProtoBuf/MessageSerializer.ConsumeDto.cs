/*
 * Maps ConsumeDto to protobuf fields 1–4 and 6–10. Fields 1–4 and 7–9 are strings; consumeValue
 * (6) and finished (10) are int32 varints. Write emits the known fields in ascending number order,
 * then appends retained unknown fields. Read accepts fields in any order, fills a caller-supplied
 * instance or creates one on the first field, and sends every unrecognized number to extension
 * data so a later Write reproduces it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.ConsumeDto a, ProtoWriter b) {
            // Only an exact ConsumeDto is accepted; a subclass throws, and a null argument fails
            // on GetType.
            if(a.GetType() != typeof(ProtoBuf.ConsumeDto))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.ConsumeDto), a.GetType());
            // Fields 1–4 are skipped only when null, so an empty string is still sent. For field 1
            // that is header byte 10 ((1 << 3) | 2) followed by a zero length byte.
            var q_consumeId = a.consumeId;
            if(q_consumeId != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(q_consumeId, b);
            }
            var q_userNumId = a.userNumId;
            if(q_userNumId != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(q_userNumId, b);
            }
            var q_gameId = a.gameId;
            if(q_gameId != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(q_gameId, b);
            }
            var q_reqtime = a.reqtime;
            if(q_reqtime != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoWriter.WriteString(q_reqtime, b);
            }
            // consumeValue is written unconditionally, so a value of 0 still costs two bytes:
            // header 48 ((6 << 3) | 0) and one zero varint byte.
            var q_consumeValue = a.consumeValue;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_consumeValue, b);
            // Unlike fields 1–4, fields 7–9 are dropped when null or empty, so a reader cannot
            // tell an empty string from an absent one here.
            var q_extraData = a.extraData;
            if(q_extraData != null && q_extraData != "") {
                ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                ProtoWriter.WriteString(q_extraData, b);
            }
            var q_gameServerZone = a.gameServerZone;
            if(q_gameServerZone != null && q_gameServerZone != "") {
                ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                ProtoWriter.WriteString(q_gameServerZone, b);
            }
            var q_roleId = a.roleId;
            if(q_roleId != null && q_roleId != "") {
                ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                ProtoWriter.WriteString(q_roleId, b);
            }
            // finished is omitted when 0. A reader merging into an instance that already holds a
            // non-zero finished therefore keeps the old value.
            var q_finished = a.finished;
            if(q_finished != default(int)) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                ProtoWriter.WriteInt32(q_finished, b);
            }
            // Extension data from an earlier Read goes out last, after every known field.
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.ConsumeDto Read(ProtoBuf.ConsumeDto a, ProtoReader b) {
            int num;
            // The loop ends when ReadFieldHeader returns 0. If a field number repeats, the later
            // value overwrites the earlier one.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        // The instance is built lazily on the first field and registered through
                        // NoteObject. When the caller passes an existing instance, incoming fields
                        // are merged into it instead.
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        // A null from ReadString leaves the current value untouched rather than
                        // clearing it.
                        if(qa_ != null) a.consumeId = qa_;
                        break;
                    }
                    case 2: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.userNumId = qa_;
                        break;
                    }
                    case 3: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.gameId = qa_;
                        break;
                    }
                    case 4: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.reqtime = qa_;
                        break;
                    }
                    case 6: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        // Integer fields are assigned whatever ReadInt32 yields, so an explicit 0
                        // on the wire does overwrite an existing value.
                        var qa_ = b.ReadInt32();
                        a.consumeValue = qa_;
                        break;
                    }
                    case 7: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.extraData = qa_;
                        break;
                    }
                    case 8: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.gameServerZone = qa_;
                        break;
                    }
                    case 9: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.roleId = qa_;
                        break;
                    }
                    case 10: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        a.finished = qa_;
                        break;
                    }
                    // Any number without a case above, such as 5 or anything past 10, is stored as
                    // extension data on the instance.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty payload reaches here with a still null, so a freshly constructed instance
            // is returned instead of null.
            if(a == null) {
                global::ProtoBuf.ConsumeDto _instance_ = new global::ProtoBuf.ConsumeDto();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
