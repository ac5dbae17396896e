/*
 * Encodes and decodes a group of guild messages and enums to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader, with a static Write or Read overload per
 * type that C# overload resolution picks by parameter type. Messages nest: GuildEventPush writes a
 * GuildEventDto, which in turn writes GuildChangePositionDto and other sub-messages, each wrapped
 * in a StartSubItem/EndSubItem pair that gives the nested bytes their length prefix. Enums are
 * translated through explicit switch tables between members and wire integers, and a value outside
 * a table throws instead of being encoded or decoded. Each Read loops over field headers until the
 * reader reports the end of the current message, creates its target lazily, and keeps unknown
 * fields as extension data, which the matching Write appends back after the known fields.
 */
namespace ProtoBuf
{
  public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes the enum as field 1 of the enclosing message, as a varint, through a fixed table:
    /// MemberJoin becomes 1, MemberReturn 2 and MemberQuit 3. The wire number comes from this
    /// switch and not from the enum's own numeric value, so the Read table below must list the same
    /// pairs for a value to survive a round trip.
    /// </summary>
    private static void Write(GuildCampfirePush.GuildCampFireEventType value, ProtoWriter writer)
    {
      // The header goes to the writer before the switch runs, so on an unmapped value the header
      // has already been emitted when ThrowEnumException is called.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (value)
      {
        case GuildCampfirePush.GuildCampFireEventType.GuildCampFire_MemberJoin:
          ProtoWriter.WriteInt32(1, writer); 
          break; 
        case GuildCampfirePush.GuildCampFireEventType.GuildCampFire_MemberReturn:
          ProtoWriter.WriteInt32(2, writer); 
          break; 
        case GuildCampfirePush.GuildCampFireEventType.GuildCampFire_MemberQuit:
          ProtoWriter.WriteInt32(3, writer); 
          break; 
        // Any value not listed above, for example an arbitrary integer cast to the enum type, ends
        // here and throws rather than putting an unknown number on the wire.
        default:
          ProtoWriter.ThrowEnumException(writer, (object) value);
          break;
      }
    }
    
    /// <summary>
    /// Reads one varint at the reader's current position and maps it back through the same 1 to 3
    /// table; no field header is read here, so the caller must already have consumed it. For
    /// example raw 2 gives GuildCampFire_MemberReturn, while raw 0 or 4 reaches the default branch
    /// and throws.
    /// </summary>
    private static GuildCampfirePush.GuildCampFireEventType Read(GuildCampfirePush.GuildCampFireEventType value, ProtoReader reader)
    {
      GuildCampfirePush.GuildCampFireEventType guildCampFireEventType = new GuildCampfirePush.GuildCampFireEventType();
      int raw = reader.ReadInt32();
      switch (raw)
      {
        case 1:
          guildCampFireEventType = GuildCampfirePush.GuildCampFireEventType.GuildCampFire_MemberJoin;
          break;
        case 2:
          guildCampFireEventType = GuildCampfirePush.GuildCampFireEventType.GuildCampFire_MemberReturn;
          break;
        case 3:
          guildCampFireEventType = GuildCampfirePush.GuildCampFireEventType.GuildCampFire_MemberQuit;
          break;
        default:
          reader.ThrowEnumException(typeof (GuildCampfirePush.GuildCampFireEventType), raw);
          break;
      }
      return guildCampFireEventType;
    }
    
