/*
 * Serializes CreatePlayerRequest: player_name as string field 1 and profession_id as varint field
 * 2. Write emits them, then any retained unknown fields. Read fills a supplied instance or creates
 * one on the first field and keeps unrecognized numbers as extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.CreatePlayerRequest a, ProtoWriter b) {
            // A subclass instance throws; a null argument fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.CreatePlayerRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.CreatePlayerRequest), a.GetType());
            var q_player_name = a.player_name;
            // A null player_name omits field 1, but an empty one is still sent with a zero length.
            if(q_player_name != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(q_player_name, b);
            }
            var q_profession_id = a.profession_id;
            // profession_id is always written, so 0 costs header byte 16 ((2 << 3) | 0) plus one
            // zero byte.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_profession_id, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.CreatePlayerRequest Read(ProtoBuf.CreatePlayerRequest a, ProtoReader b) {
            int num;
            // Fields are consumed until ReadFieldHeader returns 0; the later of two duplicate
            // numbers wins.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        // The instance is created and registered with NoteObject on the first
                        // field, unless the caller supplied one.
                        if(a == null) {
                            global::ProtoBuf.CreatePlayerRequest _instance_ = new global::ProtoBuf.CreatePlayerRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        // A null string leaves player_name as it was.
                        if(qa_ != null) a.player_name = qa_;
                        break;
                    }
                    case 2: {
                        if(a == null) {
                            global::ProtoBuf.CreatePlayerRequest _instance_ = new global::ProtoBuf.CreatePlayerRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        a.profession_id = qa_;
                        break;
                    }
                    // Field numbers other than 1 and 2 are retained as extension data rather than
                    // dropped.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.CreatePlayerRequest _instance_ = new global::ProtoBuf.CreatePlayerRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty payload still returns a fresh instance, never null.
            if(a == null) {
                global::ProtoBuf.CreatePlayerRequest _instance_ = new global::ProtoBuf.CreatePlayerRequest();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
