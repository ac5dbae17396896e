/*
 * Converts sweep requests and responses and combat-sync push messages to and from the protobuf
 * wire format, as one part of the partial MessageSerializer type model. Each Write overload
 * rejects any runtime type other than the exact message type, emits fields in ascending
 * field-number order, writing some always and some only when nonzero, and finishes with any stored
 * extension data. Each Read overload loops over field headers until the reader reports none left,
 * creates the message lazily on the first field, and keeps unrecognised fields as extension data.
 * Enum fields go through explicit switches in both directions, and nested DeathSummonCombaterDto
 * items are framed as length-delimited sub-items around that type's own Write and Read overloads.
 */
namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills a SweepActivityCombatRequest from the reader, or builds one when instance is null;
    /// field 1 sets activityId and field 2 sets difficulty, and if a field number repeats, the last
    /// value read wins.
    /// </summary>
    private static SweepActivityCombatRequest Read(SweepActivityCombatRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 once the message or sub-item ends, so the loop stops there;
      // every positive field number is routed through the switch.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              // The object is created only when the first field arrives, so a caller-supplied
              // instance is filled in place and no extra object is built.
              if (instance is null)
              {
                SweepActivityCombatRequest newInstance = new SweepActivityCombatRequest();
                // The new object is registered with the reader before any of its fields are read.
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              // Read as a varint; for example, the bytes 08 07 reach this case as field 1 and set
              // activityId to 7.
              int value = source.ReadInt32();
              instance.activityId = value;
              break;
            }
          case 2:
            {
              if (instance is null)
              {
                SweepActivityCombatRequest newInstance0 = new SweepActivityCombatRequest();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              int value0 = source.ReadInt32();
              instance.difficulty = value0;
              break;
            }
          // Any field number other than 1 or 2 lands here and is not discarded.
          default:
            {
              if (instance is null)
              {
                SweepActivityCombatRequest newInstance1 = new SweepActivityCombatRequest();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                instance = newInstance1;
              }
              // The unknown field's bytes are kept on the instance, so a later Write of the same
              // object emits them again through AppendExtensionData.
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      // An input with no fields at all still yields an empty message, so this method never returns
      // null.
      if (instance is null)
      {
        SweepActivityCombatRequest newInstance2 = new SweepActivityCombatRequest();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
        instance = newInstance2;
      }
      return instance;
    }

    /// <summary>
    /// Writes a SweepActivityCombatResponse as one required enum field, followed by any extension
    /// data kept from an earlier read.
    /// </summary>
    private static void Write(SweepActivityCombatResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
      // The check compares exact types, so an instance of any derived type is rejected here
      // instead of being written as the base message.
      global::System.Type type = instance.GetType();
      if (type != typeof(SweepActivityCombatResponse))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SweepActivityCombatResponse), type);
      }
      SweepActivityCombatResponse.SweepActivityCombatResult value = instance.result;
      // The header is written before the value is known to be valid; field 1 with varint wire type
      // encodes as the single byte 08.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // The wire numbers come from this switch and not from the enum's underlying values: UNKOWN
      // is 1, INVALID_COMBAT_TYPE 2, NOT_ACTIVE_TIME 3 and SUCCESS 4, so SUCCESS goes out as 08
      // 04.
      switch (value)
      {
        case SweepActivityCombatResponse.SweepActivityCombatResult.UNKOWN:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case SweepActivityCombatResponse.SweepActivityCombatResult.INVALID_COMBAT_TYPE:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case SweepActivityCombatResponse.SweepActivityCombatResult.NOT_ACTIVE_TIME:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case SweepActivityCombatResponse.SweepActivityCombatResult.SUCCESS:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        // A value outside the four named members, such as one produced by a cast from an int, is
        // reported through ThrowEnumException instead of being written.
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
      // Extension data is appended after the known fields, so unknown fields from a previous read
      // are written after result.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds a SweepActivityCombatResponse, translating field 1 back into
    /// SweepActivityCombatResult with the inverse of the mapping Write uses.
    /// </summary>
    private static SweepActivityCombatResponse Read(SweepActivityCombatResponse instance, global::ProtoBuf.ProtoReader source)
    {
      // Declared outside the loop; it is assigned a member in every matched case before it is
      // copied into result.
      SweepActivityCombatResponse.SweepActivityCombatResult enumValue = default(SweepActivityCombatResponse.SweepActivityCombatResult);
      int fieldNumber, fieldNumber0;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SweepActivityCombatResponse newInstance = new SweepActivityCombatResponse();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              // The raw number is read first and then mapped; for example, 3 becomes
              // NOT_ACTIVE_TIME.
              fieldNumber0 = source.ReadInt32();
              switch (fieldNumber0)
              {
                case 1:
                  enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.UNKOWN;
                  break;
                case 2:
                  enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.INVALID_COMBAT_TYPE;
                  break;
                case 3:
                  enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.NOT_ACTIVE_TIME;
                  break;
                case 4:
                  enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.SUCCESS;
                  break;
                // A number outside 1 to 4 is handed to ThrowEnumException together with the enum
                // type, so the error names both the type and the number.
                default:
                  source.ThrowEnumException(typeof(SweepActivityCombatResponse.SweepActivityCombatResult), fieldNumber0);
                  break;
              }

              // result is assigned only when field 1 is present; without it, the instance keeps
              // whatever value it already held.
              SweepActivityCombatResponse.SweepActivityCombatResult value = enumValue;
              instance.result = value;
              break;
            }
          default:
            {
              if (instance is null)
              {
                SweepActivityCombatResponse newInstance0 = new SweepActivityCombatResponse();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SweepActivityCombatResponse newInstance1 = new SweepActivityCombatResponse();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
        instance = newInstance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a bare SweepActivityCombatResult as field 1, using the same 1 to 4 numbering as the
    /// message Write above.
    /// </summary>
    private static void Write(SweepActivityCombatResponse.SweepActivityCombatResult value, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value)
      {
        case SweepActivityCombatResponse.SweepActivityCombatResult.UNKOWN:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case SweepActivityCombatResponse.SweepActivityCombatResult.INVALID_COMBAT_TYPE:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case SweepActivityCombatResponse.SweepActivityCombatResult.NOT_ACTIVE_TIME:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case SweepActivityCombatResponse.SweepActivityCombatResult.SUCCESS:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }

    /// <summary>
    /// Reads only the number, because the field header has already been consumed by the caller; the
    /// value parameter is not used, and the result depends only on the number read.
    /// </summary>
    private static SweepActivityCombatResponse.SweepActivityCombatResult Read(SweepActivityCombatResponse.SweepActivityCombatResult value, global::ProtoBuf.ProtoReader source)
    {
      SweepActivityCombatResponse.SweepActivityCombatResult enumValue = default(SweepActivityCombatResponse.SweepActivityCombatResult);
      int fieldNumber;
      fieldNumber = source.ReadInt32();
      switch (fieldNumber)
      {
        case 1:
          enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.UNKOWN;
          break;
        case 2:
          enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.INVALID_COMBAT_TYPE;
          break;
        case 3:
          enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.NOT_ACTIVE_TIME;
          break;
        case 4:
          enumValue = SweepActivityCombatResponse.SweepActivityCombatResult.SUCCESS;
          break;
        default:
          source.ThrowEnumException(typeof(SweepActivityCombatResponse.SweepActivityCombatResult), fieldNumber);
          break;
      }
      return enumValue;
    }

    /// <summary>
    /// Writes all four request fields unconditionally, so zeros and false still reach the wire; for
    /// example, chapter 2, level 5, not hard, count 3 gives 08 02 10 05 18 00 20 03.
    /// </summary>
    private static void Write(SweepChapterLevelRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SweepChapterLevelRequest))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SweepChapterLevelRequest), type);
      }
      // chapter_cfg_id is field 1 and level_cfg_id is field 2; both are plain int32 varints.
      int value = instance.chapter_cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      int value0 = instance.level_cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
      bool value1 = instance.hard;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      // A bool is written as a varint 0 or 1 under the field 3 header.
      global::ProtoBuf.ProtoWriter.WriteBoolean(value1, dest);
      int value2 = instance.count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
      // Unknown fields captured during an earlier Read are emitted last.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fills a SweepChapterLevelRequest from fields 1 to 4, matching the numbering Write uses; any
    /// field missing from the input leaves that member unchanged.
    /// </summary>
    private static SweepChapterLevelRequest Read(SweepChapterLevelRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SweepChapterLevelRequest newInstance = new SweepChapterLevelRequest();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int value = source.ReadInt32();
              instance.chapter_cfg_id = value;
              break;
            }
          case 2:
            {
              if (instance is null)
              {
                SweepChapterLevelRequest newInstance0 = new SweepChapterLevelRequest();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              int value0 = source.ReadInt32();
              instance.level_cfg_id = value0;
              break;
            }
          case 3:
            {
              if (instance is null)
              {
                SweepChapterLevelRequest newInstance1 = new SweepChapterLevelRequest();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                instance = newInstance1;
              }
              // ReadBoolean turns the varint under field 3 back into hard.
              bool value1 = source.ReadBoolean();
              instance.hard = value1;
              break;
            }
          case 4:
            {
              if (instance is null)
              {
                SweepChapterLevelRequest newInstance2 = new SweepChapterLevelRequest();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
                instance = newInstance2;
              }
              int value2 = source.ReadInt32();
              instance.count = value2;
              break;
            }
          default:
            {
              if (instance is null)
              {
                SweepChapterLevelRequest newInstance3 = new SweepChapterLevelRequest();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance3, source);
                instance = newInstance3;
              }
              // Unrecognised fields are kept as extension data, as in the other readers.
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SweepChapterLevelRequest newInstance4 = new SweepChapterLevelRequest();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance4, source);
        instance = newInstance4;
      }
      return instance;
    }

    /// <summary>
    /// Writes a SweepChapterLevelResponse: result is always written, while physical_power and
    /// challenge_left_count are written only when nonzero.
    /// </summary>
    private static void Write(SweepChapterLevelResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SweepChapterLevelResponse))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SweepChapterLevelResponse), type);
      }
      SweepChapterLevelResponse.SweepResultType value = instance.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // This enum uses its own numbering, with SUCCESS as 1, NO_ENOUGH_ITEM as 2 and
      // NO_ENOUGH_PHYSICPOWER as 3, so a success result goes out as 08 01, unlike SUCCESS in
      // SweepActivityCombatResult, which is 4.
      switch (value)
      {
        case SweepChapterLevelResponse.SweepResultType.SUCCESS:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_ITEM:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_PHYSICPOWER:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        // Any other value is reported through ThrowEnumException instead of being written.
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
      int value0 = instance.physical_power;
      // A zero power value is skipped entirely, so on reading, an absent field 2 and a real zero
      // look the same, and the member keeps its starting value.
      if (value0 != (default(int)))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
      }

      int value1 = instance.challenge_left_count;
      // Same rule for field 3; for example, a challenge_left_count of 2 adds 18 02, and 0 adds
      // nothing.
      if (value1 != (default(int)))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value1, dest);
      }

      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds a SweepChapterLevelResponse, mapping field 1 through SweepResultType and reading
    /// fields 2 and 3 as plain int32 values.
    /// </summary>
    private static SweepChapterLevelResponse Read(SweepChapterLevelResponse instance, global::ProtoBuf.ProtoReader source)
    {
      SweepChapterLevelResponse.SweepResultType enumValue = default(SweepChapterLevelResponse.SweepResultType);
      int fieldNumber, fieldNumber0;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SweepChapterLevelResponse newInstance = new SweepChapterLevelResponse();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              fieldNumber0 = source.ReadInt32();
              // Inverse of the Write mapping: 1 becomes SUCCESS, 2 NO_ENOUGH_ITEM and 3
              // NO_ENOUGH_PHYSICPOWER.
              switch (fieldNumber0)
              {
                case 1:
                  enumValue = SweepChapterLevelResponse.SweepResultType.SUCCESS;
                  break;
                case 2:
                  enumValue = SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_ITEM;
                  break;
                case 3:
                  enumValue = SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_PHYSICPOWER;
                  break;
                // Numbers outside 1 to 3 go to ThrowEnumException.
                default:
                  source.ThrowEnumException(typeof(SweepChapterLevelResponse.SweepResultType), fieldNumber0);
                  break;
              }

              SweepChapterLevelResponse.SweepResultType value = enumValue;
              instance.result = value;
              break;
            }
          case 2:
            {
              if (instance is null)
              {
                SweepChapterLevelResponse newInstance0 = new SweepChapterLevelResponse();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              // Present only when the writer had a nonzero value; otherwise this case is never
              // reached.
              int value0 = source.ReadInt32();
              instance.physical_power = value0;
              break;
            }
          case 3:
            {
              if (instance is null)
              {
                SweepChapterLevelResponse newInstance1 = new SweepChapterLevelResponse();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                instance = newInstance1;
              }
              int value1 = source.ReadInt32();
              instance.challenge_left_count = value1;
              break;
            }
          default:
            {
              if (instance is null)
              {
                SweepChapterLevelResponse newInstance2 = new SweepChapterLevelResponse();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
                instance = newInstance2;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SweepChapterLevelResponse newInstance3 = new SweepChapterLevelResponse();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance3, source);
        instance = newInstance3;
      }
      return instance;
    }

    /// <summary>
    /// Writes a bare SweepResultType as field 1 with the same 1 to 3 numbering as the response
    /// Write.
    /// </summary>
    private static void Write(SweepChapterLevelResponse.SweepResultType value, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value)
      {
        case SweepChapterLevelResponse.SweepResultType.SUCCESS:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_ITEM:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_PHYSICPOWER:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }

    /// <summary>
    /// Reads only the number, because the header has already been consumed; the value parameter
    /// does not affect the result.
    /// </summary>
    private static SweepChapterLevelResponse.SweepResultType Read(SweepChapterLevelResponse.SweepResultType value, global::ProtoBuf.ProtoReader source)
    {
      SweepChapterLevelResponse.SweepResultType enumValue = default(SweepChapterLevelResponse.SweepResultType);
      int fieldNumber;
      fieldNumber = source.ReadInt32();
      switch (fieldNumber)
      {
        case 1:
          enumValue = SweepChapterLevelResponse.SweepResultType.SUCCESS;
          break;
        case 2:
          enumValue = SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_ITEM;
          break;
        case 3:
          enumValue = SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_PHYSICPOWER;
          break;
        default:
          source.ThrowEnumException(typeof(SweepChapterLevelResponse.SweepResultType), fieldNumber);
          break;
      }
      return enumValue;
    }

    /// <summary>
    /// Writes a SyncBuffEffectPush: position and buff_id are always written, the four counters only
    /// when nonzero, and each death_summon_combater entry as its own length-delimited field 6.
    /// </summary>
    private static void Write(SyncBuffEffectPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SyncBuffEffectPush))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SyncBuffEffectPush), type);
      }
      int value = instance.position;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      // hp_change may be negative; a negative int32 is written as a 10-byte varint, so -5 under
      // field 2 takes 11 bytes in all.
      int value0 = instance.hp_change;
      if (value0 != (default(int)))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
      }

      int value1 = instance.energy_change;
      if (value1 != (default(int)))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value1, dest);
      }

      int value2 = instance.buff_id;
      // buff_id is written even when it is zero, unlike the optional counters around it.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
      int value3 = instance.left_hp;
      if (value3 != (default(int)))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
      }

      global::System.Collections.Generic.List<DeathSummonCombaterDto> list = instance.death_summon_combater;
      // A null list writes nothing, and an empty list also writes nothing, so a reader cannot tell
      // them apart.
      if (list != null)
      {
        global::System.Collections.Generic.List<DeathSummonCombaterDto>.Enumerator e = list.GetEnumerator();

        while (e.MoveNext())
        {
          DeathSummonCombaterDto child = e.Current;
          // Field 6 with the length-delimited wire type encodes as the tag byte 32, and one header
          // is written for each element.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          // StartSubItem opens a length-prefixed block, the child's fields are written inside it,
          // and EndSubItem closes it; the three calls must stay in this order so that the prefix
          // covers exactly the child's bytes.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
          Write(child, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }

      // Field 7 follows the nested items and is skipped when zero.
      int value4 = instance.add_damage_when_low_hp;
      if (value4 != (default(int)))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
      }

      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds a SyncBuffEffectPush; fields 1 to 5 and 7 are scalar int32 values, and field 6
    /// collects nested DeathSummonCombaterDto items into a list.
    /// </summary>
    private static SyncBuffEffectPush Read(SyncBuffEffectPush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber, fieldNumber0;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int value = source.ReadInt32();
              instance.position = value;
              break;
            }
          case 2:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance0 = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              int value0 = source.ReadInt32();
              instance.hp_change = value0;
              break;
            }
          case 3:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance1 = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                instance = newInstance1;
              }
              int value1 = source.ReadInt32();
              instance.energy_change = value1;
              break;
            }
          case 4:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance2 = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
                instance = newInstance2;
              }
              int value2 = source.ReadInt32();
              instance.buff_id = value2;
              break;
            }
          case 5:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance3 = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance3, source);
                instance = newInstance3;
              }
              int value3 = source.ReadInt32();
              instance.left_hp = value3;
              break;
            }
          case 6:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance4 = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance4, source);
                instance = newInstance4;
              }
              // Items are added to the list already held by the instance; when that is null, a new
              // list is created here instead.
              global::System.Collections.Generic.List<DeathSummonCombaterDto> list = instance.death_summon_combater;
              if (list is null)
              {
                list = new global::System.Collections.Generic.List<DeathSummonCombaterDto>();
              }
              // The current field number is saved so that TryReadFieldHeader can keep consuming
              // consecutive field 6 entries in this inner loop.
              fieldNumber0 = source.FieldNumber;
              do
              {
                global::System.Collections.Generic.List<DeathSummonCombaterDto> obj = list;
                // Each entry is a length-delimited sub-item; the token limits the nested Read to
                // that entry's bytes, and EndSubItem moves the reader past them.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing null makes the nested Read create a fresh DeathSummonCombaterDto for
                // every entry.
                DeathSummonCombaterDto value4 = Read((DeathSummonCombaterDto)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                obj.Add(value4);
              }
              while (source.TryReadFieldHeader(fieldNumber0));
              break;
            }
          case 7:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance5 = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance5, source);
                instance = newInstance5;
              }
              int value5 = source.ReadInt32();
              instance.add_damage_when_low_hp = value5;
              break;
            }
          default:
            {
              if (instance is null)
              {
                SyncBuffEffectPush newInstance6 = new SyncBuffEffectPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance6, source);
                instance = newInstance6;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SyncBuffEffectPush newInstance7 = new SyncBuffEffectPush();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance7, source);
        instance = newInstance7;
      }
      return instance;
    }

    /// <summary>
    /// Writes SyncCombatPush as a repeated field 1, one header per entry and no packed block; for
    /// example, dead_position_id [3, 5] gives 08 03 08 05.
    /// </summary>
    private static void Write(SyncCombatPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SyncCombatPush))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SyncCombatPush), type);
      }
      global::System.Collections.Generic.List<int> list = instance.dead_position_id;
      // A null list writes nothing, and the extension data still follows.
      if (list != null)
      {
        global::System.Collections.Generic.List<int>.Enumerator e = list.GetEnumerator();

        while (e.MoveNext())
        {
          int value = e.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }

      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds SyncCombatPush by reading field 1 into a list of int values, accepting both the
    /// per-entry form and the packed form.
    /// </summary>
    private static SyncCombatPush Read(SyncCombatPush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber, fieldNumber0;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SyncCombatPush newInstance = new SyncCombatPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              global::System.Collections.Generic.List<int> list = instance.dead_position_id;
              if (list is null)
              {
                list = new global::System.Collections.Generic.List<int>();
              }
              // A varint wire type means one header per value, handled by the do-while below; the
              // String wire type means a packed block such as 0A 02 03 05, which holds the values
              // 3 and 5.
              if (source.WireType != global::ProtoBuf.WireType.String)
              {
                // Saved so that TryReadFieldHeader keeps reading only further field 1 entries.
                fieldNumber0 = source.FieldNumber;
                do
                {
                  list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(fieldNumber0));
              }
              else
              {
                // In packed form, the token bounds the block, HasSubValue reports whether varints
                // remain inside it, and EndSubItem returns the reader to the enclosing message.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                {
                  list.Add(source.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              }

              break;
            }
          default:
            {
              if (instance is null)
              {
                SyncCombatPush newInstance0 = new SyncCombatPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SyncCombatPush newInstance1 = new SyncCombatPush();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
        instance = newInstance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes SyncCombatRunPush as a single bool field 1 that is always written, so false goes out
    /// as 08 00.
    /// </summary>
    private static void Write(SyncCombatRunPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SyncCombatRunPush))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SyncCombatRunPush), type);
      }
      bool value = instance.start;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds SyncCombatRunPush from field 1 and keeps any other fields as extension data.
    /// </summary>
    private static SyncCombatRunPush Read(SyncCombatRunPush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SyncCombatRunPush newInstance = new SyncCombatRunPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              bool value = source.ReadBoolean();
              instance.start = value;
              break;
            }
          default:
            {
              if (instance is null)
              {
                SyncCombatRunPush newInstance0 = new SyncCombatRunPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SyncCombatRunPush newInstance1 = new SyncCombatRunPush();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
        instance = newInstance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes two unpacked repeated int lists, win_player as field 1 and then lose_player as field
    /// 2, with one header per entry; null lists contribute nothing.
    /// </summary>
    private static void Write(SyncCompareNotesResultPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SyncCompareNotesResultPush))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SyncCompareNotesResultPush), type);
      }
      global::System.Collections.Generic.List<int> list = instance.win_player;
      if (list != null)
      {
        global::System.Collections.Generic.List<int>.Enumerator e = list.GetEnumerator();

        while (e.MoveNext())
        {
          int value = e.Current;
          // For example, win_player [4] and lose_player [1, 2] give 08 04 10 01 10 02.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }

      global::System.Collections.Generic.List<int> list0 = instance.lose_player;
      if (list0 != null)
      {
        global::System.Collections.Generic.List<int>.Enumerator e0 = list0.GetEnumerator();

        while (e0.MoveNext())
        {
          int value0 = e0.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
        }
      }

      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds SyncCompareNotesResultPush, accepting both packed and per-entry forms for each
    /// list; the list variable is reused by both cases and points at win_player or lose_player in
    /// turn.
    /// </summary>
    private static SyncCompareNotesResultPush Read(SyncCompareNotesResultPush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber, fieldNumber0, fieldNumber1;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        global::System.Collections.Generic.List<int> list;
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SyncCompareNotesResultPush newInstance = new SyncCompareNotesResultPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              list = instance.win_player;
              if (list is null)
              {
                list = new global::System.Collections.Generic.List<int>();
              }
              // The same packed-or-unpacked test as in SyncCombatPush, applied to win_player.
              if (source.WireType != global::ProtoBuf.WireType.String)
              {
                fieldNumber0 = source.FieldNumber;
                do
                {
                  list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(fieldNumber0));
              }
              else
              {
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                {
                  list.Add(source.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              }

              break;
            }
          case 2:
            {
              if (instance is null)
              {
                SyncCompareNotesResultPush newInstance0 = new SyncCompareNotesResultPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              list = instance.lose_player;
              if (list is null)
              {
                list = new global::System.Collections.Generic.List<int>();
              }
              // The same test for lose_player, using its own saved field number so that only field
              // 2 entries are consumed.
              if (source.WireType != global::ProtoBuf.WireType.String)
              {
                fieldNumber1 = source.FieldNumber;
                do
                {
                  list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(fieldNumber1));
              }
              else
              {
                global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                {
                  list.Add(source.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
              }

              break;
            }
          default:
            {
              if (instance is null)
              {
                SyncCompareNotesResultPush newInstance1 = new SyncCompareNotesResultPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                instance = newInstance1;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SyncCompareNotesResultPush newInstance2 = new SyncCompareNotesResultPush();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
        instance = newInstance2;
      }
      return instance;
    }

    /// <summary>
    /// Writes SyncEventAttackStatePush with position_id as field 1 and is_ready as field 2, both
    /// always written, then any extension data.
    /// </summary>
    private static void Write(SyncEventAttackStatePush instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SyncEventAttackStatePush))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SyncEventAttackStatePush), type);
      }
      int value = instance.position_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      bool value0 = instance.is_ready;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(value0, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds SyncEventAttackStatePush from fields 1 and 2; a missing field leaves its member
    /// unchanged.
    /// </summary>
    private static SyncEventAttackStatePush Read(SyncEventAttackStatePush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SyncEventAttackStatePush newInstance = new SyncEventAttackStatePush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int value = source.ReadInt32();
              instance.position_id = value;
              break;
            }
          case 2:
            {
              if (instance is null)
              {
                SyncEventAttackStatePush newInstance0 = new SyncEventAttackStatePush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              bool value0 = source.ReadBoolean();
              instance.is_ready = value0;
              break;
            }
          default:
            {
              if (instance is null)
              {
                SyncEventAttackStatePush newInstance1 = new SyncEventAttackStatePush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                instance = newInstance1;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SyncEventAttackStatePush newInstance2 = new SyncEventAttackStatePush();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
        instance = newInstance2;
      }
      return instance;
    }

    /// <summary>
    /// Writes SyncFailUseSkillPush as a single int32 field 1 that is always present, so skill_id 0
    /// still goes out as 08 00.
    /// </summary>
    private static void Write(SyncFailUseSkillPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SyncFailUseSkillPush))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SyncFailUseSkillPush), type);
      }
      int value = instance.skill_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds SyncFailUseSkillPush from field 1 and keeps any unknown fields as extension data.
    /// </summary>
    private static SyncFailUseSkillPush Read(SyncFailUseSkillPush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            {
              if (instance is null)
              {
                SyncFailUseSkillPush newInstance = new SyncFailUseSkillPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
              }
              int value = source.ReadInt32();
              instance.skill_id = value;
              break;
            }
          default:
            {
              if (instance is null)
              {
                SyncFailUseSkillPush newInstance0 = new SyncFailUseSkillPush();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                instance = newInstance0;
              }
              source.AppendExtensionData(instance);
              break;
            }
        }
      }
      if (instance is null)
      {
        SyncFailUseSkillPush newInstance1 = new SyncFailUseSkillPush();
        global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
        instance = newInstance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes SyncFakeDeathBuffPush with position, new_hp and buff_id as fields 1 to 3, all always
    /// written, so a new_hp of 0 is still sent; for example, position 2, new_hp 0 and buff_id 9
    /// give 08 02 10 00 18 09, followed by any extension data.
    /// </summary>
    private static void Write(SyncFakeDeathBuffPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(SyncFakeDeathBuffPush))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SyncFakeDeathBuffPush), type);
      }
      int value = instance.position;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      int value0 = instance.new_hp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
      int value1 = instance.buff_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(value1, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  };
}