    /// <summary>
    /// Encodes GuildChangePositionDto in field order 1 to 4. The two name strings are optional on
    /// the wire and skipped when null, while new_position and changed_player_id are always written,
    /// so a player id of 0 still appears as field 4 with value 0.
    /// </summary>
    private static void Write(GuildChangePositionDto value, ProtoWriter writer)
    {
      // Only the exact declared type is accepted; an instance of a subclass throws, since this
      // method encodes only the fields declared on GuildChangePositionDto.
      if (value.GetType() != typeof (GuildChangePositionDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (GuildChangePositionDto), value.GetType());
      string operater_name = value.operater_name;
      // Null means absent: neither a header nor any bytes are written for this field, and Read
      // then leaves the property as it was.
      if (operater_name != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(operater_name, writer);
      }
      // Same null rule as operater_name, under field number 2.
      string changed_player_name = value.changed_player_name;
      if (changed_player_name != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(changed_player_name, writer);
      }
      // The position goes out as field 3 with wire numbers 1 (GuildPosition_Guest) up to 6
      // (GuildPosition_Jefe); this table has no entry for 0, so any member not listed throws
      // instead of being encoded.
      GuildPosition new_position = value.new_position;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      switch (new_position)
      {
        case GuildPosition.GuildPosition_Guest:
          ProtoWriter.WriteInt32(1, writer); 
          break; 
        case GuildPosition.GuildPosition_Common:
          ProtoWriter.WriteInt32(2, writer); 
          break; 
        case GuildPosition.GuildPosition_SeniorCommon:
          ProtoWriter.WriteInt32(3, writer); 
          break; 
        case GuildPosition.GuildPosition_Honorary:
          ProtoWriter.WriteInt32(4, writer); 
          break; 
        case GuildPosition.GuildPosition_ViceJefe:
          ProtoWriter.WriteInt32(5, writer); 
          break; 
        case GuildPosition.GuildPosition_Jefe:
          ProtoWriter.WriteInt32(6, writer); 
          break; 
        default:
          ProtoWriter.ThrowEnumException(writer, (object) new_position);
          break;
      }
      // Written unconditionally; a negative id is still written, and as a plain int32 varint a
      // negative number takes ten bytes on the wire.
      int changed_player_id = value.changed_player_id;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(changed_player_id, writer);
      // Unknown fields captured when this object was read are re-emitted after the known ones, so
      // a read and write through this code keeps fields it does not decode.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }
    
    /// <summary>
    /// Decodes a GuildChangePositionDto, filling in value when one is passed and creating one
    /// otherwise. Each loop pass handles one field header; ReadFieldHeader returns 0 at the end of
    /// the current message or sub-item, which ends the loop. A field repeated on the wire
    /// overwrites the earlier one, so the last occurrence wins.
    /// </summary>
    private static GuildChangePositionDto Read(GuildChangePositionDto value, ProtoReader reader)
    {
      int field;
      // Declared once outside the loop; each field 3 reassigns it in the switch before it is
      // copied into the object.
      GuildPosition guildPosition = default(GuildPosition);
      string str;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // The object is created only when a field actually arrives, and it is registered with
            // the reader through NoteObject before any field is set, so the instance the reader
            // tracks is the same one this method fills and returns.
            if (value == null)
            {
              GuildChangePositionDto changePositionDto = new GuildChangePositionDto();
              ProtoReader.NoteObject((object) changePositionDto, reader);
              value = changePositionDto;
            }
            str = reader.ReadString();
            // A null result leaves the current operater_name in place instead of clearing it.
            if (str != null)
            {
              value.operater_name = str;
              break;
            }
            break;
          case 2:
            if (value == null)
            {
              GuildChangePositionDto changePositionDto = new GuildChangePositionDto();
              ProtoReader.NoteObject((object) changePositionDto, reader);
              value = changePositionDto;
            }
            str = reader.ReadString();
            if (str != null)
            {
              value.changed_player_name = str;
              break;
            }
            break;
          case 3:
            if (value == null)
            {
              GuildChangePositionDto changePositionDto = new GuildChangePositionDto();
              ProtoReader.NoteObject((object) changePositionDto, reader);
              value = changePositionDto;
            }
            // Maps the raw varint back through the same 1 to 6 table used by Write; raw 5 becomes
            // GuildPosition_ViceJefe, and raw 0 or 7 throws from ThrowEnumException.
            int raw = reader.ReadInt32();
            switch (raw)
            {
              case 1:
                guildPosition = GuildPosition.GuildPosition_Guest;
                break;
              case 2:
                guildPosition = GuildPosition.GuildPosition_Common;
                break;
              case 3:
                guildPosition = GuildPosition.GuildPosition_SeniorCommon;
                break;
              case 4:
                guildPosition = GuildPosition.GuildPosition_Honorary;
                break;
              case 5:
                guildPosition = GuildPosition.GuildPosition_ViceJefe;
                break;
              case 6:
                guildPosition = GuildPosition.GuildPosition_Jefe;
                break;
              default:
                reader.ThrowEnumException(typeof (GuildPosition), raw);
                break;
            }
            // Stored only after the switch, so on an unknown raw value the exception leaves
            // new_position at whatever it held before.
            value.new_position = guildPosition;
            break;
          case 4:
            if (value == null)
            {
              GuildChangePositionDto changePositionDto = new GuildChangePositionDto();
              ProtoReader.NoteObject((object) changePositionDto, reader);
              value = changePositionDto;
            }
            // Read with the same int32 varint encoding Write uses, so a negative id written above
            // comes back negative.
            int changedPlayerId = reader.ReadInt32();
            value.changed_player_id = changedPlayerId;
            break;
          // Any field number other than 1 to 4 is not decoded; its bytes are kept on the object as
          // extension data so that Write can emit them again.
          default:
            if (value == null)
            {
              GuildChangePositionDto changePositionDto = new GuildChangePositionDto();
              ProtoReader.NoteObject((object) changePositionDto, reader);
              value = changePositionDto;
            }
            reader.AppendExtensionData((IExtensible) value);
            break;
        }
      }
      // An empty message never enters the loop, so the instance is created here; callers get a
      // non-null object even from zero bytes of input.
      if (value == null)
      {
        GuildChangePositionDto changePositionDto = new GuildChangePositionDto();
        ProtoReader.NoteObject((object) changePositionDto, reader);
        value = changePositionDto;
      }
      return value;
    }

