/*
 * Converts several team-related messages and enums to and from the protocol-buffers wire format,
 * as private static Read and Write overloads on the partial MessageSerializer model. Each message
 * Write checks the exact runtime type and emits its fields in ascending field-number order. It
 * finishes by appending any unknown fields held as extension data, and nested messages go through
 * the matching overload between StartSubItem and EndSubItem, which length-prefix them. Each
 * message Read loops over field headers and creates its instance lazily, on the first field or at
 * the end, so an empty payload still yields an object. Enums travel as varints numbered from 1,
 * and any unmapped value raises an enum exception in both directions.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : TypeModel
  {
    /// <summary>
    /// Fills a TeamChangePush from the reader, merging into the given instance when one is passed
    /// and creating one otherwise. Fields 1 and 2 are varint ints and field 3 is a boolean; any
    /// other field number is kept as extension data rather than dropped.
    /// </summary>
    private static TeamChangePush Read(TeamChangePush instance, ProtoReader source)
    {
      // ReadFieldHeader returns the next field number, and 0 once the current message or sub-item
      // is exhausted, which ends the loop.
      int fieldHeader;
      while ((fieldHeader = source.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            // The instance is created only when the first field arrives; the same check repeats in
            // every case because any field may come first on the wire.
            if (instance == null)
            {
              TeamChangePush instance1 = new TeamChangePush();
              // NoteObject hands the fresh object to the reader's object tracking before any field
              // is set on it, and every creation path in these readers does the same.
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int num1 = source.ReadInt32();
            instance.member_id = num1;
            continue;
          case 2:
            if (instance == null)
            {
              TeamChangePush instance1 = new TeamChangePush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int num2 = source.ReadInt32();
            instance.member_new_level = num2;
            continue;
          case 3:
            if (instance == null)
            {
              TeamChangePush instance1 = new TeamChangePush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // The boolean passes through an int 1 or 0 and back, so true on the wire gives true in
            // formation_change and false gives false.
            int num3 = source.ReadBoolean() ? 1 : 0;
            instance.formation_change = num3 != 0;
            continue;
          // Unrecognised field numbers are copied into the instance's extension data; this needs
          // the type to implement IExtensible, otherwise the cast throws.
          default:
            if (instance == null)
            {
              TeamChangePush instance1 = new TeamChangePush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // With no fields at all, for example a zero-length sub-item, the loop never runs and this
      // block still returns a fresh registered object instead of null.
      if (instance == null)
      {
        TeamChangePush instance1 = new TeamChangePush();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Serialises a TeamDto: leader_id and hunt_lib_id are always written, even when 0, tag only
    /// when non-null, and then one length-prefixed sub-message per row entry.
    /// </summary>
    private static void Write(TeamDto obj, ProtoWriter dest)
    {
      // Only the exact TeamDto type is accepted; a derived type throws here rather than being
      // written as a plain TeamDto.
      if (((object) obj).GetType() != typeof (TeamDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeamDto), ((object) obj).GetType());
      // Field 1 with wire type Variant gives the key byte (1 << 3) | 0 = 8, followed by the
      // varint; a negative leader_id takes ten bytes because int32 varints are sign-extended.
      int num1 = obj.leader_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
      string tag = obj.tag;
      // A null tag emits nothing, whereas an empty string still writes key 18 ((2 << 3) | 2) and a
      // length byte of 0.
      if (tag != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(tag, dest);
      }
      int num2 = obj.hunt_lib_id;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
      // Rows are written unpacked: each element repeats header 4 inside its own length-prefixed
      // sub-item, so three rows produce three field-4 entries, and a null or empty list produces
      // none.
      List<TeamRowDto> row = obj.row;
      if (row != null)
      {
        foreach (TeamRowDto instance in row)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          // StartSubItem reserves the length prefix and EndSubItem fills it in after the row's own
          // fields are written, so the token must be handed back to the same writer.
          SubItemToken token = ProtoWriter.StartSubItem((object) instance, dest);
          MessageSerializer.Write(instance, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Unknown fields read earlier into this object are re-emitted after the known ones.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads a TeamDto field by field, merging into the instance passed in; a scalar field that
    /// appears more than once keeps the last value read.
    /// </summary>
    private static TeamDto Read(TeamDto instance, ProtoReader source)
    {
      int fieldHeader;
      while ((fieldHeader = source.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (instance == null)
            {
              TeamDto instance1 = new TeamDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int num1 = source.ReadInt32();
            instance.leader_id = num1;
            continue;
          case 2:
            if (instance == null)
            {
              TeamDto instance1 = new TeamDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // A null string from the reader leaves the current tag untouched instead of clearing
            // it.
            string str = source.ReadString();
            if (str != null)
            {
              instance.tag = str;
              continue;
            }
            continue;
          case 3:
            if (instance == null)
            {
              TeamDto instance1 = new TeamDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int num2 = source.ReadInt32();
            instance.hunt_lib_id = num2;
            continue;
          case 4:
            if (instance == null)
            {
              TeamDto instance1 = new TeamDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // Row entries are decoded into the list taken from the instance, or into a new list
            // when row is null.
            List<TeamRowDto> rows = instance.row;
            if (rows == null)
              rows = new List<TeamRowDto>();
            // The field number is captured so the loop below keeps consuming consecutive entries
            // with the same number, such as three back-to-back field-4 rows, in one pass of this
            // case.
            int fieldNumber = source.FieldNumber;
            do
            {
              // Each row is its own length-delimited sub-item, and Read is given null so every
              // entry becomes a new TeamRowDto rather than merging into the previous one.
              SubItemToken token = ProtoReader.StartSubItem(source);
              TeamRowDto rowItem = MessageSerializer.Read((TeamRowDto) null, source);
              ProtoReader.EndSubItem(token, source);
              rows.Add(rowItem);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (instance == null)
            {
              TeamDto instance1 = new TeamDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        TeamDto instance1 = new TeamDto();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes the enum as a standalone value under field 1, mapping TG_ADD through TG_ACCEPT to 1
    /// through 7; each number is spelled out per member, so the enum's own underlying values do not
    /// reach the wire.
    /// </summary>
    private static void Write(TeamGuardianOperationType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TeamGuardianOperationType.TG_ADD:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TeamGuardianOperationType.TG_REMOVE:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case TeamGuardianOperationType.TG_LEAVE:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case TeamGuardianOperationType.TG_KICK:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case TeamGuardianOperationType.TG_INVITE:
          ProtoWriter.WriteInt32(5, dest);
          break;
        case TeamGuardianOperationType.TG_IGNORE:
          ProtoWriter.WriteInt32(6, dest);
          break;
        case TeamGuardianOperationType.TG_ACCEPT:
          ProtoWriter.WriteInt32(7, dest);
          break;
        default:
          // Any value outside the seven named members, such as an integer cast to the enum, raises
          // an enum exception instead of writing an arbitrary number; the field header has already
          // been written by then.
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Inverse of the Write above: the value parameter is not used and the result comes only from
    /// the varint read, so 5 gives TG_INVITE.
    /// </summary>
    private static TeamGuardianOperationType Read(
      TeamGuardianOperationType value,
      ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return TeamGuardianOperationType.TG_ADD;
        case 2:
          return TeamGuardianOperationType.TG_REMOVE;
        case 3:
          return TeamGuardianOperationType.TG_LEAVE;
        case 4:
          return TeamGuardianOperationType.TG_KICK;
        case 5:
          return TeamGuardianOperationType.TG_INVITE;
        case 6:
          return TeamGuardianOperationType.TG_IGNORE;
        case 7:
          return TeamGuardianOperationType.TG_ACCEPT;
        default:
          // Values outside 1 to 7, including 0, raise an enum exception; the default return after
          // it only completes the method.
          source.ThrowEnumException(typeof (TeamGuardianOperationType), num);
          return default (TeamGuardianOperationType);
      }
    }

    /// <summary>
    /// Serialises a guardian state entry: player_id, state and profession are always written, and
    /// name only when non-null.
    /// </summary>
    private static void Write(TeamGuardianStateDto obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (TeamGuardianStateDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeamGuardianStateDto), ((object) obj).GetType());
      int num1 = obj.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
      TeamGuardianStateType state = obj.state;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      // The state enum is mapped inline with the same 1 to 7 numbering as the standalone
      // TeamGuardianStateType writer, so both switches must change together if members change.
      switch (state)
      {
        case TeamGuardianStateType.TEAM_GUARDIAN_ADDING:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_READLY:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_REMOVING:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_INVITING:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_INVITED:
          ProtoWriter.WriteInt32(5, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_IGNORED:
          ProtoWriter.WriteInt32(6, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_PREPARING:
          ProtoWriter.WriteInt32(7, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) state);
          break;
      }
      // profession is written even when 0, which costs two bytes: key 24 ((3 << 3) | 0) and a
      // varint 0.
      int num2 = obj.profession;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
      string name = obj.name;
      if (name != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteString(name, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads a TeamGuardianStateDto, decoding the state field inline with the same mapping as the
    /// standalone TeamGuardianStateType reader.
    /// </summary>
    private static TeamGuardianStateDto Read(
      TeamGuardianStateDto instance,
      ProtoReader source)
    {
      int fieldHeader;
      while ((fieldHeader = source.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (instance == null)
            {
              TeamGuardianStateDto instance1 = new TeamGuardianStateDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int num1 = source.ReadInt32();
            instance.player_id = num1;
            continue;
          case 2:
            if (instance == null)
            {
              TeamGuardianStateDto instance1 = new TeamGuardianStateDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // A varint of 2, for example, sets TEAM_GUARDIAN_READLY, while 0 or 8 falls to the
            // default branch and raises an enum exception.
            int stateValue = source.ReadInt32();
            TeamGuardianStateType guardianStateType;
            switch (stateValue)
            {
              case 1:
                guardianStateType = TeamGuardianStateType.TEAM_GUARDIAN_ADDING;
                break;
              case 2:
                guardianStateType = TeamGuardianStateType.TEAM_GUARDIAN_READLY;
                break;
              case 3:
                guardianStateType = TeamGuardianStateType.TEAM_GUARDIAN_REMOVING;
                break;
              case 4:
                guardianStateType = TeamGuardianStateType.TEAM_GUARDIAN_INVITING;
                break;
              case 5:
                guardianStateType = TeamGuardianStateType.TEAM_GUARDIAN_INVITED;
                break;
              case 6:
                guardianStateType = TeamGuardianStateType.TEAM_GUARDIAN_IGNORED;
                break;
              case 7:
                guardianStateType = TeamGuardianStateType.TEAM_GUARDIAN_PREPARING;
                break;
              default:
                source.ThrowEnumException(typeof (TeamGuardianStateType), stateValue);
                guardianStateType = default (TeamGuardianStateType);
                break;
            }
            instance.state = guardianStateType;
            continue;
          case 3:
            if (instance == null)
            {
              TeamGuardianStateDto instance1 = new TeamGuardianStateDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int num3 = source.ReadInt32();
            instance.profession = num3;
            continue;
          case 4:
            if (instance == null)
            {
              TeamGuardianStateDto instance1 = new TeamGuardianStateDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // As with tag in the TeamDto reader, a null read leaves name as it was.
            string str = source.ReadString();
            if (str != null)
            {
              instance.name = str;
              continue;
            }
            continue;
          default:
            if (instance == null)
            {
              TeamGuardianStateDto instance1 = new TeamGuardianStateDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        TeamGuardianStateDto instance1 = new TeamGuardianStateDto();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Standalone form of the guardian state: header 1 then the varint 1 to 7, matching the inline
    /// mapping in the TeamGuardianStateDto writer.
    /// </summary>
    private static void Write(TeamGuardianStateType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TeamGuardianStateType.TEAM_GUARDIAN_ADDING:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_READLY:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_REMOVING:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_INVITING:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_INVITED:
          ProtoWriter.WriteInt32(5, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_IGNORED:
          ProtoWriter.WriteInt32(6, dest);
          break;
        case TeamGuardianStateType.TEAM_GUARDIAN_PREPARING:
          ProtoWriter.WriteInt32(7, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Maps varints 1 to 7 back to the guardian states; the incoming value is not used.
    /// </summary>
    private static TeamGuardianStateType Read(
      TeamGuardianStateType value,
      ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return TeamGuardianStateType.TEAM_GUARDIAN_ADDING;
        case 2:
          return TeamGuardianStateType.TEAM_GUARDIAN_READLY;
        case 3:
          return TeamGuardianStateType.TEAM_GUARDIAN_REMOVING;
        case 4:
          return TeamGuardianStateType.TEAM_GUARDIAN_INVITING;
        case 5:
          return TeamGuardianStateType.TEAM_GUARDIAN_INVITED;
        case 6:
          return TeamGuardianStateType.TEAM_GUARDIAN_IGNORED;
        case 7:
          return TeamGuardianStateType.TEAM_GUARDIAN_PREPARING;
        default:
          source.ThrowEnumException(typeof (TeamGuardianStateType), num);
          return default (TeamGuardianStateType);
      }
    }

    /// <summary>
    /// This enum has a single mapped member, so TEAM_LEADER_OPERATE_FORMATION writes 1, and every
    /// other value raises an enum exception after the header is already written.
    /// </summary>
    private static void Write(TeamLeaderOperateType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      if (obj == TeamLeaderOperateType.TEAM_LEADER_OPERATE_FORMATION)
        ProtoWriter.WriteInt32(1, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) obj);
    }

    /// <summary>
    /// Accepts only the varint 1; any other number, 0 included, raises an enum exception.
    /// </summary>
    private static TeamLeaderOperateType Read(
      TeamLeaderOperateType value,
      ProtoReader source)
    {
      int num = source.ReadInt32();
      if (num == 1)
        return TeamLeaderOperateType.TEAM_LEADER_OPERATE_FORMATION;
      source.ThrowEnumException(typeof (TeamLeaderOperateType), num);
      return default (TeamLeaderOperateType);
    }

    /// <summary>
    /// Serialises a match condition: the type enum always goes out as field 1 with the value 1 or
    /// 2, then each entry of value goes out as its own field-2 varint.
    /// </summary>
    private static void Write(TeamMatchConditionDto obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (TeamMatchConditionDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeamMatchConditionDto), ((object) obj).GetType());
      TeamMatchConditionType type = obj.type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (type)
      {
        case TeamMatchConditionType.TEAM_MATCH_NEW_LINE:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TeamMatchConditionType.TEAM_MATCH_NEW_HUNT:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) type);
          break;
      }
      // The ints are written unpacked with key byte 16 before each element, so value [3, 5]
      // becomes 16, 3, 16, 5, and a null or empty list writes nothing.
      List<int> values = obj.value;
      if (values != null)
      {
        foreach (int num in values)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteInt32(num, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads a TeamMatchConditionDto and accepts field 2 in both the unpacked and the packed
    /// encoding.
    /// </summary>
    private static TeamMatchConditionDto Read(
      TeamMatchConditionDto instance,
      ProtoReader source)
    {
      int fieldHeader;
      while ((fieldHeader = source.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (instance == null)
            {
              TeamMatchConditionDto instance1 = new TeamMatchConditionDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // Only 1 and 2 map to condition types; anything else raises an enum exception.
            int typeValue = source.ReadInt32();
            TeamMatchConditionType conditionType;
            switch (typeValue)
            {
              case 1:
                conditionType = TeamMatchConditionType.TEAM_MATCH_NEW_LINE;
                break;
              case 2:
                conditionType = TeamMatchConditionType.TEAM_MATCH_NEW_HUNT;
                break;
              default:
                source.ThrowEnumException(typeof (TeamMatchConditionType), typeValue);
                conditionType = default (TeamMatchConditionType);
                break;
            }
            instance.type = conditionType;
            continue;
          case 2:
            if (instance == null)
            {
              TeamMatchConditionDto instance1 = new TeamMatchConditionDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            List<int> values = instance.value;
            if (values == null)
              values = new List<int>();
            // The wire type tells the two encodings apart: Variant means one int per header, and
            // String means a packed block.
            if (source.WireType != WireType.String)
            {
              // Unpacked: this entry and every directly following entry with the same field number
              // are consumed, so 16, 3, 16, 5 adds 3 and then 5.
              int fieldNumber = source.FieldNumber;
              do
              {
                values.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
              // Packed: the block is a length-prefixed sub-item, and HasSubValue keeps reading
              // varints until its length is used up, so key 18, length 2 and bytes 3, 5 also add 3
              // and then 5.
              SubItemToken token = ProtoReader.StartSubItem(source);
              while (ProtoReader.HasSubValue(WireType.Variant, source))
                values.Add(source.ReadInt32());
              // EndSubItem closes the packed block and returns the reader to the enclosing message
              // before the next field header is read.
              ProtoReader.EndSubItem(token, source);
            }
            continue;
          default:
            if (instance == null)
            {
              TeamMatchConditionDto instance1 = new TeamMatchConditionDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        TeamMatchConditionDto instance1 = new TeamMatchConditionDto();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Standalone condition type writer: TEAM_MATCH_NEW_LINE goes out as 1, TEAM_MATCH_NEW_HUNT as
    /// 2, and anything else raises an enum exception.
    /// </summary>
    private static void Write(TeamMatchConditionType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TeamMatchConditionType.TEAM_MATCH_NEW_LINE:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TeamMatchConditionType.TEAM_MATCH_NEW_HUNT:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reverse mapping of the writer above; values other than 1 and 2 raise an enum exception.
    /// </summary>
    private static TeamMatchConditionType Read(
      TeamMatchConditionType value,
      ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return TeamMatchConditionType.TEAM_MATCH_NEW_LINE;
        case 2:
          return TeamMatchConditionType.TEAM_MATCH_NEW_HUNT;
        default:
          source.ThrowEnumException(typeof (TeamMatchConditionType), num);
          return default (TeamMatchConditionType);
      }
    }

    /// <summary>
    /// Serialises a match result: result always goes out as field 1, then team, each same-map
    /// member and the leader position go out as length-prefixed sub-messages when present.
    /// </summary>
    private static void Write(TeamMatchResultPush obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (TeamMatchResultPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeamMatchResultPush), ((object) obj).GetType());
      // Field 1 is written unconditionally, so an unmapped result value throws before any other
      // field is written.
      TeamMatchResultType result = obj.result;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (result)
      {
        case TeamMatchResultType.TEAM_MATCH_FAIL_UNKNOWN:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TeamMatchResultType.TEAM_MATCH_FAIL_NO_TEAM:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case TeamMatchResultType.TEAM_MATCH_FAIL_SUCCESS:
          ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) result);
          break;
      }
      // A null team is skipped entirely; otherwise the TeamDto writer runs inside its own sub-item
      // under field 2.
      TeamDto team = obj.team;
      if (team != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) team, dest);
        MessageSerializer.Write(team, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      // Each member gets its own field-3 header and sub-item, which keeps the list order on the
      // wire.
      List<OtherPlayerDto> memberInSameMap = obj.member_in_same_map;
      if (memberInSameMap != null)
      {
        foreach (OtherPlayerDto instance in memberInSameMap)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) instance, dest);
          MessageSerializer.Write(instance, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // The leader position goes last as field 4 and is written by the MapLocationDto overload.
      MapLocationDto leaderPosition = obj.leader_position;
      if (leaderPosition != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) leaderPosition, dest);
        MessageSerializer.Write(leaderPosition, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads a TeamMatchResultPush: single nested messages merge into the value already present,
    /// while repeated members are read into fresh objects.
    /// </summary>
    private static TeamMatchResultPush Read(
      TeamMatchResultPush instance,
      ProtoReader source)
    {
      int fieldHeader;
      while ((fieldHeader = source.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (instance == null)
            {
              TeamMatchResultPush instance1 = new TeamMatchResultPush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int resultValue = source.ReadInt32();
            TeamMatchResultType matchResultType;
            switch (resultValue)
            {
              case 1:
                matchResultType = TeamMatchResultType.TEAM_MATCH_FAIL_UNKNOWN;
                break;
              case 2:
                matchResultType = TeamMatchResultType.TEAM_MATCH_FAIL_NO_TEAM;
                break;
              case 3:
                matchResultType = TeamMatchResultType.TEAM_MATCH_FAIL_SUCCESS;
                break;
              default:
                source.ThrowEnumException(typeof (TeamMatchResultType), resultValue);
                matchResultType = default (TeamMatchResultType);
                break;
            }
            instance.result = matchResultType;
            continue;
          case 2:
            if (instance == null)
            {
              TeamMatchResultPush instance1 = new TeamMatchResultPush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // The current team is passed to its reader, so a second field-2 occurrence updates the
            // same TeamDto instead of replacing it.
            TeamDto team = instance.team;
            SubItemToken teamToken = ProtoReader.StartSubItem(source);
            TeamDto teamDto1 = MessageSerializer.Read(team, source);
            ProtoReader.EndSubItem(teamToken, source);
            // If the nested read yields null, the existing team is kept.
            if (teamDto1 == null)
              continue;
            instance.team = teamDto1;
            continue;
          case 3:
            if (instance == null)
            {
              TeamMatchResultPush instance1 = new TeamMatchResultPush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            List<OtherPlayerDto> members = instance.member_in_same_map;
            if (members == null)
              members = new List<OtherPlayerDto>();
            // Consecutive field-3 entries are consumed in one pass, and each becomes a new
            // OtherPlayerDto because Read is given null.
            int fieldNumber = source.FieldNumber;
            do
            {
              SubItemToken memberToken = ProtoReader.StartSubItem(source);
              OtherPlayerDto member = MessageSerializer.Read((OtherPlayerDto) null, source);
              ProtoReader.EndSubItem(memberToken, source);
              members.Add(member);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 4:
            if (instance == null)
            {
              TeamMatchResultPush instance1 = new TeamMatchResultPush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // Merging works as it does for team: the present leader_position is handed to the
            // reader, and only a non-null result is stored.
            MapLocationDto leaderPosition = instance.leader_position;
            SubItemToken positionToken = ProtoReader.StartSubItem(source);
            MapLocationDto locationDto1 = MessageSerializer.Read(leaderPosition, source);
            ProtoReader.EndSubItem(positionToken, source);
            if (locationDto1 == null)
              continue;
            instance.leader_position = locationDto1;
            continue;
          default:
            if (instance == null)
            {
              TeamMatchResultPush instance1 = new TeamMatchResultPush();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        TeamMatchResultPush instance1 = new TeamMatchResultPush();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Standalone result writer: UNKNOWN is 1, NO_TEAM is 2 and SUCCESS is 3, the same numbers used
    /// inline by the TeamMatchResultPush writer.
    /// </summary>
    private static void Write(TeamMatchResultType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TeamMatchResultType.TEAM_MATCH_FAIL_UNKNOWN:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TeamMatchResultType.TEAM_MATCH_FAIL_NO_TEAM:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case TeamMatchResultType.TEAM_MATCH_FAIL_SUCCESS:
          ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Maps 1 to 3 back to result members; 0 and any other number raise an enum exception.
    /// </summary>
    private static TeamMatchResultType Read(
      TeamMatchResultType value,
      ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return TeamMatchResultType.TEAM_MATCH_FAIL_UNKNOWN;
        case 2:
          return TeamMatchResultType.TEAM_MATCH_FAIL_NO_TEAM;
        case 3:
          return TeamMatchResultType.TEAM_MATCH_FAIL_SUCCESS;
        default:
          source.ThrowEnumException(typeof (TeamMatchResultType), num);
          return default (TeamMatchResultType);
      }
    }

    /// <summary>
    /// Serialises a TeammateBeKilledDto: buff_id is always written, even when 0, then
    /// teammate_position goes out unpacked as repeated field-2 varints.
    /// </summary>
    private static void Write(TeammateBeKilledDto obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (TeammateBeKilledDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeammateBeKilledDto), ((object) obj).GetType());
      int num1 = obj.buff_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
      // A list [10, 20] writes 16, 10, 16, 20, and a null or empty list writes no field 2 at all.
      List<int> teammatePosition = obj.teammate_position;
      if (teammatePosition != null)
      {
        foreach (int num2 in teammatePosition)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteInt32(num2, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads a TeammateBeKilledDto and handles field 2 in both encodings, the same way as the match
    /// condition reader.
    /// </summary>
    private static TeammateBeKilledDto Read(
      TeammateBeKilledDto instance,
      ProtoReader source)
    {
      int fieldHeader;
      while ((fieldHeader = source.ReadFieldHeader()) > 0)
      {
        switch (fieldHeader)
        {
          case 1:
            if (instance == null)
            {
              TeammateBeKilledDto instance1 = new TeammateBeKilledDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            int num1 = source.ReadInt32();
            instance.buff_id = num1;
            continue;
          case 2:
            if (instance == null)
            {
              TeammateBeKilledDto instance1 = new TeammateBeKilledDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            List<int> positions = instance.teammate_position;
            if (positions == null)
              positions = new List<int>();
            // Variant wire type means separate entries gathered through TryReadFieldHeader; String
            // means a packed, length-prefixed run that is read until HasSubValue reports no more
            // varints.
            if (source.WireType != WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                positions.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
              SubItemToken token = ProtoReader.StartSubItem(source);
              while (ProtoReader.HasSubValue(WireType.Variant, source))
                positions.Add(source.ReadInt32());
              ProtoReader.EndSubItem(token, source);
            }
            continue;
          default:
            if (instance == null)
            {
              TeammateBeKilledDto instance1 = new TeammateBeKilledDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        TeammateBeKilledDto instance1 = new TeammateBeKilledDto();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Serialises a TeamOpPlayerDto: id, profession and level are always written, name only when
    /// non-null, and the two config ids only when non-zero.
    /// </summary>
    private static void Write(TeamOpPlayerDto obj, ProtoWriter dest)
    {
      if (((object) obj).GetType() != typeof (TeamOpPlayerDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeamOpPlayerDto), ((object) obj).GetType());
      int id = obj.id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(id, dest);
      int num1 = obj.profession;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
      int num2 = obj.level;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
      string name = obj.name;
      if (name != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteString(name, dest);
      }
      // A weapon_cfg_id of 0 produces no bytes, while 7 produces key 40 ((5 << 3) | 0) followed by
      // 7.
      int num3 = obj.weapon_cfg_id;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      // clothes_cfg_id follows the same rule under field 6 with key 48, and a 0 is left off the
      // wire.
      int num4 = obj.clothes_cfg_id;
      if (num4 != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }
      // Extension data from an earlier read is appended after all the known fields.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
  }
}
