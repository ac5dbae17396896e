/*
 * Serializes CreateGuildRequest: guild_name as string field 1, required_respond and required_gold
 * as varint fields 2 and 3, and manifesto as string field 4. Write omits the strings under
 * different rules, described below. Read fills a supplied instance or creates one lazily and keeps
 * unknown numbers as extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.CreateGuildRequest a, ProtoWriter b) {
            // Only an exact CreateGuildRequest is accepted; null fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.CreateGuildRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.CreateGuildRequest), a.GetType());
            var q_guild_name = a.guild_name;
            // guild_name is written whenever it is non-null, even when empty; manifesto below is
            // dropped when null or empty.
            if(q_guild_name != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(q_guild_name, b);
            }
            // Fields 2 and 3 are always written. For example, required_gold 0 yields header 24 ((3
            // << 3) | 0) followed by one zero byte.
            var q_required_respond = a.required_respond;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_required_respond, b);
            var q_required_gold = a.required_gold;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(q_required_gold, b);
            var q_manifesto = a.manifesto;
            // Because an empty manifesto is not sent, decoding leaves manifesto as the target
            // instance already had it, which for a fresh instance is its constructor value.
            if(q_manifesto != null && q_manifesto != "") {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoWriter.WriteString(q_manifesto, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.CreateGuildRequest Read(ProtoBuf.CreateGuildRequest a, ProtoReader b) {
            int num;
            // The loop consumes fields until ReadFieldHeader returns 0, in whatever order they
            // arrive.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        // The instance is created and registered on the first field unless the
                        // caller passed one in to merge into.
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRequest _instance_ = new global::ProtoBuf.CreateGuildRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        // A null string leaves guild_name as it was.
                        if(qa_ != null) a.guild_name = qa_;
                        break;
                    }
                    case 2: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRequest _instance_ = new global::ProtoBuf.CreateGuildRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        a.required_respond = qa_;
                        break;
                    }
                    case 3: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRequest _instance_ = new global::ProtoBuf.CreateGuildRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        // required_gold takes the decoded value directly, so zero or negative
                        // numbers pass through unchecked.
                        var qa_ = b.ReadInt32();
                        a.required_gold = qa_;
                        break;
                    }
                    case 4: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRequest _instance_ = new global::ProtoBuf.CreateGuildRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadString();
                        if(qa_ != null) a.manifesto = qa_;
                        break;
                    }
                    // Numbers other than 1–4 are kept as extension data so a later Write emits
                    // them again.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.CreateGuildRequest _instance_ = new global::ProtoBuf.CreateGuildRequest();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // The result is non-null even when no fields were read.
            if(a == null) {
                global::ProtoBuf.CreateGuildRequest _instance_ = new global::ProtoBuf.CreateGuildRequest();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
    }
}
