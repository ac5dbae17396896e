/*
 * Serializes CreatePlayerResponse and its CreatePlayerResult enum. The response holds the result
 * as varint field 1 and player_id as varint field 2. Explicit switches map succ and
 * same_name_existed to wire values 0 and 1, and anything else raises an enum exception. The
 * separate Write and Read for CreatePlayerResult handle the enum as a bare value, with Write
 * supplying its own field-1 header.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer
    {
        private static void Write(ProtoBuf.CreatePlayerResponse a, ProtoWriter b) {
            // Only an exact CreatePlayerResponse is accepted; null fails on GetType.
            if(a.GetType() != typeof(ProtoBuf.CreatePlayerResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoBuf.CreatePlayerResponse), a.GetType());
            // result is always written: succ as 0 and same_name_existed as 1. The header precedes
            // the switch, so an unmapped value throws after the header is already in the output.
            var q_result = a.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch(q_result) {
                case ProtoBuf.CreatePlayerResult.succ:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoBuf.CreatePlayerResult.same_name_existed:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, q_result);
                    break;
            }
            var q_player_id = a.player_id;
            // player_id is omitted when 0. For example, result same_name_existed with player_id 0
            // encodes as just the bytes 8, 1, and the reader leaves player_id as the target
            // instance held it.
            if(q_player_id != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(q_player_id, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static ProtoBuf.CreatePlayerResponse Read(ProtoBuf.CreatePlayerResponse a, ProtoReader b) {
            // qx_ holds the enum default until a mapped wire value replaces it; unmapped values
            // throw through ThrowEnumException before it is used.
            ProtoBuf.CreatePlayerResult qx_ = default(ProtoBuf.CreatePlayerResult);
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch(num) {
                    case 1: {
                        if(a == null) {
                            global::ProtoBuf.CreatePlayerResponse _instance_ = new global::ProtoBuf.CreatePlayerResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        var qa_ = b.ReadInt32();
                        // Wire 0 maps to succ and 1 to same_name_existed; any other number, such
                        // as 2, throws.
                        switch(qa_) {
                            case 0: qx_ = ProtoBuf.CreatePlayerResult.succ; break;
                            case 1: qx_ = ProtoBuf.CreatePlayerResult.same_name_existed; break;
                            default: b.ThrowEnumException(typeof(global::ProtoBuf.CreatePlayerResult), qa_); break;
                        }
                        var qoq_ = qx_;
                        a.result = qoq_;
                        break;
                    }
                    case 2: {
                        if(a == null) {
                            global::ProtoBuf.CreatePlayerResponse _instance_ = new global::ProtoBuf.CreatePlayerResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        // player_id takes the decoded value directly; a zero on the wire
                        // overwrites a previous value.
                        var qa_ = b.ReadInt32();
                        a.player_id = qa_;
                        break;
                    }
                    // Unknown field numbers are stored as extension data on the response.
                    default: {
                        if(a == null) {
                            global::ProtoBuf.CreatePlayerResponse _instance_ = new global::ProtoBuf.CreatePlayerResponse();
                            ProtoReader.NoteObject(_instance_, b);
                            a = _instance_;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // The result is non-null even when the payload held no fields.
            if(a == null) {
                global::ProtoBuf.CreatePlayerResponse _instance_ = new global::ProtoBuf.CreatePlayerResponse();
                ProtoReader.NoteObject(_instance_, b);
                a = _instance_;
            }
            return a;
        }
        /// <summary>
        /// This writes the field-1 header itself before the value, so the enum goes out as field 1
        /// of the enclosing message.
        /// </summary>
        private static void Write(ProtoBuf.CreatePlayerResult a, ProtoWriter b) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch(a) {
                case ProtoBuf.CreatePlayerResult.succ:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoBuf.CreatePlayerResult.same_name_existed:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }
        /// <summary>
        /// The incoming a is ignored. The reader must sit on the varint value itself, and only 0
        /// and 1 decode without an exception.
        /// </summary>
        private static ProtoBuf.CreatePlayerResult Read(ProtoBuf.CreatePlayerResult a, ProtoReader b) {
            ProtoBuf.CreatePlayerResult qx_ = default(ProtoBuf.CreatePlayerResult);
            var qa_ = b.ReadInt32();
            switch(qa_) {
                case 0: qx_ = ProtoBuf.CreatePlayerResult.succ; break;
                case 1: qx_ = ProtoBuf.CreatePlayerResult.same_name_existed; break;
                default: b.ThrowEnumException(typeof(global::ProtoBuf.CreatePlayerResult), qa_); break;
            }
            return qx_;
        }
    }
}
