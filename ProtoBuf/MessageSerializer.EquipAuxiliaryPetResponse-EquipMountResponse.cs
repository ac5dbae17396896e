/*
 * Converts equipment, fashion, gem, rising-star, mount and auxiliary-pet messages and two enums to
 * and from the Protocol Buffers wire format, as overloads on a partial TypeModel. Each message
 * Write rejects instances whose runtime type is not exactly the declared type. It then emits every
 * scalar field with its header in field-number order and replays any stored extension data. Each
 * Read loops over field headers until the reader reports none left, creating and registering the
 * instance on first need and routing unrecognised fields into extension data. EquipmentDto nests
 * RefinedPropertyDto sub-messages through that type's own Write and Read overloads, framed by
 * sub-item tokens. The enum overloads map members to fixed integers and report anything unmapped
 * through ThrowEnumException.
 */
using global::ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace ProtoBuf

{

    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Writes both fields unconditionally, so zeros are still sent. Example: auxiliary_id 5 and
        /// auxiliary_cfg 300 produce the bytes 08 05 10 AC 02, where 08 is field 1 as a varint, 10
        /// is field 2, and AC 02 is 300 split into 7-bit groups, low group first.
        /// </summary>
        private static void Write(EquipAuxiliaryPetResponse equipAuxiliaryPetResponse, ProtoWriter writer)
        {
            // Compares the Type objects by reference, so a subclass instance fails the check. This
            // writer knows only the declared fields and would silently drop anything a subtype
            // adds.
            if ((object)equipAuxiliaryPetResponse.GetType() != (object)typeof(EquipAuxiliaryPetResponse))
                ThrowUnexpectedSubtype(typeof(EquipAuxiliaryPetResponse), equipAuxiliaryPetResponse.GetType());
            // A negative int32 goes out as a ten-byte varint, because the value is sign-extended
            // to 64 bits before encoding. -1 therefore costs ten bytes, not one.
            int num = equipAuxiliaryPetResponse.auxiliary_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            int num2 = equipAuxiliaryPetResponse.auxiliary_cfg;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            // Extension data goes after the known fields. Unknown fields captured by Read on the
            // same instance are re-emitted unchanged, which keeps a read-then-write round trip
            // from losing them.
            ProtoWriter.AppendExtensionData((IExtensible)equipAuxiliaryPetResponse, writer);
        }

        /// <summary>
        /// The caller may pass an existing instance to merge into, or null. ReadFieldHeader returns
        /// 0 at the end of the message or sub-item, which ends the loop. Each positive value is a
        /// field number that selects a case.
        /// </summary>
        private static EquipAuxiliaryPetResponse Read(EquipAuxiliaryPetResponse equipAuxiliaryPetResponse, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        // The instance is created only once the first field arrives. NoteObject
                        // registers it with the reader for the reader's object tracking, so
                        // registration must happen before any field is stored on it. The same
                        // block repeats in every case because any field may come first.
                        if ((object)equipAuxiliaryPetResponse == null)
                        {
                            EquipAuxiliaryPetResponse auxiliaryPetResponse = new EquipAuxiliaryPetResponse();
                            ProtoReader.NoteObject((object)auxiliaryPetResponse, reader);
                            equipAuxiliaryPetResponse = auxiliaryPetResponse;
                        }
                        // A repeated field number overwrites the earlier value, so the last
                        // occurrence wins.
                        int num1 = reader.ReadInt32();
                        equipAuxiliaryPetResponse.auxiliary_id = num1;
                        break;
                    case 2:
                        if ((object)equipAuxiliaryPetResponse == null)
                        {
                            EquipAuxiliaryPetResponse auxiliaryPetResponse = new EquipAuxiliaryPetResponse();
                            ProtoReader.NoteObject((object)auxiliaryPetResponse, reader);
                            equipAuxiliaryPetResponse = auxiliaryPetResponse;
                        }
                        int num2 = reader.ReadInt32();
                        equipAuxiliaryPetResponse.auxiliary_cfg = num2;
                        break;
                    // Any field number other than 1 or 2 is kept as extension data rather than
                    // skipped. This lets a later Write reproduce it.
                    default:
                        if ((object)equipAuxiliaryPetResponse == null)
                        {
                            EquipAuxiliaryPetResponse auxiliaryPetResponse = new EquipAuxiliaryPetResponse();
                            ProtoReader.NoteObject((object)auxiliaryPetResponse, reader);
                            equipAuxiliaryPetResponse = auxiliaryPetResponse;
                        }
                        reader.AppendExtensionData((IExtensible)equipAuxiliaryPetResponse);
                        break;
                }
            // An empty message, or a sub-item of length zero, never enters the loop body. This
            // block still yields a fresh registered instance, so the method returns null only if
            // the caller passed null and the creation path fails.
            if ((object)equipAuxiliaryPetResponse == null)
            {
                EquipAuxiliaryPetResponse auxiliaryPetResponse = new EquipAuxiliaryPetResponse();
                ProtoReader.NoteObject((object)auxiliaryPetResponse, reader);
                equipAuxiliaryPetResponse = auxiliaryPetResponse;
            }
            return equipAuxiliaryPetResponse;
        }

        /// <summary>
        /// One field only. equipment_id goes out as header 08 followed by its varint, so an id of 0
        /// still takes two bytes.
        /// </summary>
        private static void Write(EquipEquipmentRequest equipEquipmentRequest, ProtoWriter writer)
        {
            if ((object)equipEquipmentRequest.GetType() != (object)typeof(EquipEquipmentRequest))
                ThrowUnexpectedSubtype(typeof(EquipEquipmentRequest), equipEquipmentRequest.GetType());
            int num = equipEquipmentRequest.equipment_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipEquipmentRequest, writer);
        }
        /// <summary>
        /// Mirrors the Write above. Field 1 sets equipment_id, and every other number is preserved
        /// as extension data on the lazily created instance.
        /// </summary>
        private static EquipEquipmentRequest Read(EquipEquipmentRequest equipEquipmentRequest, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipEquipmentRequest == null)
                        {
                            EquipEquipmentRequest equipmentRequest = new EquipEquipmentRequest();
                            ProtoReader.NoteObject((object)equipmentRequest, reader);
                            equipEquipmentRequest = equipmentRequest;
                        }
                        int num = reader.ReadInt32();
                        equipEquipmentRequest.equipment_id = num;
                        break;
                    default:
                        if ((object)equipEquipmentRequest == null)
                        {
                            EquipEquipmentRequest equipmentRequest = new EquipEquipmentRequest();
                            ProtoReader.NoteObject((object)equipmentRequest, reader);
                            equipEquipmentRequest = equipmentRequest;
                        }
                        reader.AppendExtensionData((IExtensible)equipEquipmentRequest);
                        break;
                }
            if ((object)equipEquipmentRequest == null)
            {
                EquipEquipmentRequest equipmentRequest = new EquipEquipmentRequest();
                ProtoReader.NoteObject((object)equipmentRequest, reader);
                equipEquipmentRequest = equipmentRequest;
            }
            return equipEquipmentRequest;
        }

        /// <summary>
        /// Has no declared fields. The output is only whatever extension data the instance carries,
        /// which may be zero bytes.
        /// </summary>
        private static void Write(EquipEquipmentResponse equipEquipmentResponse, ProtoWriter writer)
        {
            if ((object)equipEquipmentResponse.GetType() != (object)typeof(EquipEquipmentResponse))
                ThrowUnexpectedSubtype(typeof(EquipEquipmentResponse), equipEquipmentResponse.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)equipEquipmentResponse, writer);
        }

        /// <summary>
        /// With no known fields there is no switch. Every header read, whatever its number, goes to
        /// extension data, after the instance is created on the first one.
        /// </summary>
        private static EquipEquipmentResponse Read(EquipEquipmentResponse equipEquipmentResponse, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if ((object)equipEquipmentResponse == null)
                {
                    EquipEquipmentResponse equipmentResponse = new EquipEquipmentResponse();
                    ProtoReader.NoteObject((object)equipmentResponse, reader);
                    equipEquipmentResponse = equipmentResponse;
                }
                reader.AppendExtensionData((IExtensible)equipEquipmentResponse);
            }
            // Reached directly when the input has no fields, so an empty payload still produces a
            // new EquipEquipmentResponse.
            if ((object)equipEquipmentResponse == null)
            {
                EquipEquipmentResponse equipmentResponse = new EquipEquipmentResponse();
                ProtoReader.NoteObject((object)equipmentResponse, reader);
                equipEquipmentResponse = equipmentResponse;
            }
            return equipEquipmentResponse;
        }

        /// <summary>
        /// Writes fashion_id as field 1 and the equip flag as field 2. false is written too, as the
        /// bytes 10 00, rather than left out.
        /// </summary>
        private static void Write(EquipFashionRequest equipFashionRequest, ProtoWriter writer)
        {
            if ((object)equipFashionRequest.GetType() != (object)typeof(EquipFashionRequest))
                ThrowUnexpectedSubtype(typeof(EquipFashionRequest), equipFashionRequest.GetType());
            int num = equipFashionRequest.fashion_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            // A bool travels as a varint of 0 or 1 under a variant header, so field 2 true is the
            // two bytes 10 01.
            bool flag = equipFashionRequest.equip;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipFashionRequest, writer);
        }

        /// <summary>
        /// Accepts the two fields in any order and keeps the last value of each. Field numbers
        /// other than 1 and 2 go to extension data.
        /// </summary>
        private static EquipFashionRequest Read(EquipFashionRequest equipFashionRequest, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipFashionRequest == null)
                        {
                            EquipFashionRequest fashionRequest = new EquipFashionRequest();
                            ProtoReader.NoteObject((object)fashionRequest, reader);
                            equipFashionRequest = fashionRequest;
                        }
                        int num1 = reader.ReadInt32();
                        equipFashionRequest.fashion_id = num1;
                        break;
                    case 2:
                        if ((object)equipFashionRequest == null)
                        {
                            EquipFashionRequest fashionRequest = new EquipFashionRequest();
                            ProtoReader.NoteObject((object)fashionRequest, reader);
                            equipFashionRequest = fashionRequest;
                        }
                        // ReadBoolean decodes the variant value written by WriteBoolean above. A
                        // Write/Read pair on the same object therefore restores equip.
                        bool flag = reader.ReadBoolean();
                        equipFashionRequest.equip = flag;
                        break;
                    default:
                        if ((object)equipFashionRequest == null)
                        {
                            EquipFashionRequest fashionRequest = new EquipFashionRequest();
                            ProtoReader.NoteObject((object)fashionRequest, reader);
                            equipFashionRequest = fashionRequest;
                        }
                        reader.AppendExtensionData((IExtensible)equipFashionRequest);
                        break;
                }
            if ((object)equipFashionRequest == null)
            {
                EquipFashionRequest fashionRequest = new EquipFashionRequest();
                ProtoReader.NoteObject((object)fashionRequest, reader);
                equipFashionRequest = fashionRequest;
            }
            return equipFashionRequest;
        }

        /// <summary>
        /// Single-field response. fashion_id is written as field 1 even when zero, followed by any
        /// stored extension data.
        /// </summary>
        private static void Write(EquipFashionResponse equipFashionResponse, ProtoWriter writer)
        {
            if ((object)equipFashionResponse.GetType() != (object)typeof(EquipFashionResponse))
                ThrowUnexpectedSubtype(typeof(EquipFashionResponse), equipFashionResponse.GetType());
            int num = equipFashionResponse.fashion_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipFashionResponse, writer);
        }

        /// <summary>
        /// Sets fashion_id from field 1, keeps every other field as extension data, and returns a
        /// fresh instance when the input is empty.
        /// </summary>
        private static EquipFashionResponse Read(EquipFashionResponse equipFashionResponse, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipFashionResponse == null)
                        {
                            EquipFashionResponse fashionResponse = new EquipFashionResponse();
                            ProtoReader.NoteObject((object)fashionResponse, reader);
                            equipFashionResponse = fashionResponse;
                        }
                        int num = reader.ReadInt32();
                        equipFashionResponse.fashion_id = num;
                        break;
                    default:
                        if ((object)equipFashionResponse == null)
                        {
                            EquipFashionResponse fashionResponse = new EquipFashionResponse();
                            ProtoReader.NoteObject((object)fashionResponse, reader);
                            equipFashionResponse = fashionResponse;
                        }
                        reader.AppendExtensionData((IExtensible)equipFashionResponse);
                        break;
                }
            if ((object)equipFashionResponse == null)
            {
                EquipFashionResponse fashionResponse = new EquipFashionResponse();
                ProtoReader.NoteObject((object)fashionResponse, reader);
                equipFashionResponse = fashionResponse;
            }
            return equipFashionResponse;
        }

        /// <summary>
        /// Three int fields, written in the order 1, 2, 3. Example: gem_cfgId 10, equipment_id 2
        /// and slot 0 give 08 0A 10 02 18 00. The slot field is present even though it is zero.
        /// </summary>
        private static void Write(EquipGemRequest equipGemRequest, ProtoWriter writer)
        {
            if ((object)equipGemRequest.GetType() != (object)typeof(EquipGemRequest))
                ThrowUnexpectedSubtype(typeof(EquipGemRequest), equipGemRequest.GetType());
            int num1 = equipGemRequest.gem_cfgId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
            int num2 = equipGemRequest.equipment_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            int num3 = equipGemRequest.slot;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipGemRequest, writer);
        }

        /// <summary>
        /// Field order in the input does not matter, because each case sets only its own member. A
        /// field missing from the input leaves that member at whatever the passed instance or the
        /// constructor set.
        /// </summary>
        private static EquipGemRequest Read(EquipGemRequest equipGemRequest, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipGemRequest == null)
                        {
                            EquipGemRequest equipGemRequest1 = new EquipGemRequest();
                            ProtoReader.NoteObject((object)equipGemRequest1, reader);
                            equipGemRequest = equipGemRequest1;
                        }
                        int num1 = reader.ReadInt32();
                        equipGemRequest.gem_cfgId = num1;
                        break;
                    case 2:
                        if ((object)equipGemRequest == null)
                        {
                            EquipGemRequest equipGemRequest1 = new EquipGemRequest();
                            ProtoReader.NoteObject((object)equipGemRequest1, reader);
                            equipGemRequest = equipGemRequest1;
                        }
                        int num2 = reader.ReadInt32();
                        equipGemRequest.equipment_id = num2;
                        break;
                    case 3:
                        if ((object)equipGemRequest == null)
                        {
                            EquipGemRequest equipGemRequest1 = new EquipGemRequest();
                            ProtoReader.NoteObject((object)equipGemRequest1, reader);
                            equipGemRequest = equipGemRequest1;
                        }
                        int num3 = reader.ReadInt32();
                        equipGemRequest.slot = num3;
                        break;
                    default:
                        if ((object)equipGemRequest == null)
                        {
                            EquipGemRequest equipGemRequest1 = new EquipGemRequest();
                            ProtoReader.NoteObject((object)equipGemRequest1, reader);
                            equipGemRequest = equipGemRequest1;
                        }
                        reader.AppendExtensionData((IExtensible)equipGemRequest);
                        break;
                }
            if ((object)equipGemRequest == null)
            {
                EquipGemRequest equipGemRequest1 = new EquipGemRequest();
                ProtoReader.NoteObject((object)equipGemRequest1, reader);
                equipGemRequest = equipGemRequest1;
            }
            return equipGemRequest;
        }

        /// <summary>
        /// No declared fields, so only extension data is written.
        /// </summary>
        private static void Write(EquipGemResponse equipGemResponse, ProtoWriter writer)
        {
            if ((object)equipGemResponse.GetType() != (object)typeof(EquipGemResponse))
                ThrowUnexpectedSubtype(typeof(EquipGemResponse), equipGemResponse.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)equipGemResponse, writer);
        }

        /// <summary>
        /// Every field of an EquipGemResponse ends up in extension data. The instance is created
        /// when the first header arrives, or after the loop if none does.
        /// </summary>
        private static EquipGemResponse Read(EquipGemResponse equipGemResponse, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                if ((object)equipGemResponse == null)
                {
                    EquipGemResponse equipGemResponse1 = new EquipGemResponse();
                    ProtoReader.NoteObject((object)equipGemResponse1, reader);
                    equipGemResponse = equipGemResponse1;
                }
                reader.AppendExtensionData((IExtensible)equipGemResponse);
            }
            if ((object)equipGemResponse == null)
            {
                EquipGemResponse equipGemResponse1 = new EquipGemResponse();
                ProtoReader.NoteObject((object)equipGemResponse1, reader);
                equipGemResponse = equipGemResponse1;
            }
            return equipGemResponse;
        }

        /// <summary>
        /// The four scalar fields come first, as variants. The two sub-message lists and the two
        /// int lists follow, in that order. A null list writes nothing, and an empty list also
        /// writes nothing.
        /// </summary>
        private static void Write(EquipmentDto equipmentDto, ProtoWriter writer)
        {
            if ((object)equipmentDto.GetType() != (object)typeof(EquipmentDto))
                ThrowUnexpectedSubtype(typeof(EquipmentDto), equipmentDto.GetType());
            int num1 = equipmentDto.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
            bool flag = equipmentDto.equipped;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
            int num2 = equipmentDto.config_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            int num3 = equipmentDto.type;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
            // Each element gets its own header for field 7 with the length-delimited wire type,
            // byte 3A. The element is then written as a nested message.
            List<RefinedPropertyDto> refinedPropertyDtoList1 = equipmentDto.saved_refined_property;
            if (refinedPropertyDtoList1 != null)
            {
                foreach (RefinedPropertyDto refinedPropertyDto in refinedPropertyDtoList1)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    // StartSubItem opens a length-prefixed region and EndSubItem closes it, fixing
                    // up the length once the nested Write knows how many bytes it produced. The
                    // token must be passed back to the matching EndSubItem for that element.
                    SubItemToken token = ProtoWriter.StartSubItem((object)refinedPropertyDto, writer);
                    Write(refinedPropertyDto, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Same framing as field 7 but under field 8, header byte 42. The receiver tells the
            // two lists apart only by field number.
            List<RefinedPropertyDto> refinedPropertyDtoList2 = equipmentDto.unsaved_refined_property;
            if (refinedPropertyDtoList2 != null)
            {
                foreach (RefinedPropertyDto refinedPropertyDto in refinedPropertyDtoList2)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)refinedPropertyDto, writer);
                    Write(refinedPropertyDto, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Ints are written unpacked, one header per element. Example: achievement [3, 7]
            // becomes 48 03 48 07, where 48 is field 9 as a varint.
            List<int> intList1 = equipmentDto.achievement;
            if (intList1 != null)
            {
                foreach (int num4 in intList1)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num4, writer);
                }
            }
            // Same unpacked layout under field 10, header byte 50. equipped_gem [1, 2] is written
            // as 50 01 50 02.
            List<int> intList2 = equipmentDto.equipped_gem;
            if (intList2 != null)
            {
                foreach (int num4 in intList2)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num4, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)equipmentDto, writer);
        }

        /// <summary>
        /// Handles fields 1 to 4 as scalars, 7 and 8 as repeated sub-messages, and 9 and 10 as
        /// repeated ints. Every other field number goes to extension data.
        /// </summary>
        private static EquipmentDto Read(EquipmentDto equipmentDto, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        int num1 = reader.ReadInt32();
                        equipmentDto.id = num1;
                        break;
                    case 2:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        bool flag = reader.ReadBoolean();
                        equipmentDto.equipped = flag;
                        break;
                    case 3:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        int num2 = reader.ReadInt32();
                        equipmentDto.config_id = num2;
                        break;
                    case 4:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        int num3 = reader.ReadInt32();
                        equipmentDto.type = num3;
                        break;
                    case 7:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        // Takes the list already on the instance. When that is null, a fresh list
                        // is used for the elements read in this pass.
                        List<RefinedPropertyDto> refinedPropertyDtoList1 = equipmentDto.saved_refined_property;
                        if (refinedPropertyDtoList1 == null)
                            refinedPropertyDtoList1 = new List<RefinedPropertyDto>();
                        // Records the current field number so the loop below keeps reading while
                        // the very next header carries the same number.
                        int fieldNumber1 = reader.FieldNumber;
                        // Reads one element per pass. StartSubItem consumes the length prefix and
                        // limits the nested Read to those bytes. Read with a null target builds a
                        // new RefinedPropertyDto, and EndSubItem checks the region was used up.
                        // TryReadFieldHeader consumes the next header only if it matches, so a
                        // following different field is left for the outer loop.
                        do
                        {
                            List<RefinedPropertyDto> refinedPropertyDtoList2 = refinedPropertyDtoList1;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            RefinedPropertyDto refinedPropertyDto = Read((RefinedPropertyDto)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            refinedPropertyDtoList2.Add(refinedPropertyDto);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber1));
                        break;
                    case 8:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        // Same handling as field 7, for the unsaved list under field 8.
                        List<RefinedPropertyDto> refinedPropertyDtoList3 = equipmentDto.unsaved_refined_property;
                        if (refinedPropertyDtoList3 == null)
                            refinedPropertyDtoList3 = new List<RefinedPropertyDto>();
                        int fieldNumber2 = reader.FieldNumber;
                        do
                        {
                            List<RefinedPropertyDto> refinedPropertyDtoList2 = refinedPropertyDtoList3;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            RefinedPropertyDto refinedPropertyDto = Read((RefinedPropertyDto)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            refinedPropertyDtoList2.Add(refinedPropertyDto);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber2));
                        break;
                    case 9:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        // Takes the existing achievement list, or a fresh one when it is null, to
                        // collect the values from this field.
                        List<int> intList1 = equipmentDto.achievement;
                        if (intList1 == null)
                            intList1 = new List<int>();
                        // Both encodings of a repeated int are accepted. A variant wire type means
                        // unpacked: one value per header, gathered while the same field number
                        // repeats, for example 48 03 48 07 giving [3, 7].
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber3 = reader.FieldNumber;
                            do
                            {
                                intList1.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber3));
                            break;
                        }
                        // A length-delimited wire type means packed: one header and a length, then
                        // back-to-back varints. HasSubValue stays true while bytes remain in that
                        // length. Example: 4A 02 03 07 adds 3 and 7.
                        SubItemToken token1 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            intList1.Add(reader.ReadInt32());
                        ProtoReader.EndSubItem(token1, reader);
                        break;
                    case 10:
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        // Field 10 follows the same two-encoding logic as field 9, for
                        // equipped_gem.
                        List<int> intList2 = equipmentDto.equipped_gem;
                        if (intList2 == null)
                            intList2 = new List<int>();
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber3 = reader.FieldNumber;
                            do
                            {
                                intList2.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber3));
                            break;
                        }
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            intList2.Add(reader.ReadInt32());
                        ProtoReader.EndSubItem(token2, reader);
                        break;
                    default:
                        // Field numbers with no case here, including ones this reader has no
                        // mapping for, are appended to extension data so a later Write can re-emit
                        // them.
                        if ((object)equipmentDto == null)
                        {
                            EquipmentDto equipmentDto1 = new EquipmentDto();
                            ProtoReader.NoteObject((object)equipmentDto1, reader);
                            equipmentDto = equipmentDto1;
                        }
                        reader.AppendExtensionData((IExtensible)equipmentDto);
                        break;
                }
            // An EquipmentDto with no fields in the input comes back as a new, registered instance
            // with default members.
            if ((object)equipmentDto == null)
            {
                EquipmentDto equipmentDto1 = new EquipmentDto();
                ProtoReader.NoteObject((object)equipmentDto1, reader);
                equipmentDto = equipmentDto1;
            }
            return equipmentDto;
        }

        /// <summary>
        /// Single field equipment_id, written as field 1 with a variant header even when zero, then
        /// extension data.
        /// </summary>
        private static void Write(EquipmentRisingStarRequest equipmentRisingStarRequest, ProtoWriter writer)
        {
            if ((object)equipmentRisingStarRequest.GetType() != (object)typeof(EquipmentRisingStarRequest))
                ThrowUnexpectedSubtype(typeof(EquipmentRisingStarRequest), equipmentRisingStarRequest.GetType());
            int num = equipmentRisingStarRequest.equipment_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipmentRisingStarRequest, writer);
        }

        /// <summary>
        /// Reads equipment_id from field 1 and keeps all other fields as extension data.
        /// </summary>
        private static EquipmentRisingStarRequest Read(EquipmentRisingStarRequest equipmentRisingStarRequest, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipmentRisingStarRequest == null)
                        {
                            EquipmentRisingStarRequest risingStarRequest = new EquipmentRisingStarRequest();
                            ProtoReader.NoteObject((object)risingStarRequest, reader);
                            equipmentRisingStarRequest = risingStarRequest;
                        }
                        // The value is stored directly, with no temporary. A later field 1
                        // overwrites an earlier one.
                        equipmentRisingStarRequest.equipment_id = reader.ReadInt32();
                        break;
                    default:
                        if ((object)equipmentRisingStarRequest == null)
                        {
                            EquipmentRisingStarRequest risingStarRequest = new EquipmentRisingStarRequest();
                            ProtoReader.NoteObject((object)risingStarRequest, reader);
                            equipmentRisingStarRequest = risingStarRequest;
                        }
                        reader.AppendExtensionData((IExtensible)equipmentRisingStarRequest);
                        break;
                }
            if ((object)equipmentRisingStarRequest == null)
            {
                EquipmentRisingStarRequest risingStarRequest = new EquipmentRisingStarRequest();
                ProtoReader.NoteObject((object)risingStarRequest, reader);
                equipmentRisingStarRequest = risingStarRequest;
            }
            return equipmentRisingStarRequest;
        }

        /// <summary>
        /// Writes equipment_type as field 1 and star as field 2. Example: type 1, star 3 gives 08
        /// 01 10 03.
        /// </summary>
        private static void Write(EquipmentRisingStarResponse equipmentRisingStarResponse, ProtoWriter writer)
        {
            if ((object)equipmentRisingStarResponse.GetType() != (object)typeof(EquipmentRisingStarResponse))
                ThrowUnexpectedSubtype(typeof(EquipmentRisingStarResponse), equipmentRisingStarResponse.GetType());
            int num1 = equipmentRisingStarResponse.equipment_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
            int num2 = equipmentRisingStarResponse.star;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipmentRisingStarResponse, writer);
        }

        /// <summary>
        /// Restores equipment_type and star from fields 1 and 2 in any order, with the last
        /// occurrence winning, and preserves other fields as extension data.
        /// </summary>
        private static EquipmentRisingStarResponse Read(EquipmentRisingStarResponse equipmentRisingStarResponse, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipmentRisingStarResponse == null)
                        {
                            EquipmentRisingStarResponse risingStarResponse = new EquipmentRisingStarResponse();
                            ProtoReader.NoteObject((object)risingStarResponse, reader);
                            equipmentRisingStarResponse = risingStarResponse;
                        }
                        int num1 = reader.ReadInt32();
                        equipmentRisingStarResponse.equipment_type = num1;
                        break;
                    case 2:
                        if ((object)equipmentRisingStarResponse == null)
                        {
                            EquipmentRisingStarResponse risingStarResponse = new EquipmentRisingStarResponse();
                            ProtoReader.NoteObject((object)risingStarResponse, reader);
                            equipmentRisingStarResponse = risingStarResponse;
                        }
                        int num2 = reader.ReadInt32();
                        equipmentRisingStarResponse.star = num2;
                        break;
                    default:
                        if ((object)equipmentRisingStarResponse == null)
                        {
                            EquipmentRisingStarResponse risingStarResponse = new EquipmentRisingStarResponse();
                            ProtoReader.NoteObject((object)risingStarResponse, reader);
                            equipmentRisingStarResponse = risingStarResponse;
                        }
                        reader.AppendExtensionData((IExtensible)equipmentRisingStarResponse);
                        break;
                }
            if ((object)equipmentRisingStarResponse == null)
            {
                EquipmentRisingStarResponse risingStarResponse = new EquipmentRisingStarResponse();
                ProtoReader.NoteObject((object)risingStarResponse, reader);
                equipmentRisingStarResponse = risingStarResponse;
            }
            return equipmentRisingStarResponse;
        }

        /// <summary>
        /// Four int fields in order 1 to 4. Example: equipment_type 2, enhance_level 15,
        /// enhance_progress 0, star 1 gives 08 02 10 0F 18 00 20 01.
        /// </summary>
        private static void Write(EquipmentSlotInfoDto equipmentSlotInfoDto, ProtoWriter writer)
        {
            if ((object)equipmentSlotInfoDto.GetType() != (object)typeof(EquipmentSlotInfoDto))
                ThrowUnexpectedSubtype(typeof(EquipmentSlotInfoDto), equipmentSlotInfoDto.GetType());
            int num1 = equipmentSlotInfoDto.equipment_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
            int num2 = equipmentSlotInfoDto.enhance_level;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            int num3 = equipmentSlotInfoDto.enhance_progress;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
            int num4 = equipmentSlotInfoDto.star;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipmentSlotInfoDto, writer);
        }

        /// <summary>
        /// Each of fields 1 to 4 sets one member, and anything else goes to extension data. A
        /// message missing enhance_progress leaves that member as the passed or newly constructed
        /// instance holds it.
        /// </summary>
        private static EquipmentSlotInfoDto Read(EquipmentSlotInfoDto equipmentSlotInfoDto, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipmentSlotInfoDto == null)
                        {
                            EquipmentSlotInfoDto equipmentSlotInfoDto1 = new EquipmentSlotInfoDto();
                            ProtoReader.NoteObject((object)equipmentSlotInfoDto1, reader);
                            equipmentSlotInfoDto = equipmentSlotInfoDto1;
                        }
                        int num1 = reader.ReadInt32();
                        equipmentSlotInfoDto.equipment_type = num1;
                        break;
                    case 2:
                        if ((object)equipmentSlotInfoDto == null)
                        {
                            EquipmentSlotInfoDto equipmentSlotInfoDto1 = new EquipmentSlotInfoDto();
                            ProtoReader.NoteObject((object)equipmentSlotInfoDto1, reader);
                            equipmentSlotInfoDto = equipmentSlotInfoDto1;
                        }
                        int num2 = reader.ReadInt32();
                        equipmentSlotInfoDto.enhance_level = num2;
                        break;
                    case 3:
                        if ((object)equipmentSlotInfoDto == null)
                        {
                            EquipmentSlotInfoDto equipmentSlotInfoDto1 = new EquipmentSlotInfoDto();
                            ProtoReader.NoteObject((object)equipmentSlotInfoDto1, reader);
                            equipmentSlotInfoDto = equipmentSlotInfoDto1;
                        }
                        int num3 = reader.ReadInt32();
                        equipmentSlotInfoDto.enhance_progress = num3;
                        break;
                    case 4:
                        if ((object)equipmentSlotInfoDto == null)
                        {
                            EquipmentSlotInfoDto equipmentSlotInfoDto1 = new EquipmentSlotInfoDto();
                            ProtoReader.NoteObject((object)equipmentSlotInfoDto1, reader);
                            equipmentSlotInfoDto = equipmentSlotInfoDto1;
                        }
                        int num4 = reader.ReadInt32();
                        equipmentSlotInfoDto.star = num4;
                        break;
                    default:
                        if ((object)equipmentSlotInfoDto == null)
                        {
                            EquipmentSlotInfoDto equipmentSlotInfoDto1 = new EquipmentSlotInfoDto();
                            ProtoReader.NoteObject((object)equipmentSlotInfoDto1, reader);
                            equipmentSlotInfoDto = equipmentSlotInfoDto1;
                        }
                        reader.AppendExtensionData((IExtensible)equipmentSlotInfoDto);
                        break;
                }
            if ((object)equipmentSlotInfoDto == null)
            {
                EquipmentSlotInfoDto equipmentSlotInfoDto1 = new EquipmentSlotInfoDto();
                ProtoReader.NoteObject((object)equipmentSlotInfoDto1, reader);
                equipmentSlotInfoDto = equipmentSlotInfoDto1;
            }
            return equipmentSlotInfoDto;
        }

        /// <summary>
        /// Writes the enum as field 1 with a variant value. The header is written before the
        /// switch, so an unmapped value fails after the header is already out. Example: Speed gives
        /// 08 05.
        /// </summary>
        private static void Write(EquipmentStarEffectType equipmentStarEffectType,ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (equipmentStarEffectType)
            {
                // Each member maps to a fixed wire number, 0 to 6. Reordering or renumbering the
                // enum's members does not change the wire form, because the numbers are written as
                // literals here.
                case EquipmentStarEffectType.EquipmentStarEffectType_None:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case EquipmentStarEffectType.EquipmentStarEffectType_HP:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case EquipmentStarEffectType.EquipmentStarEffectType_Attack:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case EquipmentStarEffectType.EquipmentStarEffectType_Defence:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case EquipmentStarEffectType.EquipmentStarEffectType_HitRate:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case EquipmentStarEffectType.EquipmentStarEffectType_Speed:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case EquipmentStarEffectType.EquipmentStarEffectType_AvoidanceRate:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                // A value outside the seven mapped members, such as one cast from an arbitrary
                // int, goes to ThrowEnumException instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(writer, (object)equipmentStarEffectType);
                    break;
            }
        }

        /// <summary>
        /// Reads one varint and maps it back to a member. The wire numbers are the same literals
        /// used by the Write above, so a written value reads back as the same member.
        /// </summary>
        private static EquipmentStarEffectType Read(EquipmentStarEffectType equipmentStarEffectType, ProtoReader reader)
        {
            int value = reader.ReadInt32();
            switch (value)
            {
                case 0:
                    return EquipmentStarEffectType.EquipmentStarEffectType_None;
                case 1:
                    return EquipmentStarEffectType.EquipmentStarEffectType_HP;
                case 2:
                    return EquipmentStarEffectType.EquipmentStarEffectType_Attack;
                case 3:
                    return EquipmentStarEffectType.EquipmentStarEffectType_Defence;
                case 4:
                    return EquipmentStarEffectType.EquipmentStarEffectType_HitRate;
                case 5:
                    return EquipmentStarEffectType.EquipmentStarEffectType_Speed;
                case 6:
                    return EquipmentStarEffectType.EquipmentStarEffectType_AvoidanceRate;
                // ThrowEnumException reports an unmapped number, such as 7. The following return
                // only gives this path a value, as C# requires.
                default:
                    reader.ThrowEnumException(typeof(EquipmentStarEffectType), value);
                    return default(EquipmentStarEffectType);
            }
        }

        /// <summary>
        /// Maps the six members to wire numbers 1 to 6. No member is written as 0, and any other
        /// value goes to ThrowEnumException after the field 1 header is already written.
        /// </summary>
        private static void Write(EquipmentType equipmentType, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (equipmentType)
            {
                case EquipmentType.EquipmentType_Weapon:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case EquipmentType.EquipmentType_Cloth:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case EquipmentType.EquipmentType_Jewelry:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case EquipmentType.EquipmentType_Gem_Attack:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case EquipmentType.EquipmentType_Gem_Defence:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case EquipmentType.EquipmentType_Emblem:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, (object)equipmentType);
                    break;
            }
        }

        /// <summary>
        /// Only the numbers 1 to 6 are mapped. A 0, which is what an absent or default varint
        /// decodes to, ends in ThrowEnumException just like 7 or -1.
        /// </summary>
        private static EquipmentType Read(EquipmentType equipmentType, ProtoReader reader)
        {
            int value = reader.ReadInt32();
            switch (value)
            {
                case 1:
                    return EquipmentType.EquipmentType_Weapon;
                case 2:
                    return EquipmentType.EquipmentType_Cloth;
                case 3:
                    return EquipmentType.EquipmentType_Jewelry;
                case 4:
                    return EquipmentType.EquipmentType_Gem_Attack;
                case 5:
                    return EquipmentType.EquipmentType_Gem_Defence;
                case 6:
                    return EquipmentType.EquipmentType_Emblem;
                default:
                    reader.ThrowEnumException(typeof(EquipmentType), value);
                    return default(EquipmentType);
            }
        }

        /// <summary>
        /// Writes mount_id as field 1 and the is_equip flag as field 2. Example: mount 4 with
        /// is_equip false gives 08 04 10 00.
        /// </summary>
        private static void Write(EquipMountRequest equipMountRequest, ProtoWriter writer)
        {
            if ((object)equipMountRequest.GetType() != (object)typeof(EquipMountRequest))
                ThrowUnexpectedSubtype(typeof(EquipMountRequest), equipMountRequest.GetType());
            int num = equipMountRequest.mount_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            bool flag = equipMountRequest.is_equip;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipMountRequest, writer);
        }

        /// <summary>
        /// Sets mount_id from field 1 and is_equip from field 2, sends other field numbers to
        /// extension data, and returns a new instance for empty input.
        /// </summary>
        private static EquipMountRequest Read(EquipMountRequest equipMountRequest, ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    case 1:
                        if ((object)equipMountRequest == null)
                        {
                            EquipMountRequest mountRequest = new EquipMountRequest();
                            ProtoReader.NoteObject((object)mountRequest, reader);
                            equipMountRequest = mountRequest;
                        }
                        int num1 = reader.ReadInt32();
                        equipMountRequest.mount_id = num1;
                        break;
                    case 2:
                        if ((object)equipMountRequest == null)
                        {
                            EquipMountRequest mountRequest = new EquipMountRequest();
                            ProtoReader.NoteObject((object)mountRequest, reader);
                            equipMountRequest = mountRequest;
                        }
                        bool flag = reader.ReadBoolean();
                        equipMountRequest.is_equip = flag;
                        break;
                    default:
                        if ((object)equipMountRequest == null)
                        {
                            EquipMountRequest mountRequest = new EquipMountRequest();
                            ProtoReader.NoteObject((object)mountRequest, reader);
                            equipMountRequest = mountRequest;
                        }
                        reader.AppendExtensionData((IExtensible)equipMountRequest);
                        break;
                }
            if ((object)equipMountRequest == null)
            {
                EquipMountRequest mountRequest = new EquipMountRequest();
                ProtoReader.NoteObject((object)mountRequest, reader);
                equipMountRequest = mountRequest;
            }
            return equipMountRequest;
        }

        /// <summary>
        /// Writes mount_id as field 1 and mount_cfg_id as field 2, both even when zero, followed by
        /// any extension data stored on the instance.
        /// </summary>
        private static void Write(EquipMountResponse equipMountResponse, ProtoWriter writer)
        {
            if ((object)equipMountResponse.GetType() != (object)typeof(EquipMountResponse))
                ThrowUnexpectedSubtype(typeof(EquipMountResponse), equipMountResponse.GetType());
            int num1 = equipMountResponse.mount_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
            int num2 = equipMountResponse.mount_cfg_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            ProtoWriter.AppendExtensionData((IExtensible)equipMountResponse, writer);
        }
    }
}
