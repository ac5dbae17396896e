/*
 * Converts a set of game message classes to and from the protobuf wire format, with a static Write
 * and/or Read overload per class that maps each numbered field onto ProtoWriter and ProtoReader
 * calls. Nested messages go through the matching overload of the same name, so one top-level call
 * walks the whole object graph: a reward entry reaches DropDto, a chat push reaches ChatDto, and
 * an activity reaches its accumulative and rank entries. Unrecognised fields met while reading are
 * handed to the instance through AppendExtensionData, and each Write ends by appending extension
 * data again. Each Read accepts a null instance and creates one lazily, and each Write demands the
 * exact declared type.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills or creates a combat result from the reader. Field 1 is a boolean varint, and field 2
    /// is a repeated, length-delimited reward entry. Any other field number becomes extension data.
    /// The loop stops when ReadFieldHeader returns 0 or less, which happens at the end of the
    /// stream or at the boundary of the enclosing sub-message.
    /// </summary>
    private static RealPVPCombatResultDto Read(RealPVPCombatResultDto instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          // The object is created only when the first field arrives and is registered with the
          // reader through NoteObject before any of its fields are set. A caller that passes an
          // existing instance therefore has the stream merged into it instead.
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPCombatResultDto(), source);
          // If field 1 appears twice, the later value wins, because each occurrence simply
          // overwrites the property.
          instance.is_win = source.ReadBoolean();
          break;
        case 2:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPCombatResultDto(), source);
          // The existing list is taken from the instance so that repeated entries append to
          // whatever the instance already holds. When the instance has none, a new list is started
          // for this run.
          List<RealPVPPlayerRewardDto> list_player_rewards = instance.player_rewards;
          if (list_player_rewards == null)
            list_player_rewards = new List<RealPVPPlayerRewardDto>();
          // The current field number is remembered so that the do/while below keeps consuming
          // entries only while the next header carries the same number.
          int num2 = source.FieldNumber;
          // TryReadFieldHeader(num2) consumes the next header only if it matches, so a contiguous
          // run such as three field-2 entries is read in one pass. A different field is left for
          // the outer loop. If field-2 entries are interleaved with other fields, this case is
          // entered once per run.
          do
          {
            // Each entry is a length-delimited sub-message. StartSubItem narrows the reader to its
            // bytes, so the nested Read stops at its own boundary. EndSubItem then restores the
            // outer limit.
            global::ProtoBuf.SubItemToken token_list_player_rewards = global::ProtoBuf.ProtoReader.StartSubItem(source);
            list_player_rewards.Add(Read((RealPVPPlayerRewardDto)null, source));
            global::ProtoBuf.ProtoReader.EndSubItem(token_list_player_rewards, source);
          }
          while (source.TryReadFieldHeader(num2));
          break;
        default:
          // Unknown field numbers are not dropped. AppendExtensionData copies the raw field into
          // the instance's extension storage so that Write can emit it again.
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPCombatResultDto(), source);
          source.AppendExtensionData(instance);
          break;
      }
      // A message with no fields still yields a fresh object, so Read never returns null here.
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPCombatResultDto(), source);
      return instance;
    }
    /// <summary>
    /// Writes a pet PvP info record as three varint fields, numbered 1 to 3 in ascending order.
    /// Scalars are written even when they are 0 or false, so the output always carries all three
    /// headers. The instance must be non-null, since GetType is called on it first.
    /// </summary>
    private static void Write(RealPvpInfoDto instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Serialization is bound to the exact class. A subclass instance throws through
      // ThrowUnexpectedSubtype instead of being written with only the base fields.
      if((object)instance.GetType() != (object)typeof(RealPvpInfoDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RealPvpInfoDto), instance.GetType());
      int num1 = instance.pet_id;
      // The header encodes (field << 3) | wire type. Field 1 as a Variant is the single byte 8.
      // Field 3 gives 24.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Int32 varints use 7 bits per byte: 300 becomes the two bytes 0xAC 0x02. A negative value
      // such as -1 is sign-extended to 64 bits and takes ten bytes.
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      bool num2 = instance.is_in_front;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num2, dest);
      int num3 = instance.left_match_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      // Any fields kept from an earlier Read are emitted after the known ones. This keeps
      // unrecognised data on a read-then-write path.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the writer above. Fields 1 to 3 are read back as int, bool and int in whatever order
    /// they arrive, and anything else goes to extension data.
    /// </summary>
    private static RealPvpInfoDto Read(RealPvpInfoDto instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpInfoDto(), source);
          // A later duplicate of field 1 overwrites an earlier one. A missing field leaves the
          // property at whatever the instance already held.
          instance.pet_id = source.ReadInt32();
          break;
        case 2:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpInfoDto(), source);
          instance.is_in_front = source.ReadBoolean();
          break;
        case 3:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpInfoDto(), source);
          instance.left_match_count = source.ReadInt32();
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpInfoDto(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpInfoDto(), source);
      return instance;
    }
    /// <summary>
    /// Writes a matching-progress push as two varint fields: the count as field 1 and the success
    /// flag as field 2. A false flag is still written as a 0 varint.
    /// </summary>
    private static void Write(RealPvpMatchPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(RealPvpMatchPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RealPvpMatchPush), instance.GetType());
      int num1 = instance.matched_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      bool num2 = instance.is_match_success;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num2, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the two matching-progress fields back. Unknown numbers become extension data, and an
    /// empty payload produces a default object.
    /// </summary>
    private static RealPvpMatchPush Read(RealPvpMatchPush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpMatchPush(), source);
          instance.matched_count = source.ReadInt32();
          break;
        case 2:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpMatchPush(), source);
          instance.is_match_success = source.ReadBoolean();
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpMatchPush(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpMatchPush(), source);
      return instance;
    }
    /// <summary>
    /// Writes a per-player reward record. Fields 1 to 4 are always-present int varints. Field 5 is
    /// a string, field 6 is repeated DropDto sub-messages and field 7 is a single DropDto. The
    /// string and message fields are skipped entirely when null, so a reader sees them as absent
    /// rather than empty.
    /// </summary>
    private static void Write(RealPVPPlayerRewardDto instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(RealPVPPlayerRewardDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RealPVPPlayerRewardDto), instance.GetType());
      int num1 = instance.player_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      int num2 = instance.profession;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      int num3 = instance.cloth_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      int num4 = instance.level;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      // A null name produces no field 5 at all. An empty string, by contrast, is written as a
      // header followed by a zero length.
      if(instance.name != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(instance.name, dest);
      }
      // A null list writes nothing, and an empty list also writes nothing. The two cases cannot be
      // told apart after a round trip.
      if(instance.common_rewards != null)
      {
        List<DropDto> list_common_rewards = instance.common_rewards;
        foreach(DropDto srcItem in list_common_rewards)
        {
          // Each element gets its own header. Field 6 with wire type String gives tag (6 << 3) | 2
          // = 50, so a list of two drops produces two separate tag-50 entries rather than one
          // packed block.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          // StartSubItem and EndSubItem wrap the nested Write so its bytes carry the length prefix
          // that length-delimited fields require.
          global::ProtoBuf.SubItemToken token_common_rewards = global::ProtoBuf.ProtoWriter.StartSubItem(srcItem, dest);
          Write(srcItem, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_common_rewards, dest);
        }
      }
      // The VIP reward is a single optional sub-message under field 7, written with tag (7 << 3) |
      // 2 = 58, or omitted when null.
      if(instance.vip_reward != null)
      {
        DropDto srcItem = instance.vip_reward;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_vip_reward = global::ProtoBuf.ProtoWriter.StartSubItem(srcItem, dest);
        Write(srcItem, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_vip_reward, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the player reward record. Int fields 1 to 4 overwrite in place, field 5 sets the name,
    /// field 6 runs the repeated-entry loop, and field 7 merges into the current VIP reward. Other
    /// numbers become extension data.
    /// </summary>
    private static RealPVPPlayerRewardDto Read(RealPVPPlayerRewardDto instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          instance.player_id = source.ReadInt32();
          break;
        case 2:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          instance.profession = source.ReadInt32();
          break;
        case 3:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          instance.cloth_id = source.ReadInt32();
          break;
        case 4:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          instance.level = source.ReadInt32();
          break;
        case 5:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          // The name is assigned only when ReadString yields a non-null value. Otherwise any
          // existing name is left untouched.
          string _name = source.ReadString();
          if(_name != null)
            instance.name = _name;
          break;
        case 6:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          // As with the other repeated fields, entries are appended to the list already held by
          // the instance, and a new list is started when there is none.
          List<DropDto> list_common_rewards = instance.common_rewards;
          if (list_common_rewards == null)
            list_common_rewards = new List<DropDto>();
          int num2 = source.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token_list_common_rewards = global::ProtoBuf.ProtoReader.StartSubItem(source);
            list_common_rewards.Add(Read((DropDto)null, source));
            global::ProtoBuf.ProtoReader.EndSubItem(token_list_common_rewards, source);
          }
          while (source.TryReadFieldHeader(num2));
          break;
        case 7:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          // The existing vip_reward, if any, is passed into Read, so a second field 7 in the same
          // stream merges into the first object instead of replacing it.
          global::ProtoBuf.SubItemToken token_instance_vip_reward = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var _vip_reward = Read(instance.vip_reward, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token_instance_vip_reward, source);
          // The property is replaced only with a non-null result from the nested Read.
          if(_vip_reward != null)
            instance.vip_reward = _vip_reward;
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPVPPlayerRewardDto(), source);
      return instance;
    }
    /// <summary>
    /// Writes the open/closed state as the single boolean field 1, always present.
    /// </summary>
    private static void Write(RealPvpStatePush instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(RealPvpStatePush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RealPvpStatePush), instance.GetType());
      bool num1 = instance.is_opened;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num1, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the state flag from field 1. A payload without field 1 yields an object whose flag
    /// keeps its default value.
    /// </summary>
    private static RealPvpStatePush Read(RealPvpStatePush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpStatePush(), source);
          instance.is_opened = source.ReadBoolean();
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpStatePush(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RealPvpStatePush(), source);
      return instance;
    }
    /// <summary>
    /// Writes the chat push, whose only field is the optional ChatDto sub-message under tag (1
    /// &lt;&lt; 3) | 2 = 10. A null chat produces a message with no known fields.
    /// </summary>
    private static void Write(ReceiveChatPush instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(ReceiveChatPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReceiveChatPush), instance.GetType());
      if(instance.chat != null)
      {
        ChatDto srcItem = instance.chat;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_chat = global::ProtoBuf.ProtoWriter.StartSubItem(srcItem, dest);
        Write(srcItem, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_chat, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the chat push. Field 1 is merged into any existing chat object, and other numbers are
    /// kept as extension data.
    /// </summary>
    private static ReceiveChatPush Read(ReceiveChatPush instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveChatPush(), source);
          global::ProtoBuf.SubItemToken token_instance_chat = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The current chat is passed in, so repeated field-1 entries accumulate into one object.
          var _chat = Read(instance.chat, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token_instance_chat, source);
          if(_chat != null)
            instance.chat = _chat;
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveChatPush(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveChatPush(), source);
      return instance;
    }
    /// <summary>
    /// This request declares no fields of its own, so its output consists only of whatever
    /// extension data the instance carries.
    /// </summary>
    private static void Write(ReceiveGuildTaskRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(ReceiveGuildTaskRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReceiveGuildTaskRequest), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field number falls to the default branch, so all incoming fields are stored as
    /// extension data. An empty payload still returns a new instance.
    /// </summary>
    private static ReceiveGuildTaskRequest Read(ReceiveGuildTaskRequest instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveGuildTaskRequest(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveGuildTaskRequest(), source);
      return instance;
    }
    /// <summary>
    /// Writes the task id as field 1 and the status as field 2. The enum is written through an
    /// explicit value table instead of its underlying number.
    /// </summary>
    private static void Write(ReceiveGuildTaskResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(ReceiveGuildTaskResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReceiveGuildTaskResponse), instance.GetType());
      int num1 = instance.guild_task_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      GuildTaskStatus num2 = instance.guild_status;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      // Achievement maps to 0, NoPublish to 1 and Member_publish to 2. The wire value therefore
      // stays fixed even if the enum's declared numbers change.
      switch(num2)
      {
        case GuildTaskStatus.Achievement:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case GuildTaskStatus.NoPublish:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case GuildTaskStatus.Member_publish:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          // Any status outside the three mapped members, for example a value cast from an
          // arbitrary int, raises an enum exception instead of writing a number.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, num2);
          break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the task id and status. The status is translated back through the same 0/1/2 table
    /// used by the writer.
    /// </summary>
    private static ReceiveGuildTaskResponse Read(ReceiveGuildTaskResponse instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveGuildTaskResponse(), source);
          instance.guild_task_id = source.ReadInt32();
          break;
        case 2:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveGuildTaskResponse(), source);
          // An incoming value such as 3 has no mapping and throws through ThrowEnumException. The
          // status is never set to an unknown member.
          int guild_status_value = source.ReadInt32();
          switch (guild_status_value)
          {
            case 0: instance.guild_status = GuildTaskStatus.Achievement; break;
            case 1: instance.guild_status = GuildTaskStatus.NoPublish; break;
            case 2: instance.guild_status = GuildTaskStatus.Member_publish; break;
            default:
              source.ThrowEnumException(typeof(GuildTaskStatus), guild_status_value);
              break;
          }
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveGuildTaskResponse(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ReceiveGuildTaskResponse(), source);
      return instance;
    }
    /// <summary>
    /// Writes one recharge tier. The id and amount go as varint fields 1 and 2, the item rewards as
    /// repeated sub-messages under field 3, and the icon as string field 4. Null reward lists and
    /// null icons are omitted.
    /// </summary>
    private static void Write(RechargeActivityAccumulativeDto instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(RechargeActivityAccumulativeDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RechargeActivityAccumulativeDto), instance.GetType());
      int num1 = instance.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      int num2 = instance.recharge_amount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      // Each ItemDto is written as its own field-3 entry with tag (3 << 3) | 2 = 26 and a length
      // prefix.
      if(instance.reward != null)
      {
        List<ItemDto> list_reward = instance.reward;
        foreach(ItemDto srcItem in list_reward)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token_reward = global::ProtoBuf.ProtoWriter.StartSubItem(srcItem, dest);
          Write(srcItem, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_reward, dest);
        }
      }
      // The icon goes under tag (4 << 3) | 2 = 34 only when non-null.
      if(instance.title_icon != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(instance.title_icon, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a recharge tier. Ints overwrite in place, field 3 runs the repeated-entry loop over
    /// ItemDto, field 4 sets the icon when non-null, and anything else becomes extension data.
    /// </summary>
    private static RechargeActivityAccumulativeDto Read(RechargeActivityAccumulativeDto instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityAccumulativeDto(), source);
          instance.id = source.ReadInt32();
          break;
        case 2:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityAccumulativeDto(), source);
          instance.recharge_amount = source.ReadInt32();
          break;
        case 3:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityAccumulativeDto(), source);
          // Items are appended to the instance's existing list, and a new list is started when it
          // is null.
          List<ItemDto> list_reward = instance.reward;
          if (list_reward == null)
            list_reward = new List<ItemDto>();
          int num2 = source.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token_list_reward = global::ProtoBuf.ProtoReader.StartSubItem(source);
            list_reward.Add(Read((ItemDto)null, source));
            global::ProtoBuf.ProtoReader.EndSubItem(token_list_reward, source);
          }
          while (source.TryReadFieldHeader(num2));
          break;
        case 4:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityAccumulativeDto(), source);
          // A non-null string replaces the icon. Otherwise the previous icon stays.
          string _title_icon = source.ReadString();
          if(_title_icon != null)
            instance.title_icon = _title_icon;
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityAccumulativeDto(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityAccumulativeDto(), source);
      return instance;
    }
    /// <summary>
    /// Writes a recharge activity with ten known fields in ascending order. Fields 1 to 4 and 10
    /// are always-present varints. Fields 5 to 7 are repeated sub-messages, and fields 8 and 9 are
    /// optional strings. The weight is written last as tag (10 &lt;&lt; 3) | 0 = 80.
    /// </summary>
    private static void Write(RechargeActivityDto instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(RechargeActivityDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RechargeActivityDto), instance.GetType());
      int num1 = instance.activity_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      int num2 = instance.start_time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      int num3 = instance.end_time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      int num4 = instance.type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      // Accumulative tiers are written one sub-message per element under tag 42. A null or empty
      // list writes nothing.
      if(instance.accumulative != null)
      {
        List<RechargeActivityAccumulativeDto> list_accumulative = instance.accumulative;
        foreach(RechargeActivityAccumulativeDto srcItem in list_accumulative)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token_accumulative = global::ProtoBuf.ProtoWriter.StartSubItem(srcItem, dest);
          Write(srcItem, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_accumulative, dest);
        }
      }
      // Rank entries use field 6, tag 50, and are serialized by the RechargeActivityRankDto
      // overload.
      if(instance.rank != null)
      {
        List<RechargeActivityRankDto> list_rank = instance.rank;
        foreach(RechargeActivityRankDto srcItem in list_rank)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token_rank = global::ProtoBuf.ProtoWriter.StartSubItem(srcItem, dest);
          Write(srcItem, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_rank, dest);
        }
      }
      // costDto shares its element type with accumulative but uses field 7, tag 58. The field
      // number alone tells the reader which list an entry belongs to.
      if(instance.costDto != null)
      {
        List<RechargeActivityAccumulativeDto> list_costDto = instance.costDto;
        foreach(RechargeActivityAccumulativeDto srcItem in list_costDto)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token_costDto = global::ProtoBuf.ProtoWriter.StartSubItem(srcItem, dest);
          Write(srcItem, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_costDto, dest);
        }
      }
      // The name (field 8) and icon (field 9) are written only when non-null.
      if(instance.activity_name != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(instance.activity_name, dest);
      }
      if(instance.activity_icon != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(instance.activity_icon, dest);
      }
      // The weight comes after the lists and strings, so field order on the wire follows field
      // number, not type.
      int num5 = instance.weight;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a recharge activity. Three separate repeated-entry loops handle fields 5, 6 and 7, and
    /// each one stops as soon as the next header carries a different number.
    /// </summary>
    private static RechargeActivityDto Read(RechargeActivityDto instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          instance.activity_id = source.ReadInt32();
          break;
        case 2:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          instance.start_time = source.ReadInt32();
          break;
        case 3:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          instance.end_time = source.ReadInt32();
          break;
        case 4:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          instance.type = source.ReadInt32();
          break;
        // Tier entries are read with a null target, so each element is a new
        // RechargeActivityAccumulativeDto appended to the instance's list or to a new list when
        // none exists.
        case 5:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          List<RechargeActivityAccumulativeDto> list_accumulative = instance.accumulative;
          if (list_accumulative == null)
            list_accumulative = new List<RechargeActivityAccumulativeDto>();
          int num2 = source.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token_list_accumulative = global::ProtoBuf.ProtoReader.StartSubItem(source);
            list_accumulative.Add(Read((RechargeActivityAccumulativeDto)null, source));
            global::ProtoBuf.ProtoReader.EndSubItem(token_list_accumulative, source);
          }
          while (source.TryReadFieldHeader(num2));
          break;
        // Rank entries follow the same pattern through the RechargeActivityRankDto overload, with
        // their own saved field number, num3.
        case 6:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          List<RechargeActivityRankDto> list_rank = instance.rank;
          if (list_rank == null)
            list_rank = new List<RechargeActivityRankDto>();
          int num3 = source.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token_list_rank = global::ProtoBuf.ProtoReader.StartSubItem(source);
            list_rank.Add(Read((RechargeActivityRankDto)null, source));
            global::ProtoBuf.ProtoReader.EndSubItem(token_list_rank, source);
          }
          while (source.TryReadFieldHeader(num3));
          break;
        // Cost entries reuse the tier reader. Only field number 7 separates them from field-5
        // tiers.
        case 7:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          List<RechargeActivityAccumulativeDto> list_costDto = instance.costDto;
          if (list_costDto == null)
            list_costDto = new List<RechargeActivityAccumulativeDto>();
          int num4 = source.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token_list_costDto = global::ProtoBuf.ProtoReader.StartSubItem(source);
            list_costDto.Add(Read((RechargeActivityAccumulativeDto)null, source));
            global::ProtoBuf.ProtoReader.EndSubItem(token_list_costDto, source);
          }
          while (source.TryReadFieldHeader(num4));
          break;
        // The name and icon are assigned only for non-null strings, leaving existing values
        // otherwise.
        case 8:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          string _activity_name = source.ReadString();
          if(_activity_name != null)
            instance.activity_name = _activity_name;
          break;
        case 9:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          string _activity_icon = source.ReadString();
          if(_activity_icon != null)
            instance.activity_icon = _activity_icon;
          break;
        // If the weight arrives more than once, the last occurrence wins.
        case 10:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          instance.weight = source.ReadInt32();
          break;
        default:
          if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityDto(), source);
      return instance;
    }
    /// <summary>
    /// Writes one player ranking row: rank and player id as varint fields 1 and 2, the name as
    /// optional string field 3, and the amount as varint field 4. A null name omits field 3
    /// entirely.
    /// </summary>
    private static void Write(RechargeActivityPlayerRankDto instance, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != (object)typeof(RechargeActivityPlayerRankDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RechargeActivityPlayerRankDto), instance.GetType());
      int num1 = instance.rank;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
      int num2 = instance.player_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      // The name goes under tag (3 << 3) | 2 = 26, between the two leading ints and the trailing
      // amount.
      if(instance.player_name != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(instance.player_name, dest);
      }
      int num3 = instance.amount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  
}
