/*
 * Converts several protobuf wire messages and one enum between the wire format and their .NET
 * objects, as part of the MessageSerializer type model, using protobuf-net's ProtoReader and
 * ProtoWriter. Each Write overload rejects subclasses, emits fields in ascending field-number
 * order, nests child messages through StartSubItem/EndSubItem by calling the Write overload for
 * the child type, and finishes with the object's stored extension data. Each Read overload loops
 * over field headers, creates its target object on the first field it needs, and registers it with
 * NoteObject. It sends unknown fields into extension data, so a later Write can emit them again.
 * Nested messages are decoded by calling the matching Read overload inside a sub-item scope.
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
  /// Decodes a PropertyType from one varint by an explicit table rather than a cast, so only the
  /// listed raw numbers are accepted. Values 1 to 13, 21 to 24, 31 to 33 and 41 to 63 each map to
  /// one member. Any other value, such as 0, 14 or 25, goes to the default branch, which reports it
  /// through ThrowEnumException.
  /// </summary>
  private static PropertyType Read(PropertyType value, ProtoReader reader)
  {
    // Holds the enum's default until a case assigns it, so a value that reaches the default branch
    // leaves nothing else here.
    PropertyType result = default(PropertyType);
    // Reads a plain varint with no field header, so the caller must already have consumed the
    // header for this field.
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case 1: result = PropertyType.PT_NULL; break;
      case 2: result = PropertyType.PT_ATTACK; break;
      case 3: result = PropertyType.PT_DEFENSE; break;
      case 4: result = PropertyType.PT_API; break;
      case 5: result = PropertyType.PT_RED; break;
      case 6: result = PropertyType.PT_BLUE; break;
      case 7: result = PropertyType.PT_DREAD; break;
      case 8: result = PropertyType.PT_DIVINATION; break;
      case 9: result = PropertyType.PT_ENDURANCE; break;
      case 10: result = PropertyType.PT_WATER; break;
      case 11: result = PropertyType.PT_FIRE; break;
      case 12: result = PropertyType.PT_WARM; break;
      case 13: result = PropertyType.PT_POISON; break;
      case 21: result = PropertyType.PT_HP_LIMIT; break;
      case 22: result = PropertyType.PT_MP_LIMIT; break;
      case 23: result = PropertyType.PT_STRENGTH; break;
      case 24: result = PropertyType.PT_QUICK; break;
      case 31: result = PropertyType.PT_HP_RECOVER; break;
      case 32: result = PropertyType.PT_MP_REDUCE; break;
      case 33: result = PropertyType.PT_MP_RECOVER; break;
      case 41: result = PropertyType.PT_ATTACK_PERCENT; break;
      case 42: result = PropertyType.PT_DEFENSE_PERCENT; break;
      case 43: result = PropertyType.PT_API_PERCENT; break;
      case 44: result = PropertyType.PT_RED_PERCENT; break;
      case 45: result = PropertyType.PT_BLUE_PERCENT; break;
      case 46: result = PropertyType.PT_DREAD_PERCENT; break;
      case 47: result = PropertyType.PT_DIVINATION_PERCENT; break;
      case 48: result = PropertyType.PT_ENDURANCE_PERCENT; break;
      case 49: result = PropertyType.PT_WATER_PERCENT; break;
      case 50: result = PropertyType.PT_FIRE_PERCENT; break;
      case 51: result = PropertyType.PT_WARM_PERCENT; break;
      case 52: result = PropertyType.PT_POISON_PERCENT; break;
      case 53: result = PropertyType.PT_HP_LIMIT_PERCENT; break;
      case 54: result = PropertyType.PT_MP_LIMIT_PERCENT; break;
      case 55: result = PropertyType.PT_STRENGTH_PERCENT; break;
      case 56: result = PropertyType.PT_QUICK_PERCENT; break;
      case 57: result = PropertyType.PT_HP_RECOVER_PERCENT; break;
      case 58: result = PropertyType.PT_MP_REDUCE_PERCENT; break;
      case 59: result = PropertyType.PT_MP_RECOVER_PERCENT; break;
      case 60: result = PropertyType.PT_ATTACK_BONUS_PERCENT; break;
      case 61: result = PropertyType.PT_DEFENSE_BONUS_PERCENT; break;
      case 62: result = PropertyType.PT_API_BONUS_PERCENT; break;
      case 63: result = PropertyType.PT_COUNT; break;
      default: reader.ThrowEnumException(typeof (PropertyType), raw); break;
    }
    return result;
  }
  /// <summary>
  /// Encodes a ProtectionLockDto with both fields always present. For example, pet_id 5 with
  /// PPS_Protected produces the bytes 08 05 10 01. 0x08 is field 1 with the varint wire type, and
  /// 0x10 is field 2 with the varint wire type.
  /// </summary>
  private static void Write(ProtectionLockDto obj, ProtoWriter writer)
  {
    // Only the exact type is accepted; a derived instance is rejected here rather than written
    // with this type's field layout.
    if (obj.GetType() != typeof(ProtectionLockDto)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtectionLockDto), obj.GetType());
    // pet_id is written even when it is zero, so a reader always sees field 1.
    int petId = obj.pet_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(petId, writer);
    PetProtectionStatus status = obj.protection_status;
    // The header for field 2 is emitted before the status is checked. An unmapped status therefore
    // fails after this header has already gone into the writer.
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    // Maps each status to a fixed wire number (Locked 0, Protected 1, LockedProtected 2) instead
    // of casting, so the wire values do not depend on the enum's underlying numbers.
    switch (status)
    {
      case PetProtectionStatus.PPS_Locked: ProtoWriter.WriteInt32(0, writer); break;
      case PetProtectionStatus.PPS_Protected: ProtoWriter.WriteInt32(1, writer); break;
      case PetProtectionStatus.PPS_LockedProtected: ProtoWriter.WriteInt32(2, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, status); break;
    }
    // Emits any fields that a previous Read kept as unknown, after all known fields.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes a ProtectionLockDto, merging into obj when the caller passes one; otherwise it creates
  /// a new one. ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
  /// which ends the loop.
  /// </summary>
  private static ProtectionLockDto Read(ProtectionLockDto obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      int raw;
      switch (field)
      {
        case 1:
          // The object is created lazily and registered with NoteObject right away, before its
          // fields are filled in, so the reader knows about the instance as soon as it exists.
          if (obj == null) { ProtectionLockDto created = new ProtectionLockDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          raw = reader.ReadInt32();
          obj.pet_id = raw;
          break;
        case 2:
          if (obj == null) { ProtectionLockDto created = new ProtectionLockDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          raw = reader.ReadInt32();
          // Accepts the reverse of Write's mapping (0, 1, 2). Any other raw value, such as 3, is
          // reported through ThrowEnumException.
          PetProtectionStatus parsed = default(PetProtectionStatus); switch (raw)
          {
            case 0: parsed = PetProtectionStatus.PPS_Locked; break;
            case 1: parsed = PetProtectionStatus.PPS_Protected; break;
            case 2: parsed = PetProtectionStatus.PPS_LockedProtected; break;
            default: reader.ThrowEnumException(typeof (PetProtectionStatus), raw); break;
          }
          PetProtectionStatus status = parsed;
          obj.protection_status = status;
          break;
        default:
          // Unknown field numbers are not skipped. They are copied into obj's extension data so
          // Write can send them back out unchanged.
          if (obj == null) { ProtectionLockDto created = new ProtectionLockDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // An empty message runs the loop zero times, so this guarantees a non-null result: a fresh
    // object with default field values.
    if (obj == null) { ProtectionLockDto created = new ProtectionLockDto(); ProtoReader.NoteObject(created, reader); obj = created; }
    return obj;
  }
  /// <summary>
  /// Encodes a PublicPlayerInfo. Fields 1 and 3 to 7 are always written. Most others are written
  /// only when they hold a non-default value. Field numbers 10 and 19 are never emitted by this
  /// method.
  /// </summary>
  private static void Write(PublicPlayerInfo obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(PublicPlayerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(PublicPlayerInfo), obj.GetType());
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(id, writer);
    string name = obj.name;
    // A null name is omitted, but an empty string is still written, unlike guild_name below.
    if (name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(name, writer); }
    int profession = obj.profession;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(profession, writer);
    int level = obj.level;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(level, writer);
    float posX = obj.x;
    // Coordinates use the Fixed32 wire type: the header byte is (5 << 3) | 5 = 0x2D, followed by
    // exactly four bytes for the float, whatever its value.
    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(posX, writer);
    float posY = obj.y;
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(posY, writer);
    float posZ = obj.z;
    ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(posZ, writer);
    int auxiliaryPetCfg = obj.auxiliary_pet_cfg;
    // Zero counts as absent for these optional ints. A reader that never sees field 8 keeps its
    // own default, which for a new int field is also zero.
    if (auxiliaryPetCfg != default(int)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32(auxiliaryPetCfg, writer); }
    int wingCfg = obj.wing_cfg;
    if (wingCfg != default(int)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteInt32(wingCfg, writer); }
    int guildId = obj.guild_id;
    if (guildId != default(int)) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer); ProtoWriter.WriteInt32(guildId, writer); }
    string guildName = obj.guild_name;
    // guild_name is skipped when null or empty, so an empty string and a missing value look the
    // same on the wire.
    if (guildName != null && !(guildName == string.Empty)) { ProtoWriter.WriteFieldHeader(12, WireType.String, writer); ProtoWriter.WriteString(guildName, writer); }
    int guildPosition = obj.guild_position;
    if (guildPosition != default(int)) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer); ProtoWriter.WriteInt32(guildPosition, writer); }
    int guildStatue = obj.guild_statue;
    if (guildStatue != default(int)) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer); ProtoWriter.WriteInt32(guildStatue, writer); }
    List<int> titleIds = obj.titleIds;
    // A null list writes nothing. An empty list also writes nothing, so the two cannot be told
    // apart after a round trip.
    if (titleIds != null)
    {
      using (List<int>.Enumerator enumerator = titleIds.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          int titleId = enumerator.Current;
          // Titles are written unpacked: each element gets its own header (15 << 3) | 0 = 120. For
          // example, [3, 7] produces 120, 3, 120, 7.
          ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
          ProtoWriter.WriteInt32(titleId, writer);
        }
      }
    }
    int mountCfgId = obj.mount_cfg_id;
    if (mountCfgId != default(int)) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer); ProtoWriter.WriteInt32(mountCfgId, writer); }
    bool isRideMount = obj.is_ride_mount;
    // The flag is written only when true; false is left to the reader's default.
    if (isRideMount) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer); ProtoWriter.WriteBoolean(isRideMount, writer); }
    MarryPlayerDto spouseInfo = obj.spouse_info;
    // Child messages use the length-delimited wire type. StartSubItem and EndSubItem bracket the
    // nested Write so the child's length prefix covers exactly its bytes.
    if (spouseInfo != null) { ProtoWriter.WriteFieldHeader(18, WireType.String, writer); SubItemToken spouseToken = ProtoWriter.StartSubItem(spouseInfo, writer); Write(spouseInfo, writer); ProtoWriter.EndSubItem(spouseToken, writer); }
    GlamourInfoDto glamourInfo = obj.glamour_info;
    if (glamourInfo != null) { ProtoWriter.WriteFieldHeader(20, WireType.String, writer); SubItemToken glamourToken = ProtoWriter.StartSubItem(glamourInfo, writer); Write(glamourInfo, writer); ProtoWriter.EndSubItem(glamourToken, writer); }
    TransFormationDto transferInfo = obj.transfer_info;
    if (transferInfo != null) { ProtoWriter.WriteFieldHeader(21, WireType.String, writer); SubItemToken transferToken = ProtoWriter.StartSubItem(transferInfo, writer); Write(transferInfo, writer); ProtoWriter.EndSubItem(transferToken, writer); }
    // Extension data goes last, after field 21.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes a PublicPlayerInfo field by field in whatever order the fields arrive. A field that
  /// appears more than once overwrites scalars and merges nested messages.
  /// </summary>
  private static PublicPlayerInfo Read(PublicPlayerInfo obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      int number;
      switch (field)
      {
        case 1:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.id = number;
          break;
        case 2:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          string name = reader.ReadString();
          // A null string from the reader leaves the existing name untouched.
          if (name != null) obj.name = name;
          break;
        case 3:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.profession = number;
          break;
        case 4:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.level = number;
          break;
        case 5:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          // coordinate is shared by cases 5 to 7, since C# scopes a variable declared in one case
          // across the whole switch.
          float coordinate = reader.ReadSingle();
          obj.x = coordinate;
          break;
        case 6:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          coordinate = reader.ReadSingle();
          obj.y = coordinate;
          break;
        case 7:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          coordinate = reader.ReadSingle();
          obj.z = coordinate;
          break;
        case 8:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.auxiliary_pet_cfg = number;
          break;
        case 9:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.wing_cfg = number;
          break;
        case 11:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.guild_id = number;
          break;
        case 12:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          string guildName = reader.ReadString();
          if (guildName != null) obj.guild_name = guildName;
          break;
        case 13:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.guild_position = number;
          break;
        case 14:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.guild_statue = number;
          break;
        case 15:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          // Starts from the list already on obj, so titles from an earlier occurrence of field 15
          // are kept and new ones are added after them.
          List<int> titleIds = obj.titleIds;
          if (titleIds == null) titleIds = new List<int>();
          // Accepts both encodings. A varint header (wire type 0, header byte 120) means one title
          // per header, and the do/while keeps consuming while the next header is again field 15.
          // A length-delimited header (wire type 2, header byte 122) means a packed block, read
          // until the sub-item's bytes run out.
          if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do titleIds.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(fieldNumber)); }
          else { SubItemToken packedToken = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) titleIds.Add(reader.ReadInt32()); ProtoReader.EndSubItem(packedToken, reader); }
          break;
        case 16:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.mount_cfg_id = number;
          break;
        case 17:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          bool isRideMount = reader.ReadBoolean();
          obj.is_ride_mount = isRideMount;
          break;
        case 18:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          // The current spouse_info is passed in, so a repeated field 18 merges into the same
          // object instead of replacing it, matching protobuf's rule for embedded messages.
          SubItemToken spouseToken = ProtoReader.StartSubItem(reader); MarryPlayerDto currentSpouse = obj.spouse_info; MarryPlayerDto readSpouse = Read(currentSpouse, reader); ProtoReader.EndSubItem(spouseToken, reader);
          MarryPlayerDto spouseInfo = readSpouse;
          // Assigns only a non-null result, so a failed or empty nested read cannot clear an
          // existing value.
          if (spouseInfo != null) obj.spouse_info = spouseInfo;
          break;
        case 20:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          SubItemToken glamourToken = ProtoReader.StartSubItem(reader); GlamourInfoDto currentGlamour = obj.glamour_info; GlamourInfoDto readGlamour = Read(currentGlamour, reader); ProtoReader.EndSubItem(glamourToken, reader);
          GlamourInfoDto glamourInfo = readGlamour;
          if (glamourInfo != null) obj.glamour_info = glamourInfo;
          break;
        case 21:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          SubItemToken transferToken = ProtoReader.StartSubItem(reader); TransFormationDto currentTransfer = obj.transfer_info; TransFormationDto readTransfer = Read(currentTransfer, reader); ProtoReader.EndSubItem(transferToken, reader);
          TransFormationDto transferInfo = readTransfer;
          if (transferInfo != null) obj.transfer_info = transferInfo;
          break;
        default:
          if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
          // Unknown fields, including 10 and 19 if a sender uses them, are kept as extension data.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // Guarantees a non-null return for an empty message, the same as the other Read overloads.
    if (obj == null) { PublicPlayerInfo created = new PublicPlayerInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
    return obj;
  }
  /// <summary>
  /// Encodes a PurcharseProcessPush: an optional nested config, a repeated list of nested items,
  /// and an activity id that is omitted when zero.
  /// </summary>
  private static void Write(PurcharseProcessPush obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(PurcharseProcessPush)) TypeModel.ThrowUnexpectedSubtype(typeof(PurcharseProcessPush), obj.GetType());
    MoneyPurcharseGiftCfgDto currentProcess = obj.current_process;
    // current_process is written only when non-null, as a length-delimited field 1.
    if (currentProcess != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken processToken = ProtoWriter.StartSubItem(currentProcess, writer); Write(currentProcess, writer); ProtoWriter.EndSubItem(processToken, writer); }
    List<ItemDto> items = obj.items;
    if (items != null)
    {
      using (List<ItemDto>.Enumerator enumerator = items.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          ItemDto item = enumerator.Current;
          // Each item is its own field-2 entry with its own length prefix. Messages cannot be
          // packed, so three items produce three headers.
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken itemToken = ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(itemToken, writer);
        }
      }
    }
    int activityId = obj.activity_id;
    // A zero activity_id is not sent, so the reader sees the same value as its default.
    if (activityId != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(activityId, writer); }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes a PurcharseProcessPush. The token variable is shared by the sub-item reads of fields 1
  /// and 2.
  /// </summary>
  private static PurcharseProcessPush Read(PurcharseProcessPush obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      SubItemToken token;
      switch (field)
      {
        case 1:
          if (obj == null) { PurcharseProcessPush created = new PurcharseProcessPush(); ProtoReader.NoteObject(created, reader); obj = created; }
          // The existing current_process is passed to Read, so a second field 1 merges into it.
          // Each StartSubItem must be matched by EndSubItem before the next header is read.
          token = ProtoReader.StartSubItem(reader); MoneyPurcharseGiftCfgDto currentProcess = obj.current_process; MoneyPurcharseGiftCfgDto readProcess = Read(currentProcess, reader); ProtoReader.EndSubItem(token, reader);
          MoneyPurcharseGiftCfgDto process = readProcess;
          if (process != null) obj.current_process = process;
          break;
        case 2:
          if (obj == null) { PurcharseProcessPush created = new PurcharseProcessPush(); ProtoReader.NoteObject(created, reader); obj = created; }
          // Items are added after any already held by the list on obj.
          List<ItemDto> items = obj.items;
          if (items == null) items = new List<ItemDto>();
          int fieldNumber = reader.FieldNumber;
          // Each item starts from default(ItemDto), so every entry is a new object rather than a
          // merge. The do/while keeps reading while the next header is again field 2, which
          // consumes a run of consecutive items in one pass.
          do { List<ItemDto> target = items; token = ProtoReader.StartSubItem(reader); ItemDto item = Read(default(ItemDto), reader); ProtoReader.EndSubItem(token, reader); target.Add(item); }
          while (reader.TryReadFieldHeader(fieldNumber));
          break;
        case 3:
          if (obj == null) { PurcharseProcessPush created = new PurcharseProcessPush(); ProtoReader.NoteObject(created, reader); obj = created; }
          int activityId = reader.ReadInt32();
          obj.activity_id = activityId;
          break;
        default:
          if (obj == null) { PurcharseProcessPush created = new PurcharseProcessPush(); ProtoReader.NoteObject(created, reader); obj = created; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { PurcharseProcessPush created = new PurcharseProcessPush(); ProtoReader.NoteObject(created, reader); obj = created; }
    return obj;
  }
  /// <summary>
  /// Encodes a request carrying one player id, always written even when zero.
  /// </summary>
  private static void Write(QueryOtherPlayerInfoRequest obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(QueryOtherPlayerInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(QueryOtherPlayerInfoRequest), obj.GetType());
    int playerId = obj.player_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(playerId, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes the request. A message with no field 1 still yields an object whose player_id is the
  /// int default, 0.
  /// </summary>
  private static QueryOtherPlayerInfoRequest Read(QueryOtherPlayerInfoRequest obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null) { QueryOtherPlayerInfoRequest created = new QueryOtherPlayerInfoRequest(); ProtoReader.NoteObject(created, reader); obj = created; }
          int playerId = reader.ReadInt32();
          obj.player_id = playerId;
          break;
        default:
          if (obj == null) { QueryOtherPlayerInfoRequest created = new QueryOtherPlayerInfoRequest(); ProtoReader.NoteObject(created, reader); obj = created; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { QueryOtherPlayerInfoRequest created = new QueryOtherPlayerInfoRequest(); ProtoReader.NoteObject(created, reader); obj = created; }
    return obj;
  }
  /// <summary>
  /// Encodes the response: is_refused only when true, and the nested other-player info only when
  /// non-null.
  /// </summary>
  private static void Write(QueryOtherPlayerInfoResponse obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(QueryOtherPlayerInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(QueryOtherPlayerInfoResponse), obj.GetType());
    bool isRefused = obj.is_refused;
    if (isRefused) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteBoolean(isRefused, writer); }
    OtherPlayerInfoDto otherPlayerInfo = obj.other_player_info;
    if (otherPlayerInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); SubItemToken infoToken = ProtoWriter.StartSubItem(otherPlayerInfo, writer); Write(otherPlayerInfo, writer); ProtoWriter.EndSubItem(infoToken, writer); }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes the response. A missing field 1 leaves is_refused false, and a missing field 2 leaves
  /// other_player_info as it was.
  /// </summary>
  private static QueryOtherPlayerInfoResponse Read(QueryOtherPlayerInfoResponse obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      SubItemToken token;
      switch (field)
      {
        case 1:
          if (obj == null) { QueryOtherPlayerInfoResponse created = new QueryOtherPlayerInfoResponse(); ProtoReader.NoteObject(created, reader); obj = created; }
          bool isRefused = reader.ReadBoolean();
          obj.is_refused = isRefused;
          break;
        case 2:
          if (obj == null) { QueryOtherPlayerInfoResponse created = new QueryOtherPlayerInfoResponse(); ProtoReader.NoteObject(created, reader); obj = created; }
          // Merges into any existing other_player_info, then closes the sub-item so the outer loop
          // resumes at the byte right after the nested message.
          token = ProtoReader.StartSubItem(reader); OtherPlayerInfoDto currentInfo = obj.other_player_info; OtherPlayerInfoDto readInfo = Read(currentInfo, reader); ProtoReader.EndSubItem(token, reader);
          OtherPlayerInfoDto otherPlayerInfo = readInfo;
          if (otherPlayerInfo != null) obj.other_player_info = otherPlayerInfo;
          break;
        default:
          if (obj == null) { QueryOtherPlayerInfoResponse created = new QueryOtherPlayerInfoResponse(); ProtoReader.NoteObject(created, reader); obj = created; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { QueryOtherPlayerInfoResponse created = new QueryOtherPlayerInfoResponse(); ProtoReader.NoteObject(created, reader); obj = created; }
    return obj;
  }
  /// <summary>
  /// Encodes a QuickApplicationTeamDto. The four int fields (1, 4, 5, 6) are always written, and
  /// the two strings are written only when non-null.
  /// </summary>
  private static void Write(QuickApplicationTeamDto obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(QuickApplicationTeamDto)) TypeModel.ThrowUnexpectedSubtype(typeof(QuickApplicationTeamDto), obj.GetType());
    int leaderId = obj.leader_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(leaderId, writer);
    string leaderName = obj.leader_name;
    // An empty leader_name is still written, as a zero-length string, since only null is checked.
    if (leaderName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(leaderName, writer); }
    string leaderTag = obj.leader_tag;
    if (leaderTag != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(leaderTag, writer); }
    int leaderDetailProfession = obj.leader_detail_profession;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(leaderDetailProfession, writer);
    int memberDetailProfession = obj.member_detail_profession;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(memberDetailProfession, writer);
    int memberLevel = obj.member_level;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(memberLevel, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes a QuickApplicationTeamDto. The number and text variables are reused across cases; each
  /// case assigns them before reading.
  /// </summary>
  private static QuickApplicationTeamDto Read(QuickApplicationTeamDto obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      int number;
      switch (field)
      {
        case 1:
          if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.leader_id = number;
          break;
        case 2:
          if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          string text = reader.ReadString();
          // A null string keeps whatever leader_name obj already had.
          if (text != null) obj.leader_name = text;
          break;
        case 3:
          if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          text = reader.ReadString();
          if (text != null) obj.leader_tag = text;
          break;
        case 4:
          if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.leader_detail_profession = number;
          break;
        case 5:
          if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.member_detail_profession = number;
          break;
        case 6:
          if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          number = reader.ReadInt32();
          obj.member_level = number;
          break;
        default:
          if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
          // Unknown fields are kept in extension data for a later Write.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // Returns a fresh default object when the message was empty, so callers never receive null.
    if (obj == null) { QuickApplicationTeamDto created = new QuickApplicationTeamDto(); ProtoReader.NoteObject(created, reader); obj = created; }
    return obj;
  }
  }
}
