/*
 * Serializes and deserializes a group of request and response messages to and from the protobuf
 * wire format, with one static Write and one static Read overload per message type on the partial
 * MessageSerializer model. Each Write first rejects subclasses. It then writes the known fields in
 * ascending field-number order and finishes with any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the reader reports the end, creating the target object
 * lazily on the first field and registering it with the reader. Nested messages and list elements
 * go to the matching Write or Read overload inside a length-prefixed sub-item, so these overloads
 * call each other through overload resolution on the static type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {

        /// <summary>
        /// Writes only the message body, with no header or length of its own. When the message is
        /// nested, the calling overload supplies the field header and length prefix, in the same
        /// way the loop below does for each PetFeatureDto element.
        /// </summary>
        private static void Write(GetPetFeatureListResponse value, ProtoWriter writer)
        {
            // The exact type is compared, not checked with an is-test. A derived instance is
            // therefore refused before anything is written, instead of being written with only the
            // base type's fields.
            if (value.GetType() != typeof(GetPetFeatureListResponse))
            {
                // ThrowUnexpectedSubtype is inherited from TypeModel and is given both the
                // expected and the actual type for the error it reports.
                ThrowUnexpectedSubtype(typeof(GetPetFeatureListResponse), value.GetType());
            }
            // A null list and an empty list both produce no bytes for field 1, so the wire format
            // cannot tell them apart.
            List<PetFeatureDto> feature = value.feature;
            if (feature != null)
            {
                foreach (PetFeatureDto current in feature)
                {
                    // Each element gets its own header with wire type String, meaning
                    // length-delimited. For field 1 that header is the single byte 0x0A, since (1
                    // << 3) | 2 = 10.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem reserves the length prefix for this element and returns a
                    // token. That token must be handed to the matching EndSubItem, which fills in
                    // the length once the nested Write has finished, so the Start, Write, End
                    // order cannot be rearranged.
                    SubItemToken key = ProtoWriter.StartSubItem(current, writer);
                    // Overload resolution picks the Write that takes a PetFeatureDto, which writes
                    // the element's own fields inside the open sub-item.
                    MessageSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(key, writer);
                }
            }
            // Runs after every known field, so fields that an earlier Read stored as unknown are
            // written back out after the fields this method knows.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// value may be null or an existing instance. When it is null, an instance is created at
        /// the first field or, for an empty body, at the end. When it is an existing instance, the
        /// incoming fields are applied to it.
        /// </summary>
        private static GetPetFeatureListResponse Read(GetPetFeatureListResponse value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next field number, or 0 once the current sub-item or
            // stream is exhausted, which ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    // The instance is created lazily inside every branch, only when value was null
                    // on entry, so it exists before any field is stored on it.
                    if (value == null)
                    {
                        GetPetFeatureListResponse created = new GetPetFeatureListResponse();
                        // NoteObject registers the new instance with the reader right after
                        // construction, before any of its fields are read.
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Any field number other than 1 is kept as extension data on the object rather
                    // than dropped, so a later Write emits it again.
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetPetFeatureListResponse created = new GetPetFeatureListResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Starts from the list already on the instance when there is one; otherwise a
                    // new list is created here.
                    List<PetFeatureDto> list = value.feature ?? new List<PetFeatureDto>();
                    // Remembers the current field number so the loop below keeps reading elements
                    // only while the next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    // Uses do-while because the outer loop has already read the first element's
                    // header. TryReadFieldHeader then moves on only when the next header has the
                    // same number, leaving any other header for the outer loop. Example: headers
                    // 1, 1, 1, 4 read three elements here, then hand field 4 back to the outer
                    // loop, which keeps it as extension data.
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the element Read stops at its own boundary. EndSubItem then
                        // restores the enclosing limit.
                        SubItemToken key = ProtoReader.StartSubItem(reader);
                        // Passing null asks the PetFeatureDto overload to build a new element
                        // rather than fill in an existing one.
                        PetFeatureDto item = MessageSerializer.Read((PetFeatureDto)null, reader);
                        ProtoReader.EndSubItem(key, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            // An empty body with no field headers at all still yields a registered instance
            // instead of null.
            if (value == null)
            {
                GetPetFeatureListResponse result = new GetPetFeatureListResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }

        /// <summary>
        /// GetPetListRequest has a single enum field, list_type, which is written on every call,
        /// including when it holds the member sent as 0.
        /// </summary>
        private static void Write(GetPetListRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPetListRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetPetListRequest), value.GetType());
            }
            PetListType list_type = value.list_type;
            // The header is written before the value is checked. For an enum value outside the
            // three known members, the header byte 0x08 is already in the writer when
            // ThrowEnumException is reached.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            PetListType type = list_type;
            // Maps the enum by member, not by its numeric value: PLT_EVOLVE_CATEGORY is sent as 0,
            // PLT_POWER_STRATEGY as 1 and PLT_CP_STRATEGY as 2. The wire numbers therefore stay
            // the same whatever numbers the C# members carry. Example: PLT_CP_STRATEGY encodes as
            // the bytes 0x08 0x02.
            if (type != PetListType.PLT_EVOLVE_CATEGORY)
            {
                if (type != PetListType.PLT_POWER_STRATEGY)
                {
                    if (type != PetListType.PLT_CP_STRATEGY)
                    {
                        // Any other value, such as an arbitrary integer cast to PetListType, goes
                        // to ThrowEnumException instead of being written as its raw number.
                        ProtoWriter.ThrowEnumException(writer, list_type);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            // Unknown fields follow the single known field.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Turns wire numbers 0, 1 and 2 back into the three PetListType members, the reverse of
        /// the table in the Write overload above.
        /// </summary>
        private static GetPetListRequest Read(GetPetListRequest value, ProtoReader reader)
        {
            // Declared outside the loop. If field 1 appears twice, the second decoded value
            // overwrites the first, so the last occurrence wins, as protobuf specifies for scalar
            // fields.
            PetListType list_type = default(PetListType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (value == null)
                    {
                        GetPetListRequest created = new GetPetListRequest();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetPetListRequest created = new GetPetListRequest();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Reads the varint as an int32. Example: the byte 0x01 gives raw 1, which
                    // becomes PLT_POWER_STRATEGY.
                    int raw = reader.ReadInt32();
                    if (raw != 0)
                    {
                        if (raw != 1)
                        {
                            if (raw != 2)
                            {
                                // A number outside 0 to 2, such as 3, goes to ThrowEnumException
                                // rather than being cast into the enum.
                                reader.ThrowEnumException(typeof(PetListType), raw);
                            }
                            else
                            {
                                list_type = PetListType.PLT_CP_STRATEGY;
                            }
                        }
                        else
                        {
                            list_type = PetListType.PLT_POWER_STRATEGY;
                        }
                    }
                    else
                    {
                        list_type = PetListType.PLT_EVOLVE_CATEGORY;
                    }
                    // Stored only when field 1 is present. Without it, list_type keeps whatever
                    // value the instance already had.
                    value.list_type = list_type;
                }
            }
            if (value == null)
            {
                GetPetListRequest result = new GetPetListRequest();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }

        /// <summary>
        /// Writes fields 1 to 5 in ascending order. Fields 1 and 3 are repeated nested messages;
        /// the scalars at 2, 4 and 5 are written on every call, even when they hold default values.
        /// </summary>
        private static void Write(GetPetListResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPetListResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetPetListResponse), value.GetType());
            }
            List<PetDto> pet = value.pet;
            if (pet != null)
            {
                foreach (PetDto current in pet)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken key = ProtoWriter.StartSubItem(current, writer);
                    MessageSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(key, writer);
                }
            }
            // A false flag is still written, as header 0x10 followed by 0x00, so field 2 is always
            // on the wire.
            bool evolve_must_success = value.evolve_must_success;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(evolve_must_success, writer);
            // Each simple_pet element gets header 0x1A, which is (3 << 3) | 2, and the same Start,
            // Write, End sequence as the pet list.
            List<SimplePetDto> simple_pet = value.simple_pet;
            if (simple_pet != null)
            {
                foreach (SimplePetDto current2 in simple_pet)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken key2 = ProtoWriter.StartSubItem(current2, writer);
                    MessageSerializer.Write(current2, writer);
                    ProtoWriter.EndSubItem(key2, writer);
                }
            }
            // NPC_bag_num is written as a plain int32 varint under field 4, whose header is 0x20.
            int npcBagNum = value.NPC_bag_num;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(npcBagNum, writer);
            PetListType list_type = value.list_type;
            // Field 5 uses the same enum table as GetPetListRequest, so PLT_POWER_STRATEGY becomes
            // the bytes 0x28 0x01.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            PetListType type = list_type;
            if (type != PetListType.PLT_EVOLVE_CATEGORY)
            {
                if (type != PetListType.PLT_POWER_STRATEGY)
                {
                    if (type != PetListType.PLT_CP_STRATEGY)
                    {
                        ProtoWriter.ThrowEnumException(writer, list_type);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            // Unknown fields come after all five known fields.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Dispatches on the field number through a nested chain of comparisons. A number matching
        /// none of 1 to 5 reaches the innermost branch and is kept as extension data.
        /// </summary>
        private static GetPetListResponse Read(GetPetListResponse value, ProtoReader reader)
        {
            // Holds the decoded enum across loop iterations and is copied to value.list_type each
            // time field 5 is decoded.
            PetListType list_type = default(PetListType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (value == null)
                                    {
                                        GetPetListResponse created = new GetPetListResponse();
                                        ProtoReader.NoteObject(created, reader);
                                        value = created;
                                    }
                                    reader.AppendExtensionData(value);
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        GetPetListResponse created = new GetPetListResponse();
                                        ProtoReader.NoteObject(created, reader);
                                        value = created;
                                    }
                                    // Same 0, 1, 2 decoding as GetPetListRequest. Example: raw 0
                                    // becomes PLT_EVOLVE_CATEGORY, and raw 5 goes to
                                    // ThrowEnumException.
                                    int raw = reader.ReadInt32();
                                    if (raw != 0)
                                    {
                                        if (raw != 1)
                                        {
                                            if (raw != 2)
                                            {
                                                reader.ThrowEnumException(typeof(PetListType), raw);
                                            }
                                            else
                                            {
                                                list_type = PetListType.PLT_CP_STRATEGY;
                                            }
                                        }
                                        else
                                        {
                                            list_type = PetListType.PLT_POWER_STRATEGY;
                                        }
                                    }
                                    else
                                    {
                                        list_type = PetListType.PLT_EVOLVE_CATEGORY;
                                    }
                                    value.list_type = list_type;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    GetPetListResponse created = new GetPetListResponse();
                                    ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                // Any int32 the reader decodes is taken for NPC_bag_num, with no
                                // range check.
                                int raw = reader.ReadInt32();
                                value.NPC_bag_num = raw;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                GetPetListResponse created = new GetPetListResponse();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // Consecutive field 3 entries are read as one run. If other fields
                            // come between them, each later run passes through this branch again.
                            List<SimplePetDto> list = value.simple_pet ?? new List<SimplePetDto>();
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                SubItemToken key = ProtoReader.StartSubItem(reader);
                                SimplePetDto item = MessageSerializer.Read((SimplePetDto)null, reader);
                                ProtoReader.EndSubItem(key, reader);
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            GetPetListResponse created = new GetPetListResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // ReadBoolean decodes the varint of field 2. The property is set on every
                        // occurrence, so the last one wins.
                        bool evolve_must_success = reader.ReadBoolean();
                        value.evolve_must_success = evolve_must_success;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        GetPetListResponse created = new GetPetListResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Each field 1 element is read into a new PetDto, since null is passed to the
                    // element Read.
                    List<PetDto> list = value.pet ?? new List<PetDto>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken key = ProtoReader.StartSubItem(reader);
                        PetDto item = MessageSerializer.Read((PetDto)null, reader);
                        ProtoReader.EndSubItem(key, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            // A body that held no fields at all still returns a new registered instance.
            if (value == null)
            {
                GetPetListResponse result = new GetPetListResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }

        /// <summary>
        /// GetPhysicalPowerInfoRequest has no known fields, so only the type check and any
        /// preserved unknown fields remain. An instance with none of those writes nothing.
        /// </summary>
        private static void Write(GetPhysicalPowerInfoRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPhysicalPowerInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetPhysicalPowerInfoRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field header counts as unknown here, so each field the reader meets is stored as
        /// extension data on the instance.
        /// </summary>
        private static GetPhysicalPowerInfoRequest Read(GetPhysicalPowerInfoRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetPhysicalPowerInfoRequest created = new GetPhysicalPowerInfoRequest();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // AppendExtensionData consumes the field's payload as well as storing it, which
                // lets the loop move on to the next header.
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetPhysicalPowerInfoRequest result = new GetPhysicalPowerInfoRequest();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }

        /// <summary>
        /// Writes physical_power as field 1 and last_update_time as field 2, both as int32 varints
        /// and both written unconditionally.
        /// </summary>
        private static void Write(GetPhysicalPowerInfoResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPhysicalPowerInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetPhysicalPowerInfoResponse), value.GetType());
            }
            int physical_power = value.physical_power;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(physical_power, writer);
            // last_update_time is held and sent as a 32-bit int, so any value it carries must fit
            // that range.
            int last_update_time = value.last_update_time;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(last_update_time, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Fields 1 and 2 may arrive in either order. Each branch stores its value directly on the
        /// instance, so a repeated field keeps its last value.
        /// </summary>
        private static GetPhysicalPowerInfoResponse Read(GetPhysicalPowerInfoResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (value == null)
                        {
                            GetPhysicalPowerInfoResponse created = new GetPhysicalPowerInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            GetPhysicalPowerInfoResponse created = new GetPhysicalPowerInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int last_update_time = reader.ReadInt32();
                        value.last_update_time = last_update_time;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        GetPhysicalPowerInfoResponse created = new GetPhysicalPowerInfoResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int physical_power = reader.ReadInt32();
                    value.physical_power = physical_power;
                }
            }
            if (value == null)
            {
                GetPhysicalPowerInfoResponse result = new GetPhysicalPowerInfoResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// Like the other request types here without known fields, GetPkLogListRequest writes only
        /// its preserved unknown fields.
        /// </summary>
        private static void Write(GetPkLogListRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPkLogListRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetPkLogListRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Stores every incoming field as extension data. An empty body returns a new registered
        /// instance.
        /// </summary>
        private static GetPkLogListRequest Read(GetPkLogListRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetPkLogListRequest created = new GetPkLogListRequest();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetPkLogListRequest result = new GetPkLogListRequest();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// Writes the log entries as repeated field 1, each in its own length-delimited sub-item,
        /// then rank as int32 field 2.
        /// </summary>
        private static void Write(GetPkLogListResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPkLogListResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetPkLogListResponse), value.GetType());
            }
            List<PkLogDto> log = value.log;
            if (log != null)
            {
                foreach (PkLogDto current in log)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken key = ProtoWriter.StartSubItem(current, writer);
                    MessageSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(key, writer);
                }
            }
            // rank is written even when it is 0, as the two bytes 0x10 0x00.
            int rank = value.rank;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Field 1 collects PkLogDto entries in runs, field 2 sets rank, and any other field is
        /// kept as extension data.
        /// </summary>
        private static GetPkLogListResponse Read(GetPkLogListResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (value == null)
                        {
                            GetPkLogListResponse created = new GetPkLogListResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            GetPkLogListResponse created = new GetPkLogListResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The last field 2 in the body decides rank.
                        int raw = reader.ReadInt32();
                        value.rank = raw;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        GetPkLogListResponse created = new GetPkLogListResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    List<PkLogDto> list = value.log ?? new List<PkLogDto>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken key = ProtoReader.StartSubItem(reader);
                        PkLogDto item = MessageSerializer.Read((PkLogDto)null, reader);
                        ProtoReader.EndSubItem(key, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            if (value == null)
            {
                GetPkLogListResponse result = new GetPkLogListResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// GetPlayerInfoRequest has no known fields; only preserved unknown fields are written.
        /// </summary>
        private static void Write(GetPlayerInfoRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPlayerInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetPlayerInfoRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Every field is kept as extension data, and an empty body still returns a registered
        /// instance.
        /// </summary>
        private static GetPlayerInfoRequest Read(GetPlayerInfoRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetPlayerInfoRequest created = new GetPlayerInfoRequest();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetPlayerInfoRequest result = new GetPlayerInfoRequest();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// Writes the single nested PlayerDto as field 1. A null player is left out entirely rather
        /// than written as an empty message.
        /// </summary>
        private static void Write(GetPlayerInfoResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPlayerInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetPlayerInfoResponse), value.GetType());
            }
            PlayerDto player = value.player;
            if (player != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken key = ProtoWriter.StartSubItem(player, writer);
                MessageSerializer.Write(player, writer);
                ProtoWriter.EndSubItem(key, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Field 1 is read into the player already on the instance when there is one, so existing
        /// data is updated rather than replaced by a new object.
        /// </summary>
        private static GetPlayerInfoResponse Read(GetPlayerInfoResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (value == null)
                    {
                        GetPlayerInfoResponse created = new GetPlayerInfoResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetPlayerInfoResponse created = new GetPlayerInfoResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Passing the current player into Read makes the nested fields apply to it. If
                    // field 1 appears twice, the second occurrence updates the object produced by
                    // the first, following protobuf's merge rule for embedded messages.
                    PlayerDto existing = value.player;
                    SubItemToken key = ProtoReader.StartSubItem(reader);
                    PlayerDto parsed = MessageSerializer.Read(existing, reader);
                    ProtoReader.EndSubItem(key, reader);
                    PlayerDto player = parsed;
                    // The check means a null result from the nested Read never clears the
                    // property.
                    if (player != null)
                    {
                        value.player = player;
                    }
                }
            }
            if (value == null)
            {
                GetPlayerInfoResponse result = new GetPlayerInfoResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// GetPlayerListRequest has no known fields; only preserved unknown fields are written.
        /// </summary>
        private static void Write(GetPlayerListRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPlayerListRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetPlayerListRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Every field header is treated as unknown and kept as extension data.
        /// </summary>
        private static GetPlayerListRequest Read(GetPlayerListRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetPlayerListRequest created = new GetPlayerListRequest();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetPlayerListRequest result = new GetPlayerListRequest();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// Writes each PlayerInfo as repeated field 1, then version_num as int32 field 2.
        /// </summary>
        private static void Write(GetPlayerListResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPlayerListResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetPlayerListResponse), value.GetType());
            }
            List<PlayerInfo> player = value.player;
            if (player != null)
            {
                foreach (PlayerInfo current in player)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken key = ProtoWriter.StartSubItem(current, writer);
                    MessageSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(key, writer);
                }
            }
            // version_num is always on the wire, including when it is 0.
            int version_num = value.version_num;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(version_num, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Field 1 builds PlayerInfo entries in runs, field 2 sets version_num, and other fields
        /// are kept as extension data.
        /// </summary>
        private static GetPlayerListResponse Read(GetPlayerListResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (value == null)
                        {
                            GetPlayerListResponse created = new GetPlayerListResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            GetPlayerListResponse created = new GetPlayerListResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int raw = reader.ReadInt32();
                        value.version_num = raw;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        GetPlayerListResponse created = new GetPlayerListResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    List<PlayerInfo> list = value.player ?? new List<PlayerInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken key = ProtoReader.StartSubItem(reader);
                        // Each PlayerInfo is built fresh, because null is passed in place of an
                        // existing element.
                        PlayerInfo item = MessageSerializer.Read((PlayerInfo)null, reader);
                        ProtoReader.EndSubItem(key, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            if (value == null)
            {
                GetPlayerListResponse result = new GetPlayerListResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// GetPlayerQuestionInfoRequest has no known fields, so only preserved unknown fields are
        /// written.
        /// </summary>
        private static void Write(GetPlayerQuestionInfoRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPlayerQuestionInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetPlayerQuestionInfoRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// All incoming fields are stored as extension data; an empty body yields a new registered
        /// instance.
        /// </summary>
        private static GetPlayerQuestionInfoRequest Read(GetPlayerQuestionInfoRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetPlayerQuestionInfoRequest created = new GetPlayerQuestionInfoRequest();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetPlayerQuestionInfoRequest result = new GetPlayerQuestionInfoRequest();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// Writes quesition_info as nested field 1 and leaves it out when it is null.
        /// </summary>
        private static void Write(GetPlayerQuestionInfoResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPlayerQuestionInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetPlayerQuestionInfoResponse), value.GetType());
            }
            PlayerQuestionActivityInfoDto quesition_info = value.quesition_info;
            if (quesition_info != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken key = ProtoWriter.StartSubItem(quesition_info, writer);
                MessageSerializer.Write(quesition_info, writer);
                ProtoWriter.EndSubItem(key, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Field 1 is applied to the existing quesition_info when present, using the same pattern
        /// as the player field of GetPlayerInfoResponse.
        /// </summary>
        private static GetPlayerQuestionInfoResponse Read(GetPlayerQuestionInfoResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (value == null)
                    {
                        GetPlayerQuestionInfoResponse created = new GetPlayerQuestionInfoResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetPlayerQuestionInfoResponse created = new GetPlayerQuestionInfoResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    PlayerQuestionActivityInfoDto existing = value.quesition_info;
                    SubItemToken key = ProtoReader.StartSubItem(reader);
                    PlayerQuestionActivityInfoDto parsed = MessageSerializer.Read(existing, reader);
                    ProtoReader.EndSubItem(key, reader);
                    PlayerQuestionActivityInfoDto info = parsed;
                    // A null result leaves quesition_info as it was instead of clearing it.
                    if (info != null)
                    {
                        value.quesition_info = info;
                    }
                }
            }
            if (value == null)
            {
                GetPlayerQuestionInfoResponse result = new GetPlayerQuestionInfoResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// GetPokeDexInfoRequest has no known fields; only preserved unknown fields are written.
        /// </summary>
        private static void Write(GetPokeDexInfoRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPokeDexInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetPokeDexInfoRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Every field is kept as extension data, and an empty body still returns a registered
        /// instance.
        /// </summary>
        private static GetPokeDexInfoRequest Read(GetPokeDexInfoRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetPokeDexInfoRequest created = new GetPokeDexInfoRequest();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetPokeDexInfoRequest result = new GetPokeDexInfoRequest();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// Writes pokedex entries as repeated field 1, total_star as int32 field 2, and the nested
        /// properties message as field 3 only when it is non-null.
        /// </summary>
        private static void Write(GetPokeDexInfoResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetPokeDexInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetPokeDexInfoResponse), value.GetType());
            }
            List<PokeDexInfoDto> pokedex = value.pokedex;
            if (pokedex != null)
            {
                foreach (PokeDexInfoDto current in pokedex)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken key = ProtoWriter.StartSubItem(current, writer);
                    MessageSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(key, writer);
                }
            }
            // total_star goes between the two message fields, keeping the ascending order 1, 2, 3.
            int total_star = value.total_star;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(total_star, writer);
            // key2 is a separate token because the sub-item for field 3 is opened only after every
            // element sub-item of field 1 has been closed.
            CombatPropertiesDto properties = value.properties;
            if (properties != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken key2 = ProtoWriter.StartSubItem(properties, writer);
                MessageSerializer.Write(properties, writer);
                ProtoWriter.EndSubItem(key2, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads three known fields: runs of PokeDexInfoDto for field 1, total_star for field 2,
        /// and a CombatPropertiesDto for field 3 that is applied onto any existing one.
        /// </summary>
        private static GetPokeDexInfoResponse Read(GetPokeDexInfoResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (value == null)
                            {
                                GetPokeDexInfoResponse created = new GetPokeDexInfoResponse();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.AppendExtensionData(value);
                        }
                        else
                        {
                            if (value == null)
                            {
                                GetPokeDexInfoResponse created = new GetPokeDexInfoResponse();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // The properties object already on the instance, if any, receives the
                            // nested fields, and a non-null result is stored back.
                            CombatPropertiesDto existing = value.properties;
                            SubItemToken key = ProtoReader.StartSubItem(reader);
                            CombatPropertiesDto parsed = MessageSerializer.Read(existing, reader);
                            ProtoReader.EndSubItem(key, reader);
                            CombatPropertiesDto properties = parsed;
                            if (properties != null)
                            {
                                value.properties = properties;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            GetPokeDexInfoResponse created = new GetPokeDexInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // total_star accepts any decoded int32, and the last occurrence wins.
                        int raw = reader.ReadInt32();
                        value.total_star = raw;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        GetPokeDexInfoResponse created = new GetPokeDexInfoResponse();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Starts from value.pokedex when it is already set; otherwise a new list is
                    // created here.
                    List<PokeDexInfoDto> list = value.pokedex ?? new List<PokeDexInfoDto>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken key = ProtoReader.StartSubItem(reader);
                        PokeDexInfoDto item = MessageSerializer.Read((PokeDexInfoDto)null, reader);
                        ProtoReader.EndSubItem(key, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            // With no fields read, a new registered instance is returned rather than null.
            if (value == null)
            {
                GetPokeDexInfoResponse result = new GetPokeDexInfoResponse();
                ProtoReader.NoteObject(result, reader);
                value = result;
            }
            return value;
        }
        /// <summary>
        /// GetQuickTeamApplicationListRequest has no known fields, so after the exact-type check
        /// only its preserved unknown fields are written.
        /// </summary>
        private static void Write(GetQuickTeamApplicationListRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetQuickTeamApplicationListRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetQuickTeamApplicationListRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
