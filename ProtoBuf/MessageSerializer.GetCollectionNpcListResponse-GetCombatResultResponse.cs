/*
 * Reads and writes a run of protocol buffer messages, from the collection NPC list response
 * through the combat result request and response, for a protobuf-net type model. Each Write first
 * rejects any instance whose runtime type is not exactly the declared one. It then emits the known
 * fields in ascending field number, nests sub-messages between StartSubItem and EndSubItem by
 * calling the matching Write overload, and appends stored unknown fields last. Each Read loops
 * over field headers and creates its instance only when first needed, registering it with
 * NoteObject. Known numbers go to typed reads and every other number goes into extension data, and
 * an empty payload still returns a new instance. CombatType is mapped by an explicit 0 to 21
 * switch in both directions, and nested reads and writes share one reader or writer, so every
 * StartSubItem must be closed by its own EndSubItem before the next one starts.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a GetCollectionNpcListResponse from the current stream or sub-item. The instance
        /// is created lazily on the first field, so a caller-supplied message is filled in place
        /// and a null one is only built when needed. Field 1 holds repeated CollectionNpcDto
        /// entries, and every other field is kept as extension data.
        /// </summary>
        private static GetCollectionNpcListResponse Read(GetCollectionNpcListResponse message, global::ProtoBuf.ProtoReader reader)
        {
            // Holds only the field number from each header, because ReadFieldHeader strips the
            // wire type from the key. A key byte of 0x0A, which is field 1 with wire type 2,
            // arrives here as 1.
            int field;
            // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends
            // the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Records the number of the repeated field being drained, so that
                // TryReadFieldHeader can compare each following header against it. In this decoder
                // it can only ever be 1.
                int fieldNumber;
                // Only field 1 is decoded into a member. Headers such as 2 or 7 both land in the
                // extension branch, whatever their wire type.
                if (field != 1)
                {
                    // The instance may still be null at whichever field arrives first, so each
                    // branch checks before it touches message. After the first creation, every
                    // later field skips this block.
                    if (message == null)
                    {
                        GetCollectionNpcListResponse created = new GetCollectionNpcListResponse();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any of its fields are read.
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Unknown field numbers are stored raw on the message, so the matching Write
                    // can emit them again through ProtoWriter.AppendExtensionData.
                    reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                }
                else
                {
                    // This is the same lazy creation as in the extension branch. When the first
                    // field seen is 1, the message is created here instead.
                    if (message == null)
                    {
                        GetCollectionNpcListResponse created = new GetCollectionNpcListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // An existing npc list is reused, so entries it already holds are kept and new
                    // ones are appended after them.
                    global::System.Collections.Generic.List<CollectionNpcDto> list = message.npc;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<CollectionNpcDto>();
                    }
                    // FieldNumber is the number of the header that was just read, which is 1 in
                    // this branch. It is saved before the loop because the reader moves on to the
                    // nested entry's own headers.
                    fieldNumber = reader.FieldNumber;
                    // Consecutive entries of field 1 are consumed here without going back to the
                    // outer loop. TryReadFieldHeader only advances when the next header carries
                    // the same number. An entry that turns up later, after some other field, comes
                    // back through the outer loop.
                    do
                    {
                        global::System.Collections.Generic.List<CollectionNpcDto> target = list;
                        // StartSubItem reads the entry's length prefix and bounds the reader to
                        // that many bytes. The nested Read therefore sees the end of the entry as
                        // the end of its input, and its ReadFieldHeader returns 0 there.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Null is passed, so every element is read into a fresh CollectionNpcDto
                        // and list elements are never merged with each other.
                        CollectionNpcDto item = Read((CollectionNpcDto)null, reader);
                        // EndSubItem must receive the token from the matching StartSubItem. It
                        // returns the reader to the enclosing message, so the while condition
                        // reads the next sibling header and not a byte inside the entry.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Entries are added in wire order. Two field 1 entries A and then B give a
                        // list ending in A, B.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            // An empty payload with no field headers at all still yields a new instance, so
            // callers never get null back from this method.
            if (message == null)
            {
                // The same NoteObject registration applies here, so even a message with no fields
                // is recorded with the reader before it is returned.
                GetCollectionNpcListResponse created = new GetCollectionNpcListResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Returns the caller's instance when one was passed in, and otherwise the instance
            // created above. In both cases it is the same object that the fields were written
            // into.
            return message;
        }
        /// <summary>
        /// Encodes a request that has no known fields. GetType is called on message first, so a
        /// null message raises NullReferenceException before anything is written.
        /// </summary>
        private static void Write(GetCombatEffectivenessRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            // The check is an exact type match. A subclass is rejected because this encoder only
            // knows the fields declared on this type.
            if (message.GetType() != typeof(GetCombatEffectivenessRequest))
            {
                // ThrowUnexpectedSubtype throws, so no part of a subclass instance reaches the
                // writer, not even its stored unknown fields.
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatEffectivenessRequest), message.GetType());
            }
            // The request has no known fields, so the only bytes written are unknown fields
            // captured when it was read. A freshly built request encodes to nothing.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        /// <summary>
        /// Every field of this request is unknown to the decoder and is kept whole as extension
        /// data.
        /// </summary>
        private static GetCombatEffectivenessRequest Read(GetCombatEffectivenessRequest message, global::ProtoBuf.ProtoReader reader)
        {
            // The field number is not used here, because every header goes to extension data
            // whatever its number.
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    GetCombatEffectivenessRequest created = new GetCombatEffectivenessRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // AppendExtensionData consumes the field's payload as it stores it, so the next
                // ReadFieldHeader starts at the following field.
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            }
            if (message == null)
            {
                GetCombatEffectivenessRequest created = new GetCombatEffectivenessRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // An empty stream therefore decodes to an empty request, which the matching Write
            // encodes back to zero bytes.
            return message;
        }
        /// <summary>
        /// Writes field 1 unconditionally, then one field 2 per pet entry, and then extension data.
        /// A response with the value 5 and no pets encodes as 0x08 0x05, followed by any stored
        /// unknown fields.
        /// </summary>
        private static void Write(GetCombatEffectivenessResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetCombatEffectivenessResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatEffectivenessResponse), message.GetType());
            }
            // Field 1 is written even when it is 0, unlike the zero-skipped fields elsewhere in
            // this file. WriteInt32 emits a plain varint. For example, 300 takes two bytes (0xAC
            // 0x02), while any negative value, such as -1, takes ten because it is sign-extended
            // to 64 bits.
            int effectiveness = message.player_combat_effectiveness;
            // Key 0x08 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(effectiveness, writer);
            // The list is read once into a local and then enumerated. If the list is changed
            // during the write, List's enumerator throws InvalidOperationException.
            global::System.Collections.Generic.List<PetCombatEffectiveness> pet_combats = message.pet_combats;
            if (pet_combats != null)
            {
                foreach (PetCombatEffectiveness item in pet_combats)
                {
                    // Each pet entry gets its own length-delimited field 2 header. A null or empty
                    // list writes nothing for field 2.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in. Each
                    // token must reach its own EndSubItem before the next item starts.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Recurses into the PetCombatEffectiveness overload of Write, which writes the
                    // entry's own fields inside the length that StartSubItem reserved.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields are appended after all known fields. On a round trip they therefore
            // move to the end of the message, whatever position they arrived in.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        /// <summary>
        /// Field 1 is the player's value and field 2 holds repeated PetCombatEffectiveness entries.
        /// Any other field is kept as extension data.
        /// </summary>
        private static GetCombatEffectivenessResponse Read(GetCombatEffectivenessResponse message, global::ProtoBuf.ProtoReader reader)
        {
            // Dispatch is by field number alone. Field 1 goes to the player value, field 2 goes to
            // the pet list, and any other number goes to extension data.
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    // Field 3 or any other unknown number lands here and is stored raw, so it is
                    // written out again after the known fields.
                    if (field != 2)
                    {
                        if (message == null)
                        {
                            GetCombatEffectivenessResponse created = new GetCombatEffectivenessResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            GetCombatEffectivenessResponse created = new GetCombatEffectivenessResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        global::System.Collections.Generic.List<PetCombatEffectiveness> list = message.pet_combats;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<PetCombatEffectiveness>();
                        }
                        // field is reused to hold the repeated field's number, so
                        // TryReadFieldHeader only continues on further field 2 headers.
                        field = reader.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<PetCombatEffectiveness> target = list;
                            // Each pet entry is bounded by its length prefix, so the nested reader
                            // cannot run on into the next field 2 header.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A fresh PetCombatEffectiveness is built for each entry, as in the
                            // NPC list, so three field 2 entries give three separate objects.
                            PetCombatEffectiveness item = Read((PetCombatEffectiveness)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Entries are added in wire order, and consecutive field 2 entries are
                            // handled in this inner loop without going back to the outer loop.
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                    }
                }
                else
                {
                    if (message == null)
                    {
                        GetCombatEffectivenessResponse created = new GetCombatEffectivenessResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A missing field 1 leaves player_combat_effectiveness untouched; only a
                    // present header assigns it.
                    int value = reader.ReadInt32();
                    // A repeated field 1 overwrites the earlier value. For 1=10 followed by 1=20,
                    // the result is 20.
                    message.player_combat_effectiveness = value;
                }
            }
            if (message == null)
            {
                GetCombatEffectivenessResponse created = new GetCombatEffectivenessResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Has the same shape as the other field-less requests: an exact type check, and then only
        /// the unknown fields stored on the message.
        /// </summary>
        private static void Write(GetCombatInfoRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetCombatInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatInfoRequest), message.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        /// <summary>
        /// Every header goes to extension data. An empty input returns a new request that holds
        /// nothing.
        /// </summary>
        private static GetCombatInfoRequest Read(GetCombatInfoRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The request is created at the first header, so a payload of only unknown fields
                // is stored on a new instance when the caller passes null.
                if (message == null)
                {
                    GetCombatInfoRequest created = new GetCombatInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            }
            if (message == null)
            {
                GetCombatInfoRequest created = new GetCombatInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        private static void Write(GetCombatInfoResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            // A subclass instance throws before the flag is read, so nothing is written for it.
            if (message.GetType() != typeof(GetCombatInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatInfoResponse), message.GetType());
            }
            // The flag is always written, so false goes out as field 1 with value 0 rather than
            // being omitted.
            bool inMultiplePlayerCombat = message.is_in_multiple_player_combat;
            // True encodes as 0x08 0x01 and false as 0x08 0x00, so this field always adds two
            // bytes to the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(inMultiplePlayerCombat, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        /// <summary>
        /// Field 1 is is_in_multiple_player_combat, and other fields are kept as extension data.
        /// </summary>
        private static GetCombatInfoResponse Read(GetCombatInfoResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Each header is either field 1, which sets the flag, or an unknown field that is
            // stored raw. A payload with no field 1 leaves the flag at whatever the instance
            // already held.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (message == null)
                    {
                        GetCombatInfoResponse created = new GetCombatInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                }
                else
                {
                    if (message == null)
                    {
                        GetCombatInfoResponse created = new GetCombatInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Reads the varint value of field 1. A repeated field 1 overwrites the earlier
                    // one, so true followed by false leaves false.
                    bool inMultiplePlayerCombat = reader.ReadBoolean();
                    message.is_in_multiple_player_combat = inMultiplePlayerCombat;
                }
            }
            if (message == null)
            {
                GetCombatInfoResponse created = new GetCombatInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        private static void Write(GetCombatPropertiesRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            // An exact type match is required here, as in every encoder in this class. A subclass
            // reaches ThrowUnexpectedSubtype before any bytes are written.
            if (message.GetType() != typeof(GetCombatPropertiesRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatPropertiesRequest), message.GetType());
            }
            // No known fields exist, so a freshly built request encodes to nothing, and a decoded
            // one writes back only what it stored.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        private static GetCombatPropertiesRequest Read(GetCombatPropertiesRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Every field is stored raw. The loop ends when ReadFieldHeader reports the end of the
            // stream or sub-item.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    GetCombatPropertiesRequest created = new GetCombatPropertiesRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            }
            if (message == null)
            {
                GetCombatPropertiesRequest created = new GetCombatPropertiesRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Writes at most one field 1 sub-message and then extension data. A response with a null
        /// properties_dto and nothing stored encodes to zero bytes.
        /// </summary>
        private static void Write(GetCombatPropertiesResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetCombatPropertiesResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatPropertiesResponse), message.GetType());
            }
            CombatPropertiesDto properties_dto = message.properties_dto;
            if (properties_dto != null)
            {
                // WireType.String is protobuf's length-delimited type, used here for a nested
                // message. A null properties_dto writes no field 1 at all.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The key for field 1 with the length-delimited type is 0x0A. StartSubItem then
                // reserves room for the length, which is only known once the nested Write has
                // finished.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(properties_dto, writer);
                // Recurses into the CombatPropertiesDto overload of Write. The token must reach
                // EndSubItem below before anything else is written at this level.
                Write(properties_dto, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        /// <summary>
        /// Field 1 is a single CombatPropertiesDto sub-message, and other fields are kept as
        /// extension data.
        /// </summary>
        private static GetCombatPropertiesResponse Read(GetCombatPropertiesResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Dispatches on the field number alone. Field 1 is decoded as a sub-message and every
            // other number is kept raw.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (message == null)
                    {
                        GetCombatPropertiesResponse created = new GetCombatPropertiesResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                }
                else
                {
                    if (message == null)
                    {
                        GetCombatPropertiesResponse created = new GetCombatPropertiesResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // This is null on the first occurrence, so the nested Read builds a new
                    // CombatPropertiesDto. On a second occurrence it holds the object from the
                    // first one.
                    CombatPropertiesDto properties_dto = message.properties_dto;
                    // StartSubItem bounds the reader to the field's length, so the nested Read
                    // stops at the end of this sub-message and not at the end of the response.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing the existing properties_dto lets a repeated field 1 merge into the
                    // object already read instead of replacing it. This follows the protobuf rule
                    // for a singular sub-message that appears twice.
                    CombatPropertiesDto result = Read(properties_dto, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    CombatPropertiesDto properties = result;
                    // The field is only overwritten with a non-null result, so a sub-read that
                    // yields null leaves the earlier value in place.
                    if (properties != null)
                    {
                        message.properties_dto = properties;
                    }
                }
            }
            if (message == null)
            {
                GetCombatPropertiesResponse created = new GetCombatPropertiesResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        private static void Write(GetCombatQueueRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            // A subclass instance throws here, before any stored unknown fields are appended.
            if (message.GetType() != typeof(GetCombatQueueRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatQueueRequest), message.GetType());
            }
            // The queue request carries no known fields, so the output is exactly the stored
            // unknown fields, or nothing at all.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        private static GetCombatQueueRequest Read(GetCombatQueueRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Like the other field-less request decoders, this stores every header raw and returns
            // a new instance for empty input.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    GetCombatQueueRequest created = new GetCombatQueueRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
            }
            if (message == null)
            {
                GetCombatQueueRequest created = new GetCombatQueueRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Writes one field 1 per queue entry in list order, then stored unknown fields. Two
        /// entries produce two separate 0x0A keys, each with its own length, and a null or empty
        /// list writes only the unknown fields.
        /// </summary>
        private static void Write(GetCombatQueueResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetCombatQueueResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatQueueResponse), message.GetType());
            }
            global::System.Collections.Generic.List<CombatQueueDto> queue_dto = message.queue_dto;
            if (queue_dto != null)
            {
                foreach (CombatQueueDto item in queue_dto)
                {
                    // Each entry repeats the field 1 key, so the list is not packed. The decoder's
                    // do loop reads such runs of headers one entry at a time.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Recurses into the CombatQueueDto overload of Write inside the length
                    // reserved by StartSubItem.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        /// <summary>
        /// Field 1 holds repeated CombatQueueDto entries, read the same way as the NPC list above.
        /// </summary>
        private static GetCombatQueueResponse Read(GetCombatQueueResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (message == null)
                    {
                        GetCombatQueueResponse created = new GetCombatQueueResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                }
                else
                {
                    if (message == null)
                    {
                        GetCombatQueueResponse created = new GetCombatQueueResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // An existing queue_dto list is reused, so new entries are appended after what
                    // it already holds.
                    global::System.Collections.Generic.List<CombatQueueDto> list = message.queue_dto;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<CombatQueueDto>();
                    }
                    // field is reused for the repeated number, as in the pet list decoder, so the
                    // inner loop continues only on further field 1 headers.
                    field = reader.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<CombatQueueDto> target = list;
                        // Bounds the reader to one queue entry, so entries that sit next to each
                        // other do not bleed into one another.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each queue entry is read into a new CombatQueueDto, and the result is
                        // added in wire order.
                        CombatQueueDto item = Read((CombatQueueDto)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                }
            }
            if (message == null)
            {
                GetCombatQueueResponse created = new GetCombatQueueResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Writes combat_type as field 1, combat_time as field 2 when it is not zero, and then
        /// stored unknown fields. For combat_type 3 and combat_time 120, the bytes are 0x08 0x03
        /// 0x10 0x78.
        /// </summary>
        private static void Write(GetCombatResultRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetCombatResultRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatResultRequest), message.GetType());
            }
            // combat_type is always written as field 1, even when it is 0.
            CombatType combat_type = message.combat_type;
            // The header is written before the value is checked, so when the switch throws, field
            // 1's header is already in the writer's output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Only CombatType values 0 to 21 are accepted, and each is written as its own numeric
            // value. Any other value makes ThrowEnumException raise. A new CombatType member needs
            // a case here, in the matching switch of the GetCombatResultResponse encoder and in
            // the decoder below.
            switch (combat_type)
            {
                // Every accepted value is below 128, so it fits in one varint byte. For example,
                // (CombatType)21 goes out as 0x15.
                case (CombatType)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case (CombatType)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case (CombatType)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case (CombatType)3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case (CombatType)4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case (CombatType)5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case (CombatType)6:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case (CombatType)7:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case (CombatType)8:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case (CombatType)9:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case (CombatType)10:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case (CombatType)11:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case (CombatType)12:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case (CombatType)13:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case (CombatType)14:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case (CombatType)15:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case (CombatType)16:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case (CombatType)17:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case (CombatType)18:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case (CombatType)19:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case (CombatType)20:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case (CombatType)21:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                default:
                    // Reached for any value outside 0 to 21, such as (CombatType)22 or
                    // (CombatType)-1. It receives the writer and the value it could not encode.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, combat_type);
                    break;
            }
            // Read only after the switch, so an invalid combat_type throws before combat_time is
            // looked at.
            int combat_time = message.combat_time;
            // A combat_time of 0 is not sent. A reader that sees no field 2 keeps whatever
            // combat_time the instance already held.
            if (combat_time != 0)
            {
                // Key 0x10 is field 2 with varint type, computed as (2 << 3) | 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(combat_time, writer);
            }
            // Stored unknown fields follow field 2, or follow field 1 directly when combat_time is
            // 0.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
        /// <summary>
        /// Decodes GetCombatResultRequest. Field 1 is a CombatType, field 2 is combat_time, and
        /// everything else is kept as extension data.
        /// </summary>
        private static GetCombatResultRequest Read(GetCombatResultRequest message, global::ProtoBuf.ProtoReader reader)
        {
            // This starts at CombatType 0 and is assigned to the message each time field 1 is
            // read, so the last occurrence wins.
            CombatType combat_type = default(CombatType);
            // Holds the number from each header in turn. Numbers other than 1 and 2 are stored as
            // extension data.
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Shared by the field 1 and field 2 branches, this holds the raw int32 just read
                // from the wire.
                int value;
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (message == null)
                        {
                            GetCombatResultRequest created = new GetCombatResultRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            GetCombatResultRequest created = new GetCombatResultRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // combat_time takes any int32 from the wire, including 0 and negatives,
                        // and no range is applied.
                        value = reader.ReadInt32();
                        message.combat_time = value;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        GetCombatResultRequest created = new GetCombatResultRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadInt32 decodes the varint as a signed 32-bit value. The ten-byte encoding
                    // of -1 therefore arrives as -1 and falls to the default case of the switch.
                    value = reader.ReadInt32();
                    // The decoder accepts exactly the wire values 0 to 21, the same set the
                    // encoder writes. Anything else throws through reader.ThrowEnumException
                    // before message.combat_type is assigned.
                    switch (value)
                    {
                        case 0:
                            combat_type = (CombatType)0;
                            break;
                        case 1:
                            combat_type = (CombatType)1;
                            break;
                        case 2:
                            combat_type = (CombatType)2;
                            break;
                        case 3:
                            combat_type = (CombatType)3;
                            break;
                        case 4:
                            combat_type = (CombatType)4;
                            break;
                        case 5:
                            combat_type = (CombatType)5;
                            break;
                        case 6:
                            combat_type = (CombatType)6;
                            break;
                        case 7:
                            combat_type = (CombatType)7;
                            break;
                        case 8:
                            combat_type = (CombatType)8;
                            break;
                        case 9:
                            combat_type = (CombatType)9;
                            break;
                        case 10:
                            combat_type = (CombatType)10;
                            break;
                        case 11:
                            combat_type = (CombatType)11;
                            break;
                        case 12:
                            combat_type = (CombatType)12;
                            break;
                        case 13:
                            combat_type = (CombatType)13;
                            break;
                        case 14:
                            combat_type = (CombatType)14;
                            break;
                        case 15:
                            combat_type = (CombatType)15;
                            break;
                        case 16:
                            combat_type = (CombatType)16;
                            break;
                        case 17:
                            combat_type = (CombatType)17;
                            break;
                        case 18:
                            combat_type = (CombatType)18;
                            break;
                        case 19:
                            combat_type = (CombatType)19;
                            break;
                        case 20:
                            combat_type = (CombatType)20;
                            break;
                        case 21:
                            combat_type = (CombatType)21;
                            break;
                        default:
                            // Receives the enum type and the raw number, for example 22, which it
                            // could not map to a member.
                            reader.ThrowEnumException(typeof(CombatType), value);
                            break;
                    }
                    // Runs after each valid field 1, so a message without field 1 keeps the
                    // combat_type the instance already held, or whatever a new instance starts
                    // with.
                    message.combat_type = combat_type;
                }
            }
            // Reached with null only when the caller passed null and the input held no headers at
            // all.
            if (message == null)
            {
                GetCombatResultRequest created = new GetCombatResultRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Encodes GetCombatResultResponse. Fields are written in ascending number order, 1 and
        /// then 3 to 18, followed by stored unknown fields. Each per-mode result DTO is written
        /// whenever it is non-null. Nothing here ties which DTO is present to combat_type, so
        /// several can go out together.
        /// </summary>
        private static void Write(GetCombatResultResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetCombatResultResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatResultResponse), message.GetType());
            }
            // Field 1 is always present, so a response with combat_type 0 still begins with 0x08
            // 0x00.
            CombatType combat_type = message.combat_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (combat_type)
            {
                case (CombatType)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case (CombatType)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case (CombatType)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case (CombatType)3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case (CombatType)4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case (CombatType)5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case (CombatType)6:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case (CombatType)7:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case (CombatType)8:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case (CombatType)9:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case (CombatType)10:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case (CombatType)11:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case (CombatType)12:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case (CombatType)13:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case (CombatType)14:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case (CombatType)15:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case (CombatType)16:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case (CombatType)17:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case (CombatType)18:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case (CombatType)19:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case (CombatType)20:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case (CombatType)21:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, combat_type);
                    break;
            }
            // Each result DTO is read once into a local and null-checked. A null DTO writes
            // neither a key nor a length.
            ChapterLevelCombatResultDto chapter_level_combat_result = message.chapter_level_combat_result;
            // One token variable serves every sub-message below. Reusing it works only because
            // each StartSubItem is closed by its EndSubItem before the next one begins.
            global::ProtoBuf.SubItemToken token;
            if (chapter_level_combat_result != null)
            {
                // Key 0x1A is field 3 length-delimited, computed as (3 << 3) | 2 = 26.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(chapter_level_combat_result, writer);
                // Recurses into the ChapterLevelCombatResultDto overload of Write. That output
                // becomes the body whose length EndSubItem fills in.
                Write(chapter_level_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            MapGuardianCombatResultDto map_guardian_combat_result = message.map_guardian_combat_result;
            if (map_guardian_combat_result != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(map_guardian_combat_result, writer);
                Write(map_guardian_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            MapExplorationCombatResultDto map_exploration_combat_result = message.map_exploration_combat_result;
            if (map_exploration_combat_result != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(map_exploration_combat_result, writer);
                Write(map_exploration_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            WorldBossCombatResultDto world_boss_combat_result = message.world_boss_combat_result;
            if (world_boss_combat_result != null)
            {
                // Key 0x32 is field 6 length-delimited, computed as (6 << 3) | 2 = 50.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(world_boss_combat_result, writer);
                Write(world_boss_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            DefaultCombatResultDto default_combat_result = message.default_combat_result;
            if (default_combat_result != null)
            {
                // Field 7 uses key 0x3A, computed as (7 << 3) | 2 = 58. Like the other result
                // DTOs, it is written whenever it is non-null.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(default_combat_result, writer);
                Write(default_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ActivityCombatResultDto activity_combat_result = message.activity_combat_result;
            if (activity_combat_result != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(activity_combat_result, writer);
                Write(activity_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            int guild_team_reward = message.guild_team_reward;
            // A reward of 0 is omitted from the output, so a reader sees no field 9.
            if (guild_team_reward != 0)
            {
                // Key 0x48 is field 9 as varint. A reward of 50 is written as 0x48 0x32, while a
                // negative reward is still written and takes ten bytes for its value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(guild_team_reward, writer);
            }
            RealPVPCombatResultDto real_pvp_combat_result = message.real_pvp_combat_result;
            if (real_pvp_combat_result != null)
            {
                // Key 0x52 is field 10 length-delimited, computed as (10 << 3) | 2 = 82.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(real_pvp_combat_result, writer);
                Write(real_pvp_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            bool auxiliary_pet_reward = message.auxiliary_pet_reward;
            // False is omitted, and only true is written as field 11.
            if (auxiliary_pet_reward)
            {
                // Key 0x58 is field 11 as varint, so a true flag adds exactly 0x58 0x01 to the
                // output.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(auxiliary_pet_reward, writer);
            }
            LadderCombatResultDto ladder_combat_result = message.ladder_combat_result;
            if (ladder_combat_result != null)
            {
                // Field 12 uses key 0x62, computed as (12 << 3) | 2 = 98.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(ladder_combat_result, writer);
                Write(ladder_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            CityRuinsCombatResultDto city_ruins_result = message.city_ruins_result;
            if (city_ruins_result != null)
            {
                // Field 13 uses key 0x6A, computed as (13 << 3) | 2 = 106.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(city_ruins_result, writer);
                Write(city_ruins_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            VirtualCombatResultDto virtual_battle_result = message.virtual_battle_result;
            if (virtual_battle_result != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(virtual_battle_result, writer);
                Write(virtual_battle_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            GuildFightCombatResultDto guild_fight_result = message.guild_fight_result;
            if (guild_fight_result != null)
            {
                // Field 15 uses key 0x7A, computed as (15 << 3) | 2 = 122. It is the last
                // length-delimited key that fits in a single byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(guild_fight_result, writer);
                Write(guild_fight_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            MonsterNianCombatResultDto monster_nian_result = message.monster_nian_result;
            if (monster_nian_result != null)
            {
                // Field 16 is the first key here that needs two bytes. (16 << 3) | 2 = 130, which
                // is encoded as the varint 0x82 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(monster_nian_result, writer);
                Write(monster_nian_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            EternalCombatResultDto eternal_combat_result = message.eternal_combat_result;
            if (eternal_combat_result != null)
            {
                // Field 17 encodes as 138, which takes the two bytes 0x8A 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(eternal_combat_result, writer);
                Write(eternal_combat_result, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // The list is read once and enumerated by foreach. Changing it during the write makes
            // List's enumerator throw InvalidOperationException.
            global::System.Collections.Generic.List<FriendRelationScoreDto> relation_score = message.relation_score;
            if (relation_score != null)
            {
                foreach (FriendRelationScoreDto item in relation_score)
                {
                    // Each friend relation score is a separate length-delimited field 18. A null
                    // or empty list writes nothing for this field.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                    // The shared token is overwritten for each entry. That is possible only
                    // because the previous entry's EndSubItem has already run.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Recurses into the FriendRelationScoreDto overload of Write. With key 146
                    // encoded as 0x92 0x01, each entry costs two key bytes plus its length prefix
                    // and body.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields captured on read go out last, after field 18.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }
    }
}
