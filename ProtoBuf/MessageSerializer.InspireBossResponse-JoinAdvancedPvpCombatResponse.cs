/*
 * Serializes and deserializes a group of protocol-buffer messages and enums to and from the
 * protobuf-net wire format, as one slice of the partial MessageSerializer type model. For each
 * message type, Write first rejects subclasses, then emits the known fields in field-number order,
 * and finally re-emits any unknown fields kept on the object. The matching Read loops over field
 * headers until the reader reports the end of the message. Each Read creates its target object on
 * the first field and registers it with NoteObject, or creates it after the loop if no field
 * arrived, so an empty payload still yields an instance. Nested messages and list entries are
 * framed with StartSubItem/EndSubItem and handed to the matching Read or Write overload of this
 * class, while enums map case by case to fixed integers and throw on anything unmapped.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : TypeModel
  {

    /// <summary>
    /// InspireBossResponse has no declared fields, so only extension data stored on the object
    /// reaches the wire; an instance with nothing stored produces zero bytes.
    /// </summary>
    private static void Write(InspireBossResponse obj, ProtoWriter writer)
    {
      // This method knows only the fields of InspireBossResponse itself, so a derived instance
      // throws here rather than losing its extra members silently. obj must be non-null, because
      // GetType is called on it.
      if ((object) obj.GetType() != (object) typeof (InspireBossResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (InspireBossResponse), obj.GetType());
      // Re-emits unrecognized fields kept on the object through IExtensible, so fields this code
      // does not know survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Every field number is unknown to this type, so each one is stored as extension data. If obj
    /// is passed in, fields are added to it; if it is null, an instance is created.
    /// </summary>
    private static InspireBossResponse Read(InspireBossResponse obj, ProtoReader reader)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. The field number itself is not needed here, because all fields take the same path.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        // The object is created only once a field is actually present, and then reused for every
        // later field in the loop.
        if (obj == null)
        {
          InspireBossResponse inspireBossResponse = new InspireBossResponse();
          // NoteObject registers the new instance with the reader as soon as it exists, before any
          // of its content is parsed.
          ProtoReader.NoteObject((object) inspireBossResponse, reader);
          obj = inspireBossResponse;
        }
        // Keeps the current field, header and payload, on the object so that Write can emit it
        // again unchanged.
        reader.AppendExtensionData((IExtensible) obj);
      }
      // Reached when the payload had no fields at all (zero length). An empty instance is still
      // created and registered, so this method never returns null.
      if (obj == null)
      {
        InspireBossResponse inspireBossResponse = new InspireBossResponse();
        ProtoReader.NoteObject((object) inspireBossResponse, reader);
        obj = inspireBossResponse;
      }
      return obj;
    }

    /// <summary>
    /// Emits the value as field 1 with varint wire type. The three members map to 1, 2 and 3, so
    /// first_boss goes out as tag byte 0x08 followed by 0x02.
    /// </summary>
    private static void Write(InspireBossType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case InspireBossType.make_multi_kill:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case InspireBossType.first_boss:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case InspireBossType.first_kill_multi_boss:
          ProtoWriter.WriteInt32(3, writer);
          break;
        // A value with no mapping, such as an arbitrary integer cast to the enum, throws instead
        // of writing a number the reader could not map back.
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Decodes a bare varint; no field header is consumed here. It maps 1, 2 and 3 back to the
    /// three members, and the incoming obj value is not consulted.
    /// </summary>
    private static InspireBossType Read(InspireBossType obj, ProtoReader reader)
    {
      // This starting value is overwritten by whichever case matches, and the default branch
      // throws, so it is never returned for an unmapped number.
      InspireBossType inspireBossType = InspireBossType.make_multi_kill;
      int value = reader.ReadInt32();
      switch (value)
      {
        case 1:
          inspireBossType = InspireBossType.make_multi_kill;
          break;
        case 2:
          inspireBossType = InspireBossType.first_boss;
          break;
        case 3:
          inspireBossType = InspireBossType.first_kill_multi_boss;
          break;
        // A number such as 0 or 4 has no member in this mapping and makes the reader throw.
        default:
          reader.ThrowEnumException(typeof (InspireBossType), value);
          break;
      }
      return inspireBossType;
    }

    /// <summary>
    /// InviteGuestPush has one known field: the nested marry_info message at field 1, followed by
    /// any stored extension data.
    /// </summary>
    private static void Write(InviteGuestPush obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (InviteGuestPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (InviteGuestPush), obj.GetType());
      MarryOrderDto marryInfo = obj.marry_info;
      // A null marry_info is omitted entirely, so the output then has no field 1 at all.
      if (marryInfo != null)
      {
        // Nested messages use the length-delimited wire type. Field 1 with String wire type gives
        // tag byte 0x0A, which is followed by a length and then the nested bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem opens a length-prefixed region and returns a token. EndSubItem must receive
        // that same token after the nested Write, so the writer can close the region and its
        // length. The three calls must stay paired and in this order.
        SubItemToken token = ProtoWriter.StartSubItem((object) marryInfo, writer);
        MessageSerializer.Write(marryInfo, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// When obj is given, fields are read into it; otherwise the instance is created on the first
    /// field, whatever its number.
    /// </summary>
    private static InviteGuestPush Read(InviteGuestPush obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // Lazy creation repeats in every case branch, because any field number can be the
            // first one seen.
            if (obj == null)
            {
              InviteGuestPush inviteGuestPush = new InviteGuestPush();
              ProtoReader.NoteObject((object) inviteGuestPush, reader);
              obj = inviteGuestPush;
            }
            // The nested message is bounded by StartSubItem/EndSubItem, so the inner Read stops at
            // the end of the sub-item and cannot consume the outer message's fields.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // The current marry_info is handed to the nested Read as its starting object, and the
            // result it returns is what gets stored.
            MarryOrderDto marryOrderDto = MessageSerializer.Read(obj.marry_info, reader);
            ProtoReader.EndSubItem(token, reader);
            MarryOrderDto marryOrderDto1 = marryOrderDto;
            // Only a non-null result is assigned; otherwise marry_info keeps the value it already
            // had.
            if (marryOrderDto1 != null)
            {
              obj.marry_info = marryOrderDto1;
              continue;
            }
            continue;
          default:
            // Any field number other than 1 is kept as extension data, so Write can re-emit it
            // later.
            if (obj == null)
            {
              InviteGuestPush inviteGuestPush = new InviteGuestPush();
              ProtoReader.NoteObject((object) inviteGuestPush, reader);
              obj = inviteGuestPush;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // An empty payload still produces a registered, empty InviteGuestPush whose marry_info was
      // never set here.
      if (obj == null)
      {
        InviteGuestPush inviteGuestPush = new InviteGuestPush();
        ProtoReader.NoteObject((object) inviteGuestPush, reader);
        obj = inviteGuestPush;
      }
      return obj;
    }

    /// <summary>
    /// be_invited_id is always written as field 1, even when it is 0; a value of 0 costs two bytes,
    /// 0x08 0x00.
    /// </summary>
    private static void Write(InviteGuestRequest obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (InviteGuestRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (InviteGuestRequest), obj.GetType());
      int beInvitedId = obj.be_invited_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(beInvitedId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 fills be_invited_id; any other field number becomes extension data.
    /// </summary>
    private static InviteGuestRequest Read(InviteGuestRequest obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              InviteGuestRequest inviteGuestRequest = new InviteGuestRequest();
              ProtoReader.NoteObject((object) inviteGuestRequest, reader);
              obj = inviteGuestRequest;
            }
            // ReadInt32 decodes the varint. If field 1 appears more than once, the last value
            // wins, because each read overwrites the property.
            int num1 = reader.ReadInt32();
            obj.be_invited_id = num1;
            continue;
          default:
            if (obj == null)
            {
              InviteGuestRequest inviteGuestRequest = new InviteGuestRequest();
              ProtoReader.NoteObject((object) inviteGuestRequest, reader);
              obj = inviteGuestRequest;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // With no fields present, the returned instance keeps whatever be_invited_id its constructor
      // sets.
      if (obj == null)
      {
        InviteGuestRequest inviteGuestRequest = new InviteGuestRequest();
        ProtoReader.NoteObject((object) inviteGuestRequest, reader);
        obj = inviteGuestRequest;
      }
      return obj;
    }

    /// <summary>
    /// InviteGuestResponse has no declared fields, so only stored extension data is written.
    /// </summary>
    private static void Write(InviteGuestResponse obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (InviteGuestResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (InviteGuestResponse), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// This Read has the same shape as the other field-less ones: every field becomes extension
    /// data, and an empty payload still yields a new instance.
    /// </summary>
    private static InviteGuestResponse Read(InviteGuestResponse obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          InviteGuestResponse inviteGuestResponse = new InviteGuestResponse();
          ProtoReader.NoteObject((object) inviteGuestResponse, reader);
          obj = inviteGuestResponse;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        InviteGuestResponse inviteGuestResponse = new InviteGuestResponse();
        ProtoReader.NoteObject((object) inviteGuestResponse, reader);
        obj = inviteGuestResponse;
      }
      return obj;
    }

    /// <summary>
    /// inviter_name (field 1) and guild_name (field 3) are skipped when null, while guild_id (field
    /// 2) is always written between them.
    /// </summary>
    private static void Write(InviteJoinGuildPush obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (InviteJoinGuildPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (InviteJoinGuildPush), obj.GetType());
      string inviterName = obj.inviter_name;
      // A null string is omitted. An empty string is still written, as a header followed by a zero
      // length.
      if (inviterName != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(inviterName, writer);
      }
      int guildId = obj.guild_id;
      // Written unconditionally, so a guild_id of 0 still appears as field 2 (bytes 0x10 0x00).
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(guildId, writer);
      string guildName = obj.guild_name;
      if (guildName != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(guildName, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Dispatches on field numbers 1 to 3 and keeps any other field as extension data.
    /// </summary>
    private static InviteJoinGuildPush Read(InviteJoinGuildPush obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              InviteJoinGuildPush inviteJoinGuildPush = new InviteJoinGuildPush();
              ProtoReader.NoteObject((object) inviteJoinGuildPush, reader);
              obj = inviteJoinGuildPush;
            }
            string inviterName = reader.ReadString();
            // A non-null string overwrites the property, so when field 1 repeats the last value is
            // kept.
            if (inviterName != null)
              obj.inviter_name = inviterName;
            continue;
          case 2:
            if (obj == null)
            {
              InviteJoinGuildPush inviteJoinGuildPush = new InviteJoinGuildPush();
              ProtoReader.NoteObject((object) inviteJoinGuildPush, reader);
              obj = inviteJoinGuildPush;
            }
            // The same last-wins rule applies to guild_id.
            int num1 = reader.ReadInt32();
            obj.guild_id = num1;
            continue;
          case 3:
            if (obj == null)
            {
              InviteJoinGuildPush inviteJoinGuildPush = new InviteJoinGuildPush();
              ProtoReader.NoteObject((object) inviteJoinGuildPush, reader);
              obj = inviteJoinGuildPush;
            }
            // guild_name follows the same non-null, last-wins rule as inviter_name.
            string guildName = reader.ReadString();
            if (guildName != null)
              obj.guild_name = guildName;
            continue;
          default:
            if (obj == null)
            {
              InviteJoinGuildPush inviteJoinGuildPush = new InviteJoinGuildPush();
              ProtoReader.NoteObject((object) inviteJoinGuildPush, reader);
              obj = inviteJoinGuildPush;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // If the payload had no fields, a new instance is returned with its string properties
      // untouched by this method.
      if (obj == null)
      {
        InviteJoinGuildPush inviteJoinGuildPush = new InviteJoinGuildPush();
        ProtoReader.NoteObject((object) inviteJoinGuildPush, reader);
        obj = inviteJoinGuildPush;
      }
      return obj;
    }

    /// <summary>
    /// guild_id goes out as field 1 and invitee_id as field 2, both always, so a request with both
    /// values zero encodes as 08 00 10 00 before any extension data.
    /// </summary>
    private static void Write(InviteJoinGuildRequest obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (InviteJoinGuildRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (InviteJoinGuildRequest), obj.GetType());
      int guildId = obj.guild_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(guildId, writer);
      int inviteeId = obj.invitee_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(inviteeId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets guild_id and field 2 sets invitee_id, each with the last occurrence winning;
    /// other numbers become extension data.
    /// </summary>
    private static InviteJoinGuildRequest Read(InviteJoinGuildRequest obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              InviteJoinGuildRequest inviteJoinGuildRequest = new InviteJoinGuildRequest();
              ProtoReader.NoteObject((object) inviteJoinGuildRequest, reader);
              obj = inviteJoinGuildRequest;
            }
            int num1 = reader.ReadInt32();
            obj.guild_id = num1;
            continue;
          case 2:
            if (obj == null)
            {
              InviteJoinGuildRequest inviteJoinGuildRequest = new InviteJoinGuildRequest();
              ProtoReader.NoteObject((object) inviteJoinGuildRequest, reader);
              obj = inviteJoinGuildRequest;
            }
            int num2 = reader.ReadInt32();
            obj.invitee_id = num2;
            continue;
          default:
            if (obj == null)
            {
              InviteJoinGuildRequest inviteJoinGuildRequest = new InviteJoinGuildRequest();
              ProtoReader.NoteObject((object) inviteJoinGuildRequest, reader);
              obj = inviteJoinGuildRequest;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        InviteJoinGuildRequest inviteJoinGuildRequest = new InviteJoinGuildRequest();
        ProtoReader.NoteObject((object) inviteJoinGuildRequest, reader);
        obj = inviteJoinGuildRequest;
      }
      return obj;
    }

    /// <summary>
    /// InviteJoinGuildResponse has no declared fields, so only extension data is written.
    /// </summary>
    private static void Write(InviteJoinGuildResponse obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (InviteJoinGuildResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (InviteJoinGuildResponse), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Another field-less read: each field is stored as extension data, and an empty payload still
    /// returns an instance.
    /// </summary>
    private static InviteJoinGuildResponse Read(InviteJoinGuildResponse obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          InviteJoinGuildResponse inviteJoinGuildResponse = new InviteJoinGuildResponse();
          ProtoReader.NoteObject((object) inviteJoinGuildResponse, reader);
          obj = inviteJoinGuildResponse;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        InviteJoinGuildResponse inviteJoinGuildResponse = new InviteJoinGuildResponse();
        ProtoReader.NoteObject((object) inviteJoinGuildResponse, reader);
        obj = inviteJoinGuildResponse;
      }
      return obj;
    }

    /// <summary>
    /// ItemBagDto is written as ten repeated nested-message fields, numbered 1 through 10 in this
    /// order: equipment, skill_book, material, pet_spirit, auxiliary_pet, wing, signet, fashion,
    /// combat_item, mount. Each list element becomes its own tagged, length-prefixed entry, so a
    /// three-element list produces three field headers.
    /// </summary>
    private static void Write(ItemBagDto obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (ItemBagDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (ItemBagDto), obj.GetType());
      List<EquipmentDto> equipment1 = obj.equipment;
      // A null list writes nothing. An empty list also writes nothing, since the loop body never
      // runs.
      if (equipment1 != null)
      {
        // Enumerating by hand inside try/finally behaves like a foreach: the enumerator is
        // disposed even if a nested Write throws.
        IEnumerator<EquipmentDto> enumerator = equipment1.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            EquipmentDto current = enumerator.Current;
            // The header is written once per element, not once per list; nested messages are never
            // packed, so each one carries its own tag.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // Each element gets its own sub-item token, opened before its nested Write and closed
            // after it.
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // skill_book entries go out as field 2, with tag byte 0x12.
      List<SkillBookDto> skillBook1 = obj.skill_book;
      if (skillBook1 != null)
      {
        IEnumerator<SkillBookDto> enumerator = skillBook1.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            SkillBookDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // material entries use field 3, with tag byte 0x1A.
      List<MaterialDto> material = obj.material;
      if (material != null)
      {
        IEnumerator<MaterialDto> enumerator = material.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            MaterialDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // pet_spirit entries use field 4.
      List<PetSpiritDto> petSpirit = obj.pet_spirit;
      if (petSpirit != null)
      {
        IEnumerator<PetSpiritDto> enumerator = petSpirit.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PetSpiritDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // auxiliary_pet entries use field 5.
      List<AuxiliaryPetDto> auxiliaryPet = obj.auxiliary_pet;
      if (auxiliaryPet != null)
      {
        IEnumerator<AuxiliaryPetDto> enumerator = auxiliaryPet.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            AuxiliaryPetDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // wing entries use field 6.
      List<WingDto> wing = obj.wing;
      if (wing != null)
      {
        IEnumerator<WingDto> enumerator = wing.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            WingDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // signet entries use field 7.
      List<SignetDto> signet = obj.signet;
      if (signet != null)
      {
        IEnumerator<SignetDto> enumerator = signet.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            SignetDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // fashion entries use field 8.
      List<FashionDto> fashion = obj.fashion;
      if (fashion != null)
      {
        IEnumerator<FashionDto> enumerator = fashion.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            FashionDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // combat_item entries use field 9.
      List<CombatItemDto> combatItem = obj.combat_item;
      if (combatItem != null)
      {
        IEnumerator<CombatItemDto> enumerator = combatItem.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            CombatItemDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // mount entries use field 10, whose tag byte is (10 << 3) | 2 = 82, which is 0x52.
      List<MountDto> mount = obj.mount;
      if (mount != null)
      {
        IEnumerator<MountDto> enumerator = mount.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            MountDto current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            MessageSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator?.Dispose();
        }
      }
      // Unknown fields captured on read are appended after all ten lists.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Each field number from 1 to 10 selects one list type, and any other number becomes extension
    /// data. Repeated entries can arrive in runs, and runs of the same field may be interleaved
    /// with other fields.
    /// </summary>
    private static ItemBagDto Read(ItemBagDto obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // The list is taken from the object's equipment property, and a fresh local list is
            // created only when that property is null.
            List<EquipmentDto> equipmentList = obj.equipment;
            if (equipmentList == null)
              equipmentList = new List<EquipmentDto>();
            // The number of the header just read is remembered, so the loop below can keep
            // consuming entries with that same number.
            int fieldNumber1 = reader.FieldNumber;
            // A do-while is used because ReadFieldHeader has already consumed the first entry's
            // header. TryReadFieldHeader then consumes the next header only if it has the same
            // number, so a run 1,1,1 is read in one pass, while 1,2 leaves field 2 for the outer
            // switch.
            do
            {
              List<EquipmentDto> equipmentDtoList = equipmentList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Each element is read with a null starting object rather than merged into an
              // existing one.
              EquipmentDto equipmentDto = MessageSerializer.Read((EquipmentDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              equipmentDtoList.Add(equipmentDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber1));
            continue;
          case 2:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // skill_book entries on field 2 follow the same run-reading pattern.
            List<SkillBookDto> skillBookList = obj.skill_book;
            if (skillBookList == null)
              skillBookList = new List<SkillBookDto>();
            int fieldNumber2 = reader.FieldNumber;
            do
            {
              List<SkillBookDto> skillBookDtoList = skillBookList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              SkillBookDto skillBookDto = MessageSerializer.Read((SkillBookDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              skillBookDtoList.Add(skillBookDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber2));
            continue;
          case 3:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // material entries on field 3 follow the same pattern.
            List<MaterialDto> materialList = obj.material;
            if (materialList == null)
              materialList = new List<MaterialDto>();
            int fieldNumber3 = reader.FieldNumber;
            do
            {
              List<MaterialDto> materialDtoList = materialList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              MaterialDto materialDto = MessageSerializer.Read((MaterialDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              materialDtoList.Add(materialDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber3));
            continue;
          case 4:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // pet_spirit entries on field 4 follow the same pattern.
            List<PetSpiritDto> petSpiritList = obj.pet_spirit;
            if (petSpiritList == null)
              petSpiritList = new List<PetSpiritDto>();
            int fieldNumber4 = reader.FieldNumber;
            do
            {
              List<PetSpiritDto> petSpiritDtoList = petSpiritList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              PetSpiritDto petSpiritDto = MessageSerializer.Read((PetSpiritDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              petSpiritDtoList.Add(petSpiritDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber4));
            continue;
          case 5:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // auxiliary_pet entries on field 5 follow the same pattern.
            List<AuxiliaryPetDto> auxiliaryPetList = obj.auxiliary_pet;
            if (auxiliaryPetList == null)
              auxiliaryPetList = new List<AuxiliaryPetDto>();
            int fieldNumber5 = reader.FieldNumber;
            do
            {
              List<AuxiliaryPetDto> auxiliaryPetDtoList = auxiliaryPetList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              AuxiliaryPetDto auxiliaryPetDto = MessageSerializer.Read((AuxiliaryPetDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              auxiliaryPetDtoList.Add(auxiliaryPetDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber5));
            continue;
          case 6:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // wing entries on field 6 follow the same pattern.
            List<WingDto> wingList = obj.wing;
            if (wingList == null)
              wingList = new List<WingDto>();
            int fieldNumber6 = reader.FieldNumber;
            do
            {
              List<WingDto> wingDtoList = wingList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              WingDto wingDto = MessageSerializer.Read((WingDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              wingDtoList.Add(wingDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber6));
            continue;
          case 7:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // signet entries on field 7 follow the same pattern.
            List<SignetDto> signetList = obj.signet;
            if (signetList == null)
              signetList = new List<SignetDto>();
            int fieldNumber7 = reader.FieldNumber;
            do
            {
              List<SignetDto> signetDtoList = signetList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              SignetDto signetDto = MessageSerializer.Read((SignetDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              signetDtoList.Add(signetDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber7));
            continue;
          case 8:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // fashion entries on field 8 follow the same pattern.
            List<FashionDto> fashionList = obj.fashion;
            if (fashionList == null)
              fashionList = new List<FashionDto>();
            int fieldNumber8 = reader.FieldNumber;
            do
            {
              List<FashionDto> fashionDtoList = fashionList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              FashionDto fashionDto = MessageSerializer.Read((FashionDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              fashionDtoList.Add(fashionDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber8));
            continue;
          case 9:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // combat_item entries on field 9 follow the same pattern.
            List<CombatItemDto> combatItemList = obj.combat_item;
            if (combatItemList == null)
              combatItemList = new List<CombatItemDto>();
            int fieldNumber9 = reader.FieldNumber;
            do
            {
              List<CombatItemDto> combatItemDtoList = combatItemList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              CombatItemDto combatItemDto = MessageSerializer.Read((CombatItemDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              combatItemDtoList.Add(combatItemDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber9));
            continue;
          case 10:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            // mount entries on field 10 follow the same pattern.
            List<MountDto> mountList = obj.mount;
            if (mountList == null)
              mountList = new List<MountDto>();
            int fieldNumber10 = reader.FieldNumber;
            do
            {
              List<MountDto> mountDtoList = mountList;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              MountDto mountDto = MessageSerializer.Read((MountDto) null, reader);
              ProtoReader.EndSubItem(token, reader);
              mountDtoList.Add(mountDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber10));
            continue;
          // Field numbers outside 1 to 10 are stored as extension data.
          default:
            if (obj == null)
            {
              ItemBagDto itemBagDto = new ItemBagDto();
              ProtoReader.NoteObject((object) itemBagDto, reader);
              obj = itemBagDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // An empty bag payload still returns a new ItemBagDto.
      if (obj == null)
      {
        ItemBagDto itemBagDto = new ItemBagDto();
        ProtoReader.NoteObject((object) itemBagDto, reader);
        obj = itemBagDto;
      }
      return obj;
    }

    /// <summary>
    /// cfg_id is written as field 1 and count as field 2, both always. For example, cfg_id 150 and
    /// count 1 become 08 96 01 10 01, because 150 needs two varint bytes (low seven bits with the
    /// continuation bit set give 0x96, then 0x01).
    /// </summary>
    private static void Write(ItemDto obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (ItemDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (ItemDto), obj.GetType());
      int cfgId = obj.cfg_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(cfgId, writer);
      int count = obj.count;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(count, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Fields 1 and 2 set cfg_id and count, with the last occurrence winning on repeats; other
    /// numbers are kept as extension data.
    /// </summary>
    private static ItemDto Read(ItemDto obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              ItemDto itemDto = new ItemDto();
              ProtoReader.NoteObject((object) itemDto, reader);
              obj = itemDto;
            }
            int num1 = reader.ReadInt32();
            obj.cfg_id = num1;
            continue;
          case 2:
            if (obj == null)
            {
              ItemDto itemDto = new ItemDto();
              ProtoReader.NoteObject((object) itemDto, reader);
              obj = itemDto;
            }
            int num2 = reader.ReadInt32();
            obj.count = num2;
            continue;
          default:
            if (obj == null)
            {
              ItemDto itemDto = new ItemDto();
              ProtoReader.NoteObject((object) itemDto, reader);
              obj = itemDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        ItemDto itemDto = new ItemDto();
        ProtoReader.NoteObject((object) itemDto, reader);
        obj = itemDto;
      }
      return obj;
    }

    /// <summary>
    /// The seven members map to the integers 1 through 7, and the value is written with a field 1
    /// varint header.
    /// </summary>
    private static void Write(ItemQuality obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case ItemQuality.item_quality_1:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case ItemQuality.item_quality_2:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case ItemQuality.item_quality_3:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case ItemQuality.item_quality_4:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case ItemQuality.item_quality_5:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case ItemQuality.item_quality_6:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case ItemQuality.item_quality_7:
          ProtoWriter.WriteInt32(7, writer);
          break;
        // A value outside the seven mapped members throws before any number is written.
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reads a bare varint and maps 1 to 7 back to the members. A 0 or an 8 throws, because neither
    /// has a case.
    /// </summary>
    private static ItemQuality Read(ItemQuality obj, ProtoReader reader)
    {
      // This starting value is overwritten by the matching case and is never returned for an
      // unmapped number, because the default branch throws.
      ItemQuality itemQuality = ItemQuality.item_quality_1;
      int value = reader.ReadInt32();
      switch (value)
      {
        case 1:
          itemQuality = ItemQuality.item_quality_1;
          break;
        case 2:
          itemQuality = ItemQuality.item_quality_2;
          break;
        case 3:
          itemQuality = ItemQuality.item_quality_3;
          break;
        case 4:
          itemQuality = ItemQuality.item_quality_4;
          break;
        case 5:
          itemQuality = ItemQuality.item_quality_5;
          break;
        case 6:
          itemQuality = ItemQuality.item_quality_6;
          break;
        case 7:
          itemQuality = ItemQuality.item_quality_7;
          break;
        default:
          reader.ThrowEnumException(typeof (ItemQuality), value);
          break;
      }
      return itemQuality;
    }

    /// <summary>
    /// is_lock maps to 0 and is_unlock to 1, and the value is written after a field 1 varint
    /// header; a locked item therefore encodes as 08 00.
    /// </summary>
    private static void Write(ItemState obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case ItemState.is_lock:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case ItemState.is_unlock:
          ProtoWriter.WriteInt32(1, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reads a bare varint: 0 gives is_lock, 1 gives is_unlock, and any other value throws.
    /// </summary>
    private static ItemState Read(ItemState obj, ProtoReader reader)
    {
      ItemState itemState = ItemState.is_lock;
      int value = reader.ReadInt32();
      switch (value)
      {
        case 0:
          itemState = ItemState.is_lock;
          break;
        case 1:
          itemState = ItemState.is_unlock;
          break;
        default:
          reader.ThrowEnumException(typeof (ItemState), value);
          break;
      }
      return itemState;
    }

    /// <summary>
    /// combat is always written as field 1, so false becomes 08 00 and true becomes 08 01, followed
    /// by any extension data.
    /// </summary>
    private static void Write(JoinAdvancedPvpCombatRequest obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (JoinAdvancedPvpCombatRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (JoinAdvancedPvpCombatRequest), obj.GetType());
      bool combat = obj.combat;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(combat, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets combat; any other field number is kept as extension data.
    /// </summary>
    private static JoinAdvancedPvpCombatRequest Read(JoinAdvancedPvpCombatRequest obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              JoinAdvancedPvpCombatRequest pvpCombatRequest = new JoinAdvancedPvpCombatRequest();
              ProtoReader.NoteObject((object) pvpCombatRequest, reader);
              obj = pvpCombatRequest;
            }
            // If field 1 repeats, the last value read is the one kept.
            bool flag = reader.ReadBoolean();
            obj.combat = flag;
            continue;
          default:
            if (obj == null)
            {
              JoinAdvancedPvpCombatRequest pvpCombatRequest = new JoinAdvancedPvpCombatRequest();
              ProtoReader.NoteObject((object) pvpCombatRequest, reader);
              obj = pvpCombatRequest;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // An empty payload returns a new request whose combat value is whatever the constructor
      // sets.
      if (obj == null)
      {
        JoinAdvancedPvpCombatRequest pvpCombatRequest = new JoinAdvancedPvpCombatRequest();
        ProtoReader.NoteObject((object) pvpCombatRequest, reader);
        obj = pvpCombatRequest;
      }
      return obj;
    }

    /// <summary>
    /// combat is always written as field 1, while statue (field 2) appears only when it is
    /// non-zero.
    /// </summary>
    private static void Write(JoinAdvancedPvpCombatResponse obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof (JoinAdvancedPvpCombatResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (JoinAdvancedPvpCombatResponse), obj.GetType());
      bool combat = obj.combat;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(combat, writer);
      int statue = obj.statue;
      // A statue of 0 is skipped, so no field 2 appears in the output; a statue of 5 writes 10 05.
      if (statue != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(statue, writer);
      }
      // Extension data goes last, after both known fields.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
  }
}
