/*
 * Encodes a PlayerChangeDto into protobuf wire format through a ProtoWriter. Each int field and
 * the one bool field is written only when its matching Specified flag is set. Each list or
 * nested-message member is written only when it is non-null. Nested objects go through the other
 * Write overloads of the same partial class, each wrapped in a StartSubItem/EndSubItem pair on the
 * same writer. Fields are emitted in strictly ascending field-number order, from 1 up to 58, and
 * any extension data the object carries is appended after them.
 */
using System;
using System.Collections.Generic;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Requires a non-null obj, because the first step calls obj.GetType() and a null reference
    /// would throw before anything is written. The dest writer receives every byte, including the
    /// bytes of all nested messages, so callers see one continuous stream per call.
    /// </summary>
    private static void Write(PlayerChangeDto obj, ProtoWriter dest)
    {
      // The check compares exact runtime types, so an instance of any class derived from
      // PlayerChangeDto is rejected rather than written. This method only knows PlayerChangeDto's
      // own fields, and any extra members of a subclass would otherwise be silently dropped.
      if ((object) obj.GetType() != (object) typeof (PlayerChangeDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PlayerChangeDto), obj.GetType());
      // The Specified flag alone decides whether the field is written, not the value. With
      // new_gold = 0 and new_goldSpecified true, field 3 still goes out as header 0x18 followed by
      // varint 0x00. With the flag false, even a non-zero value is skipped, and a reader sees the
      // field as absent.
      if (obj.new_blue_diamondSpecified)
      {
        int num9 = obj.new_blue_diamond;
        // The header is one varint of (field number << 3) | wire type. For field 1 with Variant
        // (0) that is the single byte 0x08, so the reader knows an integer varint follows.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Under the protobuf int32 varint rule, a negative value such as -1 is sign-extended and
        // takes ten bytes. Small non-negative counts take one byte each up to 127.
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_red_diamondSpecified)
      {
        int num9 = obj.new_red_diamond;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_goldSpecified)
      {
        int num9 = obj.new_gold;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_expSpecified)
      {
        int num9 = obj.new_exp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_essenceSpecified)
      {
        int num9 = obj.new_essence;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_ladder_creditesSpecified)
      {
        int num9 = obj.new_ladder_credites;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_staminaSpecified)
      {
        int num9 = obj.new_stamina;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_physical_powerSpecified)
      {
        int num9 = obj.new_physical_power;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_levelSpecified)
      {
        int num9 = obj.new_level;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_pet_soulSpecified)
      {
        int num9 = obj.new_pet_soul;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      // Each element of removed_item becomes its own field-11 record, so the list is written as a
      // repeated, unpacked field. A null list and an empty list both produce no bytes, so a reader
      // cannot tell them apart.
      List<RemovedItemDto> removedItemDtoList = obj.removed_item;
      if (removedItemDtoList != null)
      {
        foreach (RemovedItemDto obj1 in removedItemDtoList)
        {
          // Wire type String marks the record as length-delimited, which is how protobuf frames a
          // nested message as well as text.
          ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
          // The token returned here must be handed back to EndSubItem after the nested Write
          // finishes. The writer uses that pairing to frame the element's bytes with their length,
          // so the nested Write call must sit between the two and nothing else may be written in
          // between.
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (obj.new_advanced_scoreSpecified)
      {
        int num9 = obj.new_advanced_score;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.new_virtual_scoreSpecified)
      {
        int num9 = obj.new_virtual_score;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      if (obj.add_guild_contributeSpecified)
      {
        int num9 = obj.add_guild_contribute;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      // GlamourInfoDto is a single optional nested message rather than a list. It is written once
      // under field 15 when non-null and is skipped entirely when null.
      GlamourInfoDto glamourInfoDto = obj.GlamourInfoDto;
      if (glamourInfoDto != null)
      {
        ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) glamourInfoDto, dest);
        MessageSerializer.Write(glamourInfoDto, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      // The new_ lists and the modified_ lists reuse the same element types under different field
      // numbers. For example, MaterialDto goes out under 21 in new_material and under 41 in
      // modified_material, so a reader tells added entries from changed ones only by the field
      // number. The header for field 21 with wire type 2 is (21 << 3) | 2 = 170, which needs two
      // varint bytes: 0xAA 0x01.
      List<MaterialDto> materialDtoList1 = obj.new_material;
      if (materialDtoList1 != null)
      {
        foreach (MaterialDto obj1 in materialDtoList1)
        {
          ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<SkillBookDto> skillBookDtoList1 = obj.new_skill_book;
      if (skillBookDtoList1 != null)
      {
        foreach (SkillBookDto obj1 in skillBookDtoList1)
        {
          ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<EquipmentDto> equipmentDtoList1 = obj.new_equipment;
      if (equipmentDtoList1 != null)
      {
        foreach (EquipmentDto obj1 in equipmentDtoList1)
        {
          ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<PetDto> petDtoList1 = obj.new_pet;
      if (petDtoList1 != null)
      {
        foreach (PetDto obj1 in petDtoList1)
        {
          ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<GemDto> gemDtoList1 = obj.new_gem;
      if (gemDtoList1 != null)
      {
        foreach (GemDto obj1 in gemDtoList1)
        {
          ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Field 26 is not emitted by this method, so the numbering jumps from 25 to 27 here.
      List<PetSpiritDto> petSpiritDtoList1 = obj.new_pet_spirit;
      if (petSpiritDtoList1 != null)
      {
        foreach (PetSpiritDto obj1 in petSpiritDtoList1)
        {
          ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<AuxiliaryPetDto> auxiliaryPetDtoList = obj.new_auxiliary;
      if (auxiliaryPetDtoList != null)
      {
        foreach (AuxiliaryPetDto obj1 in auxiliaryPetDtoList)
        {
          ProtoWriter.WriteFieldHeader(28, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<WingDto> wingDtoList1 = obj.new_wing;
      if (wingDtoList1 != null)
      {
        foreach (WingDto obj1 in wingDtoList1)
        {
          ProtoWriter.WriteFieldHeader(29, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<SignetDto> signetDtoList1 = obj.new_signet;
      if (signetDtoList1 != null)
      {
        foreach (SignetDto obj1 in signetDtoList1)
        {
          ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<FashionDto> fashionDtoList1 = obj.new_fashion;
      if (fashionDtoList1 != null)
      {
        foreach (FashionDto obj1 in fashionDtoList1)
        {
          ProtoWriter.WriteFieldHeader(31, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<FurnitureDto> furnitureDtoList = obj.new_furniture;
      if (furnitureDtoList != null)
      {
        foreach (FurnitureDto obj1 in furnitureDtoList)
        {
          ProtoWriter.WriteFieldHeader(32, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<CombatItemDto> combatItemDtoList1 = obj.new_combat_item;
      if (combatItemDtoList1 != null)
      {
        foreach (CombatItemDto obj1 in combatItemDtoList1)
        {
          ProtoWriter.WriteFieldHeader(33, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<MountDto> mountDtoList1 = obj.new_mount;
      if (mountDtoList1 != null)
      {
        foreach (MountDto obj1 in mountDtoList1)
        {
          ProtoWriter.WriteFieldHeader(34, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // From here on, fields 41 to 51 carry the modified_ lists. The element framing is identical
      // to the new_ lists above; only the field number differs.
      List<MaterialDto> materialDtoList2 = obj.modified_material;
      if (materialDtoList2 != null)
      {
        foreach (MaterialDto obj1 in materialDtoList2)
        {
          ProtoWriter.WriteFieldHeader(41, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<SkillBookDto> skillBookDtoList2 = obj.modified_skill_book;
      if (skillBookDtoList2 != null)
      {
        foreach (SkillBookDto obj1 in skillBookDtoList2)
        {
          ProtoWriter.WriteFieldHeader(42, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<EquipmentDto> equipmentDtoList2 = obj.modified_equipment;
      if (equipmentDtoList2 != null)
      {
        foreach (EquipmentDto obj1 in equipmentDtoList2)
        {
          ProtoWriter.WriteFieldHeader(43, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<PetDto> petDtoList2 = obj.modified_pet;
      if (petDtoList2 != null)
      {
        foreach (PetDto obj1 in petDtoList2)
        {
          ProtoWriter.WriteFieldHeader(44, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<GemDto> gemDtoList2 = obj.modified_gem;
      if (gemDtoList2 != null)
      {
        foreach (GemDto obj1 in gemDtoList2)
        {
          ProtoWriter.WriteFieldHeader(45, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // The pairing between new_ and modified_ numbers has no fixed offset. new_pet_spirit uses 27
      // and modified_pet_spirit uses 46, while new_gem uses 25 and modified_gem uses 45.
      List<PetSpiritDto> petSpiritDtoList2 = obj.modified_pet_spirit;
      if (petSpiritDtoList2 != null)
      {
        foreach (PetSpiritDto obj1 in petSpiritDtoList2)
        {
          ProtoWriter.WriteFieldHeader(46, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<AuxiliaryPetDto> auxiliaryPetDtoList1 = obj.modified_auxiliary;
      if (auxiliaryPetDtoList1 != null)
      {
        foreach (AuxiliaryPetDto obj1 in auxiliaryPetDtoList1)
        {
          ProtoWriter.WriteFieldHeader(47, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<WingDto> wingDtoList2 = obj.modified_wing;
      if (wingDtoList2 != null)
      {
        foreach (WingDto obj1 in wingDtoList2)
        {
          ProtoWriter.WriteFieldHeader(48, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<FurnitureDto> furnitureDtoList1 = obj.modified_furniture;
      if (furnitureDtoList1 != null)
      {
        foreach (FurnitureDto obj1 in furnitureDtoList1)
        {
          ProtoWriter.WriteFieldHeader(49, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<CombatItemDto> combatItemDtoList2 = obj.modified_combat_item;
      if (combatItemDtoList2 != null)
      {
        foreach (CombatItemDto obj1 in combatItemDtoList2)
        {
          ProtoWriter.WriteFieldHeader(50, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      List<MountDto> mountDtoList2 = obj.modified_mount;
      if (mountDtoList2 != null)
      {
        foreach (MountDto obj1 in mountDtoList2)
        {
          ProtoWriter.WriteFieldHeader(51, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // add_mail is written between fields 51 and 57, which keeps the output in ascending field
      // order. WriteBoolean emits varint 1 for true and 0 for false, so field 56 set to false
      // still produces a header and a zero byte when add_mailSpecified is true.
      if (obj.add_mailSpecified)
      {
        bool flag = obj.add_mail;
        ProtoWriter.WriteFieldHeader(56, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(flag, dest);
      }
      // modified_fashion takes field 57, apart from the 41 to 51 block used by the other modified_
      // lists. Its counterpart new_fashion uses 31.
      List<FashionDto> fashionDtoList2 = obj.modified_fashion;
      if (fashionDtoList2 != null)
      {
        foreach (FashionDto obj1 in fashionDtoList2)
        {
          ProtoWriter.WriteFieldHeader(57, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // The header for field 58 as a varint is (58 << 3) | 0 = 464, which encodes as the two bytes
      // 0xD0 0x03.
      if (obj.new_limit_blueSpecified)
      {
        int num9 = obj.new_limit_blue;
        ProtoWriter.WriteFieldHeader(58, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
      }
      // Extension data is appended only after every known field has been written, so the known
      // fields come first in the stream. This lets any data the object holds beyond the fields
      // listed above travel along with them.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
  }
}
