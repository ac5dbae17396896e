/*
 * Converts a set of game messages to and from protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each message type gets a Write that first rejects any runtime
 * subclass, then emits each known field as a header followed by a value, and finally re-emits any
 * unknown fields kept from an earlier read. Each message type also gets a Read that loops over
 * field headers until the reader reports none, creates the message on first need, and stores
 * unrecognised field numbers as extension data. A nested message, as in KickOutMemberPush, is
 * bracketed by StartSubItem and EndSubItem around a call to the overload for its static type.
 * JoinCombatType is converted through explicit value tables in both directions, and any unmapped
 * value throws.
 */
using System;
namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item. A null argument asks for a new instance. An existing instance is filled in place,
    /// so fields missing from the input keep their prior values, and a field number seen twice
    /// keeps the last value read.
    /// </summary>
    private static JoinAdvancedPvpCombatResponse Read(JoinAdvancedPvpCombatResponse message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          // The message is built only when a field actually needs it. NoteObject registers the new
          // object with the reader for protobuf-net's object tracking. Every case repeats this
          // block, so the fields may arrive in any order.
          if((object)message == null) {
            JoinAdvancedPvpCombatResponse obj = new JoinAdvancedPvpCombatResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          // Field 1 is a varint-encoded boolean assigned straight to combat.
          bool _combat;
          _combat = reader.ReadBoolean();
          message.combat = _combat;
          break;
        case 2:
          if((object)message == null) {
            JoinAdvancedPvpCombatResponse obj = new JoinAdvancedPvpCombatResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          // Field 2 is read as a varint int32 and stored in statue unchanged; no range is checked.
          int _statue;
          _statue = reader.ReadInt32();
          message.statue = _statue;
          break;
        // A field number with no case here is not dropped. It is kept on the message as extension
        // data, which the matching Write emits again through ProtoWriter.AppendExtensionData.
        default:
          if((object)message == null) {
            JoinAdvancedPvpCombatResponse obj = new JoinAdvancedPvpCombatResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      // This is reached when the input holds no fields at all, such as an empty payload with a
      // null argument. The caller then still gets a fresh instance with its initial values instead
      // of null.
      if((object)message == null) {
        JoinAdvancedPvpCombatResponse obj = new JoinAdvancedPvpCombatResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// Writes the enum as field 1 with the varint wire type. The wire numbers come from the
    /// comparisons below, not from the enum's own numeric values: PERSONAL is 0, GUILD 1,
    /// FORMATIONPVP 2, ADVANCED_FORMATIONPVP 3 and SCORE 4. Reordering or renumbering the enum
    /// members therefore leaves the encoding unchanged. Adding a member also needs a new branch
    /// here and in Read.
    /// </summary>
    private static void Write(JoinCombatType value, ProtoBuf.ProtoWriter writer) {
      // The header for field 1 is emitted first, before the value is matched against the table.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      if(value==JoinCombatType.JOIN_COMBAT_TYPE_PERSONAL)
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        return;
      }
      
      if(value==JoinCombatType.JOIN_COMBAT_TYPE_GUILD)
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        return;
      }
      
      if(value==JoinCombatType.JOIN_COMBAT_TYPE_FORMATIONPVP)
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        return;
      }
      
      if(value==JoinCombatType.JOIN_COMBAT_TYPE_ADVANCED_FORMATIONPVP)
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        return;
      }
      
      if(value==JoinCombatType.JOIN_COMBAT_TYPE_SCORE)
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        return;
      }
      
      // Any value outside the five mapped members reaches this call, for example (JoinCombatType)9
      // produced by a cast. The value is passed boxed so the writer can report it.
      global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
    }
    /// <summary>
    /// Reads one varint and maps it back with the inverse of the Write table. The result depends
    /// only on the number read. For example, a wire value of 3 gives
    /// JOIN_COMBAT_TYPE_ADVANCED_FORMATIONPVP, and 0 gives JOIN_COMBAT_TYPE_PERSONAL.
    /// </summary>
    private static JoinCombatType Read(JoinCombatType value, global::ProtoBuf.ProtoReader reader) {
      JoinCombatType result = default(JoinCombatType);
      // A number outside 0 to 4, for example 5 or -1, matches no branch. It goes to
      // ThrowEnumException together with the enum type and the raw number.
      int num = reader.ReadInt32();
      if(num==0)
      {
        result = JoinCombatType.JOIN_COMBAT_TYPE_PERSONAL;
      }
      else
      if(num==1)
      {
        result = JoinCombatType.JOIN_COMBAT_TYPE_GUILD;
      }
      else
      if(num==2)
      {
        result = JoinCombatType.JOIN_COMBAT_TYPE_FORMATIONPVP;
      }
      else
      if(num==3)
      {
        result = JoinCombatType.JOIN_COMBAT_TYPE_ADVANCED_FORMATIONPVP;
      }
      else
      if(num==4)
      {
        result = JoinCombatType.JOIN_COMBAT_TYPE_SCORE;
      }
      else
        reader.ThrowEnumException(typeof(JoinCombatType), num);
      return result;
    }
    /// <summary>
    /// The exact-type check makes ThrowUnexpectedSubtype fire for any derived runtime type, because
    /// this writer only knows the base fields. A null message fails at GetType, so callers must
    /// pass an instance. Both ids are then written every time, zeros included.
    /// </summary>
    private static void Write(KickOutGuildMemberRequest message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(KickOutGuildMemberRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(KickOutGuildMemberRequest), message.GetType());
      {
        int _player_id = message.player_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 uses varint encoding. An id below 128 takes one byte, while any negative id
        // takes ten bytes under standard protobuf encoding.
        global::ProtoBuf.ProtoWriter.WriteInt32(_player_id, writer);
      }
      {
        int _guild_id = message.guild_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_guild_id, writer);
      }
      // Extension data is appended after the known fields, so unknown fields captured by Read are
      // sent back after them.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 fills player_id, field 2 fills guild_id, and any other number becomes extension
    /// data. Each value simply overwrites the one before it.
    /// </summary>
    private static KickOutGuildMemberRequest Read(KickOutGuildMemberRequest message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            KickOutGuildMemberRequest obj = new KickOutGuildMemberRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _player_id;
          _player_id = reader.ReadInt32();
          message.player_id = _player_id;
          break;
        case 2:
          if((object)message == null) {
            KickOutGuildMemberRequest obj = new KickOutGuildMemberRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _guild_id;
          _guild_id = reader.ReadInt32();
          message.guild_id = _guild_id;
          break;
        default:
          if((object)message == null) {
            KickOutGuildMemberRequest obj = new KickOutGuildMemberRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        KickOutGuildMemberRequest obj = new KickOutGuildMemberRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// The type has no known fields, so its encoding is only the extension data it carries. With
    /// none stored, it writes nothing after the subtype check.
    /// </summary>
    private static void Write(KickOutGuildMemberResponse message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(KickOutGuildMemberResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(KickOutGuildMemberResponse), message.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// With no switch, every field header goes to extension data, whatever its number. An empty
    /// input still returns a new instance.
    /// </summary>
    private static KickOutGuildMemberResponse Read(KickOutGuildMemberResponse message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        if((object)message == null) {
          KickOutGuildMemberResponse obj = new KickOutGuildMemberResponse();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
          message = obj;
        }
        reader.AppendExtensionData(message);
      }
      if((object)message == null) {
        KickOutGuildMemberResponse obj = new KickOutGuildMemberResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// kicked_out is optional: when it is null, field 1 is left out entirely. is_dismissed is
    /// always written as field 2, even when false.
    /// </summary>
    private static void Write(KickOutMemberPush message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(KickOutMemberPush))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(KickOutMemberPush), message.GetType());
      if(message.kicked_out!=null)
      {
        TeamOpPlayerDto _kicked_out = message.kicked_out;
        // Field 1 uses the length-delimited wire type. StartSubItem and EndSubItem wrap the nested
        // Write so the writer can frame the TeamOpPlayerDto body with its length. The token
        // returned by StartSubItem must go to the matching EndSubItem, after the nested body has
        // been written.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken kicked_out_token = global::ProtoBuf.ProtoWriter.StartSubItem(_kicked_out, writer);
        // Overload resolution on the static type picks the Write that takes a TeamOpPlayerDto.
        Write(_kicked_out, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(kicked_out_token, writer);
      };
      // Written after the optional field 1, so field numbers on the wire stay in ascending order.
      bool _is_dismissed = message.is_dismissed;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(_is_dismissed, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static KickOutMemberPush Read(KickOutMemberPush message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            KickOutMemberPush obj = new KickOutMemberPush();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          // The nested object already on the message is handed to the nested Read as its target. A
          // repeated field 1 can therefore fill that object rather than start from nothing.
          TeamOpPlayerDto _kicked_out_existing = message.kicked_out;
          // StartSubItem limits the reader to the length-prefixed nested message. The nested
          // Read's header loop then ends at that boundary instead of running on into the outer
          // message's remaining fields.
          SubItemToken kicked_out_token = ProtoReader.StartSubItem(reader);
          TeamOpPlayerDto _kicked_out_read = Read(_kicked_out_existing, reader);
          ProtoReader.EndSubItem(kicked_out_token, reader);
          TeamOpPlayerDto _kicked_out_tmp;
          _kicked_out_tmp = _kicked_out_read;
          // A null result leaves the current kicked_out as it was, so a read never clears the
          // field.
          if(_kicked_out_tmp!=null) message.kicked_out = _kicked_out_tmp;
          break;
        case 2:
          if((object)message == null) {
            KickOutMemberPush obj = new KickOutMemberPush();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          bool _is_dismissed;
          // Field 2 overwrites is_dismissed with the boolean read.
          _is_dismissed = reader.ReadBoolean();
          message.is_dismissed = _is_dismissed;
          break;
        default:
          if((object)message == null) {
            KickOutMemberPush obj = new KickOutMemberPush();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        KickOutMemberPush obj = new KickOutMemberPush();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// member_id is written unconditionally as field 1, so a value of 0 is still present on the
    /// wire.
    /// </summary>
    private static void Write(KickOutMemberRequest message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(KickOutMemberRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(KickOutMemberRequest), message.GetType());
      {
        int _member_id = message.member_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_member_id, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Only field 1 is recognised, and it sets member_id. Every other number becomes extension
    /// data.
    /// </summary>
    private static KickOutMemberRequest Read(KickOutMemberRequest message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            KickOutMemberRequest obj = new KickOutMemberRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _member_id;
          _member_id = reader.ReadInt32();
          message.member_id = _member_id;
          break;
        default:
          if((object)message == null) {
            KickOutMemberRequest obj = new KickOutMemberRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        KickOutMemberRequest obj = new KickOutMemberRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// ok is always written as field 1, false included. A reader therefore sees an explicit false
    /// rather than a missing field.
    /// </summary>
    private static void Write(KickOutMemberResponse message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(KickOutMemberResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(KickOutMemberResponse), message.GetType());
      {
        bool _ok = message.ok;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(_ok, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// If field 1 is absent, ok keeps whatever the target instance held before the read.
    /// </summary>
    private static KickOutMemberResponse Read(KickOutMemberResponse message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            KickOutMemberResponse obj = new KickOutMemberResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          bool _ok;
          _ok = reader.ReadBoolean();
          message.ok = _ok;
          break;
        default:
          if((object)message == null) {
            KickOutMemberResponse obj = new KickOutMemberResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        KickOutMemberResponse obj = new KickOutMemberResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// Writes is_win, new_rank and best_rank as fields 1 to 3, all of them unconditionally and in
    /// ascending field order. Each value is encoded as a varint.
    /// </summary>
    private static void Write(LadderCombatResultDto message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LadderCombatResultDto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LadderCombatResultDto), message.GetType());
      {
        bool _is_win = message.is_win;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(_is_win, writer);
      }
      {
        int _new_rank = message.new_rank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_new_rank, writer);
      }
      {
        int _best_rank = message.best_rank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_best_rank, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Fields may arrive in any order. For example, input holding field 3 = 12 and then field 1 =
    /// true sets best_rank to 12 and is_win to true, while new_rank keeps its prior value.
    /// </summary>
    private static LadderCombatResultDto Read(LadderCombatResultDto message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            LadderCombatResultDto obj = new LadderCombatResultDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          bool _is_win;
          _is_win = reader.ReadBoolean();
          message.is_win = _is_win;
          break;
        case 2:
          if((object)message == null) {
            LadderCombatResultDto obj = new LadderCombatResultDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _new_rank;
          _new_rank = reader.ReadInt32();
          message.new_rank = _new_rank;
          break;
        case 3:
          if((object)message == null) {
            LadderCombatResultDto obj = new LadderCombatResultDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _best_rank;
          _best_rank = reader.ReadInt32();
          message.best_rank = _best_rank;
          break;
        default:
          if((object)message == null) {
            LadderCombatResultDto obj = new LadderCombatResultDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        LadderCombatResultDto obj = new LadderCombatResultDto();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// Writes item_cfg_id as field 1 and buy_count as field 2, both always present and both
    /// varint-encoded.
    /// </summary>
    private static void Write(LadderRewardDto message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LadderRewardDto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LadderRewardDto), message.GetType());
      {
        int _item_cfg_id = message.item_cfg_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_item_cfg_id, writer);
      }
      {
        int _buy_count = message.buy_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_buy_count, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 sets item_cfg_id and field 2 sets buy_count. Unknown numbers are kept as extension
    /// data.
    /// </summary>
    private static LadderRewardDto Read(LadderRewardDto message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            LadderRewardDto obj = new LadderRewardDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _item_cfg_id;
          _item_cfg_id = reader.ReadInt32();
          message.item_cfg_id = _item_cfg_id;
          break;
        case 2:
          if((object)message == null) {
            LadderRewardDto obj = new LadderRewardDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _buy_count;
          _buy_count = reader.ReadInt32();
          message.buy_count = _buy_count;
          break;
        default:
          if((object)message == null) {
            LadderRewardDto obj = new LadderRewardDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        LadderRewardDto obj = new LadderRewardDto();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// The seven integer and boolean fields are always written. The two string fields each follow
    /// their own rule for being left out, as noted below.
    /// </summary>
    private static void Write(LadderRivalDto message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LadderRivalDto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LadderRivalDto), message.GetType());
      {
        int _id = message.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_id, writer);
      }
      {
        int _level = message.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_level, writer);
      }
      // name is skipped only when it is null. An empty string is still sent as field 3 with a zero
      // length.
      if(message.name!=null)
      {
        string _name = message.name;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_name, writer);
      };
      {
        int _profession = message.profession;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_profession, writer);
      }
      {
        int _clothes_id = message.clothes_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_clothes_id, writer);
      }
      {
        int _credits = message.credits;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_credits, writer);
      }
      {
        int _rank = message.rank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_rank, writer);
      }
      {
        bool _pkable = message.pkable;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(_pkable, writer);
      }
      // guild_name is skipped when it is null or empty. On the wire, an empty guild name therefore
      // looks the same as one that was never set.
      if(message.guild_name!=null && message.guild_name!="")
      {
        string _guild_name = message.guild_name;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_guild_name, writer);
      };
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads up to nine known fields into the target. String fields only replace their values when
    /// the reader returns a non-null string.
    /// </summary>
    private static LadderRivalDto Read(LadderRivalDto message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _id;
          _id = reader.ReadInt32();
          message.id = _id;
          break;
        case 2:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _level;
          _level = reader.ReadInt32();
          message.level = _level;
          break;
        case 3:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          string _name;
          _name = reader.ReadString();
          // Because of the null check, reading field 3 never sets name to null. A zero-length
          // field 3 sets it to an empty string.
          if(_name != null) message.name = _name;
          break;
        case 4:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _profession;
          _profession = reader.ReadInt32();
          message.profession = _profession;
          break;
        case 5:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _clothes_id;
          _clothes_id = reader.ReadInt32();
          message.clothes_id = _clothes_id;
          break;
        case 6:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _credits;
          // credits is stored as read, negative values included; no range is enforced.
          _credits = reader.ReadInt32();
          message.credits = _credits;
          break;
        case 7:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _rank;
          _rank = reader.ReadInt32();
          message.rank = _rank;
          break;
        case 8:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          bool _pkable;
          _pkable = reader.ReadBoolean();
          message.pkable = _pkable;
          break;
        case 9:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          string _guild_name;
          _guild_name = reader.ReadString();
          // Follows the same non-null rule as name. Since Write leaves out an empty guild_name, a
          // round trip does not carry "" across.
          if(_guild_name != null) message.guild_name = _guild_name;
          break;
        default:
          if((object)message == null) {
            LadderRivalDto obj = new LadderRivalDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        LadderRivalDto obj = new LadderRivalDto();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// activity_id and difficulty are always written. challeng_type is written only when it is
    /// nonzero.
    /// </summary>
    private static void Write(LaunchChallengeActivityPush message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LaunchChallengeActivityPush))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LaunchChallengeActivityPush), message.GetType());
      {
        int _activity_id = message.activity_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_activity_id, writer);
      }
      {
        int _difficulty = message.difficulty;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_difficulty, writer);
      }
      {
        int _challeng_type = message.challeng_type;
        // A zero challeng_type is left off the wire. For example, activity 5, difficulty 2 and
        // type 0 produce fields 1 and 2 only. Reading that back leaves challeng_type at the
        // target's current value, so it comes back as 0 only if the target already holds 0.
        if (_challeng_type != default(int))
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_challeng_type, writer);
        };
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Accepts field 3 whenever it is present, including an explicit 0 sent by another writer.
    /// </summary>
    private static LaunchChallengeActivityPush Read(LaunchChallengeActivityPush message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            LaunchChallengeActivityPush obj = new LaunchChallengeActivityPush();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _activity_id;
          _activity_id = reader.ReadInt32();
          message.activity_id = _activity_id;
          break;
        case 2:
          if((object)message == null) {
            LaunchChallengeActivityPush obj = new LaunchChallengeActivityPush();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _difficulty;
          _difficulty = reader.ReadInt32();
          message.difficulty = _difficulty;
          break;
        case 3:
          if((object)message == null) {
            LaunchChallengeActivityPush obj = new LaunchChallengeActivityPush();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _challeng_type;
          _challeng_type = reader.ReadInt32();
          message.challeng_type = _challeng_type;
          break;
        default:
          if((object)message == null) {
            LaunchChallengeActivityPush obj = new LaunchChallengeActivityPush();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        LaunchChallengeActivityPush obj = new LaunchChallengeActivityPush();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// Uses the same field numbers and the same zero-skip for challeng_type as
    /// LaunchChallengeActivityPush. The two messages therefore encode identical values to identical
    /// bytes.
    /// </summary>
    private static void Write(LaunchChallengeActivityRequest message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LaunchChallengeActivityRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LaunchChallengeActivityRequest), message.GetType());
      {
        int _activity_id = message.activity_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_activity_id, writer);
      }
      {
        int _difficulty = message.difficulty;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_difficulty, writer);
      }
      {
        int _challeng_type = message.challeng_type;
        if (_challeng_type != default(int))
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(_challeng_type, writer);
        };
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Mirrors the push reader: fields 1 to 3 are assigned as read, and anything else is kept as
    /// extension data.
    /// </summary>
    private static LaunchChallengeActivityRequest Read(LaunchChallengeActivityRequest message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            LaunchChallengeActivityRequest obj = new LaunchChallengeActivityRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _activity_id;
          _activity_id = reader.ReadInt32();
          message.activity_id = _activity_id;
          break;
        case 2:
          if((object)message == null) {
            LaunchChallengeActivityRequest obj = new LaunchChallengeActivityRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _difficulty;
          _difficulty = reader.ReadInt32();
          message.difficulty = _difficulty;
          break;
        case 3:
          if((object)message == null) {
            LaunchChallengeActivityRequest obj = new LaunchChallengeActivityRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _challeng_type;
          _challeng_type = reader.ReadInt32();
          message.challeng_type = _challeng_type;
          break;
        default:
          if((object)message == null) {
            LaunchChallengeActivityRequest obj = new LaunchChallengeActivityRequest();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        LaunchChallengeActivityRequest obj = new LaunchChallengeActivityRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// The response has no known fields, so only stored extension data is written.
    /// </summary>
    private static void Write(LaunchChallengeActivityResponse message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LaunchChallengeActivityResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LaunchChallengeActivityResponse), message.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Every field header, whatever its number, is stored as extension data on a message created on
    /// first need.
    /// </summary>
    private static LaunchChallengeActivityResponse Read(LaunchChallengeActivityResponse message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        if((object)message == null) {
          LaunchChallengeActivityResponse obj = new LaunchChallengeActivityResponse();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
          message = obj;
        }
        reader.AppendExtensionData(message);
      }
      if((object)message == null) {
        LaunchChallengeActivityResponse obj = new LaunchChallengeActivityResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// Writes field numbers 1, 2, 4 and 5. Number 3 has no member in this type, so numbering the
    /// fields in sequence would change the wire format.
    /// </summary>
    private static void Write(LevelDto message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LevelDto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelDto), message.GetType());
      {
        int _cfg_id = message.cfg_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_cfg_id, writer);
      }
      {
        int _easy_star = message.easy_star;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_easy_star, writer);
      }
      {
        int _challenge_count_left = message.challenge_count_left;
        // challenge_count_left goes out as field 4, right after field 2.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_challenge_count_left, writer);
      }
      {
        int _buy_count = message.buy_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_buy_count, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Cases cover 1, 2, 4 and 5. A field 3 arriving in the input falls through to the default
    /// branch.
    /// </summary>
    private static LevelDto Read(LevelDto message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            LevelDto obj = new LevelDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _cfg_id;
          _cfg_id = reader.ReadInt32();
          message.cfg_id = _cfg_id;
          break;
        case 2:
          if((object)message == null) {
            LevelDto obj = new LevelDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _easy_star;
          _easy_star = reader.ReadInt32();
          message.easy_star = _easy_star;
          break;
        case 4:
          if((object)message == null) {
            LevelDto obj = new LevelDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _challenge_count_left;
          _challenge_count_left = reader.ReadInt32();
          message.challenge_count_left = _challenge_count_left;
          break;
        case 5:
          if((object)message == null) {
            LevelDto obj = new LevelDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _buy_count;
          _buy_count = reader.ReadInt32();
          message.buy_count = _buy_count;
          break;
        // This branch includes field 3, which has no case here, so it is kept as extension data
        // rather than lost.
        default:
          if((object)message == null) {
            LevelDto obj = new LevelDto();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      if((object)message == null) {
        LevelDto obj = new LevelDto();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// The request has no known fields, so its bytes are only the extension data it carries.
    /// </summary>
    private static void Write(LevelUpBeastRequest message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LevelUpBeastRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpBeastRequest), message.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// All incoming fields go to extension data. An empty input gives a new instance.
    /// </summary>
    private static LevelUpBeastRequest Read(LevelUpBeastRequest message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) {
        if((object)message == null) {
          LevelUpBeastRequest obj = new LevelUpBeastRequest();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
          message = obj;
        }
        reader.AppendExtensionData(message);
      }
      if((object)message == null) {
        LevelUpBeastRequest obj = new LevelUpBeastRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
    /// <summary>
    /// Writes new_soul_value as field 1 and new_soul_level as field 2, both always present, even
    /// when zero.
    /// </summary>
    private static void Write(LevelUpBeastResponse message, ProtoBuf.ProtoWriter writer) {
      if(message.GetType() != typeof(LevelUpBeastResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LevelUpBeastResponse), message.GetType());
      {
        int _new_soul_value = message.new_soul_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_new_soul_value, writer);
      }
      {
        int _new_soul_level = message.new_soul_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(_new_soul_level, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 sets new_soul_value and field 2 sets new_soul_level. If a number appears twice, the
    /// last value read wins.
    /// </summary>
    private static LevelUpBeastResponse Read(LevelUpBeastResponse message, global::ProtoBuf.ProtoReader reader) {
      int num;
      while((num = reader.ReadFieldHeader()) > 0) switch(num) {
        case 1:
          if((object)message == null) {
            LevelUpBeastResponse obj = new LevelUpBeastResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _new_soul_value;
          _new_soul_value = reader.ReadInt32();
          message.new_soul_value = _new_soul_value;
          break;
        case 2:
          if((object)message == null) {
            LevelUpBeastResponse obj = new LevelUpBeastResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          int _new_soul_level;
          _new_soul_level = reader.ReadInt32();
          message.new_soul_level = _new_soul_level;
          break;
        default:
          if((object)message == null) {
            LevelUpBeastResponse obj = new LevelUpBeastResponse();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
          }
          reader.AppendExtensionData(message);
        break;
      }
      // This path also covers an input that contained only unknown fields, because the default
      // branch has already created the message in that case.
      if((object)message == null) {
        LevelUpBeastResponse obj = new LevelUpBeastResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        message = obj;
      }
      return message;
    }
  }
}
