/*
 * Converts a set of game message classes and enums to and from the protocol buffer wire format, as
 * static Read and Write overloads on the shared MessageSerializer type model. Each message Write
 * checks that the object is exactly the declared type, emits its known members by field number
 * with varint or length-delimited wire types, and then re-emits any unrecognised fields stored on
 * the object. Each message Read loops over field headers until the reader reports none left,
 * creates the target lazily and registers it with the reader, and stores unknown field numbers on
 * the object as extension data, so a later Write sends them again. Enum overloads write or read a
 * single varint and accept only the numeric values listed in their switch. A Write and the Read
 * for the same type must agree on field numbers and wire types, so a change to one side needs the
 * same change on the other.
 */
namespace ProtoBuf {
    using System;
    using System.Collections.Generic;
    using ProtoBuf.Meta;
    
    public sealed partial class MessageSerializer : TypeModel {
        /// <summary>
        /// Reads an EquipMountResponse until ReadFieldHeader returns zero or less, which marks the
        /// end of this message's data. If the caller passes an existing instance, fields found in
        /// the stream overwrite its members and fields that are absent keep their current values.
        /// If the caller passes null, an instance is created on the first field so that NoteObject
        /// registers it with the reader before any member is set.
        /// </summary>
        private static EquipMountResponse Read(EquipMountResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        // The same null check is repeated in every case because any field may
                        // arrive first; whichever case runs first creates the object, and later
                        // cases find it already set.
                        if (value == null)
                        {
                            value = new EquipMountResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Field 1 is decoded as a varint int32; for example the bytes 08 05
                        // (header for field 1, Variant, then 5) set mount_id to 5.
                        number = reader.ReadInt32();
                        value.mount_id = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EquipMountResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.mount_cfg_id = number;
                        continue;
                    // Field numbers this reader does not handle are kept on the object as
                    // extension data rather than dropped, so a Write of the same type can emit
                    // them again.
                    default:
                        if (value == null)
                        {
                            value = new EquipMountResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            // An empty message yields no headers, so without this block the method would return
            // null; instead it returns a new, registered instance with its default member values.
            if (value == null)
            {
                value = new EquipMountResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// Writes pet_id as field 1 and pet_sprit_id as field 2, both every time, even when they
        /// are zero, and then any extension fields stored on the object.
        /// </summary>
        private static void Write(EquipPetSpiritRequest value, ProtoWriter writer)
        {
            // The exact type comparison rejects derived types as well as unrelated ones, because
            // this writer only knows the members declared here; any other runtime type goes to
            // ThrowUnexpectedSubtype before anything is written.
            if (object.ReferenceEquals(value.GetType(), typeof(EquipPetSpiritRequest)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipPetSpiritRequest), value.GetType());
            }
            int petId = value.pet_id;
            // A field header is the value (field number << 3) | wire type, written as a varint;
            // for field 1 with Variant that is byte 08, so pet_id 12 goes out as 08 0C.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(petId, writer);
            int petSpiritId = value.pet_sprit_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(petSpiritId, writer);
            // Appends fields that AppendExtensionData captured during an earlier Read, after all
            // known fields, so unrecognised data survives a read-then-write round trip.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Uses the same lazy-create loop as the other readers: field 1 goes to pet_id, field 2
        /// goes to pet_sprit_id, and any other field number is kept as extension data.
        /// </summary>
        private static EquipPetSpiritRequest Read(EquipPetSpiritRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EquipPetSpiritRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.pet_id = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EquipPetSpiritRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        // The member keeps the field's spelling, pet_sprit_id, and must match the
                        // member the Write above reads from for field 2.
                        value.pet_sprit_id = number;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EquipPetSpiritRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EquipPetSpiritRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// The type has no declared fields, so the only output is extension data: an instance read
        /// from a stream with unknown fields writes those fields back, and a newly constructed
        /// instance adds nothing to the writer.
        /// </summary>
        private static void Write(EquipPetSpiritResponse value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EquipPetSpiritResponse)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipPetSpiritResponse), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// With no known fields there is no switch; every header, whatever its number, is passed to
        /// AppendExtensionData, which takes in that field's payload so the loop can move on to the
        /// next header.
        /// </summary>
        private static EquipPetSpiritResponse Read(EquipPetSpiritResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new EquipPetSpiritResponse();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            // Reached directly for an empty payload, so a zero-length message still reads back as
            // a non-null instance.
            if (value == null)
            {
                value = new EquipPetSpiritResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// Writes signetId and the equip flag on every call; a bool goes out as a varint 0 or 1, so
        /// signetId 7 with equip true becomes 08 07 10 01.
        /// </summary>
        private static void Write(EquipSignetRequest value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EquipSignetRequest)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipSignetRequest), value.GetType());
            }
            int signetId = value.signetId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(signetId, writer);
            bool equip = value.equip;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(equip, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 goes to signetId and field 2 is decoded with ReadBoolean into equip; if field 2
        /// is absent, equip keeps whatever value the instance already holds.
        /// </summary>
        private static EquipSignetRequest Read(EquipSignetRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EquipSignetRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.signetId = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EquipSignetRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        bool flag = reader.ReadBoolean();
                        value.equip = flag;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EquipSignetRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EquipSignetRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// Like the other empty response types, only extension data is written, and the exact-type
        /// check still runs first.
        /// </summary>
        private static void Write(EquipSignetResponse value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EquipSignetResponse)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipSignetResponse), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Routes every header to AppendExtensionData, because the type declares no fields of its
        /// own.
        /// </summary>
        private static EquipSignetResponse Read(EquipSignetResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new EquipSignetResponse();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new EquipSignetResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// Fields 1 and 2 are written every time, but field 3 only when replace_slot is non-zero.
        /// </summary>
        private static void Write(EquipSkillBookRequest value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EquipSkillBookRequest)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipSkillBookRequest), value.GetType());
            }
            int petId = value.pet_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(petId, writer);
            int skillBookId = value.skill_book_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillBookId, writer);
            int replaceSlot = value.replace_slot;
            // Leaving out zero keeps the message shorter. On reading, an absent field 3 leaves
            // replace_slot as the instance already had it, so for a newly created object it keeps
            // the value set by its construction.
            if (replaceSlot != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(replaceSlot, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 3 is optional on the wire; a request written with replace_slot 0 contains only
        /// fields 1 and 2, so this loop never enters case 3 for it.
        /// </summary>
        private static EquipSkillBookRequest Read(EquipSkillBookRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EquipSkillBookRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.pet_id = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EquipSkillBookRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.skill_book_id = number;
                        continue;
                    case 3:
                        if (value == null)
                        {
                            value = new EquipSkillBookRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        // Field 3 is stored as it arrives, so a stream that holds field 3 with
                        // value 0 sets replace_slot to 0 explicitly.
                        value.replace_slot = number;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EquipSkillBookRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EquipSkillBookRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// equipped_slot is written as field 1 even when it is zero, so this message always has at
        /// least two bytes of known data.
        /// </summary>
        private static void Write(EquipSkillBookResponse value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EquipSkillBookResponse)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipSkillBookResponse), value.GetType());
            }
            int equippedSlot = value.equipped_slot;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equippedSlot, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 maps to equipped_slot; every other field number is kept as extension data.
        /// </summary>
        private static EquipSkillBookResponse Read(EquipSkillBookResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EquipSkillBookResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.equipped_slot = number;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EquipSkillBookResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EquipSkillBookResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// wing_id and is_equip are always written, as fields 1 and 2 with Variant wire type; for
        /// example wing_id 3 with is_equip false becomes 08 03 10 00.
        /// </summary>
        private static void Write(EquipWingRequest value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EquipWingRequest)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipWingRequest), value.GetType());
            }
            int wingId = value.wing_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(wingId, writer);
            bool isEquip = value.is_equip;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isEquip, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 goes to wing_id and field 2 goes through ReadBoolean into is_equip; the pattern
        /// matches the signet request reader.
        /// </summary>
        private static EquipWingRequest Read(EquipWingRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EquipWingRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.wing_id = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EquipWingRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        bool flag = reader.ReadBoolean();
                        value.is_equip = flag;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EquipWingRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EquipWingRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// Unlike the request, both fields are conditional. A response with wing_id 0 and
        /// wing_cfg_id 0 writes no known fields, so its output is only its extension data, which
        /// may be no bytes at all.
        /// </summary>
        private static void Write(EquipWingResponse value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EquipWingResponse)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EquipWingResponse), value.GetType());
            }
            int wingId = value.wing_id;
            if (wingId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(wingId, writer);
            }
            int wingCfgId = value.wing_cfg_id;
            if (wingCfgId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(wingCfgId, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// An empty payload reaches the fallback at the end and yields a new instance, so an
        /// all-zero response written by the Write above reads back as a non-null object.
        /// </summary>
        private static EquipWingResponse Read(EquipWingResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EquipWingResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.wing_id = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EquipWingResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.wing_cfg_id = number;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EquipWingResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EquipWingResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// Writes the enum as field 1 with Variant wire type, but only for the numeric values 1 and
        /// 2; any other value, including 0, the default for an enum, ends in ThrowEnumException.
        /// </summary>
        private static void Write(ErrorCodeEnum value, ProtoWriter writer)
        {
            // The header is written before the value is checked, so field 1's header has already
            // reached the writer when an unsupported value gets to the throw.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (((int) value))
            {
                case 1:
                    ProtoWriter.WriteInt32(1, writer);
                    return;
                case 2:
                    ProtoWriter.WriteInt32(2, writer);
                    return;
            }
            ProtoWriter.ThrowEnumException(writer, value);
        }
        
        /// <summary>
        /// The incoming value parameter is not used; the result comes only from the next varint in
        /// the stream. No field header is read here, so the reader must already be positioned on
        /// the enum's field before this call.
        /// </summary>
        private static ErrorCodeEnum Read(ErrorCodeEnum value, ProtoReader reader)
        {
            ErrorCodeEnum result = default(ErrorCodeEnum);
            int number = reader.ReadInt32();
            // Example: a varint of 2 returns (ErrorCodeEnum)2, while a varint of 3 skips the
            // switch and goes to ThrowEnumException with the enum type and the raw number.
            switch (number)
            {
                case 1:
                    result = ((ErrorCodeEnum) 1);
                    return result;
                case 2:
                    result = ((ErrorCodeEnum) 2);
                    return result;
            }
            reader.ThrowEnumException(typeof(ErrorCodeEnum), number);
            return result;
        }
        
        /// <summary>
        /// msg_id is always written as field 1; the two strings and error_id are written only when
        /// they carry a value.
        /// </summary>
        private static void Write(ErrorPush value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(ErrorPush)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(ErrorPush), value.GetType());
            }
            int msgId = value.msg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(msgId, writer);
            string msgName = value.msg_name;
            // A string is written only when it is neither null nor empty, so both cases produce no
            // field 2, and after a Read msg_name stays as the instance had it.
            if (msgName != null ? msgName != "" : false)
            {
                // WireType.String is the length-delimited wire type, so field 2 goes out as header
                // byte 0x12, then the UTF-8 byte length as a varint, then the bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(msgName, writer);
            }
            string errInfo = value.err_info;
            if (errInfo != null ? errInfo != "" : false)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(errInfo, writer);
            }
            int errorId = value.error_id;
            // A zero error_id is omitted, in the same way as an empty string.
            if (errorId != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(errorId, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Fields 1 and 4 are int32 varints and fields 2 and 3 are strings; members whose fields
        /// are absent keep their existing values.
        /// </summary>
        private static ErrorPush Read(ErrorPush value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new ErrorPush();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.msg_id = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new ErrorPush();
                            ProtoReader.NoteObject(value, reader);
                        }
                        string text = reader.ReadString();
                        // A null from ReadString is not stored, so the existing msg_name is kept
                        // in that case.
                        if (text != null)
                        {
                            value.msg_name = text;
                        }
                        continue;
                    case 3:
                        if (value == null)
                        {
                            value = new ErrorPush();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Reuses the text variable declared in case 2, which is legal because
                        // every section of a switch shares one scope; it is assigned here before
                        // it is read.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.err_info = text;
                        }
                        continue;
                    case 4:
                        if (value == null)
                        {
                            value = new ErrorPush();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.error_id = number;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new ErrorPush();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new ErrorPush();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// is_Win is always written as field 1; the remaining members are written only when they
        /// differ from zero, false or null.
        /// </summary>
        private static void Write(EternalCombatResultDto value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EternalCombatResultDto)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EternalCombatResultDto), value.GetType());
            }
            bool isWin = value.is_Win;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isWin, writer);
            int physicalPower = value.physical_power;
            if (physicalPower != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(physicalPower, writer);
            }
            // stars is written unpacked, with its own field-3 header before each element, so [3,
            // 1] becomes 18 03 18 01, and a null or empty list writes nothing.
            System.Collections.Generic.List<int> stars = value.stars;
            if (stars != null)
            {
                foreach (int star in stars)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(star, writer);
                }
            }
            bool isLimitReward = value.is_limit_reward;
            // A false is_limit_reward is omitted, the same way a zero int is.
            if (isLimitReward)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(isLimitReward, writer);
            }
            int maxFloor = value.max_floor;
            if (maxFloor != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(maxFloor, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Handles five fields, and field 3 may arrive in either the unpacked or the packed
        /// encoding of a repeated int32.
        /// </summary>
        private static EternalCombatResultDto Read(EternalCombatResultDto value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // flag is shared by cases 1 and 4, which both decode a bool.
                bool flag;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EternalCombatResultDto();
                            ProtoReader.NoteObject(value, reader);
                        }
                        flag = reader.ReadBoolean();
                        value.is_Win = flag;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EternalCombatResultDto();
                            ProtoReader.NoteObject(value, reader);
                        }
                        int physicalPower = reader.ReadInt32();
                        value.physical_power = physicalPower;
                        continue;
                    case 3:
                        if (value == null)
                        {
                            value = new EternalCombatResultDto();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Elements are appended rather than replacing the list's contents, so
                        // several occurrences of field 3 accumulate in stream order; if the member
                        // is null, a new list is created to receive the elements.
                        System.Collections.Generic.List<int> stars = value.stars;
                        if (stars == null)
                        {
                            stars = new System.Collections.Generic.List<int>();
                        }
                        // Two encodings are accepted. Any wire type other than length-delimited
                        // means unpacked elements: read one, then keep reading while
                        // TryReadFieldHeader finds the same field number next, so 18 03 18 01
                        // yields 3 and then 1.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                stars.Add(reader.ReadInt32());
                            }
                             while (reader.TryReadFieldHeader(fieldNumber));
                            // The do-while has already consumed every adjacent field-3 header, so
                            // the next ReadFieldHeader at the top of the loop sees the following
                            // field.
                            continue;
                        }
                        // A length-delimited field 3 is a packed run: 1A 02 03 01 holds two
                        // varints in a 2-byte block, and HasSubValue returns true until those
                        // bytes are used up.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            stars.Add(reader.ReadInt32());
                        }
                        // EndSubItem must get the token returned by StartSubItem so that the
                        // reader goes back to the outer message's boundary; without it, later
                        // headers would be read as if they were still inside the packed block.
                        ProtoReader.EndSubItem(subItemToken, reader);
                        continue;
                    case 4:
                        if (value == null)
                        {
                            value = new EternalCombatResultDto();
                            ProtoReader.NoteObject(value, reader);
                        }
                        flag = reader.ReadBoolean();
                        value.is_limit_reward = flag;
                        continue;
                    case 5:
                        if (value == null)
                        {
                            value = new EternalCombatResultDto();
                            ProtoReader.NoteObject(value, reader);
                        }
                        int maxFloor = reader.ReadInt32();
                        value.max_floor = maxFloor;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EternalCombatResultDto();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EternalCombatResultDto();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// Accepts the numeric values 1 through 11 inclusive, each written unchanged as a varint
        /// after a field-1 header; 0, 12 or any other value reaches ThrowEnumException.
        /// </summary>
        private static void Write(EternalResultType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (((int) value))
            {
                case 1:
                    ProtoWriter.WriteInt32(1, writer);
                    return;
                case 2:
                    ProtoWriter.WriteInt32(2, writer);
                    return;
                case 3:
                    ProtoWriter.WriteInt32(3, writer);
                    return;
                case 4:
                    ProtoWriter.WriteInt32(4, writer);
                    return;
                case 5:
                    ProtoWriter.WriteInt32(5, writer);
                    return;
                case 6:
                    ProtoWriter.WriteInt32(6, writer);
                    return;
                case 7:
                    ProtoWriter.WriteInt32(7, writer);
                    return;
                case 8:
                    ProtoWriter.WriteInt32(8, writer);
                    return;
                case 9:
                    ProtoWriter.WriteInt32(9, writer);
                    return;
                case 10:
                    ProtoWriter.WriteInt32(10, writer);
                    return;
                case 11:
                    ProtoWriter.WriteInt32(11, writer);
                    return;
            }
            ProtoWriter.ThrowEnumException(writer, value);
        }
        
        /// <summary>
        /// Maps varints 1 to 11 back to the enum one for one; for example 7 returns
        /// (EternalResultType)7, and 12 goes to ThrowEnumException.
        /// </summary>
        private static EternalResultType Read(EternalResultType value, ProtoReader reader)
        {
            EternalResultType result = default(EternalResultType);
            int number = reader.ReadInt32();
            switch (number)
            {
                case 1:
                    result = ((EternalResultType) 1);
                    return result;
                case 2:
                    result = ((EternalResultType) 2);
                    return result;
                case 3:
                    result = ((EternalResultType) 3);
                    return result;
                case 4:
                    result = ((EternalResultType) 4);
                    return result;
                case 5:
                    result = ((EternalResultType) 5);
                    return result;
                case 6:
                    result = ((EternalResultType) 6);
                    return result;
                case 7:
                    result = ((EternalResultType) 7);
                    return result;
                case 8:
                    result = ((EternalResultType) 8);
                    return result;
                case 9:
                    result = ((EternalResultType) 9);
                    return result;
                case 10:
                    result = ((EternalResultType) 10);
                    return result;
                case 11:
                    result = ((EternalResultType) 11);
                    return result;
            }
            reader.ThrowEnumException(typeof(EternalResultType), number);
            return result;
        }
        
        /// <summary>
        /// Only the numeric value 1 is accepted, so field 1 always carries the single byte 01 when
        /// this returns normally.
        /// </summary>
        private static void Write(EventSkillType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (((int) value))
            {
                case 1:
                    ProtoWriter.WriteInt32(1, writer);
                    return;
            }
            ProtoWriter.ThrowEnumException(writer, value);
        }
        
        /// <summary>
        /// Any varint other than 1 is rejected through ThrowEnumException; the value parameter is
        /// ignored as in the other enum readers.
        /// </summary>
        private static EventSkillType Read(EventSkillType value, ProtoReader reader)
        {
            EventSkillType result = default(EventSkillType);
            int number = reader.ReadInt32();
            switch (number)
            {
                case 1:
                    result = ((EventSkillType) 1);
                    return result;
            }
            reader.ThrowEnumException(typeof(EventSkillType), number);
            return result;
        }
        
        /// <summary>
        /// eater_pet_id is always written as field 1, and ate_pet_id is written unpacked, with one
        /// field-2 header per element.
        /// </summary>
        private static void Write(EvolvePetRequest value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EvolvePetRequest)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EvolvePetRequest), value.GetType());
            }
            int eaterPetId = value.eater_pet_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(eaterPetId, writer);
            // A null list and an empty list both produce no field 2, so a reader cannot tell them
            // apart.
            System.Collections.Generic.List<int> atePetIds = value.ate_pet_id;
            if (atePetIds != null)
            {
                foreach (int atePetId in atePetIds)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(atePetId, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 goes to eater_pet_id; field 2 collects ate_pet_id elements from either the
        /// unpacked or the packed encoding, in the same way as stars in the combat result reader.
        /// </summary>
        private static EvolvePetRequest Read(EvolvePetRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int number;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EvolvePetRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        number = reader.ReadInt32();
                        value.eater_pet_id = number;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EvolvePetRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        System.Collections.Generic.List<int> atePetIds = value.ate_pet_id;
                        if (atePetIds == null)
                        {
                            atePetIds = new System.Collections.Generic.List<int>();
                        }
                        // Unpacked branch: for ids [4, 9] the stream holds 10 04 10 09, and
                        // TryReadFieldHeader(2) takes in the second header so both ids land in one
                        // pass.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                atePetIds.Add(reader.ReadInt32());
                            }
                             while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                        // Packed branch: 12 02 04 09 is one length-delimited field 2 holding the
                        // same two ids, read until the 2-byte block runs out.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            atePetIds.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken, reader);
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EvolvePetRequest();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EvolvePetRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// is_success is always written, is_crit only when true, and new_extra_qualification only
        /// when non-zero.
        /// </summary>
        private static void Write(EvolvePetResponse value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(EvolvePetResponse)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(EvolvePetResponse), value.GetType());
            }
            bool isSuccess = value.is_success;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isSuccess, writer);
            bool isCrit = value.is_crit;
            if (isCrit)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(isCrit, writer);
            }
            int newExtraQualification = value.new_extra_qualification;
            if (newExtraQualification != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(newExtraQualification, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Three fields: two bools and one int32; absent fields keep the instance's existing
        /// values.
        /// </summary>
        private static EvolvePetResponse Read(EvolvePetResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // flag is shared by cases 1 and 2, which both decode a bool.
                bool flag;
                switch (field)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new EvolvePetResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        flag = reader.ReadBoolean();
                        value.is_success = flag;
                        continue;
                    case 2:
                        if (value == null)
                        {
                            value = new EvolvePetResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        flag = reader.ReadBoolean();
                        value.is_crit = flag;
                        continue;
                    case 3:
                        if (value == null)
                        {
                            value = new EvolvePetResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        int number = reader.ReadInt32();
                        value.new_extra_qualification = number;
                        continue;
                    default:
                        if (value == null)
                        {
                            value = new EvolvePetResponse();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if (value == null)
            {
                value = new EvolvePetResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
        
        /// <summary>
        /// exchange_id is always written as field 1; for example exchange_id 300 becomes 08 AC 02,
        /// because the varint sends the low seven bits 0x2C with the continuation bit set, then the
        /// remaining value 2.
        /// </summary>
        private static void Write(ExchangeItemRequest value, ProtoWriter writer)
        {
            if (object.ReferenceEquals(value.GetType(), typeof(ExchangeItemRequest)) == false)
            {
                 TypeModel.ThrowUnexpectedSubtype(typeof(ExchangeItemRequest), value.GetType());
            }
            int exchangeId = value.exchange_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangeId, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