    /// <summary>
    /// Encodes a GuildDto: optional sub-messages and the repeated member list first, then the
    /// status enum and six integer counters, which are written even when zero, and finally
    /// can_rename, which is written only when true. Field number 3 is not written here, so a
    /// GuildDto read back with a field 3 keeps it only as extension data.
    /// </summary>
    private static void Write(GuildDto value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GuildDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (GuildDto), value.GetType());
      GuildBasicInfoDto basic_info = value.basic_info;
      if (basic_info != null)
      {
        // Nested messages use the length-delimited wire type; StartSubItem opens the sub-item and
        // EndSubItem closes it and records its length once the inner Write has finished, so the
        // two calls must stay paired around that Write.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken subItemToken1 = ProtoWriter.StartSubItem((object) basic_info, writer);
        MessageSerializer.Write(basic_info, writer);
        ProtoWriter.EndSubItem(subItemToken1, writer);
      }
      // Each element becomes its own field 2 record, each with its own length prefix, rather than
      // one packed block. A null list and an empty list both produce no field 2, so a reader
      // cannot tell them apart.
      System.Collections.Generic.List<GuildMemberBasicDto> member = value.member;
      if (member != null)
      {
        System.Collections.Generic.List<GuildMemberBasicDto> memberBasicDtoList = member;
        for (int index = 0; index < memberBasicDtoList.Count; ++index)
        {
          GuildMemberBasicDto guildMemberBasicDto = memberBasicDtoList[index];
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken subItemToken2 = ProtoWriter.StartSubItem((object) guildMemberBasicDto, writer);
          MessageSerializer.Write(guildMemberBasicDto, writer);
          ProtoWriter.EndSubItem(subItemToken2, writer);
        }
      }
      // my_guild_info follows the same optional sub-message pattern as basic_info, under field 4.
      GuildMemberDto my_guild_info = value.my_guild_info;
      if (my_guild_info != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) my_guild_info, writer);
        MessageSerializer.Write(my_guild_info, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      // The status is always written; here GuildStatus_None maps to wire value 0, while the other
      // enum tables in this document start at 1 or 10.
      GuildStatus guildStatus = value.guild_status;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      switch (guildStatus)
      {
        case GuildStatus.GuildStatus_None:
          ProtoWriter.WriteInt32(0, writer); 
          break;
        case GuildStatus.GuildStatus_SelfRecruit:
          ProtoWriter.WriteInt32(1, writer); 
          break;
        case GuildStatus.GuildStatus_AllRecruit:
          ProtoWriter.WriteInt32(2, writer); 
          break;
        case GuildStatus.GuildStatus_RecruitFull:
          ProtoWriter.WriteInt32(3, writer); 
          break;
        case GuildStatus.GuildStatus_HighLevelRecruit:
          ProtoWriter.WriteInt32(4, writer); 
          break;
        case GuildStatus.GuildStatus_Close:
          ProtoWriter.WriteInt32(5, writer); 
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) guildStatus);
          break;
      }
      // The counters from update_status_time to build_degree are written as plain varints in field
      // order 6 to 11 whatever their values, so zero and negative values appear on the wire too.
      int update_status_time = value.update_status_time;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(update_status_time, writer);
      int courage_tree_level = value.courage_tree_level;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(courage_tree_level, writer);
      int wisdom_tree_level = value.wisdom_tree_level;
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(wisdom_tree_level, writer);
      int justice_tree_level = value.justice_tree_level;
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(justice_tree_level, writer);
      int guild_gold = value.guild_gold;
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(guild_gold, writer);
      int build_degree = value.build_degree;
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteInt32(build_degree, writer);
      // False is left off the wire; for a newly created object Read then keeps can_rename at its
      // default because no field 12 arrives.
      bool can_rename = value.can_rename;
      if (can_rename)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(can_rename, writer);
      }
      // Extension data is appended last, after field 12, the same as in the other writers.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Decodes a GuildDto with the same loop shape as the other readers: lazy creation plus
    /// NoteObject on the first field, one case per known field number, extension data for the rest,
    /// and a final creation step for empty input.
    /// </summary>
    private static GuildDto Read(GuildDto value, ProtoReader reader)
    {
      int field;
      GuildStatus guildStatus = default(GuildStatus);
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            // The current basic_info is passed into the nested Read, so a second field 1 on the
            // wire fills in the object read from the first one instead of replacing it; only a
            // non-null result is stored back.
            GuildBasicInfoDto guildBasicInfoDto1 = value.basic_info;
            // StartSubItem reads the length prefix and limits the reader to it, so the nested loop
            // sees end of message at the sub-item boundary; EndSubItem must follow to restore the
            // outer limit before the next field header is read.
            SubItemToken subItemToken1 = ProtoReader.StartSubItem(reader);
            GuildBasicInfoDto guildBasicInfoDto2 = MessageSerializer.Read(guildBasicInfoDto1, reader);
            ProtoReader.EndSubItem(subItemToken1, reader);
            GuildBasicInfoDto guildBasicInfoDto3 = guildBasicInfoDto2;
            if (guildBasicInfoDto3 != null)
            {
              value.basic_info = guildBasicInfoDto3;
              break;
            }
            break;
          case 2:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            // Elements are added to value.member when that list already exists, so reading into an
            // existing GuildDto appends to its members rather than replacing them.
            System.Collections.Generic.List<GuildMemberBasicDto> existingMembers = value.member;
            if (existingMembers == null)
              existingMembers = new System.Collections.Generic.List<GuildMemberBasicDto>();
            System.Collections.Generic.List<GuildMemberBasicDto> members = existingMembers;
            // FieldNumber is the number of the header just read, here 2. TryReadFieldHeader
            // consumes the next header only when it carries that same number, so consecutive
            // member records are taken in one pass: headers 2, 2, 4 read two members here and
            // leave header 4 for the outer loop.
            int fieldNumber1 = reader.FieldNumber;
            do
            {
              System.Collections.Generic.List<GuildMemberBasicDto> memberBasicDtoList = members;
              SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
              // Null is passed so that each element is read into a new GuildMemberBasicDto instead
              // of being merged into an earlier one.
              GuildMemberBasicDto guildMemberBasicDto = MessageSerializer.Read((GuildMemberBasicDto) null, reader);
              ProtoReader.EndSubItem(subItemToken2, reader);
              memberBasicDtoList.Add(guildMemberBasicDto);
            }
            while (reader.TryReadFieldHeader(fieldNumber1));
            break;
          case 4:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            // Same merge pattern as basic_info: a repeated field 4 fills in the existing
            // my_guild_info rather than replacing it.
            GuildMemberDto guildMemberDto1 = value.my_guild_info;
            SubItemToken subItemToken3 = ProtoReader.StartSubItem(reader);
            GuildMemberDto guildMemberDto2 = MessageSerializer.Read(guildMemberDto1, reader);
            ProtoReader.EndSubItem(subItemToken3, reader);
            GuildMemberDto guildMemberDto3 = guildMemberDto2;
            if (guildMemberDto3 != null)
            {
              value.my_guild_info = guildMemberDto3;
              break;
            }
            break;
          case 5:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            // Raw 0 to 5 map to GuildStatus_None through GuildStatus_Close, mirroring Write;
            // anything else, such as raw 6, throws.
            int raw = reader.ReadInt32();
            switch (raw)
            {
              case 0:
                guildStatus = GuildStatus.GuildStatus_None;
                break;
              case 1:
                guildStatus = GuildStatus.GuildStatus_SelfRecruit;
                break;
              case 2:
                guildStatus = GuildStatus.GuildStatus_AllRecruit;
                break;
              case 3:
                guildStatus = GuildStatus.GuildStatus_RecruitFull;
                break;
              case 4:
                guildStatus = GuildStatus.GuildStatus_HighLevelRecruit;
                break;
              case 5:
                guildStatus = GuildStatus.GuildStatus_Close;
                break;
              default:
                reader.ThrowEnumException(typeof (GuildStatus), raw);
                break;
            }
            value.guild_status = guildStatus;
            break;
          case 6:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            // Fields 6 to 11 are each a single int32 varint copied straight into the matching
            // property, with the last occurrence winning if one repeats.
            int updateStatusTime = reader.ReadInt32();
            value.update_status_time = updateStatusTime;
            break;
          case 7:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            int courageTreeLevel = reader.ReadInt32();
            value.courage_tree_level = courageTreeLevel;
            break;
          case 8:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            int wisdomTreeLevel = reader.ReadInt32();
            value.wisdom_tree_level = wisdomTreeLevel;
            break;
          case 9:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            int justiceTreeLevel = reader.ReadInt32();
            value.justice_tree_level = justiceTreeLevel;
            break;
          case 10:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            int guildGold = reader.ReadInt32();
            value.guild_gold = guildGold;
            break;
          case 11:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            int buildDegree = reader.ReadInt32();
            value.build_degree = buildDegree;
            break;
          case 12:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            // A field 12 that does arrive sets can_rename either way, so an explicit false on the
            // wire clears a true already held by an object passed in.
            bool canRename = reader.ReadBoolean();
            value.can_rename = canRename;
            break;
          // Field number 3 and any number above 12 land here and are kept as extension data.
          default:
            if (value == null)
            {
              GuildDto guildDto = new GuildDto();
              ProtoReader.NoteObject((object) guildDto, reader);
              value = guildDto;
            }
            reader.AppendExtensionData((IExtensible) value);
            break;
        }
      }
      // Same empty-input rule as the other readers: zero fields still yield a new GuildDto.
      if (value == null)
      {
        GuildDto guildDto = new GuildDto();
        ProtoReader.NoteObject((object) guildDto, reader);
        value = guildDto;
      }
      return value;
    }

    /// <summary>
    /// Encodes a GuildEventDto: the event type and time are always written, then each optional
    /// sub-message whose property is non-null, in increasing field number. Nothing here checks that
    /// the populated sub-messages match event_type, so any combination of them, including none at
    /// all, is encoded as given. Field numbers 9 and 13 are not written by this method.
    /// </summary>
    private static void Write(GuildEventDto value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GuildEventDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (GuildEventDto), value.GetType());
      GuildEventType event_type = value.event_type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // Event types use spaced wire numbers, 10 for GuildEvent_Create up to 160 for
      // GuildEvent_UpdateManifesto in steps of ten, with GuildEvent_MergeFailed as 131 next to
      // GuildEvent_BeMerged at 130; the Read table must list the same pairs or a value will not
      // survive a round trip.
      switch (event_type)
      {
        case GuildEventType.GuildEvent_Create:
          ProtoWriter.WriteInt32(10, writer); 
          break;
        case GuildEventType.GuildEvent_ChangeName:
          ProtoWriter.WriteInt32(20, writer); 
          break;
        case GuildEventType.GuildEvent_MemberJoin:
          ProtoWriter.WriteInt32(30, writer); 
          break;
        case GuildEventType.GuildEvent_MemberQuit:
          ProtoWriter.WriteInt32(40, writer); 
          break;
        case GuildEventType.GuildEvent_MemberContribute:
          ProtoWriter.WriteInt32(50, writer); 
          break;
        case GuildEventType.GuildEvent_MemberBlessing:
          ProtoWriter.WriteInt32(60, writer); 
          break;
        case GuildEventType.GuildEvent_ScienceLevelUp:
          ProtoWriter.WriteInt32(70, writer); 
          break;
        case GuildEventType.GuildEvent_LevelUp:
          ProtoWriter.WriteInt32(80, writer); 
          break;
        case GuildEventType.GuildEvent_ChangePosition:
          ProtoWriter.WriteInt32(90, writer); 
          break;
        case GuildEventType.GuildEvent_LevelComplete:
          ProtoWriter.WriteInt32(100, writer); 
          break;
        case GuildEventType.GuildEvent_BecomeMember:
          ProtoWriter.WriteInt32(110, writer); 
          break;
        case GuildEventType.GuildEvent_MergeSomeone:
          ProtoWriter.WriteInt32(120, writer); 
          break;
        case GuildEventType.GuildEvent_BeMerged:
          ProtoWriter.WriteInt32(130, writer); 
          break;
        case GuildEventType.GuildEvent_MergeFailed:
          ProtoWriter.WriteInt32(131, writer); 
          break;
        case GuildEventType.GuildEvent_RespondSomeOne:
          ProtoWriter.WriteInt32(140, writer); 
          break;
        case GuildEventType.GuildEvent_RefuseSomeone:
          ProtoWriter.WriteInt32(150, writer); 
          break;
        case GuildEventType.GuildEvent_UpdateManifesto:
          ProtoWriter.WriteInt32(160, writer); 
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) event_type);
          break;
      }
      // time is written as a signed int32 varint even when it is zero.
      int time = value.time;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(time, writer);
      // From here on each sub-message is written only when its property is non-null, wrapped in
      // its own StartSubItem/EndSubItem pair.
      GuildChangePositionDto change_position = value.change_position;
      if (change_position != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) change_position, writer);
        MessageSerializer.Write(change_position, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      GuildMemberJoinDto member_join = value.member_join;
      if (member_join != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) member_join, writer);
        MessageSerializer.Write(member_join, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      GuildMemberQuitDto member_quit = value.member_quit;
      if (member_quit != null)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) member_quit, writer);
        MessageSerializer.Write(member_quit, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      GuildMemberBlessingDto member_blessing = value.member_blessing;
      if (member_blessing != null)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) member_blessing, writer);
        MessageSerializer.Write(member_blessing, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      GuildScienceLevelUpDto science_level_up = value.science_level_up;
      if (science_level_up != null)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) science_level_up, writer);
        MessageSerializer.Write(science_level_up, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      GuildMemberContributeDto contribute = value.contribute;
      if (contribute != null)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) contribute, writer);
        MessageSerializer.Write(contribute, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      GuildLevelUpDto guild_level_up = value.guild_level_up;
      if (guild_level_up != null)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) guild_level_up, writer);
        MessageSerializer.Write(guild_level_up, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      // become_member and respond_member share the type OperatedGuildMemberDto; on the wire they
      // are told apart only by field number, 11 versus 14, so changing either number here or in
      // Read moves the data into the other property.
      OperatedGuildMemberDto become_member = value.become_member;
      if (become_member != null)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) become_member, writer);
        MessageSerializer.Write(become_member, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      MergeGuildDto merge_guild = value.merge_guild;
      if (merge_guild != null)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) merge_guild, writer);
        MessageSerializer.Write(merge_guild, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      OperatedGuildMemberDto respond_member = value.respond_member;
      if (respond_member != null)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) respond_member, writer);
        MessageSerializer.Write(respond_member, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      UpdateGuildManifestoDto update_manifesto = value.update_manifesto;
      if (update_manifesto != null)
      {
        ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) update_manifesto, writer);
        MessageSerializer.Write(update_manifesto, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      // Unknown fields kept from an earlier read go out after all known fields.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Decodes a GuildEventDto. Each known field sets one property; sub-messages are read into
    /// whatever object that property already holds, and field numbers 9, 13 and any above 15 fall
    /// to the extension-data branch.
    /// </summary>
    private static GuildEventDto Read(GuildEventDto value, ProtoReader reader)
    {
      int field;
      GuildEventType guildEventType = default(GuildEventType);
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            int raw = reader.ReadInt32();
            // Raw values must match the Write table exactly: raw 131 gives GuildEvent_MergeFailed,
            // while a value between two entries, such as 135, throws.
            switch (raw)
            {
              case 10:
                guildEventType = GuildEventType.GuildEvent_Create;
                break;
              case 20:
                guildEventType = GuildEventType.GuildEvent_ChangeName;
                break;
              case 30:
                guildEventType = GuildEventType.GuildEvent_MemberJoin;
                break;
              case 40:
                guildEventType = GuildEventType.GuildEvent_MemberQuit;
                break;
              case 50:
                guildEventType = GuildEventType.GuildEvent_MemberContribute;
                break;
              case 60:
                guildEventType = GuildEventType.GuildEvent_MemberBlessing;
                break;
              case 70:
                guildEventType = GuildEventType.GuildEvent_ScienceLevelUp;
                break;
              case 80:
                guildEventType = GuildEventType.GuildEvent_LevelUp;
                break;
              case 90:
                guildEventType = GuildEventType.GuildEvent_ChangePosition;
                break;
              case 100:
                guildEventType = GuildEventType.GuildEvent_LevelComplete;
                break;
              case 110:
                guildEventType = GuildEventType.GuildEvent_BecomeMember;
                break;
              case 120:
                guildEventType = GuildEventType.GuildEvent_MergeSomeone;
                break;
              case 130:
                guildEventType = GuildEventType.GuildEvent_BeMerged;
                break;
              case 131:
                guildEventType = GuildEventType.GuildEvent_MergeFailed;
                break;
              case 140:
                guildEventType = GuildEventType.GuildEvent_RespondSomeOne;
                break;
              case 150:
                guildEventType = GuildEventType.GuildEvent_RefuseSomeone;
                break;
              case 160:
                guildEventType = GuildEventType.GuildEvent_UpdateManifesto;
                break;
              default:
                reader.ThrowEnumException(typeof (GuildEventType), raw);
                break;
            }
            value.event_type = guildEventType;
            break;
          case 2:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            int time = reader.ReadInt32();
            // The last field 2 on the wire wins if the field repeats.
            value.time = time;
            break;
          case 3:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            // Merge pattern shared by cases 3 to 15: the existing property value is handed to the
            // nested Read, which fills it in place or creates a new object when it is null, and
            // the result is stored only when non-null.
            GuildChangePositionDto changePositionDto1 = value.change_position;
            SubItemToken subItemToken1 = ProtoReader.StartSubItem(reader);
            GuildChangePositionDto changePositionDto2 = MessageSerializer.Read(changePositionDto1, reader);
            ProtoReader.EndSubItem(subItemToken1, reader);
            GuildChangePositionDto changePositionDto3 = changePositionDto2;
            if (changePositionDto3 != null)
            {
              value.change_position = changePositionDto3;
              break;
            }
            break;
          case 4:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            GuildMemberJoinDto guildMemberJoinDto1 = value.member_join;
            SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
            GuildMemberJoinDto guildMemberJoinDto2 = MessageSerializer.Read(guildMemberJoinDto1, reader);
            ProtoReader.EndSubItem(subItemToken2, reader);
            GuildMemberJoinDto guildMemberJoinDto3 = guildMemberJoinDto2;
            if (guildMemberJoinDto3 != null)
            {
              value.member_join = guildMemberJoinDto3;
              break;
            }
            break;
          case 5:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            GuildMemberQuitDto guildMemberQuitDto1 = value.member_quit;
            SubItemToken subItemToken3 = ProtoReader.StartSubItem(reader);
            GuildMemberQuitDto guildMemberQuitDto2 = MessageSerializer.Read(guildMemberQuitDto1, reader);
            ProtoReader.EndSubItem(subItemToken3, reader);
            GuildMemberQuitDto guildMemberQuitDto3 = guildMemberQuitDto2;
            if (guildMemberQuitDto3 != null)
            {
              value.member_quit = guildMemberQuitDto3;
              break;
            }
            break;
          case 6:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            GuildMemberBlessingDto blessingDto1 = value.member_blessing;
            SubItemToken subItemToken4 = ProtoReader.StartSubItem(reader);
            GuildMemberBlessingDto blessingDto2 = MessageSerializer.Read(blessingDto1, reader);
            ProtoReader.EndSubItem(subItemToken4, reader);
            GuildMemberBlessingDto blessingDto3 = blessingDto2;
            if (blessingDto3 != null)
            {
              value.member_blessing = blessingDto3;
              break;
            }
            break;
          case 7:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            GuildScienceLevelUpDto scienceLevelUpDto1 = value.science_level_up;
            SubItemToken subItemToken5 = ProtoReader.StartSubItem(reader);
            GuildScienceLevelUpDto scienceLevelUpDto2 = MessageSerializer.Read(scienceLevelUpDto1, reader);
            ProtoReader.EndSubItem(subItemToken5, reader);
            GuildScienceLevelUpDto scienceLevelUpDto3 = scienceLevelUpDto2;
            if (scienceLevelUpDto3 != null)
            {
              value.science_level_up = scienceLevelUpDto3;
              break;
            }
            break;
          case 8:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            GuildMemberContributeDto contributeDto1 = value.contribute;
            SubItemToken subItemToken6 = ProtoReader.StartSubItem(reader);
            GuildMemberContributeDto contributeDto2 = MessageSerializer.Read(contributeDto1, reader);
            ProtoReader.EndSubItem(subItemToken6, reader);
            GuildMemberContributeDto contributeDto3 = contributeDto2;
            if (contributeDto3 != null)
            {
              value.contribute = contributeDto3;
              break;
            }
            break;
          case 10:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            GuildLevelUpDto guildLevelUpDto1 = value.guild_level_up;
            SubItemToken subItemToken7 = ProtoReader.StartSubItem(reader);
            GuildLevelUpDto guildLevelUpDto2 = MessageSerializer.Read(guildLevelUpDto1, reader);
            ProtoReader.EndSubItem(subItemToken7, reader);
            GuildLevelUpDto guildLevelUpDto3 = guildLevelUpDto2;
            if (guildLevelUpDto3 != null)
            {
              value.guild_level_up = guildLevelUpDto3;
              break;
            }
            break;
          case 11:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            // Same nested type as field 14, but stored in become_member; the field number alone
            // decides which property receives it.
            OperatedGuildMemberDto operatedGuildMemberDto1 = value.become_member;
            SubItemToken subItemToken8 = ProtoReader.StartSubItem(reader);
            OperatedGuildMemberDto operatedGuildMemberDto2 = MessageSerializer.Read(operatedGuildMemberDto1, reader);
            ProtoReader.EndSubItem(subItemToken8, reader);
            OperatedGuildMemberDto operatedGuildMemberDto3 = operatedGuildMemberDto2;
            if (operatedGuildMemberDto3 != null)
            {
              value.become_member = operatedGuildMemberDto3;
              break;
            }
            break;
          case 12:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            MergeGuildDto mergeGuildDto1 = value.merge_guild;
            SubItemToken subItemToken9 = ProtoReader.StartSubItem(reader);
            MergeGuildDto mergeGuildDto2 = MessageSerializer.Read(mergeGuildDto1, reader);
            ProtoReader.EndSubItem(subItemToken9, reader);
            MergeGuildDto mergeGuildDto3 = mergeGuildDto2;
            if (mergeGuildDto3 != null)
            {
              value.merge_guild = mergeGuildDto3;
              break;
            }
            break;
          case 14:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            OperatedGuildMemberDto operatedGuildMemberDto4 = value.respond_member;
            SubItemToken subItemToken10 = ProtoReader.StartSubItem(reader);
            OperatedGuildMemberDto operatedGuildMemberDto5 = MessageSerializer.Read(operatedGuildMemberDto4, reader);
            ProtoReader.EndSubItem(subItemToken10, reader);
            OperatedGuildMemberDto operatedGuildMemberDto6 = operatedGuildMemberDto5;
            if (operatedGuildMemberDto6 != null)
            {
              value.respond_member = operatedGuildMemberDto6;
              break;
            }
            break;
          case 15:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            UpdateGuildManifestoDto manifestoDto1 = value.update_manifesto;
            SubItemToken subItemToken11 = ProtoReader.StartSubItem(reader);
            UpdateGuildManifestoDto manifestoDto2 = MessageSerializer.Read(manifestoDto1, reader);
            ProtoReader.EndSubItem(subItemToken11, reader);
            UpdateGuildManifestoDto manifestoDto3 = manifestoDto2;
            if (manifestoDto3 != null)
            {
              value.update_manifesto = manifestoDto3;
              break;
            }
            break;
          default:
            if (value == null)
            {
              GuildEventDto guildEventDto = new GuildEventDto();
              ProtoReader.NoteObject((object) guildEventDto, reader);
              value = guildEventDto;
            }
            // Fields this method does not decode are kept so that Write can re-emit them.
            reader.AppendExtensionData((IExtensible) value);
            break;
        }
      }
      // Zero fields on the wire still yield a new GuildEventDto rather than null.
      if (value == null)
      {
        GuildEventDto guildEventDto = new GuildEventDto();
        ProtoReader.NoteObject((object) guildEventDto, reader);
        value = guildEventDto;
      }
      return value;
    }

    /// <summary>
    /// Encodes the push wrapper: its only known field is guild_event as field 1, skipped when null,
    /// followed by any extension data, so a push with no event writes only its extension bytes, if
    /// it has any.
    /// </summary>
    private static void Write(GuildEventPush value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (GuildEventPush))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (GuildEventPush), value.GetType());
      GuildEventDto guild_event = value.guild_event;
      if (guild_event != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) guild_event, writer);
        // The GuildEventDto writer itself recurses into GuildChangePositionDto and the other event
        // sub-messages, so this one call serializes the whole event tree inside a single
        // length-delimited field.
        MessageSerializer.Write(guild_event, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }
  }
}
