/*
 * Converts a series of request and response message types to and from the protobuf wire format,
 * using one hand-written Write/Read pair per type inside the partial serializer model. Each Write
 * checks that the object is exactly the declared type, emits its fields in ascending field-number
 * order as varints, then appends any stored extension data. Each Read loops over field headers
 * until the reader reports no more fields. It creates the target lazily and registers it with the
 * reader, assigns known fields, and keeps unknown ones as extension data. A pair works only with
 * its counterpart's field numbers, so field numbers must stay in step between the two methods.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Emits field 1 as a varint with no check for the default value, so equipment_id is on the
        /// wire even when it is zero. With equipment_id = 150, the header byte is (1 &lt;&lt; 3) |
        /// 0 = 0x08, followed by the varint 0x96 0x01, giving three bytes.
        /// </summary>
        private static void Write(LevelUpEquipmentRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The comparison is on the exact runtime type, so an instance of a subclass is
            // rejected here rather than being written with only the base fields.
            if(obj.GetType() != typeof(LevelUpEquipmentRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpEquipmentRequest), obj.GetType());
            int val = default(int);
            val = obj.equipment_id;
            // The field header comes first because protobuf encodes the field number and wire type
            // in front of every value; writing the value without it would make the stream
            // unreadable.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Extension data is appended after the known fields, so fields that an earlier Read
            // did not recognise are written back out and survive a round trip.
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// When obj is null, the instance is created only when the first field arrives or after the
        /// loop ends. When obj is non-null, the fields read are merged into it and any field absent
        /// from the input keeps its existing value.
        /// </summary>
        private static LevelUpEquipmentRequest Read(LevelUpEquipmentRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns zero or less when the current message or stream has no more
            // fields, which ends the loop; each pass handles exactly one field.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The null check repeats in every case because any field may be the first
                        // one seen; NoteObject registers the new instance with the reader as soon
                        // as it exists.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpEquipmentRequest(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        // If field 1 occurs more than once, each occurrence overwrites the
                        // previous value, so the last one in the stream wins.
                        obj.equipment_id = val;
                        break;
                    // Any field number other than 1 is kept on the object as extension data rather
                    // than dropped, and Write later appends it back to the output.
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpEquipmentRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty input never enters the loop, so this line still returns a fresh instance
            // instead of null; the caller always gets an object back.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpEquipmentRequest(), source);
            return obj;
        }
        /// <summary>
        /// This response has no declared fields, so its whole encoding is the type check plus any
        /// extension data captured by a previous Read.
        /// </summary>
        private static void Write(LevelUpEquipmentResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpEquipmentResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpEquipmentResponse), obj.GetType());
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Every field number falls to the default branch, so every field in the input is stored as
        /// extension data; with no input the result is a fresh, empty instance.
        /// </summary>
        private static LevelUpEquipmentResponse Read(LevelUpEquipmentResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpEquipmentResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpEquipmentResponse(), source);
            return obj;
        }
        /// <summary>
        /// Same single-field layout as the equipment request: next_level goes out as field 1 with
        /// wire type Variant, unconditionally, even when it is zero.
        /// </summary>
        private static void Write(LevelUpGuildRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpGuildRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpGuildRequest), obj.GetType());
            int val = default(int);
            val = obj.next_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 uses protobuf int32 varint encoding, so a negative next_level takes ten
            // bytes, while values from 0 to 127 take one.
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Mirrors the Write above: field 1 fills next_level, and anything else becomes extension
        /// data on the same instance.
        /// </summary>
        private static LevelUpGuildRequest Read(LevelUpGuildRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildRequest(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.next_level = val;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildRequest(), source);
            return obj;
        }
        /// <summary>
        /// Field-less response: only the exact-type check and the extension data pass-through take
        /// part in writing.
        /// </summary>
        private static void Write(LevelUpGuildResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpGuildResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpGuildResponse), obj.GetType());
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Any data present in the input is kept as extension data so that it is written back
        /// unchanged by the matching Write.
        /// </summary>
        private static LevelUpGuildResponse Read(LevelUpGuildResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildResponse(), source);
            return obj;
        }
        /// <summary>
        /// Writes science_type as field 1 and next_level as field 2, in that order. The enum goes
        /// through a switch that accepts only the three named members and writes each one as its
        /// integer value.
        /// </summary>
        private static void Write(LevelUpGuildScienceRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpGuildScienceRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpGuildScienceRequest), obj.GetType());
            ScienceType val = default(ScienceType);
            val = obj.science_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The switch keeps out-of-range enum values off the wire: for any value other than the
            // three listed cases, control reaches the default branch.
            switch (val)
            {
                case ScienceType.SCT_BATTLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_BATTLE, dest);
                    break;
                case ScienceType.SCT_IDLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_IDLE, dest);
                    break;
                case ScienceType.SCT_GATHER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_GATHER, dest);
                    break;
                // The exception is raised after field 1's header has been emitted, so dest already
                // holds a header with no value when this throws.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
            int val1 = default(int);
            val1 = obj.next_level;
            // Field 2 uses header byte (2 << 3) | 0 = 0x10; next_level is written even when zero,
            // like the other unconditional integer fields.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 in any order the stream presents them, since the switch is keyed on
        /// the field number and not on position.
        /// </summary>
        private static LevelUpGuildScienceRequest Read(LevelUpGuildScienceRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildScienceRequest(), source);
                        ScienceType val = default(ScienceType);
                        // The enum arrives as a plain int32 varint and is mapped back through an
                        // explicit switch, not a cast, so only the three named values can be
                        // assigned.
                        int rawEnumValue1 = source.ReadInt32();
                        switch (rawEnumValue1)
                        {
                            case (int)ScienceType.SCT_BATTLE:
                                val = ScienceType.SCT_BATTLE;
                                break;
                            case (int)ScienceType.SCT_IDLE:
                                val = ScienceType.SCT_IDLE;
                                break;
                            case (int)ScienceType.SCT_GATHER:
                                val = ScienceType.SCT_GATHER;
                                break;
                            // An integer that matches none of the three members is reported
                            // through ThrowEnumException with the raw number, rather than being
                            // stored on the object.
                            default:
                                source.ThrowEnumException(typeof(ScienceType), rawEnumValue1);
                                break;
                        }
                        obj.science_type = val;
                        break;
                    // Field 2 is independent of field 1; a message carrying only next_level leaves
                    // science_type at whatever value the instance already holds.
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildScienceRequest(), source);
                        int val1 = default(int);
                        val1 = source.ReadInt32();
                        obj.next_level = val1;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildScienceRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildScienceRequest(), source);
            return obj;
        }
        /// <summary>
        /// Another field-less response: apart from the type check, output consists only of
        /// extension data.
        /// </summary>
        private static void Write(LevelUpGuildScienceResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpGuildScienceResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpGuildScienceResponse), obj.GetType());
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Every incoming field is routed to extension data; the result is never null, even for
        /// empty input.
        /// </summary>
        private static LevelUpGuildScienceResponse Read(LevelUpGuildScienceResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildScienceResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpGuildScienceResponse(), source);
            return obj;
        }
        /// <summary>
        /// Same wire layout as the guild science request: the enum restricted to three values as
        /// field 1, then the level as field 2, then extension data.
        /// </summary>
        private static void Write(LevelUpMemberScienceRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpMemberScienceRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpMemberScienceRequest), obj.GetType());
            ScienceType val = default(ScienceType);
            val = obj.science_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Writing an enum value outside the three cases ends in the default branch's
            // exception, so the caller must set science_type to a named member first.
            switch (val)
            {
                case ScienceType.SCT_BATTLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_BATTLE, dest);
                    break;
                case ScienceType.SCT_IDLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_IDLE, dest);
                    break;
                case ScienceType.SCT_GATHER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_GATHER, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
            int val1 = default(int);
            val1 = obj.next_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Accepts the same field numbers as the Write above. An undefined enum integer in field 1
        /// goes to ThrowEnumException, and unknown field numbers are kept as extension data.
        /// </summary>
        private static LevelUpMemberScienceRequest Read(LevelUpMemberScienceRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceRequest(), source);
                        ScienceType val = default(ScienceType);
                        int rawEnumValue1 = source.ReadInt32();
                        // Mapping is one to one: each accepted integer yields the member it was
                        // cast from, so a value survives a Write/Read round trip unchanged.
                        switch (rawEnumValue1)
                        {
                            case (int)ScienceType.SCT_BATTLE:
                                val = ScienceType.SCT_BATTLE;
                                break;
                            case (int)ScienceType.SCT_IDLE:
                                val = ScienceType.SCT_IDLE;
                                break;
                            case (int)ScienceType.SCT_GATHER:
                                val = ScienceType.SCT_GATHER;
                                break;
                            default:
                                source.ThrowEnumException(typeof(ScienceType), rawEnumValue1);
                                break;
                        }
                        obj.science_type = val;
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceRequest(), source);
                        int val1 = default(int);
                        val1 = source.ReadInt32();
                        obj.next_level = val1;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceRequest(), source);
            return obj;
        }
        /// <summary>
        /// Three fields in ascending order: science_type as field 1 (restricted to the three named
        /// members), new_level as field 2, contribution as field 3, all varints written even when
        /// zero.
        /// </summary>
        private static void Write(LevelUpMemberScienceResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpMemberScienceResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpMemberScienceResponse), obj.GetType());
            ScienceType val = default(ScienceType);
            val = obj.science_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (val)
            {
                case ScienceType.SCT_BATTLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_BATTLE, dest);
                    break;
                case ScienceType.SCT_IDLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_IDLE, dest);
                    break;
                case ScienceType.SCT_GATHER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)ScienceType.SCT_GATHER, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
            int val1 = default(int);
            val1 = obj.new_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            // contribution goes out as field 3, header byte (3 << 3) | 0 = 0x18; a contribution of
            // 5 adds the two bytes 0x18 0x05.
            int val2 = default(int);
            val2 = obj.contribution;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Handles fields 1 to 3; because each case assigns only its own member, a stream missing
        /// field 3 leaves contribution untouched on a supplied instance.
        /// </summary>
        private static LevelUpMemberScienceResponse Read(LevelUpMemberScienceResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceResponse(), source);
                        ScienceType val = default(ScienceType);
                        int rawEnumValue1 = source.ReadInt32();
                        switch (rawEnumValue1)
                        {
                            case (int)ScienceType.SCT_BATTLE:
                                val = ScienceType.SCT_BATTLE;
                                break;
                            case (int)ScienceType.SCT_IDLE:
                                val = ScienceType.SCT_IDLE;
                                break;
                            case (int)ScienceType.SCT_GATHER:
                                val = ScienceType.SCT_GATHER;
                                break;
                            default:
                                source.ThrowEnumException(typeof(ScienceType), rawEnumValue1);
                                break;
                        }
                        obj.science_type = val;
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceResponse(), source);
                        int val1 = default(int);
                        val1 = source.ReadInt32();
                        obj.new_level = val1;
                        break;
                    // Field 3 is read the same way as field 2; a repeated occurrence overwrites
                    // the earlier value.
                    case 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceResponse(), source);
                        int val2 = default(int);
                        val2 = source.ReadInt32();
                        obj.contribution = val2;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpMemberScienceResponse(), source);
            return obj;
        }
        /// <summary>
        /// Two integer fields, both written unconditionally: pet_sprit_id as field 1 and
        /// cost_pet_id as field 2, followed by extension data.
        /// </summary>
        private static void Write(LevelUpPetSpiritRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpPetSpiritRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpPetSpiritRequest), obj.GetType());
            int val = default(int);
            val = obj.pet_sprit_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            int val1 = default(int);
            val1 = obj.cost_pet_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Either field may arrive first or be missing; a missing one keeps the instance's existing
        /// or freshly constructed value.
        /// </summary>
        private static LevelUpPetSpiritRequest Read(LevelUpPetSpiritRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritRequest(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.pet_sprit_id = val;
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritRequest(), source);
                        int val1 = default(int);
                        val1 = source.ReadInt32();
                        obj.cost_pet_id = val1;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritRequest(), source);
            return obj;
        }
        /// <summary>
        /// add_potential is always written as field 1, but new_skill_id is written as field 2 only
        /// when it is non-zero, so a zero skill id adds no bytes at all.
        /// </summary>
        private static void Write(LevelUpPetSpiritResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpPetSpiritResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpPetSpiritResponse), obj.GetType());
            int val = default(int);
            val = obj.add_potential;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            int val1 = default(int);
            bool writeVal1 = default(bool);
            val1 = obj.new_skill_id;
            // A zero value is treated as absent: with new_skill_id = 0 the whole field, header
            // included, is skipped; with 42 the bytes 0x10 0x2A are emitted.
            writeVal1 = val1 != default(int);
            if (writeVal1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Because Write omits field 2 when new_skill_id is zero, case 2 may never run, and
        /// new_skill_id then keeps whatever value the instance held before reading.
        /// </summary>
        private static LevelUpPetSpiritResponse Read(LevelUpPetSpiritResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritResponse(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.add_potential = val;
                        break;
                    // When field 2 is present its value is assigned as-is, including zero if a
                    // sender encoded it explicitly.
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritResponse(), source);
                        int val1 = default(int);
                        val1 = source.ReadInt32();
                        obj.new_skill_id = val1;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpPetSpiritResponse(), source);
            return obj;
        }
        /// <summary>
        /// pet_id is always written as field 1, while ate_pet_id is written as field 2 only when
        /// non-zero, following the same omit-on-default rule as new_skill_id above.
        /// </summary>
        private static void Write(LevelUpQualificationRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpQualificationRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpQualificationRequest), obj.GetType());
            int val = default(int);
            val = obj.pet_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            int val1 = default(int);
            bool writeVal1 = default(bool);
            val1 = obj.ate_pet_id;
            // With ate_pet_id = 0 no bytes are written for field 2, so the reading side cannot
            // tell zero from not set.
            writeVal1 = val1 != default(int);
            if (writeVal1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Reads pet_id and ate_pet_id by field number; an omitted field 2 leaves ate_pet_id
        /// untouched.
        /// </summary>
        private static LevelUpQualificationRequest Read(LevelUpQualificationRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpQualificationRequest(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.pet_id = val;
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpQualificationRequest(), source);
                        int val1 = default(int);
                        val1 = source.ReadInt32();
                        obj.ate_pet_id = val1;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpQualificationRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpQualificationRequest(), source);
            return obj;
        }
        /// <summary>
        /// Field-less response: only the exact-type check and the extension data pass-through take
        /// part in writing.
        /// </summary>
        private static void Write(LevelUpQualificationResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpQualificationResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpQualificationResponse), obj.GetType());
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// All incoming fields land in extension data, and a fresh instance is returned for empty
        /// input.
        /// </summary>
        private static LevelUpQualificationResponse Read(LevelUpQualificationResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpQualificationResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpQualificationResponse(), source);
            return obj;
        }
        /// <summary>
        /// Writes current_cfg_id as field 1 and next_cfg_id as field 2, both unconditionally, so a
        /// request with both ids at zero still encodes to four bytes: 0x08 0x00 0x10 0x00.
        /// </summary>
        private static void Write(LevelUpSkillRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpSkillRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpSkillRequest), obj.GetType());
            int val = default(int);
            val = obj.current_cfg_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            int val1 = default(int);
            val1 = obj.next_cfg_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Field numbers decide which member is set, so swapping the order of the two fields in the
        /// stream gives the same result.
        /// </summary>
        private static LevelUpSkillRequest Read(LevelUpSkillRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpSkillRequest(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.current_cfg_id = val;
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpSkillRequest(), source);
                        int val1 = default(int);
                        val1 = source.ReadInt32();
                        obj.next_cfg_id = val1;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpSkillRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpSkillRequest(), source);
            return obj;
        }
        /// <summary>
        /// Field-less response: its output is only the extension data stored on the object.
        /// </summary>
        private static void Write(LevelUpSkillResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpSkillResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpSkillResponse), obj.GetType());
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Unknown fields are preserved rather than discarded, so they are written back out by the
        /// matching Write.
        /// </summary>
        private static LevelUpSkillResponse Read(LevelUpSkillResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpSkillResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpSkillResponse(), source);
            return obj;
        }
        /// <summary>
        /// Single field: current_star as field 1 varint, written even when zero, followed by
        /// extension data.
        /// </summary>
        private static void Write(LevelUpTaskStarRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpTaskStarRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpTaskStarRequest), obj.GetType());
            int val = default(int);
            val = obj.current_star;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Field 1 sets current_star and every other field number is kept as extension data; an
        /// empty input still yields a new instance.
        /// </summary>
        private static LevelUpTaskStarRequest Read(LevelUpTaskStarRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpTaskStarRequest(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.current_star = val;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpTaskStarRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpTaskStarRequest(), source);
            return obj;
        }
        /// <summary>
        /// Single field: star as field 1, written unconditionally; a star of 3 encodes as 0x08
        /// 0x03.
        /// </summary>
        private static void Write(LevelUpTaskStarResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LevelUpTaskStarResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpTaskStarResponse), obj.GetType());
            int val = default(int);
            val = obj.star;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Mirrors the Write above; if field 1 is repeated, the last value read is the one stored.
        /// </summary>
        private static LevelUpTaskStarResponse Read(LevelUpTaskStarResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpTaskStarResponse(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.star = val;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpTaskStarResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LevelUpTaskStarResponse(), source);
            return obj;
        }
        /// <summary>
        /// Single field: loop_id as field 1 varint, written even when zero, then extension data.
        /// </summary>
        private static void Write(LightMagicNodeRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LightMagicNodeRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LightMagicNodeRequest), obj.GetType());
            int val = default(int);
            val = obj.loop_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Field 1 fills loop_id and anything else is kept as extension data on the same instance.
        /// </summary>
        private static LightMagicNodeRequest Read(LightMagicNodeRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LightMagicNodeRequest(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.loop_id = val;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LightMagicNodeRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LightMagicNodeRequest(), source);
            return obj;
        }
        /// <summary>
        /// Single field: lighted_node_id as field 1, written unconditionally, then extension data.
        /// </summary>
        private static void Write(LightMagicNodeResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(LightMagicNodeResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LightMagicNodeResponse), obj.GetType());
            int val = default(int);
            val = obj.lighted_node_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.IExtensible extensionObj = obj;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
        }
        /// <summary>
        /// Field 1 sets lighted_node_id, other fields go to extension data, and the method always
        /// returns a non-null instance.
        /// </summary>
        private static LightMagicNodeResponse Read(LightMagicNodeResponse obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LightMagicNodeResponse(), source);
                        int val = default(int);
                        val = source.ReadInt32();
                        obj.lighted_node_id = val;
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LightMagicNodeResponse(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new LightMagicNodeResponse(), source);
            return obj;
        }
    }
}
