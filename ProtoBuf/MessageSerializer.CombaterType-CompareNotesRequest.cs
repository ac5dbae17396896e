/*
 * Converts combat and compare-notes messages to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each type has one static Write and one static Read
 * overload, and the parameter type picks the overload. Each Write emits tagged fields in ascending
 * field-number order, then appends any extension data held on the object. Each Read loops over
 * field headers until the message or sub-item ends, creating the object lazily and keeping
 * unrecognised fields as extension data so a later Write emits them again. Nested messages go
 * through StartSubItem/EndSubItem pairs, and enum overloads translate members through fixed
 * integer tables.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Emits field 1 as a varint holding the member's wire number, 1 through 4, so no member is
        /// written as 0. Any value outside the four cases, such as an integer cast to CombaterType,
        /// reaches ThrowEnumException, so no undeclared number is written.
        /// </summary>
        private static void Write(CombaterType value, ProtoWriter dest)
        {
            // The header is emitted before the switch, so it is already in the writer's output by
            // the time a value is rejected.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case CombaterType.COMBATER_TYPE_PLAYER:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case CombaterType.COMBATER_TYPE_PARNTER:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case CombaterType.COMBATER_TYPE_PET:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case CombaterType.COMBATER_TYPE_MONSTER:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads only a varint at the reader's current position and consumes no field header, so a
        /// header must already have been read. The incoming value is replaced on a match: raw 3
        /// yields COMBATER_TYPE_PET, while raw 0 or 5 is not in the table and goes to
        /// ThrowEnumException.
        /// </summary>
        private static CombaterType Read(CombaterType value, ProtoReader source)
        {
            int raw = source.ReadInt32();
            switch (raw)
            {
                case 1: value = CombaterType.COMBATER_TYPE_PLAYER; break;
                case 2: value = CombaterType.COMBATER_TYPE_PARNTER; break;
                case 3: value = CombaterType.COMBATER_TYPE_PET; break;
                case 4: value = CombaterType.COMBATER_TYPE_MONSTER; break;
                default: source.ThrowEnumException(typeof(CombaterType), raw); break;
            }
            return value;
        }

        /// <summary>
        /// Rejects subclasses first, because this method knows only the exact type's fields. The
        /// three ints are always written, even when zero: count 0 still costs two bytes, tag 0x18
        /// ((3&lt;&lt;3)|0) and value 0x00. is_common is written only when true, so false produces
        /// no bytes and a reader keeps whatever value it already holds.
        /// </summary>
        private static void Write(CombatItemDto obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(CombatItemDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CombatItemDto), obj.GetType());
            int fval;
            fval = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // A negative int32 is sign-extended to 64 bits as a varint, so for example id -1 takes
            // ten value bytes rather than one.
            ProtoWriter.WriteInt32(fval, dest);
            fval = obj.config_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            fval = obj.count;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            bool bval;
            bval = obj.is_common;
            if (bval != default(bool))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(bval, dest);
            }
            // The cast requires the type to implement IExtensible, or it throws
            // InvalidCastException. Fields that Read's default branch stored are re-emitted here
            // after the known fields.
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Merges into obj when one is passed, otherwise creates one on the first field. Fields
        /// absent from the input keep their current values, and a field that occurs twice ends with
        /// its last value.
        /// </summary>
        private static CombatItemDto Read(CombatItemDto obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // sub-item has no more data. Each case reads its value, which moves the reader past
            // that field before the next header is read.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // NoteObject registers the new instance with the reader. The same null
                        // check appears in every case because any field, known or unknown, may be
                        // the first to arrive.
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatItemDto(), source); }
                        int ival1;
                        ival1 = source.ReadInt32();
                        obj.id = ival1;
                        break;
                    case 2:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatItemDto(), source); }
                        int ival2;
                        ival2 = source.ReadInt32();
                        obj.config_id = ival2;
                        break;
                    case 3:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatItemDto(), source); }
                        int ival3;
                        ival3 = source.ReadInt32();
                        obj.count = ival3;
                        break;
                    case 4:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatItemDto(), source); }
                        bool bval;
                        bval = source.ReadBoolean();
                        obj.is_common = bval;
                        break;
                    default:
                        // Unknown field numbers, for example 5, are kept on the object as
                        // extension data rather than skipped, so Write appends them again after
                        // the known fields.
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatItemDto(), source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An input with no fields runs no loop iterations, so the instance is created here. As
            // a result, this Read never returns null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatItemDto(), source); }
            return obj;
        }
        /// <summary>
        /// Writes all twenty fields unconditionally, zeros included. Fields 1-4 and 15 are varint
        /// ints; the rest are 4-byte Fixed32 floats. A float costs 5 bytes for fields 5-14 and 6
        /// bytes for fields 16-20, because tag (16&lt;&lt;3)|5 = 133 exceeds 127 and needs a
        /// two-byte varint.
        /// </summary>
        private static void Write(CombatPropertiesDto obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(CombatPropertiesDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CombatPropertiesDto), obj.GetType());
            int fval;
            fval = obj.attack;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            fval = obj.defense;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            fval = obj.hp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            fval = obj.speed;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            float fval5;
            fval5 = obj.hit_odds;
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval5, dest);
            float fval6;
            fval6 = obj.dodge_odds;
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval6, dest);
            float fval7;
            fval7 = obj.critical_odds;
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval7, dest);
            float fval8;
            fval8 = obj.toughness_odds;
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval8, dest);
            float fval9;
            fval9 = obj.parry_odds;
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval9, dest);
            float fval10;
            fval10 = obj.wreck_odds;
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval10, dest);
            float fval11;
            fval11 = obj.criti_damage_factor;
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval11, dest);
            float fval12;
            fval12 = obj.damage_add;
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval12, dest);
            float fval13;
            fval13 = obj.damage_reduce;
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval13, dest);
            float fval14;
            fval14 = obj.remedy_adjust;
            ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval14, dest);
            // pierce_level is the only integer after field 4, so it takes a Variant header where
            // its neighbours use Fixed32.
            int fval15;
            fval15 = obj.pierce_level;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval15, dest);
            float fval16;
            fval16 = obj.damage_kill;
            ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval16, dest);
            float fval17;
            fval17 = obj.kill_fly;
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval17, dest);
            float fval18;
            fval18 = obj.clean_buff;
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval18, dest);
            float fval19;
            fval19 = obj.reduce_cd;
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval19, dest);
            float fval20;
            fval20 = obj.attack_interval;
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fval20, dest);
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Applies the same merge rules as the other Read overloads: absent fields keep their
        /// values and repeated ones take the last. Each case decodes its field number with the same
        /// number type that Write uses for it: ReadInt32 for 1-4 and 15, ReadSingle for the others.
        /// </summary>
        private static CombatPropertiesDto Read(CombatPropertiesDto obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        int ival1;
                        ival1 = source.ReadInt32();
                        obj.attack = ival1;
                        break;
                    case 2:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        int ival2;
                        ival2 = source.ReadInt32();
                        obj.defense = ival2;
                        break;
                    case 3:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        int ival3;
                        ival3 = source.ReadInt32();
                        obj.hp = ival3;
                        break;
                    case 4:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        int ival4;
                        ival4 = source.ReadInt32();
                        obj.speed = ival4;
                        break;
                    case 5:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val5;
                        val5 = source.ReadSingle();
                        obj.hit_odds = val5;
                        break;
                    case 6:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val6;
                        val6 = source.ReadSingle();
                        obj.dodge_odds = val6;
                        break;
                    case 7:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val7;
                        val7 = source.ReadSingle();
                        obj.critical_odds = val7;
                        break;
                    case 8:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val8;
                        val8 = source.ReadSingle();
                        obj.toughness_odds = val8;
                        break;
                    case 9:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val9;
                        val9 = source.ReadSingle();
                        obj.parry_odds = val9;
                        break;
                    case 10:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val10;
                        val10 = source.ReadSingle();
                        obj.wreck_odds = val10;
                        break;
                    case 11:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val11;
                        val11 = source.ReadSingle();
                        obj.criti_damage_factor = val11;
                        break;
                    case 12:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val12;
                        val12 = source.ReadSingle();
                        obj.damage_add = val12;
                        break;
                    case 13:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val13;
                        val13 = source.ReadSingle();
                        obj.damage_reduce = val13;
                        break;
                    case 14:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val14;
                        val14 = source.ReadSingle();
                        obj.remedy_adjust = val14;
                        break;
                    case 15:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        // Field 15 is read as an integer to match the Variant encoding that Write
                        // gives it.
                        int ival15;
                        ival15 = source.ReadInt32();
                        obj.pierce_level = ival15;
                        break;
                    case 16:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val16;
                        val16 = source.ReadSingle();
                        obj.damage_kill = val16;
                        break;
                    case 17:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val17;
                        val17 = source.ReadSingle();
                        obj.kill_fly = val17;
                        break;
                    case 18:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val18;
                        val18 = source.ReadSingle();
                        obj.clean_buff = val18;
                        break;
                    case 19:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val19;
                        val19 = source.ReadSingle();
                        obj.reduce_cd = val19;
                        break;
                    case 20:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        float val20;
                        val20 = source.ReadSingle();
                        obj.attack_interval = val20;
                        break;
                    default:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
                        // Unrecognised numbers above 20, or any not listed, are kept as extension
                        // data and written back after field 20.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatPropertiesDto(), source); }
            return obj;
        }
        /// <summary>
        /// time and msg_id are always written. message is written only when the array is non-null,
        /// so an empty but non-null array still produces field 3 with length 0, as bytes 0x1A 0x00.
        /// </summary>
        private static void Write(CombatQueueDto obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(CombatQueueDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CombatQueueDto), obj.GetType());
            int fval;
            fval = obj.time;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            fval = obj.msg_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            byte[] bval;
            bval = obj.message;
            if (bval != default(byte[]))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteBytes(bval, dest);
            }
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Merges like the other Read overloads, except that byte content in field 3 accumulates
        /// rather than being overwritten.
        /// </summary>
        private static CombatQueueDto Read(CombatQueueDto obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatQueueDto(), source); }
                        int ival1;
                        ival1 = source.ReadInt32();
                        obj.time = ival1;
                        break;
                    case 2:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatQueueDto(), source); }
                        int ival2;
                        ival2 = source.ReadInt32();
                        obj.msg_id = ival2;
                        break;
                    case 3:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatQueueDto(), source); }
                        // AppendBytes receives the current array, so incoming bytes are joined to
                        // it rather than replacing it. For example, an existing {1,2} plus an
                        // incoming {3} gives {1,2,3}, which also happens when field 3 occurs twice
                        // in one input.
                        byte[] tmp3 = ProtoBuf.ProtoReader.AppendBytes(obj.message, source);
                        // A null result leaves message as it was.
                        if (tmp3 != null) { obj.message = tmp3; }
                        break;
                    default:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatQueueDto(), source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatQueueDto(), source); }
            return obj;
        }
        /// <summary>
        /// Emits each list element as its own length-delimited field-1 record, not as one packed
        /// block. A null list and an empty list both write nothing, so a reader sees the same bytes
        /// for either.
        /// </summary>
        private static void Write(CombatTeamDto obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(CombatTeamDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CombatTeamDto), obj.GetType());
            {
                List<CombaterDto> tmp = obj.combater;
                if (tmp != default(List<CombaterDto>))
                {
                    foreach (CombaterDto fval in tmp)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // StartSubItem opens a length-prefixed record and EndSubItem closes it
                        // with the nested bytes' length. The nested Write must run between the two
                        // calls, and each token must be ended before the next element starts.
                        ProtoBuf.SubItemToken _token = ProtoWriter.StartSubItem(fval, dest);
                        Write(fval, dest);
                        ProtoWriter.EndSubItem(_token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads team members from field 1 and sends every other field number to extension data.
        /// </summary>
        private static CombatTeamDto Read(CombatTeamDto obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatTeamDto(), source); }
                        {
                            List<CombaterDto> tmp = (List<CombaterDto>)obj.combater;
                            if (tmp == null) { tmp = new List<CombaterDto>(); }
                            // Keeps the current field number so the inner loop can go on consuming
                            // consecutive team entries without returning to the outer switch.
                            int ident = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it is field 1
                            // again. For input fields 1, 1, 2, two elements are read here, and
                            // field 2 is left for the outer loop, which stores it as extension
                            // data.
                            do
                            {
                                // Each element is read inside its own sub-item bounds, so the
                                // nested header loop stops at the element's end instead of running
                                // on into the team's next field.
                                SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the CombaterDto overload create a fresh
                                // instance for each element rather than merging into an earlier
                                // one.
                                CombaterDto item = Read((CombaterDto)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(_token, source);
                                tmp.Add(item);
                            } while (source.TryReadFieldHeader(ident));
                        }
                        break;
                    default:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatTeamDto(), source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CombatTeamDto(), source); }
            return obj;
        }

        /// <summary>
        /// Maps the twenty-two members to 0 through 21 in case order. Unlike CombaterType, 0 is a
        /// valid wire value here and stands for COMBAT_TYPE_PVE. Any other value reaches
        /// ThrowEnumException after the field-1 header has been written.
        /// </summary>
        private static void Write(CombatType value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case CombatType.COMBAT_TYPE_PVE:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case CombatType.COMBAT_TYPE_ESCORT:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case CombatType.COMBAT_TYPE_ARENA:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case CombatType.COMBAT_TYPE_PVP:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case CombatType.COMBAT_TYPE_BOSS:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case CombatType.COMBAT_TYPE_GVE:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case CombatType.COMBAT_TYPE_EVE:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case CombatType.COMBAT_TYPE_GE:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case CombatType.COMBAT_TYPE_GUILD:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case CombatType.COMBAT_TYPE_CASINO:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case CombatType.COMBAT_TYPE_ESEIZE:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case CombatType.COMBAT_TYPE_EGUARD:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case CombatType.COMBAT_TYPE_WUDAO_PVP:
                    ProtoWriter.WriteInt32(12, dest);
                    break;
                case CombatType.COMBAT_TYPE_WUDAO_PVE:
                    ProtoWriter.WriteInt32(13, dest);
                    break;
                case CombatType.COMBAT_TYPE_TOP_PVE:
                    ProtoWriter.WriteInt32(14, dest);
                    break;
                case CombatType.COMBAT_TYPE_TOP_PVP:
                    ProtoWriter.WriteInt32(15, dest);
                    break;
                case CombatType.COMBAT_TYPE_CEREMONY:
                    ProtoWriter.WriteInt32(16, dest);
                    break;
                case CombatType.COMBAT_TYPE_GUIDANCE:
                    ProtoWriter.WriteInt32(17, dest);
                    break;
                case CombatType.CMBAT_TYPE_SURVIVAL:
                    ProtoWriter.WriteInt32(18, dest);
                    break;
                case CombatType.COMBAT_TYPE_TOP_PVP_TEAM:
                    ProtoWriter.WriteInt32(19, dest);
                    break;
                case CombatType.COMBAT_TYPE_ACTIVITY_PVE:
                    ProtoWriter.WriteInt32(20, dest);
                    break;
                case CombatType.COMBAT_TYPE_ACTIVITY_PVP:
                    ProtoWriter.WriteInt32(21, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Inverts the table in the Write overload: raw 18 gives CMBAT_TYPE_SURVIVAL, and raw 22 or
        /// any negative number goes to ThrowEnumException. Both tables must change together when a
        /// member is added, or the value will not round-trip.
        /// </summary>
        private static CombatType Read(CombatType value, ProtoReader source)
        {
            int raw = source.ReadInt32();
            switch (raw)
            {
                case 0: value = CombatType.COMBAT_TYPE_PVE; break;
                case 1: value = CombatType.COMBAT_TYPE_ESCORT; break;
                case 2: value = CombatType.COMBAT_TYPE_ARENA; break;
                case 3: value = CombatType.COMBAT_TYPE_PVP; break;
                case 4: value = CombatType.COMBAT_TYPE_BOSS; break;
                case 5: value = CombatType.COMBAT_TYPE_GVE; break;
                case 6: value = CombatType.COMBAT_TYPE_EVE; break;
                case 7: value = CombatType.COMBAT_TYPE_GE; break;
                case 8: value = CombatType.COMBAT_TYPE_GUILD; break;
                case 9: value = CombatType.COMBAT_TYPE_CASINO; break;
                case 10: value = CombatType.COMBAT_TYPE_ESEIZE; break;
                case 11: value = CombatType.COMBAT_TYPE_EGUARD; break;
                case 12: value = CombatType.COMBAT_TYPE_WUDAO_PVP; break;
                case 13: value = CombatType.COMBAT_TYPE_WUDAO_PVE; break;
                case 14: value = CombatType.COMBAT_TYPE_TOP_PVE; break;
                case 15: value = CombatType.COMBAT_TYPE_TOP_PVP; break;
                case 16: value = CombatType.COMBAT_TYPE_CEREMONY; break;
                case 17: value = CombatType.COMBAT_TYPE_GUIDANCE; break;
                case 18: value = CombatType.CMBAT_TYPE_SURVIVAL; break;
                case 19: value = CombatType.COMBAT_TYPE_TOP_PVP_TEAM; break;
                case 20: value = CombatType.COMBAT_TYPE_ACTIVITY_PVE; break;
                case 21: value = CombatType.COMBAT_TYPE_ACTIVITY_PVP; break;
                default: source.ThrowEnumException(typeof(CombatType), raw); break;
            }
            return value;
        }

        /// <summary>
        /// Always writes id, detail_profession and level. name, map_id, x, y and z are skipped at
        /// their defaults: null, 0 and 0f. The float tests use ==, so -0f is also skipped, while
        /// NaN, which never equals 0, is written.
        /// </summary>
        private static void Write(CompareNotesPlayerDto obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(CompareNotesPlayerDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CompareNotesPlayerDto), obj.GetType());
            int fval;
            fval = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            int fval2;
            fval2 = obj.detail_profession;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval2, dest);
            int fval3;
            fval3 = obj.level;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval3, dest);
            string sval4;
            sval4 = obj.name;
            // An empty string is not null, so it is still written as field 4 with length 0.
            if (sval4 != default(string))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(sval4, dest);
            }
            int fval5;
            fval5 = obj.map_id;
            // With map_id 0 no bytes are sent, so a reader merging into an existing object keeps
            // its old map_id rather than resetting it to 0. The same holds for x, y and z.
            if (fval5 != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(fval5, dest);
            }
            float fval6;
            fval6 = obj.x;
            if (fval6 != default(float))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(fval6, dest);
            }
            float fval7;
            fval7 = obj.y;
            if (fval7 != default(float))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(fval7, dest);
            }
            float fval8;
            fval8 = obj.z;
            if (fval8 != default(float))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(fval8, dest);
            }
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Fields 1-8 map one-to-one onto the Write encoding. Coordinates that Write omitted
        /// because they were zero keep whatever value obj already holds.
        /// </summary>
        private static CompareNotesPlayerDto Read(CompareNotesPlayerDto obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        int ival1;
                        ival1 = source.ReadInt32();
                        obj.id = ival1;
                        break;
                    case 2:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        int ival2;
                        ival2 = source.ReadInt32();
                        obj.detail_profession = ival2;
                        break;
                    case 3:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        int ival3;
                        ival3 = source.ReadInt32();
                        obj.level = ival3;
                        break;
                    case 4:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        string sval4;
                        sval4 = source.ReadString();
                        // name is assigned only when ReadString returns non-null.
                        if (sval4 != null) { obj.name = sval4; }
                        break;
                    case 5:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        int ival5;
                        ival5 = source.ReadInt32();
                        obj.map_id = ival5;
                        break;
                    case 6:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        float val6;
                        val6 = source.ReadSingle();
                        obj.x = val6;
                        break;
                    case 7:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        float val7;
                        val7 = source.ReadSingle();
                        obj.y = val7;
                        break;
                    case 8:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        float val8;
                        val8 = source.ReadSingle();
                        obj.z = val8;
                        break;
                    default:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPlayerDto(), source); }
            return obj;
        }
        /// <summary>
        /// Writes the player as one length-delimited field 1 that holds a nested
        /// CompareNotesPlayerDto. A null player writes no field, and only extension data follows.
        /// </summary>
        private static void Write(CompareNotesPush obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(CompareNotesPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CompareNotesPush), obj.GetType());
            {
                CompareNotesPlayerDto tmp = obj.player;
                if (tmp != default(CompareNotesPlayerDto))
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoBuf.SubItemToken _token = ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(_token, dest);
                }
            }
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads the single player field. Any other field number goes to extension data.
        /// </summary>
        private static CompareNotesPush Read(CompareNotesPush obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPush(), source); }
                        {
                            SubItemToken tmp = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passes the existing player, if any, so a second field 1 in the input
                            // merges into the same instance rather than replacing it.
                            var tmp2 = (CompareNotesPlayerDto)obj.player;
                            var tmp3 = Read(tmp2, source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            CompareNotesPlayerDto tmp4 = (CompareNotesPlayerDto)tmp3;
                            // The nested Read always returns an instance, so this assignment
                            // always runs. On the first field 1 it installs the player that the
                            // nested Read created.
                            if (tmp4 != null) { obj.player = tmp4; }
                        }
                        break;
                    default:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPush(), source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesPush(), source); }
            return obj;
        }
        /// <summary>
        /// Writes only to_player_id, always, even when 0, followed by any extension data the
        /// request holds.
        /// </summary>
        private static void Write(CompareNotesRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(CompareNotesRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CompareNotesRequest), obj.GetType());
            int fval;
            fval = obj.to_player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fval, dest);
            ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Field 1 sets to_player_id and every other number becomes extension data. An input with
        /// no fields yields a new request whose to_player_id is left as construction set it.
        /// </summary>
        private static CompareNotesRequest Read(CompareNotesRequest obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesRequest(), source); }
                        int ival1;
                        ival1 = source.ReadInt32();
                        obj.to_player_id = ival1;
                        break;
                    default:
                        if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesRequest(), source); }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new CompareNotesRequest(), source); }
            return obj;
        }
    }
}
