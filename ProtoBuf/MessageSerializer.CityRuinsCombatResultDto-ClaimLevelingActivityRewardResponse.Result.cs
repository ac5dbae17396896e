/*
 * Converts a set of message classes and two enums to and from the protobuf wire format through
 * overloaded static Write and Read methods on a TypeModel subclass. Each message Write rejects
 * subclasses, then writes every known field as a varint under a fixed field number whatever its
 * value, and then replays any unknown fields kept from an earlier read. Each message Read loops
 * over field headers until ReadFieldHeader returns 0. It creates the target object lazily on the
 * first field, or at the end so an empty stream still yields an instance. It assigns the fields it
 * knows and stores any other field as extension data on the object. Enum members are mapped
 * explicitly to wire numbers 1 to 3, and any other value throws.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a CityRuinsCombatResultDto from the reader: fields 1 and 3 are booleans (is_win,
        /// should_go_down), fields 2 and 4 are int32 (change_key, left_hp_percent). When obj is
        /// passed in non-null, decoded fields overwrite its values and fields absent from the
        /// stream keep what it already held. For the bytes 08 01 20 32 it sets is_win to true and
        /// left_hp_percent to 50 and leaves the other two fields untouched.
        /// </summary>
        private static CityRuinsCombatResultDto Read(CityRuinsCombatResultDto obj, ProtoReader reader)
        {
            // ReadFieldHeader returns the next field number, or 0 once the message is exhausted,
            // which ends the loop; fields may arrive in any order.
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                // Shared scratch locals for the switches below. Each switch handles exactly one
                // field number and ends with continue, so only a field that matched none of the
                // four reaches the extension-data step after them.
                bool boolValue;
                switch (field)
                {
                    case 1:
                    {
                        // The instance is created only when first needed and is registered with
                        // the reader through NoteObject before any field is assigned, so the
                        // reader records the same object this method returns.
                        if (obj == null)
                        {
                            CityRuinsCombatResultDto created = new CityRuinsCombatResultDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // If field 1 occurs more than once in the stream, each occurrence
                        // overwrites the previous one, so the last value wins.
                        boolValue = reader.ReadBoolean();
                        obj.is_win = boolValue;
                        continue;
                    }
                }
                int intValue;
                switch (field)
                {
                    case 2:
                    {
                        if (obj == null)
                        {
                            CityRuinsCombatResultDto created = new CityRuinsCombatResultDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // change_key is stored exactly as read, with no range check.
                        intValue = reader.ReadInt32();
                        obj.change_key = intValue;
                        continue;
                    }
                }
                switch (field)
                {
                    case 3:
                    {
                        if (obj == null)
                        {
                            CityRuinsCombatResultDto created = new CityRuinsCombatResultDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // should_go_down is decoded the same way as is_win but lives under field
                        // number 3.
                        boolValue = reader.ReadBoolean();
                        obj.should_go_down = boolValue;
                        continue;
                    }
                }
                switch (field)
                {
                    case 4:
                    {
                        if (obj == null)
                        {
                            CityRuinsCombatResultDto created = new CityRuinsCombatResultDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        // left_hp_percent is not clamped: a value such as 150 or -5 is stored as
                        // sent.
                        obj.left_hp_percent = intValue;
                        continue;
                    }
                }
                // Reached only for a field number outside 1 to 4, for example 7. The object is
                // still created here so the unknown field has somewhere to be stored.
                if (obj == null)
                {
                    CityRuinsCombatResultDto created = new CityRuinsCombatResultDto();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // AppendExtensionData reads the current field's payload and keeps it on obj, which
                // lets the loop move on to the next header and lets a later Write replay the
                // field.
                reader.AppendExtensionData(obj);
            }
            // An empty message (ReadFieldHeader returns 0 straight away) with a null obj still
            // produces a fresh instance, so this method never returns null.
            if (obj == null)
            {
                CityRuinsCombatResultDto created = new CityRuinsCombatResultDto();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes id, cfg_id, state and position_id as varints under field numbers 1, 2, 4 and 5.
        /// No field 3 is written, and the Read below treats an incoming field 3 as extension data.
        /// Every field is written even when it is zero: id = 0 still produces the two bytes 08 00.
        /// </summary>
        private static void Write(CityRuinsMonsterDto obj, ProtoWriter writer)
        {
            // Exact type check: a subclass instance is rejected by ThrowUnexpectedSubtype instead
            // of being written as its base type. obj must be non-null, because GetType on a null
            // reference throws NullReferenceException.
            if (obj.GetType() != typeof(CityRuinsMonsterDto))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CityRuinsMonsterDto), obj.GetType());
            }
            int value = obj.id;
            // The header byte is (field number << 3) | wire type, so field 1 as a varint is 0x08
            // and field 5 below is 0x28.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            value = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            // Field 4 takes the header byte 0x20, so state = 3 is written as 20 03.
            value = obj.state;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            value = obj.position_id;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            // Unknown fields stored on obj by an earlier Read are written after the known ones, so
            // a message passed through this type keeps fields that this code does not model.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the field numbers 1, 2, 4 and 5 that the Write above produces, in any order, each
        /// through its own single-case switch. A repeated field keeps its last value, and field 3
        /// or any other number falls through to extension data.
        /// </summary>
        private static CityRuinsMonsterDto Read(CityRuinsMonsterDto obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                int intValue;
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            CityRuinsMonsterDto created = new CityRuinsMonsterDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        obj.id = intValue;
                        continue;
                    }
                }
                switch (field)
                {
                    case 2:
                    {
                        if (obj == null)
                        {
                            CityRuinsMonsterDto created = new CityRuinsMonsterDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        obj.cfg_id = intValue;
                        continue;
                    }
                }
                // Field 4 maps to state. The numbering jumps from 2 to 4, so a change to either
                // side must keep both methods on the same numbers.
                switch (field)
                {
                    case 4:
                    {
                        if (obj == null)
                        {
                            CityRuinsMonsterDto created = new CityRuinsMonsterDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        obj.state = intValue;
                        continue;
                    }
                }
                switch (field)
                {
                    case 5:
                    {
                        if (obj == null)
                        {
                            CityRuinsMonsterDto created = new CityRuinsMonsterDto();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadInt32();
                        obj.position_id = intValue;
                        continue;
                    }
                }
                // Unrecognised field, for example 3: it is stored on obj instead of being dropped.
                if (obj == null)
                {
                    CityRuinsMonsterDto created = new CityRuinsMonsterDto();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty stream yields a new default CityRuinsMonsterDto rather than null.
            if (obj == null)
            {
                CityRuinsMonsterDto created = new CityRuinsMonsterDto();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a bare CityRuinsNpcChangeType as field 1 with an explicit member-to-wire mapping:
        /// REMOVE is 1, ADD is 2 and UPDATE is 3. The wire number is fixed by this switch and not
        /// by the enum's numeric values in C#. Any other value, such as an integer cast to the
        /// enum, throws through ThrowEnumException after the header has already been written.
        /// </summary>
        private static void Write(CityRuinsNpcChangeType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case CityRuinsNpcChangeType.CRCT_REMOVE:
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case CityRuinsNpcChangeType.CRCT_ADD:
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case CityRuinsNpcChangeType.CRCT_UPDATE:
                {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
            }
        }
        
        /// <summary>
        /// Reads only the varint value, so the caller must already have consumed the field header.
        /// Wire values 1, 2 and 3 map back to REMOVE, ADD and UPDATE. Any other number, for example
        /// 0 or 4, throws through ThrowEnumException, so an unknown value from a sender makes the
        /// read fail instead of being kept.
        /// </summary>
        private static CityRuinsNpcChangeType Read(CityRuinsNpcChangeType value, ProtoReader reader)
        {
            CityRuinsNpcChangeType result = default(CityRuinsNpcChangeType);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 1:
                {
                    result = CityRuinsNpcChangeType.CRCT_REMOVE;
                    break;
                }
                case 2:
                {
                    result = CityRuinsNpcChangeType.CRCT_ADD;
                    break;
                }
                case 3:
                {
                    result = CityRuinsNpcChangeType.CRCT_UPDATE;
                    break;
                }
                default:
                {
                    reader.ThrowEnumException(typeof(CityRuinsNpcChangeType), raw);
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// CityRuinsStatePush has a single boolean in field 1, and it is written even when false:
        /// is_open false gives 08 00 and true gives 08 01, followed by any stored extension data.
        /// </summary>
        private static void Write(CityRuinsStatePush obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(CityRuinsStatePush))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CityRuinsStatePush), obj.GetType());
            }
            bool boolValue = obj.is_open;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(boolValue, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Only field 1 is recognised and decoded into is_open; every other field goes to extension
        /// data. With no fields at all, the result is a new instance whose is_open is whatever its
        /// constructor leaves.
        /// </summary>
        private static CityRuinsStatePush Read(CityRuinsStatePush obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            CityRuinsStatePush created = new CityRuinsStatePush();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        bool boolValue = reader.ReadBoolean();
                        obj.is_open = boolValue;
                        continue;
                    }
                }
                if (obj == null)
                {
                    CityRuinsStatePush created = new CityRuinsStatePush();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                CityRuinsStatePush created = new CityRuinsStatePush();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Sends id as field 1. A negative id is valid for int32, but as a varint it is
        /// sign-extended to 64 bits and takes ten bytes on the wire.
        /// </summary>
        private static void Write(ClaimAchievementRewardRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimAchievementRewardRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimAchievementRewardRequest), obj.GetType());
            }
            int value = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes field 1 into id. When obj is supplied, only id can change, and any unknown
        /// fields read are appended to the extension data it already holds.
        /// </summary>
        private static ClaimAchievementRewardRequest Read(ClaimAchievementRewardRequest obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimAchievementRewardRequest created = new ClaimAchievementRewardRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.id = intValue;
                        continue;
                    }
                }
                if (obj == null)
                {
                    ClaimAchievementRewardRequest created = new ClaimAchievementRewardRequest();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimAchievementRewardRequest created = new ClaimAchievementRewardRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// result is carried as a plain int32 in field 1, not through an enum mapping, so any
        /// integer is written and read back unchanged, unlike the enum-based result of
        /// ClaimLevelingActivityRewardResponse further down.
        /// </summary>
        private static void Write(ClaimAchievementRewardResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimAchievementRewardResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimAchievementRewardResponse), obj.GetType());
            }
            int value = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Any int32 in field 1 is accepted without a range check and stored in result; a stream
        /// without field 1 leaves result at its previous or default value.
        /// </summary>
        private static ClaimAchievementRewardResponse Read(ClaimAchievementRewardResponse obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimAchievementRewardResponse created = new ClaimAchievementRewardResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.result = intValue;
                        continue;
                    }
                }
                if (obj == null)
                {
                    ClaimAchievementRewardResponse created = new ClaimAchievementRewardResponse();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimAchievementRewardResponse created = new ClaimAchievementRewardResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Two varint fields: chapter_cfg_id as field 1 and star as field 2. For chapter_cfg_id 101
        /// and star 3, the bytes before any extension data are 08 65 10 03.
        /// </summary>
        private static void Write(ClaimChapterStarRewardRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimChapterStarRewardRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimChapterStarRewardRequest), obj.GetType());
            }
            int value = obj.chapter_cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            value = obj.star;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// The same loop as the for-based readers, written with while. The continue after each case
        /// block is inside that case's section, so it runs only when the field matched; otherwise
        /// control passes on to the next switch.
        /// </summary>
        private static ClaimChapterStarRewardRequest Read(ClaimChapterStarRewardRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimChapterStarRewardRequest created = new ClaimChapterStarRewardRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.chapter_cfg_id = intValue;
                    }
                    // Reached only from case 1, so a field-1 value skips the field-2 switch and
                    // the extension-data step.
                    continue;
                }
                switch (field)
                {
                    case 2:
                    {
                        if (obj == null)
                        {
                            ClaimChapterStarRewardRequest created = new ClaimChapterStarRewardRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.star = intValue;
                    }
                    continue;
                }
                // Neither 1 nor 2: the field is stored as extension data on obj.
                if (obj == null)
                {
                    ClaimChapterStarRewardRequest created = new ClaimChapterStarRewardRequest();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimChapterStarRewardRequest created = new ClaimChapterStarRewardRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the same two fields under the same numbers as ClaimChapterStarRewardRequest, so
        /// the two messages share one wire layout and the bytes written for either one decode as
        /// the other.
        /// </summary>
        private static void Write(ClaimChapterStarRewardResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimChapterStarRewardResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimChapterStarRewardResponse), obj.GetType());
            }
            int value = obj.chapter_cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            value = obj.star;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Starts from the passed obj if there is one. A stream holding only field 2 updates star
        /// and leaves chapter_cfg_id at its previous or default value.
        /// </summary>
        private static ClaimChapterStarRewardResponse Read(ClaimChapterStarRewardResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimChapterStarRewardResponse created = new ClaimChapterStarRewardResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.chapter_cfg_id = intValue;
                    }
                    continue;
                }
                switch (field)
                {
                    case 2:
                    {
                        if (obj == null)
                        {
                            ClaimChapterStarRewardResponse created = new ClaimChapterStarRewardResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.star = intValue;
                    }
                    continue;
                }
                if (obj == null)
                {
                    ClaimChapterStarRewardResponse created = new ClaimChapterStarRewardResponse();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimChapterStarRewardResponse created = new ClaimChapterStarRewardResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// cfg_id in field 1 is the only known field. With cfg_id 5, the output before any
        /// extension data is 08 05.
        /// </summary>
        private static void Write(ClaimDailyTaskPrizeRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimDailyTaskPrizeRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimDailyTaskPrizeRequest), obj.GetType());
            }
            int value = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes field 1 into cfg_id; any other field number is kept as extension data, and an
        /// empty stream returns a new instance.
        /// </summary>
        private static ClaimDailyTaskPrizeRequest Read(ClaimDailyTaskPrizeRequest obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimDailyTaskPrizeRequest created = new ClaimDailyTaskPrizeRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.cfg_id = intValue;
                        continue;
                    }
                }
                if (obj == null)
                {
                    ClaimDailyTaskPrizeRequest created = new ClaimDailyTaskPrizeRequest();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimDailyTaskPrizeRequest created = new ClaimDailyTaskPrizeRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Same layout as ClaimDailyTaskPrizeRequest: cfg_id is the only known field and is always
        /// written under field 1, even when it is 0.
        /// </summary>
        private static void Write(ClaimDailyTaskPrizeResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimDailyTaskPrizeResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimDailyTaskPrizeResponse), obj.GetType());
            }
            int value = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Field 1 sets cfg_id. When it appears twice, the second value replaces the first, because
        /// each occurrence is assigned straight to obj.
        /// </summary>
        private static ClaimDailyTaskPrizeResponse Read(ClaimDailyTaskPrizeResponse obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimDailyTaskPrizeResponse created = new ClaimDailyTaskPrizeResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.cfg_id = intValue;
                        continue;
                    }
                }
                if (obj == null)
                {
                    ClaimDailyTaskPrizeResponse created = new ClaimDailyTaskPrizeResponse();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimDailyTaskPrizeResponse created = new ClaimDailyTaskPrizeResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// This message has no known fields, so only extension data kept from an earlier read is
        /// written; with nothing stored, the output is empty.
        /// </summary>
        private static void Write(ClaimFirstRechargeRewardRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimFirstRechargeRewardRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimFirstRechargeRewardRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// With no known field numbers, every incoming field is stored as extension data; an empty
        /// stream returns a new instance.
        /// </summary>
        private static ClaimFirstRechargeRewardRequest Read(ClaimFirstRechargeRewardRequest obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                if (obj == null)
                {
                    ClaimFirstRechargeRewardRequest created = new ClaimFirstRechargeRewardRequest();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimFirstRechargeRewardRequest created = new ClaimFirstRechargeRewardRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Like the request, it has no known fields: the only output is whatever extension data obj
        /// carries.
        /// </summary>
        private static void Write(ClaimFirstRechargeRewardResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimFirstRechargeRewardResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimFirstRechargeRewardResponse), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Every field read here is stored as extension data, so a later Write of the same object
        /// emits those fields again.
        /// </summary>
        private static ClaimFirstRechargeRewardResponse Read(ClaimFirstRechargeRewardResponse obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                if (obj == null)
                {
                    ClaimFirstRechargeRewardResponse created = new ClaimFirstRechargeRewardResponse();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimFirstRechargeRewardResponse created = new ClaimFirstRechargeRewardResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// No known fields: the type check runs and then only stored extension data is written.
        /// </summary>
        private static void Write(ClaimGuardianDailyEssenceRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimGuardianDailyEssenceRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimGuardianDailyEssenceRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// There is no switch because no field number is recognised; each header leads straight to
        /// AppendExtensionData.
        /// </summary>
        private static ClaimGuardianDailyEssenceRequest Read(ClaimGuardianDailyEssenceRequest obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                if (obj == null)
                {
                    ClaimGuardianDailyEssenceRequest created = new ClaimGuardianDailyEssenceRequest();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimGuardianDailyEssenceRequest created = new ClaimGuardianDailyEssenceRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Empty message body apart from extension data, after the exact-type check.
        /// </summary>
        private static void Write(ClaimGuardianDailyEssenceResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimGuardianDailyEssenceResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimGuardianDailyEssenceResponse), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// A stream with content keeps all of it as extension data on the returned object; an empty
        /// stream returns a default instance.
        /// </summary>
        private static ClaimGuardianDailyEssenceResponse Read(ClaimGuardianDailyEssenceResponse obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                if (obj == null)
                {
                    ClaimGuardianDailyEssenceResponse created = new ClaimGuardianDailyEssenceResponse();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimGuardianDailyEssenceResponse created = new ClaimGuardianDailyEssenceResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// item_cfg_id is written as field 1 even when zero, followed by any stored extension data.
        /// </summary>
        private static void Write(ClaimLadderRewardRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimLadderRewardRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimLadderRewardRequest), obj.GetType());
            }
            int value = obj.item_cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes field 1 into item_cfg_id; any other field goes to extension data.
        /// </summary>
        private static ClaimLadderRewardRequest Read(ClaimLadderRewardRequest obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimLadderRewardRequest created = new ClaimLadderRewardRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.item_cfg_id = intValue;
                        continue;
                    }
                }
                if (obj == null)
                {
                    ClaimLadderRewardRequest created = new ClaimLadderRewardRequest();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimLadderRewardRequest created = new ClaimLadderRewardRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes item_cfg_id as field 1 and buy_count as field 2. For item_cfg_id 7 and buy_count
        /// 2, the bytes before any extension data are 08 07 10 02.
        /// </summary>
        private static void Write(ClaimLadderRewardResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimLadderRewardResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimLadderRewardResponse), obj.GetType());
            }
            int value = obj.item_cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            value = obj.buy_count;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the two fields in any order; either one may be missing, in which case it keeps its
        /// previous or default value.
        /// </summary>
        private static ClaimLadderRewardResponse Read(ClaimLadderRewardResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimLadderRewardResponse created = new ClaimLadderRewardResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.item_cfg_id = intValue;
                    }
                    continue;
                }
                switch (field)
                {
                    case 2:
                    {
                        if (obj == null)
                        {
                            ClaimLadderRewardResponse created = new ClaimLadderRewardResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.buy_count = intValue;
                    }
                    continue;
                }
                // Any number other than 1 or 2 is kept as extension data.
                if (obj == null)
                {
                    ClaimLadderRewardResponse created = new ClaimLadderRewardResponse();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimLadderRewardResponse created = new ClaimLadderRewardResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// cfg_id is the only known field and is written as field 1.
        /// </summary>
        private static void Write(ClaimLevelingActivityRewardRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimLevelingActivityRewardRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimLevelingActivityRewardRequest), obj.GetType());
            }
            int value = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes field 1 into cfg_id; every other field becomes extension data on the returned
        /// object.
        /// </summary>
        private static ClaimLevelingActivityRewardRequest Read(ClaimLevelingActivityRewardRequest obj, ProtoReader reader)
        {
            for (int field; (field = reader.ReadFieldHeader()) > 0;)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimLevelingActivityRewardRequest created = new ClaimLevelingActivityRewardRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int intValue = reader.ReadInt32();
                        obj.cfg_id = intValue;
                        continue;
                    }
                }
                if (obj == null)
                {
                    ClaimLevelingActivityRewardRequest created = new ClaimLevelingActivityRewardRequest();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimLevelingActivityRewardRequest created = new ClaimLevelingActivityRewardRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// result is an enum mapped by member to a fixed wire number in field 1: RESULT_OK is 1,
        /// NOT_ELIGIBLE is 2 and ALREADY_OBTAINED is 3, so ALREADY_OBTAINED writes 08 03. A value
        /// outside these members throws from ThrowEnumException after the field-1 header is already
        /// written.
        /// </summary>
        private static void Write(ClaimLevelingActivityRewardResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ClaimLevelingActivityRewardResponse))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimLevelingActivityRewardResponse), obj.GetType());
            }
            ClaimLevelingActivityRewardResponse.Result result = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // This mapping must stay identical to the one in the Read below and in the standalone
            // enum writer, or round trips would change the member.
            switch (result)
            {
                case ClaimLevelingActivityRewardResponse.Result.RESULT_OK:
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case ClaimLevelingActivityRewardResponse.Result.NOT_ELIGIBLE:
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case ClaimLevelingActivityRewardResponse.Result.ALREADY_OBTAINED:
                {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, result);
                    break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Maps wire numbers 1 to 3 back to the Result members and assigns obj.result. Any other
        /// number, such as 0 or 4, throws through ThrowEnumException, so the message cannot be read
        /// at all.
        /// </summary>
        private static ClaimLevelingActivityRewardResponse Read(ClaimLevelingActivityRewardResponse obj, ProtoReader reader)
        {
            // result lives outside the loop and is reassigned on each occurrence of field 1 before
            // being stored, so the last occurrence wins.
            ClaimLevelingActivityRewardResponse.Result result = default(ClaimLevelingActivityRewardResponse.Result);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            ClaimLevelingActivityRewardResponse created = new ClaimLevelingActivityRewardResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int raw = reader.ReadInt32();
                        switch (raw)
                        {
                            case 1:
                            {
                                result = ClaimLevelingActivityRewardResponse.Result.RESULT_OK;
                                break;
                            }
                            case 2:
                            {
                                result = ClaimLevelingActivityRewardResponse.Result.NOT_ELIGIBLE;
                                break;
                            }
                            case 3:
                            {
                                result = ClaimLevelingActivityRewardResponse.Result.ALREADY_OBTAINED;
                                break;
                            }
                            default:
                            {
                                reader.ThrowEnumException(typeof(ClaimLevelingActivityRewardResponse.Result), raw);
                                break;
                            }
                        }
                        // Assigned only after the mapping succeeds, so an unknown wire value never
                        // reaches obj.
                        obj.result = result;
                    }
                    continue;
                }
                // Any field number other than 1 is kept as extension data.
                if (obj == null)
                {
                    ClaimLevelingActivityRewardResponse created = new ClaimLevelingActivityRewardResponse();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ClaimLevelingActivityRewardResponse created = new ClaimLevelingActivityRewardResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the Result enum as its own field 1 using the same 1 to 3 mapping as the message
        /// writer above, so both paths produce identical bytes for a given member; any other value
        /// throws.
        /// </summary>
        private static void Write(ClaimLevelingActivityRewardResponse.Result value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case ClaimLevelingActivityRewardResponse.Result.RESULT_OK:
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case ClaimLevelingActivityRewardResponse.Result.NOT_ELIGIBLE:
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case ClaimLevelingActivityRewardResponse.Result.ALREADY_OBTAINED:
                {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
            }
        }
        
        /// <summary>
        /// Reads the bare varint, with the header already consumed by the caller, and applies the
        /// same mapping as the message reader: 2 yields NOT_ELIGIBLE, and 9 throws through
        /// ThrowEnumException.
        /// </summary>
        private static ClaimLevelingActivityRewardResponse.Result Read(ClaimLevelingActivityRewardResponse.Result value, ProtoReader reader)
        {
            ClaimLevelingActivityRewardResponse.Result result = default(ClaimLevelingActivityRewardResponse.Result);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 1:
                {
                    result = ClaimLevelingActivityRewardResponse.Result.RESULT_OK;
                    break;
                }
                case 2:
                {
                    result = ClaimLevelingActivityRewardResponse.Result.NOT_ELIGIBLE;
                    break;
                }
                case 3:
                {
                    result = ClaimLevelingActivityRewardResponse.Result.ALREADY_OBTAINED;
                    break;
                }
                default:
                {
                    reader.ThrowEnumException(typeof(ClaimLevelingActivityRewardResponse.Result), raw);
                    break;
                }
            }
            return result;
        }
    }
}
