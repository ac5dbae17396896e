/*
 * Converts a family of request, response and push messages to and from the protocol buffers wire
 * format, with one Write and one Read per message type. Each Write first rejects any runtime
 * subtype, then emits the known fields in ascending field-number order, and finally replays
 * extension data kept from an earlier read, so unknown fields survive a read-then-write round
 * trip. Each Read loops over field headers until the reader reports none, creates the instance
 * lazily on the first field and registers it with NoteObject, routes unrecognised field numbers
 * into extension data, and creates an empty instance if the input has no fields at all. Enum
 * fields go through explicit switches that pin each member to a fixed wire number. Repeated nested
 * messages are framed with sub-item tokens and handed to the matching Read or Write overload of
 * this same class.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes no fields of its own: after the type check, the output consists solely of
        /// whatever extension data the instance holds.
        /// </summary>
        private static void Write(ChangeMonsterStatePush value, ProtoWriter dest)
        {
            // Exact type comparison: a derived class passed here throws instead of being written
            // as the base message, because this method writes only the base type's fields and
            // would silently drop the rest.
            if (value.GetType() != typeof(ChangeMonsterStatePush))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeMonsterStatePush), value.GetType());
            // Replays unknown fields that a previous Read captured on this instance, so fields
            // this class does not declare are not lost when a received message is written back
            // out.
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// value may be null, in which case a new instance is created; a non-null value is filled
        /// in place, giving merge semantics. Because this message declares no fields, every header
        /// read here is stored as extension data.
        /// </summary>
        private static ChangeMonsterStatePush Read(ChangeMonsterStatePush value, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns zero at the end of the current message or sub-item, which
            // ends the loop; a positive result is the field number of the next record.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Creation is deferred until a field actually arrives so that a caller-supplied
                // instance is reused; NoteObject registers the freshly created object with the
                // reader before any of its data is consumed.
                if (value == null)
                {
                    value = new ChangeMonsterStatePush();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // Consumes the field's payload and stores it on the instance, so the matching
                // Write can emit it again unchanged.
                source.AppendExtensionData(value);
            }
            // Empty input still yields a non-null result: without this block, a zero-length
            // message read with a null value would return null to the caller.
            if (value == null)
            {
                value = new ChangeMonsterStatePush();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// pet_id is written unconditionally, even when zero; pet_name is optional and omitted when
        /// null. Example: pet_id 5 and pet_name "ab" encode as 08 05 12 02 61 62.
        /// </summary>
        private static void Write(ChangePetNameRequest value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePetNameRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePetNameRequest), value.GetType());
            int petId = value.pet_id;
            // Field 1 as a varint, header byte (1<<3)|0 = 0x08. Under standard int32 varint
            // encoding a negative pet_id is sign-extended and takes ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(petId, dest);
            string petName = value.pet_name;
            // A null name writes no header at all, so a reader leaves pet_name at whatever its
            // instance already held; an empty string, by contrast, is written as a zero-length
            // field.
            if (petName != null)
            {
                // Length-delimited field 2: header byte (2<<3)|2 = 0x12, then the UTF-8 byte
                // length, then the bytes themselves.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(petName, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Field 1 fills pet_id, field 2 fills pet_name, anything else goes to extension data.
        /// Fields may arrive in any order and repeats overwrite: two field-1 records carrying 3
        /// then 7 leave pet_id at 7.
        /// </summary>
        private static ChangePetNameRequest Read(ChangePetNameRequest value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // The nested if/else chain is a dispatch on field number; each branch repeats the
                // lazy-create step because any field may be the first one seen in the stream.
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (value == null)
                        {
                            value = new ChangePetNameRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new ChangePetNameRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        string petName;
                        // Only a non-null result is assigned, so this branch never sets pet_name
                        // back to null.
                        if ((petName = source.ReadString()) != null)
                            value.pet_name = petName;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePetNameRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Later occurrences of field 1 simply overwrite earlier ones, giving
                    // last-one-wins semantics for pet_id.
                    int petId = source.ReadInt32();
                    value.pet_id = petId;
                }
            }
            if (value == null)
            {
                value = new ChangePetNameRequest();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Same shape as the other field-less messages here: only the subtype check and the
        /// extension data replay run.
        /// </summary>
        private static void Write(ChangePetNameResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePetNameResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePetNameResponse), value.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Every field number is unknown to this message, so each record read is kept as extension
        /// data and nothing is assigned directly.
        /// </summary>
        private static ChangePetNameResponse Read(ChangePetNameResponse value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ChangePetNameResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new ChangePetNameResponse();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Writes pet_id as an unpacked repeated field, one header plus varint per element in list
        /// order, then optionType as field 2. Example: pet_id [4, 9] with optionType 1 encodes as
        /// 08 04 08 09 10 01. A null list and an empty list both write nothing for field 1, so the
        /// two are indistinguishable on the wire.
        /// </summary>
        private static void Write(ChangePetPlaceRequest value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePetPlaceRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePetPlaceRequest), value.GetType());
            System.Collections.Generic.List<int> list = value.pet_id;
            if (list != null)
            {
                // The struct enumerator is disposed in finally, as a foreach would do; changing
                // the list while this loop runs makes MoveNext throw.
                System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        // A header precedes every element; the reader groups consecutive
                        // same-number headers back into one sequence of values.
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(current, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            int optionType = value.optionType;
            // optionType is always written, including zero, as header byte 0x10 followed by the
            // varint.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(optionType, dest);
            // Extension data always comes after the known fields, so preserved unknown fields
            // follow field 2 in the output.
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// pet_id accepts both encodings, repeated varints with their own headers and a single
        /// packed length-delimited block; optionType is last-one-wins.
        /// </summary>
        private static ChangePetPlaceRequest Read(ChangePetPlaceRequest value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (value == null)
                        {
                            value = new ChangePetPlaceRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new ChangePetPlaceRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // optionType is read as a plain int32 with no range check; a later field-2
                        // record replaces an earlier one.
                        int optionType = source.ReadInt32();
                        value.optionType = optionType;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePetPlaceRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // When the instance already has a pet_id list, elements are read into it, so a
                    // merge read appends after the existing entries instead of replacing them.
                    System.Collections.Generic.List<int> list = value.pet_id;
                    if (list == null)
                        list = new System.Collections.Generic.List<int>();
                    // WireType.String on a repeated scalar field means the sender used packed
                    // encoding; any other wire type is treated as one unpacked element per header.
                    if (source.WireType != WireType.String)
                    {
                        // Remembers the current field number so the loop keeps consuming while the
                        // next header matches it. Example: headers 1, 1, 1, 2 add three elements
                        // here and leave field 2 for the outer loop.
                        int field = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        // Packed form: the sub-item token limits reading to the block's declared
                        // length, and HasSubValue reports whether varints remain inside it.
                        // Example: bytes 0A 02 04 09 yield the elements 4 and 9.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        // EndSubItem checks that the block was consumed up to its declared end and
                        // restores the outer limit; leaving it out would misalign every later
                        // field.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
            }
            if (value == null)
            {
                value = new ChangePetPlaceRequest();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Writes optionType (1) and result (2) unconditionally as varints, then each simplePet
        /// entry as field 3 and each pet entry as field 4, both as length-delimited nested
        /// messages. Null lists are skipped without writing any header.
        /// </summary>
        private static void Write(ChangePetPlaceResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePetPlaceResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePetPlaceResponse), value.GetType());
            int optionType = value.optionType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(optionType, dest);
            int result = value.result;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(result, dest);
            // Every element is framed separately, so a list of three produces three field-3
            // records, each starting with header byte (3<<3)|2 = 0x1A.
            System.Collections.Generic.List<SimplePetDto> simplePets = value.simplePet;
            if (simplePets != null)
            {
                System.Collections.Generic.List<SimplePetDto>.Enumerator simplePetEnumerator = simplePets.GetEnumerator();
                try
                {
                    while (simplePetEnumerator.MoveNext())
                    {
                        SimplePetDto current = simplePetEnumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        // StartSubItem opens a length-prefixed region and EndSubItem closes it
                        // once the nested Write has produced its bytes; tokens must be ended on
                        // the same writer and in nesting order.
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        // Overload resolution picks the SimplePetDto Write of this class at
                        // compile time, so a subclass element is caught by that method's own
                        // exact-type test.
                        global::ProtoBuf.MessageSerializer.Write(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    simplePetEnumerator.Dispose();
                }
            }
            System.Collections.Generic.List<PetDto> pets = value.pet;
            if (pets != null)
            {
                System.Collections.Generic.List<PetDto>.Enumerator petEnumerator = pets.GetEnumerator();
                try
                {
                    while (petEnumerator.MoveNext())
                    {
                        PetDto current = petEnumerator.Current;
                        // Field 4 header byte is (4<<3)|2 = 0x22; the nested PetDto bytes follow
                        // inside their own length prefix.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        global::ProtoBuf.MessageSerializer.Write(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    petEnumerator.Dispose();
                }
            }
            // Extension data is appended after all known fields, so preserved unknown fields
            // always follow the last field-4 record.
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Fields 1 and 2 are last-one-wins integers; fields 3 and 4 add nested messages. Records
        /// for 3 and 4 may interleave; each run of same-number headers is handled by one do-while,
        /// and the outer loop picks up the next run.
        /// </summary>
        private static ChangePetPlaceResponse Read(ChangePetPlaceResponse value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (fieldNumber != 4)
                            {
                                if (value == null)
                                {
                                    value = new ChangePetPlaceResponse();
                                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                                }
                                source.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    value = new ChangePetPlaceResponse();
                                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                                }
                                // An existing pet list on the instance is added to rather than
                                // replaced, so a merge read keeps earlier elements in front.
                                System.Collections.Generic.List<PetDto> list = value.pet;
                                if (list == null)
                                    list = new System.Collections.Generic.List<PetDto>();
                                int field = source.FieldNumber;
                                do
                                {
                                    System.Collections.Generic.List<PetDto> target = list;
                                    // StartSubItem reads the length prefix and limits the reader
                                    // to that many bytes, so the nested Read stops at the end of
                                    // this element instead of running into the next field.
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    // Passing null makes the nested Read build a fresh PetDto for
                                    // each element, so no two elements share an instance.
                                    PetDto instance = global::ProtoBuf.MessageSerializer.Read((PetDto)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                    // Elements are added in wire order, so list order matches the
                                    // order in which Write emitted them.
                                    target.Add(instance);
                                } while (source.TryReadFieldHeader(field));
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                value = new ChangePetPlaceResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            System.Collections.Generic.List<SimplePetDto> list = value.simplePet;
                            if (list == null)
                                list = new System.Collections.Generic.List<SimplePetDto>();
                            // Same run handling as field 4: the do-while continues only while the
                            // next header is also field 3.
                            int field = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<SimplePetDto> target = list;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each record is bounded by its own sub-item token and read into a
                                // new SimplePetDto, exactly as in the pet branch.
                                SimplePetDto instance = global::ProtoBuf.MessageSerializer.Read((SimplePetDto)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                target.Add(instance);
                            } while (source.TryReadFieldHeader(field));
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new ChangePetPlaceResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // result is read as a plain int32 with no validation; a repeated field 2
                        // keeps the last value.
                        int result = source.ReadInt32();
                        value.result = result;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePetPlaceResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // optionType is field 1 in this response but field 2 in the request; each
                    // message numbers its fields independently, so the two must not be confused
                    // when editing.
                    int optionType = source.ReadInt32();
                    value.optionType = optionType;
                }
            }
            if (value == null)
            {
                value = new ChangePetPlaceResponse();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Both ints are always written, zero included. Example: player_id 12 and key_num 3 encode
        /// as 08 0C 10 03.
        /// </summary>
        private static void Write(ChangePlayerCityRuinsKeyPush value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerCityRuinsKeyPush))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerCityRuinsKeyPush), value.GetType());
            int playerId = value.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(playerId, dest);
            int keyNum = value.key_num;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyNum, dest);
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Field 1 is player_id and field 2 is key_num; a missing field leaves that member at the
        /// value the instance already had.
        /// </summary>
        private static ChangePlayerCityRuinsKeyPush Read(ChangePlayerCityRuinsKeyPush value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (value == null)
                        {
                            value = new ChangePlayerCityRuinsKeyPush();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new ChangePlayerCityRuinsKeyPush();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        int keyNum = source.ReadInt32();
                        value.key_num = keyNum;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePlayerCityRuinsKeyPush();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // player_id comes straight from the int32 read; no check is made against any
                    // other field.
                    int playerId = source.ReadInt32();
                    value.player_id = playerId;
                }
            }
            if (value == null)
            {
                value = new ChangePlayerCityRuinsKeyPush();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Single-field message: key_num as field 1, always written, so even zero costs two bytes
        /// (08 00).
        /// </summary>
        private static void Write(ChangePlayerCityRuinsKeyRequest value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerCityRuinsKeyRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerCityRuinsKeyRequest), value.GetType());
            int keyNum = value.key_num;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(keyNum, dest);
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Only field 1 is known; every other number is preserved as extension data.
        /// </summary>
        private static ChangePlayerCityRuinsKeyRequest Read(ChangePlayerCityRuinsKeyRequest value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        value = new ChangePlayerCityRuinsKeyRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePlayerCityRuinsKeyRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    int keyNum = source.ReadInt32();
                    value.key_num = keyNum;
                }
            }
            if (value == null)
            {
                value = new ChangePlayerCityRuinsKeyRequest();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// No fields of its own; the output consists solely of extension data.
        /// </summary>
        private static void Write(ChangePlayerCityRuinsKeyResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerCityRuinsKeyResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerCityRuinsKeyResponse), value.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Every header read is unknown to this message and is stored as extension data.
        /// </summary>
        private static ChangePlayerCityRuinsKeyResponse Read(ChangePlayerCityRuinsKeyResponse value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ChangePlayerCityRuinsKeyResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new ChangePlayerCityRuinsKeyResponse();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Field-less message; only the subtype check and extension data apply.
        /// </summary>
        private static void Write(ChangePlayerRoleRequest value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerRoleRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerRoleRequest), value.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        private static ChangePlayerRoleRequest Read(ChangePlayerRoleRequest value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ChangePlayerRoleRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new ChangePlayerRoleRequest();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Field-less message; only the subtype check and extension data apply.
        /// </summary>
        private static void Write(ChangePlayerRoleResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerRoleResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerRoleResponse), value.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        private static ChangePlayerRoleResponse Read(ChangePlayerRoleResponse value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ChangePlayerRoleResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new ChangePlayerRoleResponse();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// player_id is field 1 and state is field 2; state goes through an explicit switch, so the
        /// wire number comes from the case table rather than from the enum's underlying value.
        /// </summary>
        private static void Write(ChangePlayerStatePush value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerStatePush))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerStatePush), value.GetType());
            int playerId = value.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(playerId, dest);
            // The header is written before the switch, so for an unmapped state the exception
            // fires after the header has already been emitted.
            PlayerState state = value.state;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (state)
            {
                // Wire numbers: Normal 0, Revolt 1, Leave 2, the member with underlying value 3
                // maps to 3, Establish 4. Example: Revolt encodes as 10 01.
                case PlayerState.Normal:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case PlayerState.Revolt:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case PlayerState.Leave:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case (PlayerState)3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case PlayerState.Establish:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                // Any value outside these five cases, such as an arbitrary integer cast to
                // PlayerState, throws instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(dest, state);
                    break;
            }
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// state is a scratch local declared outside the loop; value.state is assigned only when
        /// field 2 is read, so input without field 2 leaves the instance's state untouched.
        /// </summary>
        private static ChangePlayerStatePush Read(ChangePlayerStatePush value, ProtoReader source)
        {
            PlayerState state = default(PlayerState);
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (value == null)
                        {
                            value = new ChangePlayerStatePush();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new ChangePlayerStatePush();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        int stateValue = source.ReadInt32();
                        // Reverse of the Write table; an unknown wire number such as 5 throws
                        // through ThrowEnumException instead of producing an undefined enum value.
                        switch (stateValue)
                        {
                            case 0:
                                state = PlayerState.Normal;
                                break;
                            case 1:
                                state = PlayerState.Revolt;
                                break;
                            case 2:
                                state = PlayerState.Leave;
                                break;
                            case 3:
                                state = (PlayerState)3;
                                break;
                            case 4:
                                state = PlayerState.Establish;
                                break;
                            default:
                                source.ThrowEnumException(typeof(PlayerState), stateValue);
                                break;
                        }
                        // Repeated field-2 records overwrite one another, leaving the last one.
                        value.state = state;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePlayerStatePush();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    int playerId = source.ReadInt32();
                    value.player_id = playerId;
                }
            }
            if (value == null)
            {
                value = new ChangePlayerStatePush();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Writes only field 2; this message has no field 1, so the state encodes as header byte
        /// 0x10 plus one varint. The mapping table matches the one in the push message.
        /// </summary>
        private static void Write(ChangePlayerStateRequest value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerStateRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerStateRequest), value.GetType());
            PlayerState state = value.state;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (state)
            {
                case PlayerState.Normal:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case PlayerState.Revolt:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case PlayerState.Leave:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case (PlayerState)3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case PlayerState.Establish:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, state);
                    break;
            }
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Only field 2 is read; a field-1 record would be kept as extension data rather than
        /// assigned.
        /// </summary>
        private static ChangePlayerStateRequest Read(ChangePlayerStateRequest value, ProtoReader source)
        {
            PlayerState state = default(PlayerState);
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 2)
                {
                    if (value == null)
                    {
                        value = new ChangePlayerStateRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePlayerStateRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // Same wire-to-enum table as the push message; both tables and both Write
                    // switches must change together when a state is added.
                    int stateValue = source.ReadInt32();
                    switch (stateValue)
                    {
                        case 0:
                            state = PlayerState.Normal;
                            break;
                        case 1:
                            state = PlayerState.Revolt;
                            break;
                        case 2:
                            state = PlayerState.Leave;
                            break;
                        case 3:
                            state = (PlayerState)3;
                            break;
                        case 4:
                            state = PlayerState.Establish;
                            break;
                        default:
                            source.ThrowEnumException(typeof(PlayerState), stateValue);
                            break;
                    }
                    value.state = state;
                }
            }
            if (value == null)
            {
                value = new ChangePlayerStateRequest();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Field-less message; only the subtype check and extension data apply.
        /// </summary>
        private static void Write(ChangePlayerStateResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePlayerStateResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePlayerStateResponse), value.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        private static ChangePlayerStateResponse Read(ChangePlayerStateResponse value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ChangePlayerStateResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new ChangePlayerStateResponse();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// player_id is field 1 and positon is field 2. GuildPosition uses wire numbers 1 to 6,
        /// with no mapping for 0.
        /// </summary>
        private static void Write(ChangePositionRequest value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePositionRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePositionRequest), value.GetType());
            int playerId = value.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(playerId, dest);
            // As with the state messages, the header is emitted before the switch validates the
            // value.
            GuildPosition position = value.positon;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (position)
            {
                // Table: the member with underlying value 1 maps to 1, OfficePromotion 2,
                // ExecutivePresident 3, Chairman 4, GroupLeader 5, DivisionCommander 6. Example:
                // player_id 8 with Chairman encodes as 08 08 10 04.
                case (GuildPosition)1:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case GuildPosition.OfficePromotion:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case GuildPosition.ExecutivePresident:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case GuildPosition.Chairman:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case GuildPosition.GroupLeader:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case GuildPosition.DivisionCommander:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                // Values outside the six cases throw rather than being written with an unmapped
                // number.
                default:
                    ProtoWriter.ThrowEnumException(dest, position);
                    break;
            }
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// position is assigned to value.positon only inside the field-2 branch, so a message
        /// lacking field 2 leaves positon at the instance's existing value.
        /// </summary>
        private static ChangePositionRequest Read(ChangePositionRequest value, ProtoReader source)
        {
            GuildPosition position = default(GuildPosition);
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (value == null)
                        {
                            value = new ChangePositionRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new ChangePositionRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        int positionValue = source.ReadInt32();
                        // Wire 0 is not accepted here and throws, as does anything above 6.
                        switch (positionValue)
                        {
                            case 1:
                                position = (GuildPosition)1;
                                break;
                            case 2:
                                position = GuildPosition.OfficePromotion;
                                break;
                            case 3:
                                position = GuildPosition.ExecutivePresident;
                                break;
                            case 4:
                                position = GuildPosition.Chairman;
                                break;
                            case 5:
                                position = GuildPosition.GroupLeader;
                                break;
                            case 6:
                                position = GuildPosition.DivisionCommander;
                                break;
                            default:
                                source.ThrowEnumException(typeof(GuildPosition), positionValue);
                                break;
                        }
                        value.positon = position;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangePositionRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    int playerId = source.ReadInt32();
                    value.player_id = playerId;
                }
            }
            if (value == null)
            {
                value = new ChangePositionRequest();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Field-less message; only the subtype check and extension data apply.
        /// </summary>
        private static void Write(ChangePositionResponse value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangePositionResponse))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePositionResponse), value.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Every header read is unknown to this message and is stored as extension data.
        /// </summary>
        private static ChangePositionResponse Read(ChangePositionResponse value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ChangePositionResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new ChangePositionResponse();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Each ProtectionLockDto in change_pet_protection is written as its own length-delimited
        /// field 1 with header byte 0x0A; a null or empty list writes no field 1 at all.
        /// </summary>
        private static void Write(ChangeProtectionLockRequest value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ChangeProtectionLockRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeProtectionLockRequest), value.GetType());
            System.Collections.Generic.List<ProtectionLockDto> list = value.change_pet_protection;
            if (list != null)
            {
                System.Collections.Generic.List<ProtectionLockDto>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ProtectionLockDto current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // The length prefix wraps exactly the bytes produced by the nested Write,
                        // which lets the reader bound each element separately.
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                        global::ProtoBuf.MessageSerializer.Write(current, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)value, dest);
        }
        /// <summary>
        /// Consecutive field-1 records are read in one do-while, each into a new ProtectionLockDto;
        /// any other field number becomes extension data.
        /// </summary>
        private static ChangeProtectionLockRequest Read(ChangeProtectionLockRequest value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        value = new ChangeProtectionLockRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        value = new ChangeProtectionLockRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // An existing list on the instance is added to, so reading into a pre-filled
                    // request places new elements after the current ones.
                    System.Collections.Generic.List<ProtectionLockDto> list = value.change_pet_protection;
                    if (list == null)
                        list = new System.Collections.Generic.List<ProtectionLockDto>();
                    // The loop keeps consuming while the following header is also field 1, so a
                    // run of N records is handled in one pass and the outer loop resumes at the
                    // first different header.
                    int field = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<ProtectionLockDto> target = list;
                        // Each element has its own sub-item bound; EndSubItem after the nested
                        // Read checks that the element was fully consumed before the next header
                        // is read.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtectionLockDto instance = global::ProtoBuf.MessageSerializer.Read((ProtectionLockDto)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(instance);
                    } while (source.TryReadFieldHeader(field));
                }
            }
            if (value == null)
            {
                value = new ChangeProtectionLockRequest();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
    }
}
