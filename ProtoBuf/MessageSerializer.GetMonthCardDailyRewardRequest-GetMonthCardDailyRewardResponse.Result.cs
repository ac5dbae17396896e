/*
 * Converts a month-card daily reward request and its response to and from protobuf. The request
 * has no declared fields. The response holds a Result enum in field 1, which explicit switch
 * statements translate to the wire numbers 1, 2 and 3 instead of casting. Any other value is
 * rejected whether writing or reading. Two standalone helpers apply the same mapping to a bare
 * Result value.
 */
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        static void Write(GetMonthCardDailyRewardRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMonthCardDailyRewardRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMonthCardDailyRewardRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMonthCardDailyRewardRequest Read(GetMonthCardDailyRewardRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // Every field of the request is unknown and is kept as extension data for a later
                // Write.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMonthCardDailyRewardRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMonthCardDailyRewardRequest(), reader);
            return obj;
        }

        static void Write(GetMonthCardDailyRewardResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMonthCardDailyRewardResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMonthCardDailyRewardResponse), obj.GetType());
            // result is always written, even when it holds the enum's default, because field 1 has
            // no presence check.
            GetMonthCardDailyRewardResponse.Result tmp1 = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The wire numbers come from this switch, not from the enum's underlying values:
            // Successed writes 1, UnMonthCard 2 and TodayGetReward 3.
            switch(tmp1) {
                case GetMonthCardDailyRewardResponse.Result.Successed:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case GetMonthCardDailyRewardResponse.Result.UnMonthCard:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case GetMonthCardDailyRewardResponse.Result.TodayGetReward:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // A Result value outside the three named members, such as one made by casting
                    // an arbitrary int, raises an enum error through the writer instead of sending
                    // a number the reader would reject.
                    ProtoWriter.ThrowEnumException(writer, tmp1);
                    break;
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMonthCardDailyRewardResponse Read(GetMonthCardDailyRewardResponse obj, ProtoReader reader) {
            // Holds the decoded value. It is assigned to obj.result only when field 1 is read, so
            // a message without field 1 leaves obj.result as a new instance has it.
            GetMonthCardDailyRewardResponse.Result newVal1 = new GetMonthCardDailyRewardResponse.Result();
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMonthCardDailyRewardResponse(), reader);
                        int tmp1 = reader.ReadInt32();
                        // Example: a varint of 3 becomes TodayGetReward, while 0, 4 or a negative
                        // number has no case and goes to ThrowEnumException.
                        switch(tmp1) {
                            case 1:
                                newVal1 = GetMonthCardDailyRewardResponse.Result.Successed;
                                break;
                            case 2:
                                newVal1 = GetMonthCardDailyRewardResponse.Result.UnMonthCard;
                                break;
                            case 3:
                                newVal1 = GetMonthCardDailyRewardResponse.Result.TodayGetReward;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(GetMonthCardDailyRewardResponse.Result), tmp1);
                                break;
                        }
                        obj.result = newVal1;
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMonthCardDailyRewardResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMonthCardDailyRewardResponse(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a bare Result under field number 1 with the same 1/2/3 mapping as the response
        /// writer, so both paths produce the same bytes for the same value.
        /// </summary>
        static void Write(GetMonthCardDailyRewardResponse.Result enm, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch(enm) {
                case GetMonthCardDailyRewardResponse.Result.Successed:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case GetMonthCardDailyRewardResponse.Result.UnMonthCard:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case GetMonthCardDailyRewardResponse.Result.TodayGetReward:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, enm);
                    break;
            }
        }

        /// <summary>
        /// Decodes a bare Result from the current varint with the same mapping, so 1 gives
        /// Successed, 2 gives UnMonthCard and 3 gives TodayGetReward; any other number goes to
        /// ThrowEnumException.
        /// </summary>
        static GetMonthCardDailyRewardResponse.Result Read(GetMonthCardDailyRewardResponse.Result val, ProtoReader source) {
            GetMonthCardDailyRewardResponse.Result result = default(GetMonthCardDailyRewardResponse.Result);
            int num = source.ReadInt32();
            switch(num) {
                case 1:
                    result = GetMonthCardDailyRewardResponse.Result.Successed;
                    break;
                case 2:
                    result = GetMonthCardDailyRewardResponse.Result.UnMonthCard;
                    break;
                case 3:
                    result = GetMonthCardDailyRewardResponse.Result.TodayGetReward;
                    break;
                default:
                    source.ThrowEnumException(typeof(GetMonthCardDailyRewardResponse.Result), num);
                    break;
            }
            return result;
        }
    }
}
