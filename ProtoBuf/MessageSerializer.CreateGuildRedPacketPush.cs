/*
 * Serializes CreateGuildRedPacketPush: strings uuid and sender_name in fields 1 and 2, and int32
 * red_packet_id and create_time in fields 3 and 4. Write emits them in that order followed by
 * retained unknown fields. Read accepts them in any order, creates the instance on the first
 * field, and keeps unrecognized numbers as extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.CreateGuildRedPacketPush a, ProtoWriter b) {
            // A subclass instance throws here; a null argument fails on GetType before output
            // begins.
            if(a.GetType() != typeof(ProtoBuf.CreateGuildRedPacketPush))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.CreateGuildRedPacketPush), a.GetType());
            var q_uuid = a.uuid;
            // The two string fields are skipped only when null, so an empty string is still sent
            // as a header plus a zero length byte.
            if(q_uuid != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(q_uuid, b);
            }
            var q_sender_name = a.sender_name;
            if(q_sender_name != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(q_sender_name, b);
            }
            // Both int32 fields are always written, zero included. A negative value takes ten
            // bytes on the wire, because protobuf int32 varints are sign-extended to 64 bits.
            var q_red_packet_id = a.red_packet_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_red_packet_id, b);
            var q_create_time = a.create_time;
            // create_time goes out as a plain int32 varint. Its header byte is 32 ((4 << 3) | 0).
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_create_time, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.CreateGuildRedPacketPush Read(ProtoBuf.CreateGuildRedPacketPush a, ProtoReader b) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message, ending the loop; duplicate
            // numbers overwrite earlier values.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        // A caller-supplied instance is merged into; otherwise one is created and
                        // registered on the first field.
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRedPacketPush _instance_ = new global::ProtoBuf.CreateGuildRedPacketPush();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        // A null string from the reader leaves the existing uuid unchanged.
                        if(qa_ != null) a.uuid = qa_;
                        break;
                    }
                    case 2: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRedPacketPush _instance_ = new global::ProtoBuf.CreateGuildRedPacketPush();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.sender_name = qa_;
                        break;
                    }
                    case 3: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRedPacketPush _instance_ = new global::ProtoBuf.CreateGuildRedPacketPush();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        a.red_packet_id = qa_;
                        break;
                    }
                    case 4: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRedPacketPush _instance_ = new global::ProtoBuf.CreateGuildRedPacketPush();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        // Any int32 is accepted for create_time; no range is checked.
                        var qa_ = b.ReadInt32();
                        a.create_time = qa_;
                        break;
                    }
                    // Field numbers beyond 4 are preserved as extension data on the push.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRedPacketPush _instance_ = new global::ProtoBuf.CreateGuildRedPacketPush();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty payload yields a fresh instance rather than null.
            if(a == null) {
                global::ProtoBuf.CreateGuildRedPacketPush _instance_ = new global::ProtoBuf.CreateGuildRedPacketPush();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
