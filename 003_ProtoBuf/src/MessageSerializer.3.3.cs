using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        /// <summary>
        /// This request has no declared fields, so only extension data is written.
        /// </summary>
        static void Write(global::GetMonthCardDailyRewardRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMonthCardDailyRewardRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMonthCardDailyRewardRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static global::GetMonthCardDailyRewardRequest Read(global::GetMonthCardDailyRewardRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonthCardDailyRewardRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonthCardDailyRewardRequest(), reader);
            return obj;
        }

        static void Write(global::GetMonthCardDailyRewardResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMonthCardDailyRewardResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMonthCardDailyRewardResponse), obj.GetType());
            // The enum is written by its explicit wire number, 1 to 3, not by its underlying
            // value. Any other value throws instead of writing a number the reader would reject.
            global::GetMonthCardDailyRewardResponse.Result tmp1 = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            switch(tmp1) {
                case global::GetMonthCardDailyRewardResponse.Result.Successed:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::GetMonthCardDailyRewardResponse.Result.UnMonthCard:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::GetMonthCardDailyRewardResponse.Result.TodayGetReward:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp1);
                    break;
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static global::GetMonthCardDailyRewardResponse Read(global::GetMonthCardDailyRewardResponse obj, ProtoReader reader) {
            // If field 1 never arrives, result is not assigned and keeps whatever the instance
            // already held.
            global::GetMonthCardDailyRewardResponse.Result newVal1 = new global::GetMonthCardDailyRewardResponse.Result();
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonthCardDailyRewardResponse(), reader);
                        int tmp1 = reader.ReadInt32();
                        // Wire values outside 1 to 3 throw. An enum value the reader does not know
                        // fails the whole read instead of landing in extension data.
                        switch(tmp1) {
                            case 1:
                                newVal1 = global::GetMonthCardDailyRewardResponse.Result.Successed;
                                break;
                            case 2:
                                newVal1 = global::GetMonthCardDailyRewardResponse.Result.UnMonthCard;
                                break;
                            case 3:
                                newVal1 = global::GetMonthCardDailyRewardResponse.Result.TodayGetReward;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::GetMonthCardDailyRewardResponse.Result), tmp1);
                                break;
                        }
                        obj.result = newVal1;
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonthCardDailyRewardResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonthCardDailyRewardResponse(), reader);
            return obj;
        }

        /// <summary>
        /// This standalone enum writer writes its own field-1 header, so a caller must not write
        /// one first.
        /// </summary>
        static void Write(global::GetMonthCardDailyRewardResponse.Result enm, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            switch(enm) {
                case global::GetMonthCardDailyRewardResponse.Result.Successed:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::GetMonthCardDailyRewardResponse.Result.UnMonthCard:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::GetMonthCardDailyRewardResponse.Result.TodayGetReward:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, enm);
                    break;
            }
        }

        /// <summary>
        /// The incoming val is ignored. The result comes only from the wire value, with the same 1
        /// to 3 mapping and the same throw as above.
        /// </summary>
        static global::GetMonthCardDailyRewardResponse.Result Read(global::GetMonthCardDailyRewardResponse.Result val, ProtoReader source) {
            global::GetMonthCardDailyRewardResponse.Result result = default(global::GetMonthCardDailyRewardResponse.Result);
            int num = source.ReadInt32();
            switch(num) {
                case 1:
                    result = global::GetMonthCardDailyRewardResponse.Result.Successed;
                    break;
                case 2:
                    result = global::GetMonthCardDailyRewardResponse.Result.UnMonthCard;
                    break;
                case 3:
                    result = global::GetMonthCardDailyRewardResponse.Result.TodayGetReward;
                    break;
                default:
                    source.ThrowEnumException(typeof(global::GetMonthCardDailyRewardResponse.Result), num);
                    break;
            }
            return result;
        }
    }
}
