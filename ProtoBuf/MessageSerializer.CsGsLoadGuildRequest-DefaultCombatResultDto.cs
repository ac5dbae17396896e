/*
 * Serializes a set of message, DTO and enum types with protobuf-net. Each Write emits the object's
 * known fields as tagged wire values, then re-appends any unknown fields kept from an earlier
 * read. Each matching Read walks field headers until the reader reports the end of the current
 * message, routing known field numbers to properties and everything else into extension data.
 * Nested messages and list elements are bracketed by StartSubItem/EndSubItem and handled by the
 * Write or Read overload for the inner type, so the overloads call one another by static type.
 * Message reads create their target lazily, register it with NoteObject, and return an instance
 * even for an empty payload.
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
    /// No known fields are declared for this request, so its output is only the unknown fields it
    /// kept from a previous read.
    /// </summary>
    private static void Write(CsGsLoadGuildRequest obj, ProtoWriter writer)
    {
      // The check is an exact type comparison, so a subclass instance is rejected rather than
      // written with only the base fields this routine knows about.
      if (obj.GetType() != typeof (CsGsLoadGuildRequest))
        ThrowUnexpectedSubtype(typeof (CsGsLoadGuildRequest), obj.GetType());
      // Re-emits the unknown fields that Read captured, so a message passed through keeps fields
      // that have no property here.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// obj is the instance to merge into, or null to have one created. Every field header is
    /// treated as unknown, and the loop ends when ReadFieldHeader returns 0 at the end of the
    /// message or sub-item.
    /// </summary>
    private static CsGsLoadGuildRequest Read(CsGsLoadGuildRequest obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        // The instance is created on the first header rather than up front. NoteObject registers
        // it with the reader before any value is stored in it.
        if (obj == null)
        {
          CsGsLoadGuildRequest csGsLoadGuildRequest = new CsGsLoadGuildRequest();
          ProtoReader.NoteObject((object) csGsLoadGuildRequest, reader);
          obj = csGsLoadGuildRequest;
        }
        // Consumes the current field's payload and stores it on the object; the loop needs the
        // payload consumed before the next ReadFieldHeader call.
        reader.AppendExtensionData((IExtensible) obj);
      }
      // Covers a zero-length body: no header was read, yet the caller still gets a new, registered
      // instance instead of null.
      if (obj == null)
      {
        CsGsLoadGuildRequest csGsLoadGuildRequest = new CsGsLoadGuildRequest();
        ProtoReader.NoteObject((object) csGsLoadGuildRequest, reader);
        obj = csGsLoadGuildRequest;
      }
      return obj;
    }
    
    /// <summary>
    /// Each guild entry becomes its own occurrence of field 1 with a length-delimited body. A null
    /// list and an empty list both write nothing, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(CsGsLoadGuildResponse obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (CsGsLoadGuildResponse))
        ThrowUnexpectedSubtype(typeof (CsGsLoadGuildResponse), obj.GetType());
      List<GsCsGuildDto> guild = obj.guild;
      if (guild != null)
      {
        foreach (GsCsGuildDto guildDto in guild)
        {
          // WireType.String marks length-delimited data. StartSubItem reserves the length prefix
          // and EndSubItem fills it in, so the pair must stay matched, with the same token, around
          // the nested Write.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) guildDto, writer);
          Write(guildDto, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 carries GsCsGuildDto entries, and any other number is stored as extension data.
    /// Occurrences of field 1 may be split across the body, and each run is handled when the outer
    /// loop reaches it.
    /// </summary>
    private static CsGsLoadGuildResponse Read(CsGsLoadGuildResponse obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if (obj == null)
          {
            CsGsLoadGuildResponse csGsLoadGuildResponse = new CsGsLoadGuildResponse();
            ProtoReader.NoteObject((object) csGsLoadGuildResponse, reader);
            obj = csGsLoadGuildResponse;
          }
          List<GsCsGuildDto> csGsGuildDtoList = obj.guild;
          if (csGsGuildDtoList == null)
            csGsGuildDtoList = new List<GsCsGuildDto>();
          // Remembers the current field number so that TryReadFieldHeader consumes a header only
          // while the next one repeats it. For example, three consecutive field-1 entries are read
          // in one pass of the outer loop, and a different number stops the inner loop with that
          // header left for ReadFieldHeader.
          int tryReadDelegate = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each element starts from null, so every entry becomes a fresh GsCsGuildDto built by
            // its own Read overload within the bounds set by StartSubItem.
            GsCsGuildDto guildDto = Read((GsCsGuildDto) null, reader);
            ProtoReader.EndSubItem(token, reader);
            csGsGuildDtoList.Add(guildDto);
          }
          while (reader.TryReadFieldHeader(tryReadDelegate));
        }
        else
        {
          // Unknown numbers also trigger creation, so a message made only of unknown fields still
          // yields an instance holding them.
          if (obj == null)
          {
            CsGsLoadGuildResponse csGsLoadGuildResponse = new CsGsLoadGuildResponse();
            ProtoReader.NoteObject((object) csGsLoadGuildResponse, reader);
            obj = csGsLoadGuildResponse;
          }
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      if (obj == null)
      {
        CsGsLoadGuildResponse csGsLoadGuildResponse = new CsGsLoadGuildResponse();
        ProtoReader.NoteObject((object) csGsLoadGuildResponse, reader);
        obj = csGsLoadGuildResponse;
      }
      return obj;
    }
    
    /// <summary>
    /// Like the load-guild request, this message has no known fields, so only its retained
    /// extension data is written.
    /// </summary>
    private static void Write(CsGsLoginRequest obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (CsGsLoginRequest))
        ThrowUnexpectedSubtype(typeof (CsGsLoginRequest), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Follows the same pattern as the other field-less reads: every field goes to extension data,
    /// and an empty payload still yields a registered instance.
    /// </summary>
    private static CsGsLoginRequest Read(CsGsLoginRequest obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          CsGsLoginRequest csGsLoginRequest = new CsGsLoginRequest();
          ProtoReader.NoteObject((object) csGsLoginRequest, reader);
          obj = csGsLoginRequest;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        CsGsLoginRequest csGsLoginRequest = new CsGsLoginRequest();
        ProtoReader.NoteObject((object) csGsLoginRequest, reader);
        obj = csGsLoginRequest;
      }
      return obj;
    }
    
    /// <summary>
    /// No known fields are declared, so the output is only the retained extension data after the
    /// exact-type check.
    /// </summary>
    private static void Write(CsGsLoginResponse obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (CsGsLoginResponse))
        ThrowUnexpectedSubtype(typeof (CsGsLoginResponse), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Every incoming field is stored as extension data, and the instance is created on first use
    /// or at the end.
    /// </summary>
    private static CsGsLoginResponse Read(CsGsLoginResponse obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          CsGsLoginResponse csGsLoginResponse = new CsGsLoginResponse();
          ProtoReader.NoteObject((object) csGsLoginResponse, reader);
          obj = csGsLoginResponse;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        CsGsLoginResponse csGsLoginResponse = new CsGsLoginResponse();
        ProtoReader.NoteObject((object) csGsLoginResponse, reader);
        obj = csGsLoginResponse;
      }
      return obj;
    }
    
    /// <summary>
    /// Writes the enum as field 1 followed by a wire code: CHALLENGE_ME as 1, CHALLENGE_LINE as 2
    /// and CHALLENGE_WEAPON as 3. The codes are fixed by this switch, independent of the enum's
    /// underlying values.
    /// </summary>
    private static void Write(DailyChallengeChooseType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case DailyChallengeChooseType.CHALLENGE_ME:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case DailyChallengeChooseType.CHALLENGE_LINE:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case DailyChallengeChooseType.CHALLENGE_WEAPON:
          ProtoWriter.WriteInt32(3, writer);
          break;
        // Any other value, including an integer cast outside the named members, raises an enum
        // error instead of writing a code.
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reads only the varint value, so the field header must already have been consumed by the
    /// caller. The obj argument is not used, and the result depends only on the code read.
    /// </summary>
    private static DailyChallengeChooseType Read(
      DailyChallengeChooseType obj,
      ProtoReader reader)
    {
      int value = reader.ReadInt32();
      switch (value)
      {
        case 1:
          return DailyChallengeChooseType.CHALLENGE_ME;
        case 2:
          return DailyChallengeChooseType.CHALLENGE_LINE;
        case 3:
          return DailyChallengeChooseType.CHALLENGE_WEAPON;
        // Codes outside 1 to 3, 0 included, throw. The default return only gives the compiler a
        // value on this path.
        default:
          reader.ThrowEnumException(typeof (DailyChallengeChooseType), value);
          return default (DailyChallengeChooseType);
      }
    }
    
    /// <summary>
    /// Fields 1 (player_id) and 8 (is_challenged) are written unconditionally. The other fields are
    /// skipped when they hold 0 or an empty or null string, so a reader finds them absent and keeps
    /// whatever its target already had.
    /// </summary>
    private static void Write(DailyChallengeDto obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DailyChallengeDto))
        ThrowUnexpectedSubtype(typeof (DailyChallengeDto), obj.GetType());
      int playerId = obj.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(playerId, writer);
      string playerName = obj.player_name;
      // Both null and "" are omitted, so an empty name does not round-trip as distinct from a
      // missing one.
      if (playerName != null && playerName != "")
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(playerName, writer);
      }
      int combatEffectiveness = obj.combat_effectiveness;
      // A combat value of 0 is not sent. For example, a player with level 12 and combat value 0
      // produces field 4 but no field 3.
      if (combatEffectiveness != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(combatEffectiveness, writer);
      }
      int playerLevel = obj.player_level;
      if (playerLevel != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(playerLevel, writer);
      }
      int clothesCfgId = obj.clothes_cfg_id;
      if (clothesCfgId != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(clothesCfgId, writer);
      }
      int weaponCfgId = obj.weapon_cfg_id;
      if (weaponCfgId != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(weaponCfgId, writer);
      }
      int profession = obj.profession;
      if (profession != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(profession, writer);
      }
      // is_challenged is written even when false, so a receiver always sees the flag explicitly.
      bool isChallenged = obj.is_challenged;
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isChallenged, writer);
      int wingCfgId = obj.wing_cfg_id;
      if (wingCfgId != 0)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(wingCfgId, writer);
      }
      // Unknown fields collected on read are written last, after all known fields.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Fields may arrive in any order. Each case lazily creates the instance and then assigns its
    /// value, so a repeated field number overwrites the earlier value and the last one wins.
    /// </summary>
    private static DailyChallengeDto Read(DailyChallengeDto obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.player_id = reader.ReadInt32();
            break;
          case 2:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            // A null result leaves the existing player_name untouched rather than clearing it.
            string str;
            if ((str = reader.ReadString()) != null)
              obj.player_name = str;
            break;
          case 3:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.combat_effectiveness = reader.ReadInt32();
            break;
          case 4:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.player_level = reader.ReadInt32();
            break;
          case 5:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.clothes_cfg_id = reader.ReadInt32();
            break;
          case 6:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.weapon_cfg_id = reader.ReadInt32();
            break;
          case 7:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.profession = reader.ReadInt32();
            break;
          case 8:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.is_challenged = reader.ReadBoolean();
            break;
          case 9:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            obj.wing_cfg_id = reader.ReadInt32();
            break;
          // Any field number outside 1 to 9 is kept as extension data, so that Write can emit it
          // again.
          default:
            if (obj == null)
            {
              DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
              ProtoReader.NoteObject((object) dailyChallengeDto, reader);
              obj = dailyChallengeDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // With an empty body no case ran, so the instance is created here. A zero-byte payload
      // returns a new DailyChallengeDto with nothing assigned by this method.
      if (obj == null)
      {
        DailyChallengeDto dailyChallengeDto = new DailyChallengeDto();
        ProtoReader.NoteObject((object) dailyChallengeDto, reader);
        obj = dailyChallengeDto;
      }
      return obj;
    }
    
    /// <summary>
    /// DailyResetPush has no known fields, so only retained extension data follows the exact-type
    /// check.
    /// </summary>
    private static void Write(DailyResetPush obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DailyResetPush))
        ThrowUnexpectedSubtype(typeof (DailyResetPush), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Every field becomes extension data, and an empty push still returns a registered instance.
    /// </summary>
    private static DailyResetPush Read(DailyResetPush obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          DailyResetPush dailyResetPush = new DailyResetPush();
          ProtoReader.NoteObject((object) dailyResetPush, reader);
          obj = dailyResetPush;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        DailyResetPush dailyResetPush = new DailyResetPush();
        ProtoReader.NoteObject((object) dailyResetPush, reader);
        obj = dailyResetPush;
      }
      return obj;
    }
    
    /// <summary>
    /// All three fields are written unconditionally, so zero progress and an unclaimed state are
    /// sent explicitly. For example, id 5 with progress 0 and unclaimed produces fields 1, 2 and 3
    /// with the values 5, 0 and false.
    /// </summary>
    private static void Write(DailyTaskEvent obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DailyTaskEvent))
        ThrowUnexpectedSubtype(typeof (DailyTaskEvent), obj.GetType());
      int id = obj.id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
      int progress = obj.progress;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(progress, writer);
      bool isClaimed = obj.is_claimed;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isClaimed, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-create switch as the other DTO reads. Fields 1 to 3 map to id, progress
    /// and is_claimed, and a repeat of a field overwrites the earlier value.
    /// </summary>
    private static DailyTaskEvent Read(DailyTaskEvent obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              DailyTaskEvent dailyTaskEvent = new DailyTaskEvent();
              ProtoReader.NoteObject((object) dailyTaskEvent, reader);
              obj = dailyTaskEvent;
            }
            obj.id = reader.ReadInt32();
            break;
          case 2:
            if (obj == null)
            {
              DailyTaskEvent dailyTaskEvent = new DailyTaskEvent();
              ProtoReader.NoteObject((object) dailyTaskEvent, reader);
              obj = dailyTaskEvent;
            }
            obj.progress = reader.ReadInt32();
            break;
          case 3:
            if (obj == null)
            {
              DailyTaskEvent dailyTaskEvent = new DailyTaskEvent();
              ProtoReader.NoteObject((object) dailyTaskEvent, reader);
              obj = dailyTaskEvent;
            }
            obj.is_claimed = reader.ReadBoolean();
            break;
          default:
            if (obj == null)
            {
              DailyTaskEvent dailyTaskEvent = new DailyTaskEvent();
              ProtoReader.NoteObject((object) dailyTaskEvent, reader);
              obj = dailyTaskEvent;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        DailyTaskEvent dailyTaskEvent = new DailyTaskEvent();
        ProtoReader.NoteObject((object) dailyTaskEvent, reader);
        obj = dailyTaskEvent;
      }
      return obj;
    }
    
    /// <summary>
    /// Each DailyTaskEvent in Task_info is written as a separate length-delimited occurrence of
    /// field 1, through the DailyTaskEvent Write overload.
    /// </summary>
    private static void Write(DailyTaskInfoPush obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DailyTaskInfoPush))
        ThrowUnexpectedSubtype(typeof (DailyTaskInfoPush), obj.GetType());
      List<DailyTaskEvent> task_info = obj.Task_info;
      if (task_info != null)
      {
        foreach (DailyTaskEvent taskEvent in task_info)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) taskEvent, writer);
          Write(taskEvent, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 entries are decoded through the DailyTaskEvent Read overload, and other numbers
    /// become extension data.
    /// </summary>
    private static DailyTaskInfoPush Read(DailyTaskInfoPush obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if (obj == null)
          {
            DailyTaskInfoPush dailyTaskInfoPush = new DailyTaskInfoPush();
            ProtoReader.NoteObject((object) dailyTaskInfoPush, reader);
            obj = dailyTaskInfoPush;
          }
          List<DailyTaskEvent> dailyTaskEventList = obj.Task_info;
          if (dailyTaskEventList == null)
            dailyTaskEventList = new List<DailyTaskEvent>();
          // Consecutive field-1 headers are drained in this inner loop. TryReadFieldHeader
          // consumes the next header only when it matches, so a differing header remains for the
          // outer ReadFieldHeader.
          int tryReadDelegate = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read build a new DailyTaskEvent for every element,
            // bounded by the length prefix that StartSubItem read.
            DailyTaskEvent taskEvent = Read((DailyTaskEvent) null, reader);
            ProtoReader.EndSubItem(token, reader);
            dailyTaskEventList.Add(taskEvent);
          }
          while (reader.TryReadFieldHeader(tryReadDelegate));
        }
        else
        {
          if (obj == null)
          {
            DailyTaskInfoPush dailyTaskInfoPush = new DailyTaskInfoPush();
            ProtoReader.NoteObject((object) dailyTaskInfoPush, reader);
            obj = dailyTaskInfoPush;
          }
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      if (obj == null)
      {
        DailyTaskInfoPush dailyTaskInfoPush = new DailyTaskInfoPush();
        ProtoReader.NoteObject((object) dailyTaskInfoPush, reader);
        obj = dailyTaskInfoPush;
      }
      return obj;
    }
    
    /// <summary>
    /// Maps each of the 17 named task types to codes 1 to 17 in switch order after a field-1
    /// header. For example, DAILY_TASK_SHOP_BUY goes out as 6 and DAILY_TASK_CHALLENGE as 17.
    /// </summary>
    private static void Write(DailyTaskType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case DailyTaskType.DAILY_TASK_DISPATCH_MONSTER:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case DailyTaskType.DAILY_TASK_DISPATCH_TIME:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case DailyTaskType.DAILY_TASK_BAG_COLOR_TYPE_GET:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case DailyTaskType.DAILY_TASK_GUIDE_ENTER:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case DailyTaskType.DAILY_TASK_GUIDE_MOBILITY:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case DailyTaskType.DAILY_TASK_SHOP_BUY:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case DailyTaskType.DAILY_TASK_NPC_STORE_BUY:
          ProtoWriter.WriteInt32(7, writer);
          break;
        case DailyTaskType.DAILY_TASK_SHOP_VB_BUY:
          ProtoWriter.WriteInt32(8, writer);
          break;
        case DailyTaskType.DAILY_TASK_FASHION_COMPOSE:
          ProtoWriter.WriteInt32(9, writer);
          break;
        case DailyTaskType.DAILY_TASK_GEM_DECOMPOSE:
          ProtoWriter.WriteInt32(10, writer);
          break;
        case DailyTaskType.DAILY_TASK_SKILL_UP:
          ProtoWriter.WriteInt32(11, writer);
          break;
        case DailyTaskType.DAILY_TASK_SOCIAL_WORLD_CHAT_SEND:
          ProtoWriter.WriteInt32(12, writer);
          break;
        case DailyTaskType.DAILY_TASK_SOCIAL_MATE_PK:
          ProtoWriter.WriteInt32(13, writer);
          break;
        case DailyTaskType.DAILY_TASK_SOCIAL_MATE_CHAT:
          ProtoWriter.WriteInt32(14, writer);
          break;
        case DailyTaskType.DAILY_TASK_SOCIAL_GUILD_CHAT:
          ProtoWriter.WriteInt32(15, writer);
          break;
        case DailyTaskType.DAILY_TASK_SOCIAL_STRENGT_BOSS_FRIEND:
          ProtoWriter.WriteInt32(16, writer);
          break;
        case DailyTaskType.DAILY_TASK_CHALLENGE:
          ProtoWriter.WriteInt32(17, writer);
          break;
        // Unlisted values throw, so a new enum member needs its own case here and in Read, with a
        // matching code.
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reverses the Write switch: code 6 becomes DAILY_TASK_SHOP_BUY and 17 becomes
    /// DAILY_TASK_CHALLENGE. The header must already be consumed, and obj is ignored.
    /// </summary>
    private static DailyTaskType Read(DailyTaskType obj, ProtoReader reader)
    {
      int value = reader.ReadInt32();
      switch (value)
      {
        case 1:
          return DailyTaskType.DAILY_TASK_DISPATCH_MONSTER;
        case 2:
          return DailyTaskType.DAILY_TASK_DISPATCH_TIME;
        case 3:
          return DailyTaskType.DAILY_TASK_BAG_COLOR_TYPE_GET;
        case 4:
          return DailyTaskType.DAILY_TASK_GUIDE_ENTER;
        case 5:
          return DailyTaskType.DAILY_TASK_GUIDE_MOBILITY;
        case 6:
          return DailyTaskType.DAILY_TASK_SHOP_BUY;
        case 7:
          return DailyTaskType.DAILY_TASK_NPC_STORE_BUY;
        case 8:
          return DailyTaskType.DAILY_TASK_SHOP_VB_BUY;
        case 9:
          return DailyTaskType.DAILY_TASK_FASHION_COMPOSE;
        case 10:
          return DailyTaskType.DAILY_TASK_GEM_DECOMPOSE;
        case 11:
          return DailyTaskType.DAILY_TASK_SKILL_UP;
        case 12:
          return DailyTaskType.DAILY_TASK_SOCIAL_WORLD_CHAT_SEND;
        case 13:
          return DailyTaskType.DAILY_TASK_SOCIAL_MATE_PK;
        case 14:
          return DailyTaskType.DAILY_TASK_SOCIAL_MATE_CHAT;
        case 15:
          return DailyTaskType.DAILY_TASK_SOCIAL_GUILD_CHAT;
        case 16:
          return DailyTaskType.DAILY_TASK_SOCIAL_STRENGT_BOSS_FRIEND;
        case 17:
          return DailyTaskType.DAILY_TASK_CHALLENGE;
        // Code 0 and codes above 17 throw. The default return only satisfies the compiler.
        default:
          reader.ThrowEnumException(typeof (DailyTaskType), value);
          return default (DailyTaskType);
      }
    }
    
    /// <summary>
    /// buff_id is always written. The nested combater is written as length-delimited field 2 only
    /// when present, through the CombaterDto Write overload between StartSubItem and EndSubItem.
    /// </summary>
    private static void Write(DeathSummonCombaterDto obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DeathSummonCombaterDto))
        ThrowUnexpectedSubtype(typeof (DeathSummonCombaterDto), obj.GetType());
      int buffId = obj.buff_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(buffId, writer);
      CombaterDto combaterDto = obj.monster_death_summon_combater;
      if (combaterDto != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) combaterDto, writer);
        Write(combaterDto, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets buff_id and field 2 decodes a nested CombaterDto. Anything else is kept as
    /// extension data.
    /// </summary>
    private static DeathSummonCombaterDto Read(DeathSummonCombaterDto obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              DeathSummonCombaterDto summonCombaterDto = new DeathSummonCombaterDto();
              ProtoReader.NoteObject((object) summonCombaterDto, reader);
              obj = summonCombaterDto;
            }
            obj.buff_id = reader.ReadInt32();
            break;
          case 2:
            if (obj == null)
            {
              DeathSummonCombaterDto summonCombaterDto = new DeathSummonCombaterDto();
              ProtoReader.NoteObject((object) summonCombaterDto, reader);
              obj = summonCombaterDto;
            }
            // The existing combater is passed in, so a second field-2 occurrence, or a target that
            // already holds one, is merged into the same object instead of being replaced by a
            // fresh one.
            CombaterDto combaterDto = obj.monster_death_summon_combater;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            CombaterDto combaterDto1 = Read(combaterDto, reader);
            ProtoReader.EndSubItem(token, reader);
            CombaterDto combaterDto2 = combaterDto1;
            // Only a non-null result is assigned, so a null from the nested Read leaves the
            // current value in place.
            if (combaterDto2 != null)
            {
              obj.monster_death_summon_combater = combaterDto2;
              break;
            }
            break;
          default:
            if (obj == null)
            {
              DeathSummonCombaterDto summonCombaterDto = new DeathSummonCombaterDto();
              ProtoReader.NoteObject((object) summonCombaterDto, reader);
              obj = summonCombaterDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        DeathSummonCombaterDto summonCombaterDto = new DeathSummonCombaterDto();
        ProtoReader.NoteObject((object) summonCombaterDto, reader);
        obj = summonCombaterDto;
      }
      return obj;
    }
    
    /// <summary>
    /// DSS_MIN is sent as 1 and DSS_MAX as 2 after a field-1 header, and any other value throws.
    /// </summary>
    private static void Write(DeathSummonState obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case DeathSummonState.DSS_MIN:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case DeathSummonState.DSS_MAX:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Accepts only codes 1 and 2, and anything else throws. obj is not consulted.
    /// </summary>
    private static DeathSummonState Read(DeathSummonState obj, ProtoReader reader)
    {
      int value = reader.ReadInt32();
      switch (value)
      {
        case 1:
          return DeathSummonState.DSS_MIN;
        case 2:
          return DeathSummonState.DSS_MAX;
        default:
          reader.ThrowEnumException(typeof (DeathSummonState), value);
          return default (DeathSummonState);
      }
    }
    
    /// <summary>
    /// Both gem_cfg_id and gem_num are written even when 0. For example, config 0 with count 0
    /// still produces two varint fields.
    /// </summary>
    private static void Write(DecomposeGemRequest obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DecomposeGemRequest))
        ThrowUnexpectedSubtype(typeof (DecomposeGemRequest), obj.GetType());
      int gemCfgId = obj.gem_cfg_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(gemCfgId, writer);
      int gemNum = obj.gem_num;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(gemNum, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Fields 1 and 2 fill gem_cfg_id and gem_num. A repeated number overwrites the earlier value,
    /// and unknown numbers go to extension data.
    /// </summary>
    private static DecomposeGemRequest Read(DecomposeGemRequest obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              DecomposeGemRequest decomposeGemRequest = new DecomposeGemRequest();
              ProtoReader.NoteObject((object) decomposeGemRequest, reader);
              obj = decomposeGemRequest;
            }
            obj.gem_cfg_id = reader.ReadInt32();
            break;
          case 2:
            if (obj == null)
            {
              DecomposeGemRequest decomposeGemRequest = new DecomposeGemRequest();
              ProtoReader.NoteObject((object) decomposeGemRequest, reader);
              obj = decomposeGemRequest;
            }
            obj.gem_num = reader.ReadInt32();
            break;
          default:
            if (obj == null)
            {
              DecomposeGemRequest decomposeGemRequest = new DecomposeGemRequest();
              ProtoReader.NoteObject((object) decomposeGemRequest, reader);
              obj = decomposeGemRequest;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        DecomposeGemRequest decomposeGemRequest = new DecomposeGemRequest();
        ProtoReader.NoteObject((object) decomposeGemRequest, reader);
        obj = decomposeGemRequest;
      }
      return obj;
    }
    
    /// <summary>
    /// This response has no known fields, so only retained extension data is written.
    /// </summary>
    private static void Write(DecomposeGemResponse obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DecomposeGemResponse))
        ThrowUnexpectedSubtype(typeof (DecomposeGemResponse), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Every field is stored as extension data, and the instance is created on the first header or
    /// at the end.
    /// </summary>
    private static DecomposeGemResponse Read(DecomposeGemResponse obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          DecomposeGemResponse decomposeGemResponse = new DecomposeGemResponse();
          ProtoReader.NoteObject((object) decomposeGemResponse, reader);
          obj = decomposeGemResponse;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        DecomposeGemResponse decomposeGemResponse = new DecomposeGemResponse();
        ProtoReader.NoteObject((object) decomposeGemResponse, reader);
        obj = decomposeGemResponse;
      }
      return obj;
    }
    
    /// <summary>
    /// pet_sprit_id is always written as field 1, even when it is 0.
    /// </summary>
    private static void Write(DecomposePetSpiritRequest obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DecomposePetSpiritRequest))
        ThrowUnexpectedSubtype(typeof (DecomposePetSpiritRequest), obj.GetType());
      int petSpritId = obj.pet_sprit_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(petSpritId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// This single-field read uses if/else in place of a switch: field 1 sets pet_sprit_id, and
    /// every other number is kept as extension data.
    /// </summary>
    private static DecomposePetSpiritRequest Read(DecomposePetSpiritRequest obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if (obj == null)
          {
            DecomposePetSpiritRequest petSpiritRequest = new DecomposePetSpiritRequest();
            ProtoReader.NoteObject((object) petSpiritRequest, reader);
            obj = petSpiritRequest;
          }
          obj.pet_sprit_id = reader.ReadInt32();
        }
        else
        {
          if (obj == null)
          {
            DecomposePetSpiritRequest petSpiritRequest = new DecomposePetSpiritRequest();
            ProtoReader.NoteObject((object) petSpiritRequest, reader);
            obj = petSpiritRequest;
          }
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      if (obj == null)
      {
        DecomposePetSpiritRequest petSpiritRequest = new DecomposePetSpiritRequest();
        ProtoReader.NoteObject((object) petSpiritRequest, reader);
        obj = petSpiritRequest;
      }
      return obj;
    }
    
    /// <summary>
    /// No known fields are declared, so only retained extension data is written after the
    /// exact-type check.
    /// </summary>
    private static void Write(DecomposePetSpiritResponse obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DecomposePetSpiritResponse))
        ThrowUnexpectedSubtype(typeof (DecomposePetSpiritResponse), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Collects every field as extension data and never returns null.
    /// </summary>
    private static DecomposePetSpiritResponse Read(DecomposePetSpiritResponse obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          DecomposePetSpiritResponse petSpiritResponse = new DecomposePetSpiritResponse();
          ProtoReader.NoteObject((object) petSpiritResponse, reader);
          obj = petSpiritResponse;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        DecomposePetSpiritResponse petSpiritResponse = new DecomposePetSpiritResponse();
        ProtoReader.NoteObject((object) petSpiritResponse, reader);
        obj = petSpiritResponse;
      }
      return obj;
    }
    
    /// <summary>
    /// is_win is always written, so a loss goes out explicitly as false in field 1.
    /// </summary>
    private static void Write(DefaultCombatResultDto obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (DefaultCombatResultDto))
        ThrowUnexpectedSubtype(typeof (DefaultCombatResultDto), obj.GetType());
      bool isWin = obj.is_win;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isWin, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Field 1 sets is_win through ReadBoolean, and other numbers become extension data. A later
    /// field 1 overwrites an earlier one.
    /// </summary>
    private static DefaultCombatResultDto Read(DefaultCombatResultDto obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        if (fieldNumber == 1)
        {
          if (obj == null)
          {
            DefaultCombatResultDto combatResultDto = new DefaultCombatResultDto();
            ProtoReader.NoteObject((object) combatResultDto, reader);
            obj = combatResultDto;
          }
          obj.is_win = reader.ReadBoolean();
        }
        else
        {
          if (obj == null)
          {
            DefaultCombatResultDto combatResultDto = new DefaultCombatResultDto();
            ProtoReader.NoteObject((object) combatResultDto, reader);
            obj = combatResultDto;
          }
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      // This is the final fallback shared by every message Read here: an empty body still returns
      // a registered instance, so callers need no null check.
      if (obj == null)
      {
        DefaultCombatResultDto combatResultDto = new DefaultCombatResultDto();
        ProtoReader.NoteObject((object) combatResultDto, reader);
        obj = combatResultDto;
      }
      return obj;
    }
  }
}
