/*
 * Converts a set of team, guild, trade-item, challenge and player-position messages to and from
 * the protobuf wire format, using paired static Write and Read overloads on a partial TypeModel.
 * Each Write first checks the object's exact runtime type. It then emits every field as a field
 * header followed by its value, and ends by re-emitting any unknown fields kept from an earlier
 * read. Each Read loops over field headers until none are left, creating the target object on
 * first need and filling it in place, and it keeps unrecognized fields as extension data so a
 * read-then-write round trip does not lose them. Nested messages go through
 * StartSubItem/EndSubItem pairs that must bracket exactly one nested Write or Read. Enum fields
 * are mapped to and from fixed integer wire values by explicit switches that throw on anything
 * unmapped.
 */
namespace ProtoBuf {
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Writes the player sub-message as field 1 only when it is present, then agreed as field 2
    /// even when false, then any kept unknown fields.
    /// </summary>
    private static void Write(ReplyToTeamInvitationPush obj, global::ProtoBuf.ProtoWriter dest) {
      // An instance of a derived type throws here instead of being written with only the fields
      // listed below.
      if(((object)(obj)).GetType() != typeof(ReplyToTeamInvitationPush))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToTeamInvitationPush), ((object)(obj)).GetType());
      {
        TeamOpPlayerDto __pscg_val2 = obj.player;
        if (__pscg_val2 != null) {
          // Field 1 uses the length-delimited wire type (WireType.String), which protobuf uses for
          // embedded messages as well as strings, so the key byte is (1 << 3) | 2 = 0x0A.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // StartSubItem opens the nested message so its length can be recorded. The token must go
          // back to EndSubItem after the nested Write and in this order, or the enclosing message
          // is left unbalanced.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__pscg_val2, dest);
          // Resolves to the Write overload for TeamOpPlayerDto, which writes the player's own
          // fields inside the bracket opened above.
          Write(__pscg_val2, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        bool __pscg_val1 = obj.agreed;
        // agreed is written unconditionally, so false still costs two bytes: key 0x10 (field 2,
        // varint) then 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(__pscg_val1, dest);
      }
      // Re-emits fields that an earlier Read stored via AppendExtensionData, placing them after
      // the known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj in place when the caller passes one, otherwise builds a new instance. It returns
    /// an object even when the input held no fields at all.
    /// </summary>
    private static ReplyToTeamInvitationPush Read(ReplyToTeamInvitationPush obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      // ReadFieldHeader yields the next field number. A result of zero or less ends the loop at
      // the end of this message or sub-item.
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            // Every case creates the instance on first need and registers it with the reader
            // through NoteObject before storing anything into it.
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationPush(), source); }
            // Unknown field numbers are stored with the object instead of being dropped, so a
            // later Write can send them out again.
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationPush(), source); }
            {
              // The existing player, possibly null, is handed to the nested Read as its target.
              TeamOpPlayerDto __pscg_val2 = obj.player;
              // The token from StartSubItem limits the nested Read to the sub-message's length, so
              // the inner loop stops at its end instead of consuming the outer fields.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              TeamOpPlayerDto __pscg_newval2 = Read(__pscg_val2, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              // A null result from the nested Read leaves the previously held player in place.
              if (__pscg_newval2 != null) obj.player = __pscg_newval2;
            }
            break;
          case 2:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationPush(), source); }
            {
              bool __pscg_val1 = source.ReadBoolean();
              // A repeated field 2 simply overwrites the earlier value, so the last occurrence
              // wins.
              obj.agreed = __pscg_val1;
            }
            break;
        }
      // Reached when the payload had no fields, for example an empty buffer, so the caller still
      // gets a non-null, freshly constructed object.
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationPush(), source); }
      return obj;
    }
    /// <summary>
    /// Both fields are written even at zero or false, so an all-default request still produces four
    /// bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(ReplyToTeamInvitationRequest obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(ReplyToTeamInvitationRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToTeamInvitationRequest), ((object)(obj)).GetType());
      {
        int __pscg_val1 = obj.sender_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt32 uses plain varint encoding. For example, a sender_id of 300 becomes 0xAC
        // 0x02, while any negative sender_id takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val1, dest);
      }
      {
        bool __pscg_val2 = obj.agreed;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(__pscg_val2, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields may arrive in any order or be repeated, and each occurrence overwrites the earlier
    /// one, so the last sender_id or agreed wins.
    /// </summary>
    private static ReplyToTeamInvitationRequest Read(ReplyToTeamInvitationRequest obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            // Unknown fields land in extension data here too, which keeps this reader tolerant of
            // messages carrying extra fields.
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationRequest(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationRequest(), source); }
            {
              int __pscg_val1 = source.ReadInt32();
              obj.sender_id = __pscg_val1;
            }
            break;
          case 2:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationRequest(), source); }
            {
              bool __pscg_val2 = source.ReadBoolean();
              obj.agreed = __pscg_val2;
            }
            break;
        }
      // An empty input still yields a constructed instance, with sender_id and agreed left at
      // whatever the constructor set.
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationRequest(), source); }
      return obj;
    }
    /// <summary>
    /// Unlike the request types, each field here is skipped when it holds a default-looking value:
    /// result when SUCCESS, leader_location when null, leader_id when 0 and is_open_guardian_ui
    /// when false.
    /// </summary>
    private static void Write(ReplyToTeamInvitationResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(ReplyToTeamInvitationResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToTeamInvitationResponse), ((object)(obj)).GetType());
      {
        ReplyToTeamInvitationResponse.Result __pscg_val5 = obj.result;
        // Result values are not written as their enum numbers but through the switch below, which
        // maps SUCCESS through FAILD_ALREADY_WITH_TEAM to wire values 1 through 8. For example,
        // FAILD_EXPIRED goes out as key 0x08 then 0x07. Because this if filters out SUCCESS, a
        // SUCCESS result leaves field 1 absent from the output.
        if (__pscg_val5 != ReplyToTeamInvitationResponse.Result.SUCCESS) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          switch(__pscg_val5) {
          case ReplyToTeamInvitationResponse.Result.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/1, dest); break;
          case ReplyToTeamInvitationResponse.Result.FAILD_BAD_STATE: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/2, dest); break;
          case ReplyToTeamInvitationResponse.Result.FAILD_GUILD_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/3, dest); break;
          case ReplyToTeamInvitationResponse.Result.FAILD_INVITING: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/4, dest); break;
          case ReplyToTeamInvitationResponse.Result.FAILD_LOCI_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/5, dest); break;
          case ReplyToTeamInvitationResponse.Result.FAILD_BEEN_KICKED_OUT: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/6, dest); break;
          case ReplyToTeamInvitationResponse.Result.FAILD_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/7, dest); break;
          case ReplyToTeamInvitationResponse.Result.FAILD_ALREADY_WITH_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/8, dest); break;
          // A value outside the eight named members throws instead of writing a number that the
          // matching Read could not map back.
          default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __pscg_val5); break;
          }
        }
      }
      {
        MapLocationDto __pscg_val4 = obj.leader_location;
        if (__pscg_val4 != null) {
          // leader_location is nested as field 2 (key 0x12), using the same
          // StartSubItem/Write/EndSubItem bracketing as the player field above.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__pscg_val4, dest);
          Write(__pscg_val4, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        int __pscg_val3 = obj.leader_id;
        // Because 0 is skipped, a reader that sees no field 3 keeps whatever leader_id the target
        // object already had.
        if (__pscg_val3 != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val3, dest);
        }
      }
      {
        bool __pscg_val2 = obj.is_open_guardian_ui;
        // Only true is written, as key 0x20 then 0x01. False produces no bytes for field 4.
        if (__pscg_val2 != (bool)false) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(__pscg_val2, dest);
        }
      }
      // Unknown fields kept from an earlier read follow the four known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the four fields in any order into obj, creating it on the first field, and routes
    /// field 2 through the nested MapLocationDto reader.
    /// </summary>
    private static ReplyToTeamInvitationResponse Read(ReplyToTeamInvitationResponse obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationResponse(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationResponse(), source); }
            {
              ReplyToTeamInvitationResponse.Result __pscg_newval5;
              // The raw int is mapped back through the inverse of the table in Write. For example,
              // raw 3 becomes FAILD_GUILD_MAX, while raw 0 or 9 reaches the default branch.
              int __pscg_raw5 = source.ReadInt32();
              switch(__pscg_raw5) {
              case /*lang=NONE*/1: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.SUCCESS; break;
              case /*lang=NONE*/2: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.FAILD_BAD_STATE; break;
              case /*lang=NONE*/3: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.FAILD_GUILD_MAX; break;
              case /*lang=NONE*/4: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.FAILD_INVITING; break;
              case /*lang=NONE*/5: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.FAILD_LOCI_NOT_ENOUGH; break;
              case /*lang=NONE*/6: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.FAILD_BEEN_KICKED_OUT; break;
              case /*lang=NONE*/7: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.FAILD_EXPIRED; break;
              case /*lang=NONE*/8: __pscg_newval5 = ReplyToTeamInvitationResponse.Result.FAILD_ALREADY_WITH_TEAM; break;
              // ThrowEnumException raises the error for an unmapped number. The assignment of
              // default is there only so the variable is definitely assigned before obj.result is
              // set.
              default: source.ThrowEnumException(typeof(ReplyToTeamInvitationResponse.Result), __pscg_raw5); __pscg_newval5 = default; break;
              }
              obj.result = __pscg_newval5;
            }
            break;
          case 2:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationResponse(), source); }
            {
              // The existing location, possibly null, is the target of the nested Read, and a null
              // result keeps the old value.
              MapLocationDto __pscg_val4 = obj.leader_location;
              // As with field 1 of the push message, the sub-item token confines the nested Read
              // to this location's bytes.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              MapLocationDto __pscg_newval4 = Read(__pscg_val4, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              if (__pscg_newval4 != null) obj.leader_location = __pscg_newval4;
            }
            break;
          case 3:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationResponse(), source); }
            {
              int __pscg_val3 = source.ReadInt32();
              obj.leader_id = __pscg_val3;
            }
            break;
          case 4:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationResponse(), source); }
            {
              bool __pscg_val2 = source.ReadBoolean();
              obj.is_open_guardian_ui = __pscg_val2;
            }
            break;
        }
      // When the input has no field 1, as happens when the writer held SUCCESS, result stays at
      // whatever the constructor gave it.
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ReplyToTeamInvitationResponse(), source); }
      return obj;
    }

    /// <summary>
    /// Writes a bare Result as its own field 1, using the same 1-to-8 table as the message writer
    /// but without the SUCCESS filter. SUCCESS is therefore emitted as 0x08 0x01.
    /// </summary>
    private static void Write(ReplyToTeamInvitationResponse.Result obj, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch(obj) {
      case ReplyToTeamInvitationResponse.Result.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/1, dest); break;
      case ReplyToTeamInvitationResponse.Result.FAILD_BAD_STATE: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/2, dest); break;
      case ReplyToTeamInvitationResponse.Result.FAILD_GUILD_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/3, dest); break;
      case ReplyToTeamInvitationResponse.Result.FAILD_INVITING: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/4, dest); break;
      case ReplyToTeamInvitationResponse.Result.FAILD_LOCI_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/5, dest); break;
      case ReplyToTeamInvitationResponse.Result.FAILD_BEEN_KICKED_OUT: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/6, dest); break;
      case ReplyToTeamInvitationResponse.Result.FAILD_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/7, dest); break;
      case ReplyToTeamInvitationResponse.Result.FAILD_ALREADY_WITH_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/8, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }
    /// <summary>
    /// The value argument is ignored, and the result comes only from the raw int. For example, raw
    /// 6 returns FAILD_BEEN_KICKED_OUT, and anything outside 1 to 8 throws. Unlike the Write above,
    /// no field header is read here, so the caller must already have consumed it.
    /// </summary>
    private static ReplyToTeamInvitationResponse.Result Read(ReplyToTeamInvitationResponse.Result value, global::ProtoBuf.ProtoReader source) {
      int raw = source.ReadInt32();
      switch(raw) {
      case /*lang=NONE*/1: return ReplyToTeamInvitationResponse.Result.SUCCESS;
      case /*lang=NONE*/2: return ReplyToTeamInvitationResponse.Result.FAILD_BAD_STATE;
      case /*lang=NONE*/3: return ReplyToTeamInvitationResponse.Result.FAILD_GUILD_MAX;
      case /*lang=NONE*/4: return ReplyToTeamInvitationResponse.Result.FAILD_INVITING;
      case /*lang=NONE*/5: return ReplyToTeamInvitationResponse.Result.FAILD_LOCI_NOT_ENOUGH;
      case /*lang=NONE*/6: return ReplyToTeamInvitationResponse.Result.FAILD_BEEN_KICKED_OUT;
      case /*lang=NONE*/7: return ReplyToTeamInvitationResponse.Result.FAILD_EXPIRED;
      case /*lang=NONE*/8: return ReplyToTeamInvitationResponse.Result.FAILD_ALREADY_WITH_TEAM;
      default: source.ThrowEnumException(typeof(ReplyToTeamInvitationResponse.Result), raw); return default(ReplyToTeamInvitationResponse.Result);
      }
    }
    /// <summary>
    /// A single-field message: item_id always goes out as field 1. For example, 150 becomes 0x08
    /// 0x96 0x01, followed by any kept unknown fields.
    /// </summary>
    private static void Write(ResellTradeItemRequest obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(ResellTradeItemRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ResellTradeItemRequest), ((object)(obj)).GetType());
      {
        int __pscg_val1 = obj.item_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val1, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// An empty payload yields a new instance with item_id at its constructed value, and a repeated
    /// field 1 keeps the last value read.
    /// </summary>
    private static ResellTradeItemRequest Read(ResellTradeItemRequest obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResellTradeItemRequest(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResellTradeItemRequest(), source); }
            {
              int __pscg_val1 = source.ReadInt32();
              obj.item_id = __pscg_val1;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResellTradeItemRequest(), source); }
      return obj;
    }
    /// <summary>
    /// ok is written even when false, so every encoded response carries field 1.
    /// </summary>
    private static void Write(ResellTradeItemResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(ResellTradeItemResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ResellTradeItemResponse), ((object)(obj)).GetType());
      {
        bool __pscg_val1 = obj.ok;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(__pscg_val1, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same loop shape as the other readers. Field 1 fills ok, and every other number becomes
    /// extension data.
    /// </summary>
    private static ResellTradeItemResponse Read(ResellTradeItemResponse obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResellTradeItemResponse(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResellTradeItemResponse(), source); }
            {
              bool __pscg_val1 = source.ReadBoolean();
              obj.ok = __pscg_val1;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResellTradeItemResponse(), source); }
      return obj;
    }
    /// <summary>
    /// Writes chapter_cfg_id and level_cfg_id as fields 1 and 2, both always present. The reader
    /// does not depend on this order.
    /// </summary>
    private static void Write(ResetChallengeCountRequest obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(ResetChallengeCountRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ResetChallengeCountRequest), ((object)(obj)).GetType());
      {
        int __pscg_val1 = obj.chapter_cfg_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val1, dest);
      }
      {
        int __pscg_val2 = obj.level_cfg_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val2, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields 1 and 2 map to chapter_cfg_id and level_cfg_id, and a missing field leaves that
    /// member at its constructed value.
    /// </summary>
    private static ResetChallengeCountRequest Read(ResetChallengeCountRequest obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountRequest(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountRequest(), source); }
            {
              int __pscg_val1 = source.ReadInt32();
              obj.chapter_cfg_id = __pscg_val1;
            }
            break;
          case 2:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountRequest(), source); }
            {
              int __pscg_val2 = source.ReadInt32();
              obj.level_cfg_id = __pscg_val2;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountRequest(), source); }
      return obj;
    }
    /// <summary>
    /// Here field 1 carries level_cfg_id, not field 2 as in the request, so the request and
    /// response encodings differ for the same member name.
    /// </summary>
    private static void Write(ResetChallengeCountResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(ResetChallengeCountResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ResetChallengeCountResponse), ((object)(obj)).GetType());
      {
        int __pscg_val1 = obj.level_cfg_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val1, dest);
      }
      {
        int __pscg_val2 = obj.buy_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val2, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 goes to level_cfg_id and field 2 to buy_count. Repeated occurrences overwrite
    /// earlier ones.
    /// </summary>
    private static ResetChallengeCountResponse Read(ResetChallengeCountResponse obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountResponse(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountResponse(), source); }
            {
              int __pscg_val1 = source.ReadInt32();
              obj.level_cfg_id = __pscg_val1;
            }
            break;
          case 2:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountResponse(), source); }
            {
              int __pscg_val2 = source.ReadInt32();
              obj.buy_count = __pscg_val2;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetChallengeCountResponse(), source); }
      return obj;
    }
    /// <summary>
    /// Sends player_id as field 1 unconditionally, so a zero id is still written as 0x08 0x00.
    /// </summary>
    private static void Write(ResetPlayerPositionPush obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(ResetPlayerPositionPush))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ResetPlayerPositionPush), ((object)(obj)).GetType());
      {
        int __pscg_val1 = obj.player_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val1, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Returns a constructed push even for empty input, with player_id set only if field 1 appears.
    /// </summary>
    private static ResetPlayerPositionPush Read(ResetPlayerPositionPush obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetPlayerPositionPush(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetPlayerPositionPush(), source); }
            {
              int __pscg_val1 = source.ReadInt32();
              obj.player_id = __pscg_val1;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new ResetPlayerPositionPush(), source); }
      return obj;
    }
    /// <summary>
    /// agree is an int, not a bool, and goes out with WriteInt32 as field 2. Any number therefore
    /// passes through unchanged instead of being reduced to 0 or 1.
    /// </summary>
    private static void Write(RespondMergeGuildRequest obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(RespondMergeGuildRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RespondMergeGuildRequest), ((object)(obj)).GetType());
      {
        int __pscg_val1 = obj.guild_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val1, dest);
      }
      {
        int __pscg_val2 = obj.agree;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val2, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Both fields are read as Int32, so agree comes back as exactly the integer that was sent.
    /// </summary>
    private static RespondMergeGuildRequest Read(RespondMergeGuildRequest obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildRequest(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildRequest(), source); }
            {
              int __pscg_val1 = source.ReadInt32();
              obj.guild_id = __pscg_val1;
            }
            break;
          case 2:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildRequest(), source); }
            {
              int __pscg_val2 = source.ReadInt32();
              obj.agree = __pscg_val2;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildRequest(), source); }
      return obj;
    }
    /// <summary>
    /// Unlike ReplyToTeamInvitationResponse, result is always written here and its table starts at
    /// 0. Only new_guild_id is skipped when it is 0.
    /// </summary>
    private static void Write(RespondMergeGuildResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(RespondMergeGuildResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RespondMergeGuildResponse), ((object)(obj)).GetType());
      {
        RespondMergeGuildResult __pscg_val3 = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // SUCCESS is written as 0 and FAILED as 1. Because of the unconditional header, a SUCCESS
        // response still encodes as 0x08 0x00.
        switch(__pscg_val3) {
        case RespondMergeGuildResult.RespondMergeGuildResult_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/0, dest); break;
        case RespondMergeGuildResult.RespondMergeGuildResult_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/1, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __pscg_val3); break;
        }
      }
      {
        int __pscg_val2 = obj.new_guild_id;
        if (__pscg_val2 != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val2, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes result through the 0/1 table and new_guild_id as a plain Int32. A response without
    /// field 2 keeps its constructed new_guild_id.
    /// </summary>
    private static RespondMergeGuildResponse Read(RespondMergeGuildResponse obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildResponse(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildResponse(), source); }
            {
              RespondMergeGuildResult __pscg_newval3;
              int __pscg_raw3 = source.ReadInt32();
              // Raw 0 maps to RespondMergeGuildResult_SUCCESS and raw 1 to
              // RespondMergeGuildResult_FAILED. Any other number, such as 2, takes the throwing
              // default branch.
              switch(__pscg_raw3) {
              case /*lang=NONE*/0: __pscg_newval3 = RespondMergeGuildResult.RespondMergeGuildResult_SUCCESS; break;
              case /*lang=NONE*/1: __pscg_newval3 = RespondMergeGuildResult.RespondMergeGuildResult_FAILED; break;
              default: source.ThrowEnumException(typeof(RespondMergeGuildResult), __pscg_raw3); __pscg_newval3 = default; break;
              }
              obj.result = __pscg_newval3;
            }
            break;
          case 2:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildResponse(), source); }
            {
              int __pscg_val2 = source.ReadInt32();
              obj.new_guild_id = __pscg_val2;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondMergeGuildResponse(), source); }
      return obj;
    }

    /// <summary>
    /// The standalone form of the same 0/1 table, writing its own field 1 header before the value.
    /// </summary>
    private static void Write(RespondMergeGuildResult obj, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch(obj) {
      case RespondMergeGuildResult.RespondMergeGuildResult_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/0, dest); break;
      case RespondMergeGuildResult.RespondMergeGuildResult_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/1, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }
    /// <summary>
    /// The value argument is ignored, and no header is read. The caller must have positioned the
    /// reader at the value, matching the header that Write emits.
    /// </summary>
    private static RespondMergeGuildResult Read(RespondMergeGuildResult value, global::ProtoBuf.ProtoReader source) {
      int raw = source.ReadInt32();
      switch(raw) {
      case /*lang=NONE*/0: return RespondMergeGuildResult.RespondMergeGuildResult_SUCCESS;
      case /*lang=NONE*/1: return RespondMergeGuildResult.RespondMergeGuildResult_FAILED;
      default: source.ThrowEnumException(typeof(RespondMergeGuildResult), raw); return default(RespondMergeGuildResult);
      }
    }
    /// <summary>
    /// Only guild_id, always written as field 1, then any kept unknown fields.
    /// </summary>
    private static void Write(RespondToGuildRequest obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(RespondToGuildRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RespondToGuildRequest), ((object)(obj)).GetType());
      {
        int __pscg_val1 = obj.guild_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(__pscg_val1, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// A single known field. Everything else is stored as extension data, and an empty payload
    /// still returns a new instance.
    /// </summary>
    private static RespondToGuildRequest Read(RespondToGuildRequest obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondToGuildRequest(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondToGuildRequest(), source); }
            {
              int __pscg_val1 = source.ReadInt32();
              obj.guild_id = __pscg_val1;
            }
            break;
        }
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondToGuildRequest(), source); }
      return obj;
    }
    /// <summary>
    /// result is always written using a three-entry table: RespondToGuildResult_SUCCESS is 0,
    /// RespondToGuildResult_FAILED is 1 and RespondToGuildResult_ALREADY_WITH_GUILD is 2. Any other
    /// value throws.
    /// </summary>
    private static void Write(RespondToGuildResponse obj, global::ProtoBuf.ProtoWriter dest) {
      if(((object)(obj)).GetType() != typeof(RespondToGuildResponse))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RespondToGuildResponse), ((object)(obj)).GetType());
      {
        RespondToGuildResult __pscg_val2 = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(__pscg_val2) {
        case RespondToGuildResult.RespondToGuildResult_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/0, dest); break;
        case RespondToGuildResult.RespondToGuildResult_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/1, dest); break;
        case RespondToGuildResult.RespondToGuildResult_ALREADY_WITH_GUILD: global::ProtoBuf.ProtoWriter.WriteInt32(/*lang=NONE*/2, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __pscg_val2); break;
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads result through the inverse table. Unknown field numbers are kept as extension data, as
    /// in the other readers.
    /// </summary>
    private static RespondToGuildResponse Read(RespondToGuildResponse obj, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0)
        switch (tag) {
          default:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondToGuildResponse(), source); }
            source.AppendExtensionData(obj);
            break;
          case 1:
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondToGuildResponse(), source); }
            {
              RespondToGuildResult __pscg_newval2;
              int __pscg_raw2 = source.ReadInt32();
              switch(__pscg_raw2) {
              // Raw 2 maps to RespondToGuildResult_ALREADY_WITH_GUILD. Any number outside 0 to 2
              // throws through ThrowEnumException below.
              case /*lang=NONE*/0: __pscg_newval2 = RespondToGuildResult.RespondToGuildResult_SUCCESS; break;
              case /*lang=NONE*/1: __pscg_newval2 = RespondToGuildResult.RespondToGuildResult_FAILED; break;
              case /*lang=NONE*/2: __pscg_newval2 = RespondToGuildResult.RespondToGuildResult_ALREADY_WITH_GUILD; break;
              default: source.ThrowEnumException(typeof(RespondToGuildResult), __pscg_raw2); __pscg_newval2 = default; break;
              }
              obj.result = __pscg_newval2;
            }
            break;
        }
      // An input without field 1 returns an instance whose result is whatever its constructor set.
      if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new RespondToGuildResponse(), source); }
      return obj;
    }
  }
}
