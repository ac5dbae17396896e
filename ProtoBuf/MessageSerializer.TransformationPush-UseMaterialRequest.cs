/*
 * Serializes a set of protobuf messages by hand on top of protobuf-net's ProtoReader and
 * ProtoWriter, using static Write and Read overloads on MessageSerializer that are picked by the
 * message type. Each message Write first rejects any object whose runtime type is not exactly the
 * declared type. It then emits the known fields in field-number order and ends by re-emitting
 * stored extension data. Each message Read loops over field headers until the reader returns zero,
 * creates the target object lazily, registers it with NoteObject, sends known field numbers to
 * properties and unknown ones into extension data, and never returns null. Two Write and Read
 * pairs convert enum members to fixed wire integers and throw on any other value.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills a TransformationPush from the current message: field 1 is player_id as an int, field 2
    /// is a nested TransFormationDto, and any other field number is kept as extension data. When a
    /// non-null instance is passed in, its properties are updated in place, so properties whose
    /// fields are missing from the input keep their earlier values. If a scalar field arrives more
    /// than once, the last value wins.
    /// </summary>
    private static global::ProtoBuf.TransformationPush Read(global::ProtoBuf.TransformationPush instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns the next field number, or 0 at the end of the message or sub-item,
      // and 0 ends the loop. Because each header is dispatched on its own, fields may arrive in
      // any order.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        // The nested negated tests act as a switch: 1 goes to the outer else at the bottom, 2 goes
        // to the inner else, and every other number goes to extension data.
        if (num != 1)
        {
          if (num != 2)
          {
            // The object is created at most once, on whichever field comes first. NoteObject
            // registers it with the reader before any of its content is read, so reference
            // tracking in the reader knows about it from the start.
            if (instance == null)
            {
              global::ProtoBuf.TransformationPush transformationPush = new global::ProtoBuf.TransformationPush();
              ProtoReader.NoteObject((object) transformationPush, source);
              instance = transformationPush;
            }
            // Unknown fields are stored on the IExtensible instance instead of being dropped. A
            // later Write of the same object emits them again through AppendExtensionData, so
            // fields this code does not know survive a read and write round trip.
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          }
          else
          {
            if (instance == null)
            {
              global::ProtoBuf.TransformationPush transformationPush = new global::ProtoBuf.TransformationPush();
              ProtoReader.NoteObject((object) transformationPush, source);
              instance = transformationPush;
            }
            // The current now_statues value is passed to the TransFormationDto overload of Read,
            // so that overload receives the existing object as its starting point.
            global::ProtoBuf.TransFormationDto transFormationDto = instance.now_statues;
            // StartSubItem opens the length-delimited payload of field 2, so the nested Read's
            // header loop stops at the end of that payload instead of consuming the rest of the
            // outer message. EndSubItem must be called with the same token after the nested read
            // to return to the outer message.
            SubItemToken token = ProtoReader.StartSubItem(source);
            global::ProtoBuf.TransFormationDto now_statues = Read(transFormationDto, source);
            ProtoReader.EndSubItem(token, source);
            // A null result from the nested read leaves the previous now_statues in place instead
            // of clearing it.
            if (now_statues != null)
              instance.now_statues = now_statues;
          }
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.TransformationPush transformationPush = new global::ProtoBuf.TransformationPush();
            ProtoReader.NoteObject((object) transformationPush, source);
            instance = transformationPush;
          }
          instance.player_id = source.ReadInt32();
        }
      }
      // Control reaches here with instance still null only when the input had no fields at all.
      // Creating and registering the object here means an empty message still yields an object,
      // never null.
      if (instance == null)
      {
        global::ProtoBuf.TransformationPush transformationPush = new global::ProtoBuf.TransformationPush();
        ProtoReader.NoteObject((object) transformationPush, source);
        instance = transformationPush;
      }
      return instance;
    }

    /// <summary>
    /// Writes the enum as field 1 with the varint wire type, converting each member to a fixed wire
    /// number: Battle 1, Dig 2, Explore 3, Recruit 4. The numbers come from the explicit
    /// comparisons rather than from the enum's own numeric values, so the wire form stays the same
    /// even if the enum's values change. Any other value, such as an out-of-range cast, goes to
    /// ThrowEnumException after the header has already been written. Example: Dig encodes as 08 02.
    /// </summary>
    private static void Write(global::ProtoBuf.TreasureMapEventType value, global::ProtoBuf.ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      if (value == global::ProtoBuf.TreasureMapEventType.Battle)
        ProtoWriter.WriteInt32(1, dest);
      else if (value == global::ProtoBuf.TreasureMapEventType.Dig)
        ProtoWriter.WriteInt32(2, dest);
      else if (value == global::ProtoBuf.TreasureMapEventType.Explore)
        ProtoWriter.WriteInt32(3, dest);
      else if (value == global::ProtoBuf.TreasureMapEventType.Recruit)
        ProtoWriter.WriteInt32(4, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    /// <summary>
    /// Reads one int and converts it back to a member, the inverse of the Write above: 1 Battle, 2
    /// Dig, 3 Explore, 4 Recruit. Zero, negative numbers and anything above 4 reach the default
    /// branch; for example, a wire value of 5 goes to ThrowEnumException.
    /// </summary>
    private static global::ProtoBuf.TreasureMapEventType Read(global::ProtoBuf.TreasureMapEventType value, global::ProtoBuf.ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return global::ProtoBuf.TreasureMapEventType.Battle;
        case 2:
          return global::ProtoBuf.TreasureMapEventType.Dig;
        case 3:
          return global::ProtoBuf.TreasureMapEventType.Explore;
        case 4:
          return global::ProtoBuf.TreasureMapEventType.Recruit;
        default:
          source.ThrowEnumException(typeof (global::ProtoBuf.TreasureMapEventType), num);
          // ThrowEnumException raises an exception, so this return is not expected to run. It
          // exists because C# requires every switch path to produce a value.
          return default (global::ProtoBuf.TreasureMapEventType);
      }
    }

    /// <summary>
    /// Writes cfg_id as field 1 every time, zero included, and then any extension data kept from an
    /// earlier read. Example: cfg_id 7 encodes as tag byte 0x08 (field 1 shifted left by 3, wire
    /// type 0) followed by the varint 0x07.
    /// </summary>
    private static void Write(global::ProtoBuf.TriggerTreasureMapRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      // The exact-type comparison rejects subclasses as well as unrelated types, because this
      // method writes only the fields of the declared type. The same guard opens every message
      // Write below.
      if (((object) obj).GetType() != typeof (global::ProtoBuf.TriggerTreasureMapRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.TriggerTreasureMapRequest), ((object) obj).GetType());
      global::System.Int32 cfgId = obj.cfg_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(cfgId, writer);
      // Extension data is written last, after all known fields, which re-emits whatever unknown
      // fields Read stored on the object.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-create loop as the TransformationPush reader, with one known field: field
    /// 1 sets cfg_id, and every other field number is kept as extension data. A message without
    /// field 1 leaves cfg_id as it was on the passed instance, or at its initial value on a new
    /// object.
    /// </summary>
    private static global::ProtoBuf.TriggerTreasureMapRequest Read(global::ProtoBuf.TriggerTreasureMapRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            global::ProtoBuf.TriggerTreasureMapRequest treasureMapRequest = new global::ProtoBuf.TriggerTreasureMapRequest();
            ProtoReader.NoteObject((object) treasureMapRequest, source);
            instance = treasureMapRequest;
          }
          instance.cfg_id = source.ReadInt32();
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.TriggerTreasureMapRequest treasureMapRequest = new global::ProtoBuf.TriggerTreasureMapRequest();
            ProtoReader.NoteObject((object) treasureMapRequest, source);
            instance = treasureMapRequest;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
        }
      }
      // Instance is still null here only if the input contained no fields. The object created here
      // is registered exactly as it would be inside the loop.
      if (instance == null)
      {
        global::ProtoBuf.TriggerTreasureMapRequest treasureMapRequest = new global::ProtoBuf.TriggerTreasureMapRequest();
        ProtoReader.NoteObject((object) treasureMapRequest, source);
        instance = treasureMapRequest;
      }
      return instance;
    }

    /// <summary>
    /// Writes the int type as field 1 unconditionally, so a type of 0 is still sent as 08 00 rather
    /// than left out. Extension data follows.
    /// </summary>
    private static void Write(global::ProtoBuf.TriggerTreasureMapResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.TriggerTreasureMapResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.TriggerTreasureMapResponse), ((object) obj).GetType());
      int type = obj.type;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(type, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 fills type and every other field goes to extension data. The property is set
    /// directly from ReadInt32, which decodes the varint into a signed 32-bit value. A repeated
    /// field 1 overwrites the earlier value.
    /// </summary>
    private static global::ProtoBuf.TriggerTreasureMapResponse Read(global::ProtoBuf.TriggerTreasureMapResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            global::ProtoBuf.TriggerTreasureMapResponse treasureMapResponse = new global::ProtoBuf.TriggerTreasureMapResponse();
            ProtoReader.NoteObject((object) treasureMapResponse, source);
            instance = treasureMapResponse;
          }
          instance.type = source.ReadInt32();
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.TriggerTreasureMapResponse treasureMapResponse = new global::ProtoBuf.TriggerTreasureMapResponse();
            ProtoReader.NoteObject((object) treasureMapResponse, source);
            instance = treasureMapResponse;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.TriggerTreasureMapResponse treasureMapResponse = new global::ProtoBuf.TriggerTreasureMapResponse();
        ProtoReader.NoteObject((object) treasureMapResponse, source);
        instance = treasureMapResponse;
      }
      return instance;
    }

    /// <summary>
    /// Writes equipment_slot_id as field 1. The field is always present, even when it is zero, and
    /// is followed by any stored extension data.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipEquipmentRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipEquipmentRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipEquipmentRequest), ((object) obj).GetType());
      global::System.Int32 equipmentSlotId = obj.equipment_slot_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(equipmentSlotId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets equipment_slot_id; a duplicate field 1 overwrites the earlier value, and any
    /// other field number goes to extension data.
    /// </summary>
    private static global::ProtoBuf.UnequipEquipmentRequest Read(global::ProtoBuf.UnequipEquipmentRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            global::ProtoBuf.UnequipEquipmentRequest equipmentRequest = new global::ProtoBuf.UnequipEquipmentRequest();
            ProtoReader.NoteObject((object) equipmentRequest, source);
            instance = equipmentRequest;
          }
          instance.equipment_slot_id = source.ReadInt32();
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UnequipEquipmentRequest equipmentRequest = new global::ProtoBuf.UnequipEquipmentRequest();
            ProtoReader.NoteObject((object) equipmentRequest, source);
            instance = equipmentRequest;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UnequipEquipmentRequest equipmentRequest = new global::ProtoBuf.UnequipEquipmentRequest();
        ProtoReader.NoteObject((object) equipmentRequest, source);
        instance = equipmentRequest;
      }
      return instance;
    }

    /// <summary>
    /// This message has no known fields, so its encoded form is only the extension data kept from a
    /// previous read. It is zero bytes long when nothing was kept.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipEquipmentResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipEquipmentResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipEquipmentResponse), ((object) obj).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// With no known field numbers, every incoming field goes into extension data. The null check
    /// sits inside the loop so the object exists before the first field is appended to it.
    /// </summary>
    private static global::ProtoBuf.UnequipEquipmentResponse Read(global::ProtoBuf.UnequipEquipmentResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.UnequipEquipmentResponse equipmentResponse = new global::ProtoBuf.UnequipEquipmentResponse();
          ProtoReader.NoteObject((object) equipmentResponse, source);
          instance = equipmentResponse;
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
      }
      // An input with no fields ends here, and the caller still receives a new, registered object.
      if (instance == null)
      {
        global::ProtoBuf.UnequipEquipmentResponse equipmentResponse = new global::ProtoBuf.UnequipEquipmentResponse();
        ProtoReader.NoteObject((object) equipmentResponse, source);
        instance = equipmentResponse;
      }
      return instance;
    }

    /// <summary>
    /// Writes equipId as field 1 and solt as field 2, both as varints and both even when zero.
    /// Example: equipId 3 and solt 1 encode as 08 03 10 01, where 0x10 is field 2 shifted left by 3
    /// with wire type 0.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipGemRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipGemRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipGemRequest), ((object) obj).GetType());
      global::System.Int32 equipId = obj.equipId;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(equipId, writer);
      global::System.Int32 solt = obj.solt;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(solt, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets equipId and field 2 sets solt. The outer test handles field 1 in its else
    /// branch, the inner test handles field 2, and any other number is appended to extension data.
    /// </summary>
    private static global::ProtoBuf.UnequipGemRequest Read(global::ProtoBuf.UnequipGemRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 2)
          {
            if (instance == null)
            {
              global::ProtoBuf.UnequipGemRequest unequipGemRequest = new global::ProtoBuf.UnequipGemRequest();
              ProtoReader.NoteObject((object) unequipGemRequest, source);
              instance = unequipGemRequest;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          }
          else
          {
            if (instance == null)
            {
              global::ProtoBuf.UnequipGemRequest unequipGemRequest = new global::ProtoBuf.UnequipGemRequest();
              ProtoReader.NoteObject((object) unequipGemRequest, source);
              instance = unequipGemRequest;
            }
            instance.solt = source.ReadInt32();
          }
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UnequipGemRequest unequipGemRequest = new global::ProtoBuf.UnequipGemRequest();
            ProtoReader.NoteObject((object) unequipGemRequest, source);
            instance = unequipGemRequest;
          }
          instance.equipId = source.ReadInt32();
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UnequipGemRequest unequipGemRequest = new global::ProtoBuf.UnequipGemRequest();
        ProtoReader.NoteObject((object) unequipGemRequest, source);
        instance = unequipGemRequest;
      }
      return instance;
    }

    /// <summary>
    /// Like the other field-less responses, writes nothing except extension data carried over from
    /// a previous read.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipGemResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipGemResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipGemResponse), ((object) obj).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Collects every incoming field as extension data and returns a registered object even for
    /// empty input.
    /// </summary>
    private static global::ProtoBuf.UnequipGemResponse Read(global::ProtoBuf.UnequipGemResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.UnequipGemResponse unequipGemResponse = new global::ProtoBuf.UnequipGemResponse();
          ProtoReader.NoteObject((object) unequipGemResponse, source);
          instance = unequipGemResponse;
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.UnequipGemResponse unequipGemResponse = new global::ProtoBuf.UnequipGemResponse();
        ProtoReader.NoteObject((object) unequipGemResponse, source);
        instance = unequipGemResponse;
      }
      return instance;
    }

    /// <summary>
    /// Writes pet_id as field 1 with no zero check, then extension data.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipPetSpiritRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipPetSpiritRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipPetSpiritRequest), ((object) obj).GetType());
      int petId = obj.pet_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(petId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets pet_id; any other field is kept as extension data. When the input has no field
    /// 1, pet_id keeps its previous value.
    /// </summary>
    private static global::ProtoBuf.UnequipPetSpiritRequest Read(global::ProtoBuf.UnequipPetSpiritRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            global::ProtoBuf.UnequipPetSpiritRequest spiritRequest = new global::ProtoBuf.UnequipPetSpiritRequest();
            ProtoReader.NoteObject((object) spiritRequest, source);
            instance = spiritRequest;
          }
          instance.pet_id = source.ReadInt32();
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UnequipPetSpiritRequest spiritRequest = new global::ProtoBuf.UnequipPetSpiritRequest();
            ProtoReader.NoteObject((object) spiritRequest, source);
            instance = spiritRequest;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UnequipPetSpiritRequest spiritRequest = new global::ProtoBuf.UnequipPetSpiritRequest();
        ProtoReader.NoteObject((object) spiritRequest, source);
        instance = spiritRequest;
      }
      return instance;
    }

    /// <summary>
    /// A message with no known fields, so only stored extension data reaches the writer.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipPetSpiritResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipPetSpiritResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipPetSpiritResponse), ((object) obj).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Every incoming field goes into extension data, and the object is created on the first field
    /// or after the loop when there were none.
    /// </summary>
    private static global::ProtoBuf.UnequipPetSpiritResponse Read(global::ProtoBuf.UnequipPetSpiritResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.UnequipPetSpiritResponse spiritResponse = new global::ProtoBuf.UnequipPetSpiritResponse();
          ProtoReader.NoteObject((object) spiritResponse, source);
          instance = spiritResponse;
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.UnequipPetSpiritResponse spiritResponse = new global::ProtoBuf.UnequipPetSpiritResponse();
        ProtoReader.NoteObject((object) spiritResponse, source);
        instance = spiritResponse;
      }
      return instance;
    }

    /// <summary>
    /// Writes two int fields in order, pet_id as field 1 and skill_book_id as field 2, then
    /// extension data. The wire order follows field numbers here, but the matching Read accepts the
    /// fields in any order.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipSkillBookRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipSkillBookRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipSkillBookRequest), ((object) obj).GetType());
      global::System.Int32 petId = obj.pet_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(petId, writer);
      global::System.Int32 skillBookId = obj.skill_book_id;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(skillBookId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets pet_id and field 2 sets skill_book_id, mirroring the Write above. Any number
    /// other than these two is appended to extension data.
    /// </summary>
    private static global::ProtoBuf.UnequipSkillBookRequest Read(global::ProtoBuf.UnequipSkillBookRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 2)
          {
            if (instance == null)
            {
              global::ProtoBuf.UnequipSkillBookRequest skillBookRequest = new global::ProtoBuf.UnequipSkillBookRequest();
              ProtoReader.NoteObject((object) skillBookRequest, source);
              instance = skillBookRequest;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          }
          else
          {
            if (instance == null)
            {
              global::ProtoBuf.UnequipSkillBookRequest skillBookRequest = new global::ProtoBuf.UnequipSkillBookRequest();
              ProtoReader.NoteObject((object) skillBookRequest, source);
              instance = skillBookRequest;
            }
            instance.skill_book_id = source.ReadInt32();
          }
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UnequipSkillBookRequest skillBookRequest = new global::ProtoBuf.UnequipSkillBookRequest();
            ProtoReader.NoteObject((object) skillBookRequest, source);
            instance = skillBookRequest;
          }
          instance.pet_id = source.ReadInt32();
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UnequipSkillBookRequest skillBookRequest = new global::ProtoBuf.UnequipSkillBookRequest();
        ProtoReader.NoteObject((object) skillBookRequest, source);
        instance = skillBookRequest;
      }
      return instance;
    }

    /// <summary>
    /// Writes only extension data, since the message declares no fields of its own.
    /// </summary>
    private static void Write(global::ProtoBuf.UnequipSkillBookResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnequipSkillBookResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnequipSkillBookResponse), ((object) obj).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Stores every field as extension data and never returns null, even on empty input.
    /// </summary>
    private static global::ProtoBuf.UnequipSkillBookResponse Read(global::ProtoBuf.UnequipSkillBookResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.UnequipSkillBookResponse skillBookResponse = new global::ProtoBuf.UnequipSkillBookResponse();
          ProtoReader.NoteObject((object) skillBookResponse, source);
          instance = skillBookResponse;
        }
        source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.UnequipSkillBookResponse skillBookResponse = new global::ProtoBuf.UnequipSkillBookResponse();
        ProtoReader.NoteObject((object) skillBookResponse, source);
        instance = skillBookResponse;
      }
      return instance;
    }

    /// <summary>
    /// Writes beast_cfg_id as field 1, including when it is zero, followed by extension data.
    /// </summary>
    private static void Write(global::ProtoBuf.UnlockBeastRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnlockBeastRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnlockBeastRequest), ((object) obj).GetType());
      int beastCfgId = obj.beast_cfg_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(beastCfgId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets beast_cfg_id; other field numbers are kept as extension data.
    /// </summary>
    private static global::ProtoBuf.UnlockBeastRequest Read(global::ProtoBuf.UnlockBeastRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            global::ProtoBuf.UnlockBeastRequest beastRequest = new global::ProtoBuf.UnlockBeastRequest();
            ProtoReader.NoteObject((object) beastRequest, source);
            instance = beastRequest;
          }
          instance.beast_cfg_id = source.ReadInt32();
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UnlockBeastRequest beastRequest = new global::ProtoBuf.UnlockBeastRequest();
            ProtoReader.NoteObject((object) beastRequest, source);
            instance = beastRequest;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UnlockBeastRequest beastRequest = new global::ProtoBuf.UnlockBeastRequest();
        ProtoReader.NoteObject((object) beastRequest, source);
        instance = beastRequest;
      }
      return instance;
    }

    /// <summary>
    /// Field 1 carries unlocked_beast_cfg_id and is always written. The local variable is named
    /// beastCfgId but holds unlocked_beast_cfg_id.
    /// </summary>
    private static void Write(global::ProtoBuf.UnlockBeastResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UnlockBeastResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UnlockBeastResponse), ((object) obj).GetType());
      int beastCfgId = obj.unlocked_beast_cfg_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(beastCfgId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 fills unlocked_beast_cfg_id, and everything else is kept as extension data so that a
    /// later Write can re-emit it.
    /// </summary>
    private static global::ProtoBuf.UnlockBeastResponse Read(global::ProtoBuf.UnlockBeastResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            global::ProtoBuf.UnlockBeastResponse beastResponse = new global::ProtoBuf.UnlockBeastResponse();
            ProtoReader.NoteObject((object) beastResponse, source);
            instance = beastResponse;
          }
          instance.unlocked_beast_cfg_id = source.ReadInt32();
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UnlockBeastResponse beastResponse = new global::ProtoBuf.UnlockBeastResponse();
            ProtoReader.NoteObject((object) beastResponse, source);
            instance = beastResponse;
          }
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UnlockBeastResponse beastResponse = new global::ProtoBuf.UnlockBeastResponse();
        ProtoReader.NoteObject((object) beastResponse, source);
        instance = beastResponse;
      }
      return instance;
    }

    /// <summary>
    /// Writes name as field 1 and manifesto as field 2, both with the length-delimited String wire
    /// type. Only a null check guards each field, so a null string produces no field at all, and a
    /// reader cannot tell a null value from a missing one.
    /// </summary>
    private static void Write(global::ProtoBuf.UpdateGuildManifestoDto obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UpdateGuildManifestoDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UpdateGuildManifestoDto), ((object) obj).GetType());
      global::System.String name = obj.name;
      if (name != null)
      {
        // For field 1 with wire type 2 the tag byte is 0x0A, followed by the byte length as a
        // varint and then the UTF-8 bytes of the string.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        ProtoWriter.WriteString(name, writer);
      }
      global::System.String manifesto = obj.manifesto;
      if (manifesto != null)
      {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        ProtoWriter.WriteString(manifesto, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 fills name and field 2 fills manifesto. Each string is assigned only when ReadString
    /// returns non-null, so otherwise the property keeps its earlier value.
    /// </summary>
    private static global::ProtoBuf.UpdateGuildManifestoDto Read(global::ProtoBuf.UpdateGuildManifestoDto instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 2)
          {
            if (instance == null)
            {
              global::ProtoBuf.UpdateGuildManifestoDto manifestoDto = new global::ProtoBuf.UpdateGuildManifestoDto();
              ProtoReader.NoteObject((object) manifestoDto, source);
              instance = manifestoDto;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          }
          else
          {
            if (instance == null)
            {
              global::ProtoBuf.UpdateGuildManifestoDto manifestoDto = new global::ProtoBuf.UpdateGuildManifestoDto();
              ProtoReader.NoteObject((object) manifestoDto, source);
              instance = manifestoDto;
            }
            string str = source.ReadString();
            if (str != null)
              instance.manifesto = str;
          }
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UpdateGuildManifestoDto manifestoDto = new global::ProtoBuf.UpdateGuildManifestoDto();
            ProtoReader.NoteObject((object) manifestoDto, source);
            instance = manifestoDto;
          }
          string str = source.ReadString();
          if (str != null)
            instance.name = str;
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UpdateGuildManifestoDto manifestoDto = new global::ProtoBuf.UpdateGuildManifestoDto();
        ProtoReader.NoteObject((object) manifestoDto, source);
        instance = manifestoDto;
      }
      return instance;
    }

    /// <summary>
    /// Writes three int fields in order, each always present: result as 1, position_id as 2,
    /// item_cfg_id as 3. Example: result 0, position_id 2 and item_cfg_id 9 encode as 08 00 10 02
    /// 18 09, where 0x18 is field 3 shifted left by 3 with wire type 0.
    /// </summary>
    private static void Write(global::ProtoBuf.UseCombatItemPush obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UseCombatItemPush))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UseCombatItemPush), ((object) obj).GetType());
      global::System.Int32 result = obj.result;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(result, writer);
      global::System.Int32 positionId = obj.position_id;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(positionId, writer);
      global::System.Int32 itemCfgId = obj.item_cfg_id;
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemCfgId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Three levels of nested tests send field 1 to result, 2 to position_id, 3 to item_cfg_id and
    /// anything else to extension data. Each branch repeats the lazy creation, so whichever field
    /// comes first creates the object.
    /// </summary>
    private static global::ProtoBuf.UseCombatItemPush Read(global::ProtoBuf.UseCombatItemPush instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 2)
          {
            if (num != 3)
            {
              if (instance == null)
              {
                global::ProtoBuf.UseCombatItemPush combatItemPush = new global::ProtoBuf.UseCombatItemPush();
                ProtoReader.NoteObject((object) combatItemPush, source);
                instance = combatItemPush;
              }
              source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            }
            else
            {
              if (instance == null)
              {
                global::ProtoBuf.UseCombatItemPush combatItemPush = new global::ProtoBuf.UseCombatItemPush();
                ProtoReader.NoteObject((object) combatItemPush, source);
                instance = combatItemPush;
              }
              instance.item_cfg_id = source.ReadInt32();
            }
          }
          else
          {
            if (instance == null)
            {
              global::ProtoBuf.UseCombatItemPush combatItemPush = new global::ProtoBuf.UseCombatItemPush();
              ProtoReader.NoteObject((object) combatItemPush, source);
              instance = combatItemPush;
            }
            instance.position_id = source.ReadInt32();
          }
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UseCombatItemPush combatItemPush = new global::ProtoBuf.UseCombatItemPush();
            ProtoReader.NoteObject((object) combatItemPush, source);
            instance = combatItemPush;
          }
          instance.result = source.ReadInt32();
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UseCombatItemPush combatItemPush = new global::ProtoBuf.UseCombatItemPush();
        ProtoReader.NoteObject((object) combatItemPush, source);
        instance = combatItemPush;
      }
      return instance;
    }

    /// <summary>
    /// The field numbers differ from the push message: here position_id is 1, item_cfg_id is 2 and
    /// main_target_position is 3. All three are written even when zero.
    /// </summary>
    private static void Write(global::ProtoBuf.UseCombatItemRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UseCombatItemRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UseCombatItemRequest), ((object) obj).GetType());
      global::System.Int32 positionId = obj.position_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(positionId, writer);
      global::System.Int32 itemCfgId = obj.item_cfg_id;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemCfgId, writer);
      global::System.Int32 mainTargetPosition = obj.main_target_position;
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(mainTargetPosition, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets position_id, field 2 sets item_cfg_id, field 3 sets main_target_position, and
    /// other numbers go to extension data. Changing a number here without changing the Write above
    /// would break the round trip.
    /// </summary>
    private static global::ProtoBuf.UseCombatItemRequest Read(global::ProtoBuf.UseCombatItemRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 2)
          {
            if (num != 3)
            {
              if (instance == null)
              {
                global::ProtoBuf.UseCombatItemRequest combatItemRequest = new global::ProtoBuf.UseCombatItemRequest();
                ProtoReader.NoteObject((object) combatItemRequest, source);
                instance = combatItemRequest;
              }
              source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            }
            else
            {
              if (instance == null)
              {
                global::ProtoBuf.UseCombatItemRequest combatItemRequest = new global::ProtoBuf.UseCombatItemRequest();
                ProtoReader.NoteObject((object) combatItemRequest, source);
                instance = combatItemRequest;
              }
              instance.main_target_position = source.ReadInt32();
            }
          }
          else
          {
            if (instance == null)
            {
              global::ProtoBuf.UseCombatItemRequest combatItemRequest = new global::ProtoBuf.UseCombatItemRequest();
              ProtoReader.NoteObject((object) combatItemRequest, source);
              instance = combatItemRequest;
            }
            instance.item_cfg_id = source.ReadInt32();
          }
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UseCombatItemRequest combatItemRequest = new global::ProtoBuf.UseCombatItemRequest();
            ProtoReader.NoteObject((object) combatItemRequest, source);
            instance = combatItemRequest;
          }
          instance.position_id = source.ReadInt32();
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UseCombatItemRequest combatItemRequest = new global::ProtoBuf.UseCombatItemRequest();
        ProtoReader.NoteObject((object) combatItemRequest, source);
        instance = combatItemRequest;
      }
      return instance;
    }

    /// <summary>
    /// Always writes result and item_cfg_id, but writes item_cd only when it is non-zero. Example:
    /// result 1, item_cfg_id 5 and item_cd 0 encode as 08 01 10 05 with no third field.
    /// </summary>
    private static void Write(global::ProtoBuf.UseCombatItemResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UseCombatItemResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UseCombatItemResponse), ((object) obj).GetType());
      global::System.Int32 result = obj.result;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(result, writer);
      global::System.Int32 itemCfgId = obj.item_cfg_id;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemCfgId, writer);
      global::System.Int32 itemCd = obj.item_cd;
      // Because a zero item_cd is left off the wire, Read keeps whatever item_cd the target held
      // before reading; on a new object that is the type's initial value.
      if (itemCd != 0)
      {
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemCd, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets result, field 2 sets item_cfg_id and field 3 sets item_cd, and unknown numbers
    /// go to extension data. item_cd changes only when field 3 is present.
    /// </summary>
    private static global::ProtoBuf.UseCombatItemResponse Read(global::ProtoBuf.UseCombatItemResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 2)
          {
            if (num != 3)
            {
              if (instance == null)
              {
                global::ProtoBuf.UseCombatItemResponse combatItemResponse = new global::ProtoBuf.UseCombatItemResponse();
                ProtoReader.NoteObject((object) combatItemResponse, source);
                instance = combatItemResponse;
              }
              source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
            }
            else
            {
              if (instance == null)
              {
                global::ProtoBuf.UseCombatItemResponse combatItemResponse = new global::ProtoBuf.UseCombatItemResponse();
                ProtoReader.NoteObject((object) combatItemResponse, source);
                instance = combatItemResponse;
              }
              instance.item_cd = source.ReadInt32();
            }
          }
          else
          {
            if (instance == null)
            {
              global::ProtoBuf.UseCombatItemResponse combatItemResponse = new global::ProtoBuf.UseCombatItemResponse();
              ProtoReader.NoteObject((object) combatItemResponse, source);
              instance = combatItemResponse;
            }
            instance.item_cfg_id = source.ReadInt32();
          }
        }
        else
        {
          if (instance == null)
          {
            global::ProtoBuf.UseCombatItemResponse combatItemResponse = new global::ProtoBuf.UseCombatItemResponse();
            ProtoReader.NoteObject((object) combatItemResponse, source);
            instance = combatItemResponse;
          }
          instance.result = source.ReadInt32();
        }
      }
      if (instance == null)
      {
        global::ProtoBuf.UseCombatItemResponse combatItemResponse = new global::ProtoBuf.UseCombatItemResponse();
        ProtoReader.NoteObject((object) combatItemResponse, source);
        instance = combatItemResponse;
      }
      return instance;
    }

    /// <summary>
    /// Converts Succ to 0, CdTime to 1 and NeedItem to 2 and writes the number as a field-1 varint,
    /// so Succ encodes as 08 00. Any other value reaches ThrowEnumException after the header is
    /// written.
    /// </summary>
    private static void Write(global::ProtoBuf.UseCombatItemResponse.Result value, global::ProtoBuf.ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      if (value == global::ProtoBuf.UseCombatItemResponse.Result.Succ)
        ProtoWriter.WriteInt32(0, dest);
      else if (value == global::ProtoBuf.UseCombatItemResponse.Result.CdTime)
        ProtoWriter.WriteInt32(1, dest);
      else if (value == global::ProtoBuf.UseCombatItemResponse.Result.NeedItem)
        ProtoWriter.WriteInt32(2, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    /// <summary>
    /// The inverse of the Write above: 0 gives Succ, 1 gives CdTime and 2 gives NeedItem. A
    /// negative number or anything above 2 falls to ThrowEnumException.
    /// </summary>
    private static global::ProtoBuf.UseCombatItemResponse.Result Read(global::ProtoBuf.UseCombatItemResponse.Result value, global::ProtoBuf.ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 0:
          return global::ProtoBuf.UseCombatItemResponse.Result.Succ;
        case 1:
          return global::ProtoBuf.UseCombatItemResponse.Result.CdTime;
        case 2:
          return global::ProtoBuf.UseCombatItemResponse.Result.NeedItem;
        default:
          source.ThrowEnumException(typeof (global::ProtoBuf.UseCombatItemResponse.Result), num);
          return default (global::ProtoBuf.UseCombatItemResponse.Result);
      }
    }

    /// <summary>
    /// Writes id as field 1 unconditionally, then each optional field only when it differs from its
    /// default: num when non-zero, new_name when neither null nor empty, and x, y and z when
    /// non-zero. The coordinates use the Fixed32 wire type, four little-endian bytes holding the
    /// float, instead of varints.
    /// </summary>
    private static void Write(global::ProtoBuf.UseMaterialRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (((object) obj).GetType() != typeof (global::ProtoBuf.UseMaterialRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoBuf.UseMaterialRequest), ((object) obj).GetType());
      global::System.Int32 id = obj.id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
      global::System.Int32 num = obj.num;
      // A num of 0 writes nothing, while num 3 writes 10 03.
      if (num != 0)
      {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      global::System.String newName = obj.new_name;
      // The null test comes first so the equality test only ever sees a real string. A null name
      // and an empty name both leave out field 3.
      if (newName != null)
      {
        if (!(newName == ""))
        {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          ProtoWriter.WriteString(newName, writer);
        }
      }
      global::System.Single x = obj.x;
      // The float is widened to double for the comparison. Negative zero compares equal to 0.0 and
      // is left out, while NaN compares unequal and is written. Example: x of 1.5 writes tag 0x25
      // (field 4 shifted left by 3, plus wire type 5) followed by the bytes 00 00 C0 3F.
      if ((double) x != 0.0)
      {
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(x, writer);
      }
      global::System.Single y = obj.y;
      // y follows the same zero rule as x and is written as field 5 with tag 0x2D.
      if ((double) y != 0.0)
      {
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(y, writer);
      }
      global::System.Single z = obj.z;
      // z follows the same zero rule and is written as field 6 with tag 0x35.
      if ((double) z != 0.0)
      {
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(z, writer);
      }
      // Extension data is appended after field 6, so unknown fields kept from a previous read come
      // after all known fields.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
  }
}
