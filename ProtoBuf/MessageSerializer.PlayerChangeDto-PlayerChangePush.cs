/*
 * Converts player-change messages between the protobuf wire format and objects, inside the
 * MessageSerializer type model. One reader builds a PlayerChangeDto; a writer and a reader handle
 * the PlayerChangePush message that wraps it. Each reader loops over field headers, switches on
 * the field number, and creates its target object only when first needed, registering it with the
 * reader. Scalar fields of PlayerChangeDto also set a matching Specified flag. Repeated fields are
 * read element by element through the Read overload for each element type. Field numbers with no
 * case are kept as extension data, and the push writer emits that data again after its known
 * fields.
 */
namespace ProtoBuf
{

  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills obj, or a new PlayerChangeDto when obj is null, from the current message in source.
    /// Reading stops when ReadFieldHeader returns zero or less, which ends the message. Passing an
    /// existing object merges into it: each field present overwrites a scalar or adds to a list,
    /// and fields that are absent are left as they were.
    /// </summary>
    private static PlayerChangeDto Read(PlayerChangeDto obj, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // Each header read here is consumed by exactly one case; the cases then read that field's
      // payload, so the reader stays in step with the stream.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
      {
        // The object is created only when the first field arrives and is registered with the
        // reader through NoteObject before any of its members are filled. Every case repeats this
        // check because any field number may come first.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_blue_diamond = val;
        // The Specified flag records that the field was present on the wire, so a value of 0 that
        // was sent can be told apart from a field that was never sent.
        obj.new_blue_diamondSpecified = true;
      }
             break;
          case 2:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_red_diamond = val;
        obj.new_red_diamondSpecified = true;
      }
             break;
          case 3:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_gold = val;
        obj.new_goldSpecified = true;
      }
             break;
          case 4:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_exp = val;
        obj.new_expSpecified = true;
      }
             break;
          case 5:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_essence = val;
        obj.new_essenceSpecified = true;
      }
             break;
          case 6:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_ladder_credites = val;
        obj.new_ladder_creditesSpecified = true;
      }
             break;
          case 7:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_stamina = val;
        obj.new_staminaSpecified = true;
      }
             break;
          case 8:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_physical_power = val;
        obj.new_physical_powerSpecified = true;
      }
             break;
          case 9:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_level = val;
        obj.new_levelSpecified = true;
      }
             break;
          case 10:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_pet_soul = val;
        obj.new_pet_soulSpecified = true;
      }
             break;
          case 11:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        // Elements are appended to the list the object already holds, when it has one, so a field
        // split into several runs in the stream adds to the same list instead of replacing it.
        var newList = ((obj.removed_item == null) ? new global::System.Collections.Generic.List<RemovedItemDto>() : obj.removed_item);
        // Remembers which field number this run belongs to. After the first element, the loop
        // continues only while the next header carries the same number.
        int num0 = source.FieldNumber;
        // A do-while is used because the header for the first element has already been read by the
        // outer loop; one element is always read before testing for more.
        do
        {
          // Each element is a length-delimited sub-message. StartSubItem limits reading to that
          // element's bytes and returns a token, and EndSubItem with the same token must follow
          // before the outer stream can be read again.
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // Passing null makes the element reader create a fresh RemovedItemDto for every entry,
          // so entries never merge into one another.
          var val = Read((RemovedItemDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num0));
      }
             break;
          case 12:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_advanced_score = val;
        obj.new_advanced_scoreSpecified = true;
      }
             break;
          case 13:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_virtual_score = val;
        obj.new_virtual_scoreSpecified = true;
      }
             break;
          case 14:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        // Unlike the neighbouring new_ fields, this value lands in add_guild_contribute; it is
        // stored exactly as read, with no arithmetic applied here.
        obj.add_guild_contribute = val;
        obj.add_guild_contributeSpecified = true;
      }
             break;
          case 15:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
        // The existing GlamourInfoDto, if any, is passed in, so a repeated field 15 merges into
        // the same instance instead of starting over.
        var val = Read((GlamourInfoDto)obj.GlamourInfoDto, source);
        global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
        GlamourInfoDto __val;
        // The result is assigned only when it is not null, so an existing GlamourInfoDto is never
        // cleared by this step.
        if ((__val = val) != null)
          obj.GlamourInfoDto = __val;
      }
             break;
          case 21:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        // Lists from field 21 onward use the same run-reading pattern as field 11. Field numbers
        // 16 to 20 have no case here and go to the default branch.
        var newList = ((obj.new_material == null) ? new global::System.Collections.Generic.List<MaterialDto>() : obj.new_material);
        int num1 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((MaterialDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num1));
      }
             break;
          case 22:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_skill_book == null) ? new global::System.Collections.Generic.List<SkillBookDto>() : obj.new_skill_book);
        int num2 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((SkillBookDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num2));
      }
             break;
          case 23:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_equipment == null) ? new global::System.Collections.Generic.List<EquipmentDto>() : obj.new_equipment);
        int num3 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((EquipmentDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num3));
      }
             break;
          case 24:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_pet == null) ? new global::System.Collections.Generic.List<PetDto>() : obj.new_pet);
        int num4 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((PetDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num4));
      }
             break;
          case 25:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_gem == null) ? new global::System.Collections.Generic.List<GemDto>() : obj.new_gem);
        int num5 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((GemDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num5));
      }
             break;
          // Number 26 has no case and falls to the default branch, as do 35 to 40 before the
          // modified_ lists that begin at 41.
          case 27:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_pet_spirit == null) ? new global::System.Collections.Generic.List<PetSpiritDto>() : obj.new_pet_spirit);
        int num6 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((PetSpiritDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num6));
      }
             break;
          case 28:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_auxiliary == null) ? new global::System.Collections.Generic.List<AuxiliaryPetDto>() : obj.new_auxiliary);
        int num7 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((AuxiliaryPetDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num7));
      }
             break;
          case 29:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_wing == null) ? new global::System.Collections.Generic.List<WingDto>() : obj.new_wing);
        int num8 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((WingDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num8));
      }
             break;
          case 30:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_signet == null) ? new global::System.Collections.Generic.List<SignetDto>() : obj.new_signet);
        int num9 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((SignetDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num9));
      }
             break;
          case 31:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_fashion == null) ? new global::System.Collections.Generic.List<FashionDto>() : obj.new_fashion);
        int num10 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((FashionDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num10));
      }
             break;
          case 32:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_furniture == null) ? new global::System.Collections.Generic.List<FurnitureDto>() : obj.new_furniture);
        int num11 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((FurnitureDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num11));
      }
             break;
          case 33:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_combat_item == null) ? new global::System.Collections.Generic.List<CombatItemDto>() : obj.new_combat_item);
        int num12 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((CombatItemDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num12));
      }
             break;
          case 34:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.new_mount == null) ? new global::System.Collections.Generic.List<MountDto>() : obj.new_mount);
        int num13 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((MountDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num13));
      }
             break;
          case 41:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        // The modified_ lists use the same element types as the new_ lists from 21 to 34 but are
        // kept in separate members, so the two sets never share elements.
        var newList = ((obj.modified_material == null) ? new global::System.Collections.Generic.List<MaterialDto>() : obj.modified_material);
        int num14 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((MaterialDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num14));
      }
             break;
          case 42:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_skill_book == null) ? new global::System.Collections.Generic.List<SkillBookDto>() : obj.modified_skill_book);
        int num15 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((SkillBookDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num15));
      }
             break;
          case 43:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_equipment == null) ? new global::System.Collections.Generic.List<EquipmentDto>() : obj.modified_equipment);
        int num16 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((EquipmentDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num16));
      }
             break;
          case 44:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_pet == null) ? new global::System.Collections.Generic.List<PetDto>() : obj.modified_pet);
        int num17 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((PetDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num17));
      }
             break;
          case 45:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_gem == null) ? new global::System.Collections.Generic.List<GemDto>() : obj.modified_gem);
        int num18 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((GemDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num18));
      }
             break;
          case 46:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_pet_spirit == null) ? new global::System.Collections.Generic.List<PetSpiritDto>() : obj.modified_pet_spirit);
        int num19 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((PetSpiritDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num19));
      }
             break;
          case 47:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_auxiliary == null) ? new global::System.Collections.Generic.List<AuxiliaryPetDto>() : obj.modified_auxiliary);
        int num20 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((AuxiliaryPetDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num20));
      }
             break;
          case 48:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_wing == null) ? new global::System.Collections.Generic.List<WingDto>() : obj.modified_wing);
        int num21 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((WingDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num21));
      }
             break;
          case 49:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_furniture == null) ? new global::System.Collections.Generic.List<FurnitureDto>() : obj.modified_furniture);
        int num22 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((FurnitureDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num22));
      }
             break;
          case 50:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_combat_item == null) ? new global::System.Collections.Generic.List<CombatItemDto>() : obj.modified_combat_item);
        int num23 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((CombatItemDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num23));
      }
             break;
          case 51:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var newList = ((obj.modified_mount == null) ? new global::System.Collections.Generic.List<MountDto>() : obj.modified_mount);
        int num24 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((MountDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num24));
      }
             break;
          // Numbers 52 to 55 have no case. Field 56 is the only field in this reader that is read
          // as a boolean; its flag is set even when the value read is false.
          case 56:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadBoolean();
        obj.add_mail = val;
        obj.add_mailSpecified = true;
      }
             break;
          case 57:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        // Field 57 fills modified_fashion, even though it sits apart from the other modified_
        // lists at 41 to 51.
        var newList = ((obj.modified_fashion == null) ? new global::System.Collections.Generic.List<FashionDto>() : obj.modified_fashion);
        int num25 = source.FieldNumber;
        do
        {
          var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var val = Read((FashionDto)null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
          newList.Add(val);
        } while (source.TryReadFieldHeader(num25));
      }
             break;
          case 58:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        var val = source.ReadInt32();
        obj.new_limit_blue = val;
        obj.new_limit_blueSpecified = true;
      }
             break;
          // Any number without a case, such as 16 or 26, is copied into the object's extension
          // data instead of being skipped. The cast requires PlayerChangeDto to implement
          // IExtensible.
          default:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
      }
             break;
        }
      }
      // If the message had no fields at all, the loop never ran and obj may still be null.
      // Creating it here means an empty message yields an empty instance, and this method never
      // returns null.
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangeDto(), source);
      return obj;
    }
    /// <summary>
    /// Writes a PlayerChangePush as field 1 (msg_id), then field 2 (change) when present, then any
    /// extension data the object carries.
    /// </summary>
    private static void Write(PlayerChangePush obj, global::ProtoBuf.ProtoWriter dest)
    {
    // Only the exact PlayerChangePush type is written. An instance of a derived type is rejected
    // through ThrowUnexpectedSubtype rather than being written with fields this method does not
    // know.
    if(obj.GetType() != typeof(PlayerChangePush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerChangePush), obj.GetType());
      // Field 1 is written on every call, even when msg_id is 0. Field 1 with the Variant wire
      // type gives the tag byte 0x08, because the tag is (1 << 3) | 0.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // msg_id is cast to int before writing, so the value goes out as a signed 32-bit varint,
        // which is what the reader's ReadInt32 expects.
        global::ProtoBuf.ProtoWriter.WriteInt32((int)obj.msg_id, dest);
      // When change is null, field 2 is left out entirely, so the reader leaves its own change
      // member untouched.
      if (obj.change != null)
      {
        // WireType.String marks a length-delimited field. For field 2 the tag byte is (2 << 3) | 2
        // = 0x12.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens the length-delimited block for the nested message, and the token it
        // returns must be passed to EndSubItem, which closes the block around the bytes written by
        // the PlayerChangeDto writer.
        var __tk = global::ProtoBuf.ProtoWriter.StartSubItem((object)obj.change, dest);
        Write((PlayerChangeDto)obj.change, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(__tk, dest);
      }
      // Extension data is written last, after fields 1 and 2. This includes fields the reader
      // below placed there through its default branch.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Fills obj, or a new PlayerChangePush when obj is null, reading until the end of the current
    /// message.
    /// </summary>
    private static PlayerChangePush Read(PlayerChangePush obj, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // The loop reads until ReadFieldHeader returns zero or less. A repeated field 1 or 2 simply
      // runs its case again.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangePush(), source);
        var val = source.ReadInt32();
        // msg_id is assigned directly and has no Specified flag, so a later field 1 in the same
        // message overwrites an earlier one.
        obj.msg_id = val;
      }
             break;
          case 2:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangePush(), source);
        var tk = global::ProtoBuf.ProtoReader.StartSubItem(source);
        // The existing change object is handed to the PlayerChangeDto reader above. A second field
        // 2 therefore merges into the same instance, setting scalars again and adding to lists
        // that the instance already holds.
        var val = Read((PlayerChangeDto)obj.change, source);
        global::ProtoBuf.ProtoReader.EndSubItem(tk, source);
        PlayerChangeDto __val;
        // The assignment is skipped only when the nested reader returns null, which it does not do
        // because it creates an instance before returning. In practice, change is always set after
        // a field 2.
        if ((__val = val) != null)
          obj.change = __val;
      }
             break;
          default:
      {
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangePush(), source);
        // Unknown fields of the push, such as a field 3, are kept as extension data and written
        // back by the Write method above.
        source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
      }
             break;
        }
      }
      // An empty push message still produces an instance, so callers receive a PlayerChangePush
      // with change left null and msg_id at its default.
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PlayerChangePush(), source);
      return obj;
    }
  }
}
