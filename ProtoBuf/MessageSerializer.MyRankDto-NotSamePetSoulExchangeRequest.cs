/*
 * Converts a set of message types to and from the protocol-buffer wire format without reflection,
 * with one hand-written Write and one Read per type inside the partial MessageSerializer type
 * model. Each Write refuses subtypes, then emits field headers and values in field-number order,
 * and finally appends any unknown fields kept from an earlier read. Each Read pulls field headers
 * until the current message or sub-item ends. It creates the target only when it first needs it
 * and registers it with the reader. It routes unrecognised tags into extension data so they
 * survive a round trip. Nested messages recurse through the matching Read or Write overload,
 * framed by paired StartSubItem and EndSubItem calls. The NoticeType pair maps between enum
 * members and explicit wire numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : TypeModel
  {
    /// <summary>
    /// Serialises a MyRankDto as up to eight fields. The integer fields and guild_name are omitted
    /// when they hold their default, so an all-zero object with no guild name produces only its
    /// extension data.
    /// </summary>
    private static void Write(MyRankDto obj, ProtoWriter writer)
    {
      // The fast path below knows only MyRankDto's own fields, so a derived instance is rejected
      // here rather than silently losing its extra members.
      if((object) obj.GetType() != (object) typeof(MyRankDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (MyRankDto), obj.GetType());
      int playerId = obj.player_id;
      // A zero is left off the wire, and Read leaves the property untouched when the field is
      // absent, so zero and absent read back the same on a new object. For example, player_id 150
      // becomes the bytes 08 96 01: header (1<<3)|0 = 8, then 150 as a two-byte varint.
      if (playerId != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(playerId, writer);
      }
      int playerLevel = obj.player_level;
      if (playerLevel != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // WriteInt32 with WireType.Variant encodes a negative level as a ten-byte sign-extended
        // varint, while small positive values take one or two bytes.
        ProtoWriter.WriteInt32(playerLevel, writer);
      }
      int chapterStart = obj.chapter_start;
      if (chapterStart != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chapterStart, writer);
      }
      int myRank = obj.my_rank;
      if (myRank != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(myRank, writer);
      }
      int battleScore = obj.battle_score;
      if (battleScore != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battleScore, writer);
      }
      int glamourScore = obj.glamour_score;
      if (glamourScore != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(glamourScore, writer);
      }
      // Both null and the empty string are skipped. Read therefore cannot tell them apart and
      // leaves guild_name at whatever the object already held.
      if (obj.guild_name != null && obj.guild_name != "")
      {
        // Length-delimited header: (7<<3)|2 = 58, followed by the UTF-8 byte count and bytes
        // written by WriteString.
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        ProtoWriter.WriteString(obj.guild_name, writer);
      }
      int combatValue = obj.combat_value;
      if (combatValue != 0)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(combatValue, writer);
      }
      // Re-emits fields this code does not recognise that Read stored on the object, keeping
      // unknown data intact through a decode-then-encode cycle.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Fills obj from the reader, or builds a new MyRankDto if obj is null. Fields that are present
    /// overwrite the existing values, and absent ones keep them, so passing an existing instance
    /// merges into it.
    /// </summary>
    private static MyRankDto Read(MyRankDto obj, ProtoReader reader)
    {
      int tag;
      // ReadFieldHeader returns the next field number and returns 0 at the end of the current
      // message or sub-item, which ends the loop. Fields may arrive in any order, and a repeated
      // number simply overwrites the earlier value.
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag)
        {
          case 1:
            // The object is created only when the first field arrives. NoteObject registers it
            // with the reader right after construction and before any field is assigned, so the
            // registration happens before the object is filled.
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            // ReadInt32 reads the varint that Write produced. For example, the bytes 96 01 yield
            // 150.
            int playerId = reader.ReadInt32();
            obj.player_id = playerId;
            break;
          case 2:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            int playerLevel = reader.ReadInt32();
            obj.player_level = playerLevel;
            break;
          case 3:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            int chapterStart = reader.ReadInt32();
            obj.chapter_start = chapterStart;
            break;
          case 4:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            int myRank = reader.ReadInt32();
            obj.my_rank = myRank;
            break;
          case 5:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            int battleScore = reader.ReadInt32();
            obj.battle_score = battleScore;
            break;
          case 6:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            int glamourScore = reader.ReadInt32();
            obj.glamour_score = glamourScore;
            break;
          case 7:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            string str = reader.ReadString();
            // Only a non-null result replaces guild_name, so a field that decodes to null leaves
            // the previous name in place.
            if (str != null)
            {
              obj.guild_name = str;
              break;
            }
            break;
          case 8:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            int combatValue = reader.ReadInt32();
            obj.combat_value = combatValue;
            break;
          // Unknown field numbers are not an error. AppendExtensionData consumes the field's
          // payload and stores it on the object, so the loop can continue and Write can emit it
          // again later.
          default:
            if (obj == null)
            {
              MyRankDto myRankDto = new MyRankDto();
              ProtoReader.NoteObject((object) myRankDto, reader);
              obj = myRankDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // An empty message has no headers, so the loop never creates the object. This fallback makes
      // sure a registered, default-valued instance is still returned rather than null.
      if (obj == null)
      {
        MyRankDto myRankDto = new MyRankDto();
        ProtoReader.NoteObject((object) myRankDto, reader);
        obj = myRankDto;
      }
      return obj;
    }

    /// <summary>
    /// Writes the single nested member as field 1, length-delimited. A null member writes nothing
    /// for that field.
    /// </summary>
    private static void Write(NewMemberJoinInPush obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NewMemberJoinInPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (NewMemberJoinInPush), obj.GetType());
      TeamOpPlayerDto member = obj.member;
      if (member != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem reserves the length prefix for the nested message, and EndSubItem fills it
        // in once the nested Write finishes. The two calls must stay paired around the recursive
        // call, and the token must be the one returned here.
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) member, writer);
        MessageSerializer.Write(member, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads field 1 as a nested TeamOpPlayerDto and hands every other tag to extension data.
    /// </summary>
    private static NewMemberJoinInPush Read(NewMemberJoinInPush obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag)
        {
          case 1:
            if (obj == null)
            {
              NewMemberJoinInPush memberJoinInPush = new NewMemberJoinInPush();
              ProtoReader.NoteObject((object) memberJoinInPush, reader);
              obj = memberJoinInPush;
            }
            // The current member is passed to the nested Read, so a second field-1 record, or a
            // pre-populated obj, merges into the same TeamOpPlayerDto instead of replacing it.
            TeamOpPlayerDto member = obj.member;
            // StartSubItem limits the nested Read to the length prefix of this record. EndSubItem
            // then checks that the whole sub-message was consumed and restores the outer limit.
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            TeamOpPlayerDto result = MessageSerializer.Read(member, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            TeamOpPlayerDto teamOpPlayerDto = result;
            // Only a non-null result replaces member. Otherwise the previous value is kept.
            if (teamOpPlayerDto != null)
            {
              obj.member = teamOpPlayerDto;
              break;
            }
            break;
          default:
            if (obj == null)
            {
              NewMemberJoinInPush memberJoinInPush = new NewMemberJoinInPush();
              ProtoReader.NoteObject((object) memberJoinInPush, reader);
              obj = memberJoinInPush;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        NewMemberJoinInPush memberJoinInPush = new NewMemberJoinInPush();
        ProtoReader.NoteObject((object) memberJoinInPush, reader);
        obj = memberJoinInPush;
      }
      return obj;
    }

    /// <summary>
    /// Writes monsters as a repeated message field. Every element becomes its own field-1 record,
    /// and a null or empty list writes no field-1 records.
    /// </summary>
    private static void Write(NewRareMonsterStatePush obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NewRareMonsterStatePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (NewRareMonsterStatePush), obj.GetType());
      List<RareMonsterDto> monsters = obj.monsters;
      if (monsters != null)
      {
        List<RareMonsterDto> rareMonsterDtoList = monsters;
        // Each element gets its own header and length prefix rather than one packed block. Three
        // monsters therefore produce three consecutive field-1 records.
        foreach (RareMonsterDto rareMonsterDto in rareMonsterDtoList)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem((object) rareMonsterDto, writer);
          MessageSerializer.Write(rareMonsterDto, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads repeated field-1 records into RareMonsterDto items. Other tags go to extension data.
    /// </summary>
    private static NewRareMonsterStatePush Read(NewRareMonsterStatePush obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag)
        {
          case 1:
            if (obj == null)
            {
              NewRareMonsterStatePush rareMonsterStatePush = new NewRareMonsterStatePush();
              ProtoReader.NoteObject((object) rareMonsterStatePush, reader);
              obj = rareMonsterStatePush;
            }
            List<RareMonsterDto> monsters = obj.monsters;
            // A null list is replaced by a new empty List before any items are added.
            if (monsters == null)
              monsters = new List<RareMonsterDto>();
            // The loop below keeps reading while the next header carries this same number.
            // Adjacent records are consumed in one pass, and TryReadFieldHeader leaves any other
            // header for the outer loop.
            int fieldNumber = reader.FieldNumber;
            do
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              // Passing null makes each nested Read build a fresh RareMonsterDto, so list items
              // never share an instance.
              RareMonsterDto rareMonsterDto = MessageSerializer.Read((RareMonsterDto) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              monsters.Add(rareMonsterDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if (obj == null)
            {
              NewRareMonsterStatePush rareMonsterStatePush = new NewRareMonsterStatePush();
              ProtoReader.NoteObject((object) rareMonsterStatePush, reader);
              obj = rareMonsterStatePush;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        NewRareMonsterStatePush rareMonsterStatePush = new NewRareMonsterStatePush();
        ProtoReader.NoteObject((object) rareMonsterStatePush, reader);
        obj = rareMonsterStatePush;
      }
      return obj;
    }

    /// <summary>
    /// Writes a shop item. Fields 1, 2 and 4 to 9 are written even when zero. name and bg_name are
    /// skipped only when null, so an empty string is still written. The trailing fields 11 to 13
    /// are omitted when zero.
    /// </summary>
    private static void Write(NormalShopItemDto obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NormalShopItemDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (NormalShopItemDto), obj.GetType());
      int id = obj.id;
      // There is no zero test here, unlike MyRankDto. An id of 0 still produces the two bytes 08
      // 00, so the field is present on the wire.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
      int cfgId = obj.cfg_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(cfgId, writer);
      // Only null is skipped. An empty name is written as header 26 followed by length 0.
      if (obj.name != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(obj.name, writer);
      }
      int icon = obj.icon;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(icon, writer);
      int limitNum = obj.limit_num;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(limitNum, writer);
      int limitLevel = obj.limit_level;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(limitLevel, writer);
      int showTag = obj.show_tag;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(showTag, writer);
      int diamondType = obj.diamond_type;
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(diamondType, writer);
      int price = obj.price;
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(price, writer);
      if (obj.bg_name != null)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
        ProtoWriter.WriteString(obj.bg_name, writer);
      }
      int buyCount = obj.buy_count;
      // From field 11 on, zero values are omitted, so a buy_count of 0 adds no bytes.
      if (buyCount != 0)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buyCount, writer);
      }
      int deadline = obj.deadline;
      if (deadline != 0)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(deadline, writer);
      }
      int limitCountType = obj.limit_count_type;
      if (limitCountType != 0)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(limitCountType, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads the thirteen known shop-item fields by number into obj, creating it on the first
    /// field, and keeps any other number as extension data.
    /// </summary>
    private static NormalShopItemDto Read(NormalShopItemDto obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag)
        {
          case 1:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int id = reader.ReadInt32();
            obj.id = id;
            break;
          case 2:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int cfgId = reader.ReadInt32();
            obj.cfg_id = cfgId;
            break;
          case 3:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            string name = reader.ReadString();
            // A null string does not overwrite name, so an earlier value survives.
            if (name != null)
            {
              obj.name = name;
              break;
            }
            break;
          case 4:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int icon = reader.ReadInt32();
            obj.icon = icon;
            break;
          case 5:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int limitNum = reader.ReadInt32();
            obj.limit_num = limitNum;
            break;
          case 6:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int limitLevel = reader.ReadInt32();
            obj.limit_level = limitLevel;
            break;
          case 7:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int showTag = reader.ReadInt32();
            obj.show_tag = showTag;
            break;
          case 8:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int diamondType = reader.ReadInt32();
            obj.diamond_type = diamondType;
            break;
          case 9:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int price = reader.ReadInt32();
            obj.price = price;
            break;
          case 10:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            string bgName = reader.ReadString();
            // Same rule as name: bg_name is replaced only by a non-null decoded string.
            if (bgName != null)
            {
              obj.bg_name = bgName;
              break;
            }
            break;
          case 11:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int buyCount = reader.ReadInt32();
            obj.buy_count = buyCount;
            break;
          case 12:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int deadline = reader.ReadInt32();
            obj.deadline = deadline;
            break;
          case 13:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            int limitCountType = reader.ReadInt32();
            obj.limit_count_type = limitCountType;
            break;
          default:
            if (obj == null)
            {
              NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
              ProtoReader.NoteObject((object) normalShopItemDto, reader);
              obj = normalShopItemDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Returns a registered empty NormalShopItemDto when the input held no fields.
      if (obj == null)
      {
        NormalShopItemDto normalShopItemDto = new NormalShopItemDto();
        ProtoReader.NoteObject((object) normalShopItemDto, reader);
        obj = normalShopItemDto;
      }
      return obj;
    }

    /// <summary>
    /// Writes a guild record. The nested basic_info comes first and is omitted when null. The four
    /// integers that follow are always written, zeros included.
    /// </summary>
    private static void Write(NotFinishedGuildDto obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NotFinishedGuildDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (NotFinishedGuildDto), obj.GetType());
      GuildBasicInfoDto basicInfo = obj.basic_info;
      if (basicInfo != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // basic_info is framed as a length-delimited sub-item. The recursive Write must run
        // between StartSubItem and EndSubItem so the length prefix covers exactly its bytes.
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) basicInfo, writer);
        MessageSerializer.Write(basicInfo, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      // Always written, so a count_down_time of 0 still appears on the wire as field 2.
      int countDownTime = obj.count_down_time;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(countDownTime, writer);
      int requiredRespond = obj.required_respond;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(requiredRespond, writer);
      int receivedRespond = obj.received_respond;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(receivedRespond, writer);
      int requiredGold = obj.required_gold;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(requiredGold, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads the nested basic_info and four integer fields into obj, creating it on the first
    /// field. Unknown tags go to extension data.
    /// </summary>
    private static NotFinishedGuildDto Read(NotFinishedGuildDto obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag)
        {
          case 1:
            if (obj == null)
            {
              NotFinishedGuildDto notFinishedGuildDto = new NotFinishedGuildDto();
              ProtoReader.NoteObject((object) notFinishedGuildDto, reader);
              obj = notFinishedGuildDto;
            }
            // The existing basic_info, if any, is passed in so the nested Read merges into it. A
            // null value makes the nested Read create a fresh GuildBasicInfoDto.
            GuildBasicInfoDto basicInfo = obj.basic_info;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            GuildBasicInfoDto result = MessageSerializer.Read(basicInfo, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            GuildBasicInfoDto guildBasicInfoDto = result;
            // basic_info is replaced only when the nested Read returns something, so the previous
            // value is never cleared.
            if (guildBasicInfoDto != null)
            {
              obj.basic_info = guildBasicInfoDto;
              break;
            }
            break;
          case 2:
            if (obj == null)
            {
              NotFinishedGuildDto notFinishedGuildDto = new NotFinishedGuildDto();
              ProtoReader.NoteObject((object) notFinishedGuildDto, reader);
              obj = notFinishedGuildDto;
            }
            int countDownTime = reader.ReadInt32();
            obj.count_down_time = countDownTime;
            break;
          case 3:
            if (obj == null)
            {
              NotFinishedGuildDto notFinishedGuildDto = new NotFinishedGuildDto();
              ProtoReader.NoteObject((object) notFinishedGuildDto, reader);
              obj = notFinishedGuildDto;
            }
            int requiredRespond = reader.ReadInt32();
            obj.required_respond = requiredRespond;
            break;
          case 4:
            if (obj == null)
            {
              NotFinishedGuildDto notFinishedGuildDto = new NotFinishedGuildDto();
              ProtoReader.NoteObject((object) notFinishedGuildDto, reader);
              obj = notFinishedGuildDto;
            }
            int receivedRespond = reader.ReadInt32();
            obj.received_respond = receivedRespond;
            break;
          case 5:
            if (obj == null)
            {
              NotFinishedGuildDto notFinishedGuildDto = new NotFinishedGuildDto();
              ProtoReader.NoteObject((object) notFinishedGuildDto, reader);
              obj = notFinishedGuildDto;
            }
            int requiredGold = reader.ReadInt32();
            obj.required_gold = requiredGold;
            break;
          default:
            if (obj == null)
            {
              NotFinishedGuildDto notFinishedGuildDto = new NotFinishedGuildDto();
              ProtoReader.NoteObject((object) notFinishedGuildDto, reader);
              obj = notFinishedGuildDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        NotFinishedGuildDto notFinishedGuildDto = new NotFinishedGuildDto();
        ProtoReader.NoteObject((object) notFinishedGuildDto, reader);
        obj = notFinishedGuildDto;
      }
      return obj;
    }

    /// <summary>
    /// Writes a notice. notice_id is always written. Each entry in param becomes its own field-2
    /// string record. msg is omitted when null or empty.
    /// </summary>
    private static void Write(NoticeDto obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NoticeDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (NoticeDto), obj.GetType());
      int noticeId = obj.notice_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(noticeId, writer);
      List<string> param = obj.param;
      if (param != null)
      {
        List<string> stringList = param;
        // Each string gets its own header, so a list of two strings produces two field-2 records
        // in list order. A null param list writes none.
        foreach (string item in stringList)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(item, writer);
        }
      }
      // Both null and "" are skipped, so Read treats an empty msg the same as a missing one.
      if (obj.msg != null && obj.msg != "")
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(obj.msg, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads notice_id, the repeated param strings and msg into obj, creating it on the first
    /// field. Unknown numbers are kept as extension data.
    /// </summary>
    private static NoticeDto Read(NoticeDto obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        switch (tag)
        {
          case 1:
            if (obj == null)
            {
              NoticeDto noticeDto = new NoticeDto();
              ProtoReader.NoteObject((object) noticeDto, reader);
              obj = noticeDto;
            }
            int noticeId = reader.ReadInt32();
            obj.notice_id = noticeId;
            break;
          case 2:
            if (obj == null)
            {
              NoticeDto noticeDto = new NoticeDto();
              ProtoReader.NoteObject((object) noticeDto, reader);
              obj = noticeDto;
            }
            List<string> param = obj.param;
            // A null param list is replaced by a new empty List before strings are added.
            if (param == null)
              param = new List<string>();
            // Consecutive field-2 records are taken in one pass. TryReadFieldHeader stops at the
            // first header with a different number and leaves it for the outer loop.
            int fieldNumber = reader.FieldNumber;
            do
            {
              param.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            break;
          case 3:
            if (obj == null)
            {
              NoticeDto noticeDto = new NoticeDto();
              ProtoReader.NoteObject((object) noticeDto, reader);
              obj = noticeDto;
            }
            // msg is overwritten only by a non-null string.
            string str = reader.ReadString();
            if (str != null)
            {
              obj.msg = str;
              break;
            }
            break;
          default:
            if (obj == null)
            {
              NoticeDto noticeDto = new NoticeDto();
              ProtoReader.NoteObject((object) noticeDto, reader);
              obj = noticeDto;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        NoticeDto noticeDto = new NoticeDto();
        ProtoReader.NoteObject((object) noticeDto, reader);
        obj = noticeDto;
      }
      return obj;
    }

    /// <summary>
    /// The request has no declared fields, so only extension data previously captured on the object
    /// is written. With none, the message is empty.
    /// </summary>
    private static void Write(NoticeShareSuccessRequest obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NoticeShareSuccessRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (NoticeShareSuccessRequest), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// With no known fields, every tag is treated as unknown and stored as extension data, so
    /// nothing is lost on a re-encode.
    /// </summary>
    private static NoticeShareSuccessRequest Read(NoticeShareSuccessRequest obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        // The object is created when the first header is seen and registered with NoteObject
        // before its data is stored.
        if (obj == null)
        {
          NoticeShareSuccessRequest successRequest = new NoticeShareSuccessRequest();
          ProtoReader.NoteObject((object) successRequest, reader);
          obj = successRequest;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      // An empty input still yields a registered, empty request rather than null.
      if (obj == null)
      {
        NoticeShareSuccessRequest successRequest = new NoticeShareSuccessRequest();
        ProtoReader.NoteObject((object) successRequest, reader);
        obj = successRequest;
      }
      return obj;
    }

    /// <summary>
    /// Same shape as the request: the message has no declared fields, so only carried-over
    /// extension data is emitted.
    /// </summary>
    private static void Write(NoticeShareSuccessResponse obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NoticeShareSuccessResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (NoticeShareSuccessResponse), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Every incoming field is kept as extension data. Empty input returns a new registered
    /// instance.
    /// </summary>
    private static NoticeShareSuccessResponse Read(NoticeShareSuccessResponse obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          NoticeShareSuccessResponse successResponse = new NoticeShareSuccessResponse();
          ProtoReader.NoteObject((object) successResponse, reader);
          obj = successResponse;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        NoticeShareSuccessResponse successResponse = new NoticeShareSuccessResponse();
        ProtoReader.NoteObject((object) successResponse, reader);
        obj = successResponse;
      }
      return obj;
    }

    /// <summary>
    /// Writes the enum as field 1 holding an explicit wire number for each member, looked up
    /// through the switch rather than taken from the enum's own numeric value.
    /// </summary>
    private static void Write(NoticeType value, ProtoWriter writer)
    {
      // The field header is written before the value is checked, so an unmapped member throws
      // after the header has already been emitted.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (value)
      {
        case NoticeType.NOTICE_SYSTEM:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case NoticeType.NOTICE_GAME:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case NoticeType.NOTICE_GM:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case NoticeType.NOTICE_FRIEND:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case NoticeType.NOTICE_CHAT:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case NoticeType.NOTICE_CHAT_PERSONAL:
          ProtoWriter.WriteInt32(7, writer);
          break;
        // The cases are not in numeric order. For example, NOTICE_CREATE_TEAM maps to 4, and the
        // numbers have gaps such as 15, 18 and 19. Any new member needs a case here and a matching
        // case in Read.
        case NoticeType.NOTICE_CREATE_TEAM:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case NoticeType.NOTICE_INVITE_TEAM:
          ProtoWriter.WriteInt32(8, writer);
          break;
        case NoticeType.NOTICE_APPLY_TEAM:
          ProtoWriter.WriteInt32(9, writer);
          break;
        case NoticeType.NOTICE_ACCEPT_INVITATION:
          ProtoWriter.WriteInt32(10, writer);
          break;
        case NoticeType.NOTICE_AGREE_APPLY:
          ProtoWriter.WriteInt32(11, writer);
          break;
        case NoticeType.NOTICE_GM_AGREE_APPLY_TEAM:
          ProtoWriter.WriteInt32(12, writer);
          break;
        case NoticeType.NOTICE_ACCEPT_INVITATION_FROM_FRIEND:
          ProtoWriter.WriteInt32(13, writer);
          break;
        case NoticeType.NOTICE_GLAMOUR_INVITE:
          ProtoWriter.WriteInt32(14, writer);
          break;
        case NoticeType.NOTICE_ZHENBALONGCHENG:
          ProtoWriter.WriteInt32(16, writer);
          break;
        case NoticeType.NOTICE_ZHENBALONGCHENG_SEASON_START:
          ProtoWriter.WriteInt32(17, writer);
          break;
        case NoticeType.NOTICE_UNSOLVED_MEMBER_FUBEN:
          ProtoWriter.WriteInt32(20, writer);
          break;
        case NoticeType.NOTICE_GUILD_INVITING:
          ProtoWriter.WriteInt32(30, writer);
          break;
        case NoticeType.NOTICE_GUILD_APPLIED:
          ProtoWriter.WriteInt32(31, writer);
          break;
        case NoticeType.NOTICE_GUILD_APPLIED_PASSED:
          ProtoWriter.WriteInt32(32, writer);
          break;
        case NoticeType.NOTICE_CHAT_GUILD:
          ProtoWriter.WriteInt32(41, writer);
          break;
        case NoticeType.NOTICE_CHAT_SCENE:
          ProtoWriter.WriteInt32(42, writer);
          break;
        case NoticeType.NOTICE_CHAT_WORLD:
          // NOTICE_CHAT_WORLD maps to 108, a value that needs a two-byte varint (EC 00) rather
          // than one byte.
          ProtoWriter.WriteInt32(108, writer);
          break;
        default:
          // Members with no case here are rejected through ThrowEnumException instead of being
          // written as an arbitrary number.
          ProtoWriter.ThrowEnumException(writer, (object) value);
          break;
      }
    }

    /// <summary>
    /// Turns a wire integer back into a NoticeType. The incoming value parameter is not consulted.
    /// Every call decodes from the reader alone.
    /// </summary>
    private static NoticeType Read(NoticeType value, ProtoReader reader)
    {
      // This default is returned only if the switch assigns nothing, and every path that fails to
      // assign goes through ThrowEnumException instead.
      NoticeType noticeType = default (NoticeType);
      int wireValue = reader.ReadInt32();
      // The switch inverts Write's mapping. For example, wire 4 gives NOTICE_CREATE_TEAM and wire
      // 5 gives NOTICE_FRIEND, in the reverse of the case order used in Write.
      switch (wireValue)
      {
        case 1:
          noticeType = NoticeType.NOTICE_SYSTEM;
          break;
        case 2:
          noticeType = NoticeType.NOTICE_GAME;
          break;
        case 3:
          noticeType = NoticeType.NOTICE_GM;
          break;
        case 4:
          noticeType = NoticeType.NOTICE_CREATE_TEAM;
          break;
        case 5:
          noticeType = NoticeType.NOTICE_FRIEND;
          break;
        case 6:
          noticeType = NoticeType.NOTICE_CHAT;
          break;
        case 7:
          noticeType = NoticeType.NOTICE_CHAT_PERSONAL;
          break;
        case 8:
          noticeType = NoticeType.NOTICE_INVITE_TEAM;
          break;
        case 9:
          noticeType = NoticeType.NOTICE_APPLY_TEAM;
          break;
        case 10:
          noticeType = NoticeType.NOTICE_ACCEPT_INVITATION;
          break;
        case 11:
          noticeType = NoticeType.NOTICE_AGREE_APPLY;
          break;
        case 12:
          noticeType = NoticeType.NOTICE_GM_AGREE_APPLY_TEAM;
          break;
        case 13:
          noticeType = NoticeType.NOTICE_ACCEPT_INVITATION_FROM_FRIEND;
          break;
        case 14:
          noticeType = NoticeType.NOTICE_GLAMOUR_INVITE;
          break;
        case 16:
          noticeType = NoticeType.NOTICE_ZHENBALONGCHENG;
          break;
        case 17:
          noticeType = NoticeType.NOTICE_ZHENBALONGCHENG_SEASON_START;
          break;
        case 20:
          noticeType = NoticeType.NOTICE_UNSOLVED_MEMBER_FUBEN;
          break;
        case 30:
          noticeType = NoticeType.NOTICE_GUILD_INVITING;
          break;
        case 31:
          noticeType = NoticeType.NOTICE_GUILD_APPLIED;
          break;
        case 32:
          noticeType = NoticeType.NOTICE_GUILD_APPLIED_PASSED;
          break;
        case 41:
          noticeType = NoticeType.NOTICE_CHAT_GUILD;
          break;
        case 42:
          noticeType = NoticeType.NOTICE_CHAT_SCENE;
          break;
        // The largest number in the mapping. The bytes EC 00 decode to 108, which selects
        // NOTICE_CHAT_WORLD.
        case 108:
          noticeType = NoticeType.NOTICE_CHAT_WORLD;
          break;
        default:
          // Numbers outside the table, such as 15, 18 or 0, are passed to ThrowEnumException along
          // with the enum type.
          reader.ThrowEnumException(typeof (NoticeType), wireValue);
          break;
      }
      return noticeType;
    }

    /// <summary>
    /// This push has no declared fields, so the output consists only of extension data carried over
    /// from a previous read.
    /// </summary>
    private static void Write(NotifyWatcherEndCombatPush obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NotifyWatcherEndCombatPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (NotifyWatcherEndCombatPush), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Every field is unknown to this type and is stored as extension data. An empty input still
    /// returns a new registered instance.
    /// </summary>
    private static NotifyWatcherEndCombatPush Read(NotifyWatcherEndCombatPush obj, ProtoReader reader)
    {
      int tag;
      while ((tag = reader.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          NotifyWatcherEndCombatPush watcherEndCombatPush = new NotifyWatcherEndCombatPush();
          ProtoReader.NoteObject((object) watcherEndCombatPush, reader);
          obj = watcherEndCombatPush;
        }
        reader.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        NotifyWatcherEndCombatPush watcherEndCombatPush = new NotifyWatcherEndCombatPush();
        ProtoReader.NoteObject((object) watcherEndCombatPush, reader);
        obj = watcherEndCombatPush;
      }
      return obj;
    }

    /// <summary>
    /// Writes the two pet ids as fields 1 and 2, followed by extension data.
    /// </summary>
    private static void Write(NotSamePetSoulExchangeRequest obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != (object) typeof(NotSamePetSoulExchangeRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (NotSamePetSoulExchangeRequest), obj.GetType());
      int srcPetId = obj.src_pet_id;
      // Both ids are written unconditionally, so a 0 id is still sent. For example, ids 3 and 7
      // encode as 08 03 10 07, where 16 = (2<<3)|0 is the header for field 2.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(srcPetId, writer);
      int destPetId = obj.dest_pet_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(destPetId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
  }
}
