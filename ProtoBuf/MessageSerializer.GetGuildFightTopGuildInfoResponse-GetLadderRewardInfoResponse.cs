/*
 * Converts guild, guild-fight, guild-task and ladder-reward request and response messages to and
 * from the protobuf wire format, as Write and Read overloads in the MessageSerializer type model.
 * Each Write rejects subclasses and emits its known fields as header plus value in ascending
 * field-number order. It nests child DTOs as length-prefixed sub-items by calling the matching
 * Write overload, then appends any extension data the message carries. Each Read loops over field
 * headers until the reader reports zero, creating the target object the first time it is needed
 * and registering it with NoteObject. Unknown field numbers go into extension data, so Write emits
 * them again after the known fields.
 */
namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {

    /// <summary>
    /// Fills a GetGuildFightTopGuildInfoResponse from the reader, reusing a when the caller passes
    /// one and otherwise creating it. Field 1 is type, a varint int. Field 2 repeats once per
    /// GuildFightTopGuildDto, each as a length-delimited sub-message.
    /// </summary>
    private static GetGuildFightTopGuildInfoResponse Read(GetGuildFightTopGuildInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Any real header has a positive field number, so it enters the switch.
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            // The instance is created only when a was null, so an instance handed in by the caller
            // is filled in place. NoteObject registers the new instance with the reader before any
            // field is assigned to it.
            if(a == null)
            {
              GetGuildFightTopGuildInfoResponse obj2 = new GetGuildFightTopGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            // A later duplicate field 1 overwrites an earlier one, so the last value on the wire
            // wins.
            a.type = b.ReadInt32();
            break;
          case 2:
            if(a == null)
            {
              GetGuildFightTopGuildInfoResponse obj3 = new GetGuildFightTopGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            System.Collections.Generic.List<GuildFightTopGuildDto> guild_info = a.guild_info;
            if(guild_info == null)
              guild_info = new System.Collections.Generic.List<GuildFightTopGuildDto>();
            // Keeps the current field number so the do/while can consume a run of consecutive
            // entries with that same number in one pass. TryReadFieldHeader stops at the first
            // header with a different number and leaves that header for the outer loop.
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // Passing null makes the nested Read build a fresh GuildFightTopGuildDto for every
              // entry. StartSubItem and EndSubItem bound that child read to the entry's length
              // prefix, so nested fields cannot run into the next entry.
              GuildFightTopGuildDto item = Read((GuildFightTopGuildDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              guild_info.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              GetGuildFightTopGuildInfoResponse obj4 = new GetGuildFightTopGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            // Field numbers other than 1 and 2 are kept as raw extension data on the message
            // rather than dropped.
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      // With an empty payload the loop never runs and a is still null. This step then returns a
      // new, registered instance, so the method never returns null.
      if(a == null)
      {
        GetGuildFightTopGuildInfoResponse obj5 = new GetGuildFightTopGuildInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    /// <summary>
    /// Writes GetGuildInfoRequest with guild_id as field 1, a varint. guild_id is written even when
    /// it is 0, so a reader always sees the field.
    /// </summary>
    private static void Write(GetGuildInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      // Requires an exact type match. An instance of a subclass throws through
      // ThrowUnexpectedSubtype instead of being written with this layout.
      if(((object)a).GetType() != typeof(GetGuildInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildInfoRequest), ((object)a).GetType());

      int num = a.guild_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      // Extension data collected by the matching Read is written back after the known fields, so
      // unknown fields pass through a read-write cycle.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads guild_id from field 1. If the field is absent, guild_id keeps whatever value the
    /// instance already held.
    /// </summary>
    private static GetGuildInfoRequest Read(GetGuildInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildInfoRequest obj2 = new GetGuildInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            // ReadInt32 decodes the varint. A repeated field 1 overwrites the earlier value.
            a.guild_id = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              GetGuildInfoRequest obj3 = new GetGuildInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildInfoRequest obj4 = new GetGuildInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    /// <summary>
    /// Writes the nested guild as field 1 only when it is non-null. A null guild yields a message
    /// carrying only extension data, if any.
    /// </summary>
    private static void Write(GetGuildInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildInfoResponse), ((object)a).GetType());

      GuildDto guild = a.guild;
      if(guild != null)
      {
        // WireType.String marks a length-delimited payload. StartSubItem and EndSubItem let the
        // writer record the GuildDto body's length once Write(guild, b) has emitted it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(guild, b);
        Write(guild, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads the single nested guild from field 1 and sends every other field number to extension
    /// data.
    /// </summary>
    private static GetGuildInfoResponse Read(GetGuildInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildInfoResponse obj2 = new GetGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            // The existing guild is handed to the nested Read rather than null, so a second
            // field-1 chunk merges into the same GuildDto. For example, two chunks that set
            // different members end with both members set.
            GuildDto guild = a.guild;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
            GuildDto guild2 = Read(guild, b);
            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            GuildDto obj3 = guild2;
            // The guild is assigned only when the nested read returns a non-null object.
            if(obj3 != null)
              a.guild = obj3;
            break;
          default:
            if(a == null)
            {
              GetGuildInfoResponse obj4 = new GetGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildInfoResponse obj5 = new GetGuildInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    /// <summary>
    /// Writes GetGuildListRequest with type as field 1, a varint. It is written even when 0.
    /// </summary>
    private static void Write(GetGuildListRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildListRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildListRequest), ((object)a).GetType());

      int num = a.type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads type from field 1. A missing field leaves type unchanged, and unknown fields go to
    /// extension data.
    /// </summary>
    private static GetGuildListRequest Read(GetGuildListRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildListRequest obj2 = new GetGuildListRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.type = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              GetGuildListRequest obj3 = new GetGuildListRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildListRequest obj4 = new GetGuildListRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    /// <summary>
    /// Writes each finished_guild element as repeated field 1 and each not_finished_guild element
    /// as repeated field 2. Each element is its own length-delimited sub-message. A null or empty
    /// list contributes nothing for its field number.
    /// </summary>
    private static void Write(GetGuildListResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildListResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildListResponse), ((object)a).GetType());

      // All field-1 entries are written before any field-2 entry, which keeps the output in
      // ascending field-number order.
      if(a.finished_guild != null)
        foreach(var item in a.finished_guild)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
          // Overload resolution on the element type picks the GuildBasicInfoDto writer here and
          // the NotFinishedGuildDto writer in the second loop.
          Write(item, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      if(a.not_finished_guild != null)
        foreach(var item in a.not_finished_guild)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
          Write(item, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads two repeated sub-message fields: field 1 for GuildBasicInfoDto entries and field 2 for
    /// NotFinishedGuildDto entries.
    /// </summary>
    private static GetGuildListResponse Read(GetGuildListResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildListResponse obj2 = new GetGuildListResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<GuildBasicInfoDto> finished_guild = a.finished_guild;
            if(finished_guild == null)
              finished_guild = new System.Collections.Generic.List<GuildBasicInfoDto>();
            // The loop takes every consecutive field-1 entry. If field-1 entries show up again
            // after a field-2 entry, the outer switch comes back to this case for the new run.
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // Each entry is read with null, so every list element is a new GuildBasicInfoDto
              // instance.
              GuildBasicInfoDto item = Read((GuildBasicInfoDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              finished_guild.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          case 2:
            if(a == null)
            {
              GetGuildListResponse obj3 = new GetGuildListResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            System.Collections.Generic.List<NotFinishedGuildDto> not_finished_guild = a.not_finished_guild;
            if(not_finished_guild == null)
              not_finished_guild = new System.Collections.Generic.List<NotFinishedGuildDto>();
            // fieldNumber was declared in case 1 and shares the switch scope. Case 2 therefore
            // reassigns it from the current header instead of declaring its own variable.
            fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // Each entry becomes a new NotFinishedGuildDto bounded by its own length prefix.
              NotFinishedGuildDto item = Read((NotFinishedGuildDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              not_finished_guild.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              GetGuildListResponse obj4 = new GetGuildListResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildListResponse obj5 = new GetGuildListResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    /// <summary>
    /// Writes start as field 1 and end as field 2, both always. For example, start 0 and end 20
    /// encode as bytes 08 00 10 14, the tags for fields 1 and 2 as varints followed by their
    /// values.
    /// </summary>
    private static void Write(GetGuildMemberInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildMemberInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildMemberInfoRequest), ((object)a).GetType());

      int num = a.start;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      int num2 = a.end;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads start and end independently. If one field is missing, that member keeps the value the
    /// instance already had, and a repeat of either field overwrites the earlier value.
    /// </summary>
    private static GetGuildMemberInfoRequest Read(GetGuildMemberInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildMemberInfoRequest obj2 = new GetGuildMemberInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.start = b.ReadInt32();
            break;
          case 2:
            if(a == null)
            {
              GetGuildMemberInfoRequest obj3 = new GetGuildMemberInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            a.end = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              GetGuildMemberInfoRequest obj4 = new GetGuildMemberInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildMemberInfoRequest obj5 = new GetGuildMemberInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    /// <summary>
    /// Writes each member element as repeated field 1, a length-delimited GuildMemberBasicDto
    /// sub-message. A null or empty list writes no field 1 at all.
    /// </summary>
    private static void Write(GetGuildMemberInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildMemberInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildMemberInfoResponse), ((object)a).GetType());

      if(a.member != null)
        foreach(var item in a.member)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
          Write(item, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads repeated field 1 into GuildMemberBasicDto entries. All other field numbers go to
    /// extension data.
    /// </summary>
    private static GetGuildMemberInfoResponse Read(GetGuildMemberInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildMemberInfoResponse obj2 = new GetGuildMemberInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<GuildMemberBasicDto> member = a.member;
            if(member == null)
              member = new System.Collections.Generic.List<GuildMemberBasicDto>();
            // Consumes the run of consecutive field-1 headers in one pass, one sub-message per
            // header.
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // The nested Read gets null, so each header yields a separate GuildMemberBasicDto.
              GuildMemberBasicDto item = Read((GuildMemberBasicDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              member.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              GetGuildMemberInfoResponse obj3 = new GetGuildMemberInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildMemberInfoResponse obj4 = new GetGuildMemberInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    /// <summary>
    /// GetGuildOnlineNumRequest has no known fields. Only extension data is written, so without
    /// extension data the message body is empty.
    /// </summary>
    private static void Write(GetGuildOnlineNumRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildOnlineNumRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildOnlineNumRequest), ((object)a).GetType());

      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// The switch has only a default label, so every field header read here is stored as extension
    /// data.
    /// </summary>
    private static GetGuildOnlineNumRequest Read(GetGuildOnlineNumRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              GetGuildOnlineNumRequest obj2 = new GetGuildOnlineNumRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildOnlineNumRequest obj3 = new GetGuildOnlineNumRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    /// <summary>
    /// Writes has_guild as field 1 every time and writes online_num as field 2 only when it is
    /// non-zero.
    /// </summary>
    private static void Write(GetGuildOnlineNumResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildOnlineNumResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildOnlineNumResponse), ((object)a).GetType());

      bool has_guild = a.has_guild;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      // WriteBoolean writes the bool as a varint, so false is still sent as 0 rather than left
      // out.
      global::ProtoBuf.ProtoWriter.WriteBoolean(has_guild, b);
      int num = a.online_num;
      // A zero online_num is left off the wire. For example, online_num 0 writes only field 1,
      // while online_num 7 adds header 2 followed by varint 7. A reader that gets no field 2 keeps
      // whatever its instance holds.
      if(num != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads has_guild from field 1 and online_num from field 2. Either may be absent, and an
    /// absent field keeps the instance's existing value.
    /// </summary>
    private static GetGuildOnlineNumResponse Read(GetGuildOnlineNumResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildOnlineNumResponse obj2 = new GetGuildOnlineNumResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            // ReadBoolean decodes the varint written by WriteBoolean for field 1.
            a.has_guild = b.ReadBoolean();
            break;
          case 2:
            if(a == null)
            {
              GetGuildOnlineNumResponse obj3 = new GetGuildOnlineNumResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            a.online_num = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              GetGuildOnlineNumResponse obj4 = new GetGuildOnlineNumResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildOnlineNumResponse obj5 = new GetGuildOnlineNumResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    /// <summary>
    /// GetGuildShopInfoRequest has no known fields, so only extension data reaches the writer.
    /// </summary>
    private static void Write(GetGuildShopInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildShopInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildShopInfoRequest), ((object)a).GetType());

      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Every field header is unknown to this type and goes to extension data. An empty payload
    /// still yields a new instance through the final null check.
    /// </summary>
    private static GetGuildShopInfoRequest Read(GetGuildShopInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              GetGuildShopInfoRequest obj2 = new GetGuildShopInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildShopInfoRequest obj3 = new GetGuildShopInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    /// <summary>
    /// Writes each guild_shop_item element as repeated field 1, a length-delimited GuildShopItemDto
    /// sub-message.
    /// </summary>
    private static void Write(GetGuildShopInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildShopInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildShopInfoResponse), ((object)a).GetType());

      if(a.guild_shop_item != null)
        foreach(var item in a.guild_shop_item)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
          Write(item, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads repeated field 1 into GuildShopItemDto entries, and sends all other field numbers to
    /// extension data.
    /// </summary>
    private static GetGuildShopInfoResponse Read(GetGuildShopInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildShopInfoResponse obj2 = new GetGuildShopInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<GuildShopItemDto> guild_shop_item = a.guild_shop_item;
            if(guild_shop_item == null)
              guild_shop_item = new System.Collections.Generic.List<GuildShopItemDto>();
            // A single pass through the do/while collects all back-to-back field-1 entries.
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // Each entry starts from null, so no GuildShopItemDto is shared between list
              // positions.
              GuildShopItemDto item = Read((GuildShopItemDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              guild_shop_item.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              GetGuildShopInfoResponse obj3 = new GetGuildShopInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildShopInfoResponse obj4 = new GetGuildShopInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    /// <summary>
    /// GetGuildTaskInfoRequest has no known fields. Only extension data is written.
    /// </summary>
    private static void Write(GetGuildTaskInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildTaskInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildTaskInfoRequest), ((object)a).GetType());

      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Every header falls to default and is kept as extension data on the request.
    /// </summary>
    private static GetGuildTaskInfoRequest Read(GetGuildTaskInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              GetGuildTaskInfoRequest obj2 = new GetGuildTaskInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildTaskInfoRequest obj3 = new GetGuildTaskInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    /// <summary>
    /// Writes GetGuildTaskInfoResponse. Fields 1 to 5 are always written, field 6 only when
    /// non-zero, and field 7 as one unpacked varint per list element.
    /// </summary>
    private static void Write(GetGuildTaskInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetGuildTaskInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildTaskInfoResponse), ((object)a).GetType());

      int num = a.guild_task_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      {
        // Maps the enum explicitly instead of casting it: READY becomes 0, WAITING 1 and
        // IN_PROGRESS 2. Any other value reaches ThrowEnumException after the field-2 header has
        // already gone out.
        GuildTaskStatus selectedValue = a.guild_status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        switch(selectedValue)
        {
          case GuildTaskStatus.READY:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
          case GuildTaskStatus.WAITING:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
          case GuildTaskStatus.IN_PROGRESS:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(b, selectedValue);
            break;
        }
      }
      // guild_star, weekly_finished_count and refresh_countdown are written unconditionally, so a
      // value of 0 still produces a header and a 0 byte.
      int num2 = a.guild_star;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
      int num3 = a.weekly_finished_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
      int num4 = a.refresh_countdown;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
      int num5 = a.task_progress;
      // task_progress is left out when it is 0. A reader then keeps its instance's own
      // task_progress.
      if(num5 != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
      }
      // Each reward value gets its own field-7 header. For example, [5, 9] encodes as 38 05 38 09
      // rather than as one packed block; a null or empty list writes nothing.
      if(a.guild_count_reward != null)
        foreach(var item in a.guild_count_reward)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, b);
        }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads all seven fields in any order. Fields 1 and 3 to 6 are plain int overwrites, field 2
    /// is mapped back to the enum, and field 7 accepts both list encodings.
    /// </summary>
    private static GetGuildTaskInfoResponse Read(GetGuildTaskInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj2 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.guild_task_id = b.ReadInt32();
            break;
          case 2:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj3 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            {
              // Reverses the write mapping: 0 becomes READY, 1 WAITING and 2 IN_PROGRESS. An
              // unmapped number such as 3 goes to ThrowEnumException instead of being stored.
              int value = b.ReadInt32();
              GuildTaskStatus guild_status = default(GuildTaskStatus);
              switch(value)
              {
                case 0:
                  guild_status = GuildTaskStatus.READY;
                  break;
                case 1:
                  guild_status = GuildTaskStatus.WAITING;
                  break;
                case 2:
                  guild_status = GuildTaskStatus.IN_PROGRESS;
                  break;
                default:
                  b.ThrowEnumException(typeof(GuildTaskStatus), value);
                  break;
              }
              // guild_status is assigned only after a successful mapping. Its default initial
              // value covers the throwing branch for the compiler.
              a.guild_status = guild_status;
            }
            break;
          case 3:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj4 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            a.guild_star = b.ReadInt32();
            break;
          case 4:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj5 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
              a = obj5;
            }
            a.weekly_finished_count = b.ReadInt32();
            break;
          case 5:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj6 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
              a = obj6;
            }
            a.refresh_countdown = b.ReadInt32();
            break;
          case 6:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj7 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj7, b);
              a = obj7;
            }
            a.task_progress = b.ReadInt32();
            break;
          case 7:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj8 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
              a = obj8;
            }
            // Values are appended to the list rather than replacing it, so several field-7 runs
            // add up.
            System.Collections.Generic.List<int> guild_count_reward = a.guild_count_reward;
            if(guild_count_reward == null)
              guild_count_reward = new System.Collections.Generic.List<int>();
            // Field 7 may come packed or unpacked. A length-delimited field 7 holds back-to-back
            // varints; for example, 3A 02 05 09 yields 5 and then 9.
            if(b.WireType == global::ProtoBuf.WireType.String)
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // HasSubValue reports whether another varint remains inside the packed block's
              // length, so the inner loop stops exactly at the block's end.
              while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                guild_count_reward.Add(b.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            }
            else
            {
              // The unpacked form, matching what Write emits: each value has its own field-7
              // header, and consecutive ones are taken in one pass.
              int fieldNumber = b.FieldNumber;
              do
              {
                guild_count_reward.Add(b.ReadInt32());
              } while(b.TryReadFieldHeader(fieldNumber));
            }
            break;
          default:
            if(a == null)
            {
              GetGuildTaskInfoResponse obj9 = new GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj9, b);
              a = obj9;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetGuildTaskInfoResponse obj10 = new GetGuildTaskInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
        a = obj10;
      }
      return a;
    }

    /// <summary>
    /// GetLadderRewardInfoRequest carries no known fields. Writing it emits only extension data.
    /// </summary>
    private static void Write(GetLadderRewardInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetLadderRewardInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetLadderRewardInfoRequest), ((object)a).GetType());

      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// With no case labels besides default, every incoming field is kept as extension data.
    /// </summary>
    private static GetLadderRewardInfoRequest Read(GetLadderRewardInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              GetLadderRewardInfoRequest obj2 = new GetLadderRewardInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetLadderRewardInfoRequest obj3 = new GetLadderRewardInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    /// <summary>
    /// Writes each reward element as repeated field 1, a length-delimited LadderRewardDto
    /// sub-message. A null or empty list writes nothing.
    /// </summary>
    private static void Write(GetLadderRewardInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(GetLadderRewardInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetLadderRewardInfoResponse), ((object)a).GetType());

      if(a.reward != null)
        foreach(var item in a.reward)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
          Write(item, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads repeated field 1 into LadderRewardDto entries, and keeps other field numbers as
    /// extension data.
    /// </summary>
    private static GetLadderRewardInfoResponse Read(GetLadderRewardInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1:
            if(a == null)
            {
              GetLadderRewardInfoResponse obj2 = new GetLadderRewardInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<LadderRewardDto> reward = a.reward;
            if(reward == null)
              reward = new System.Collections.Generic.List<LadderRewardDto>();
            // Consumes the run of consecutive field-1 headers. A different header ends the run and
            // returns control to the outer switch.
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // Each header produces a new LadderRewardDto bounded by its own length prefix.
              LadderRewardDto item = Read((LadderRewardDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              reward.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              GetLadderRewardInfoResponse obj3 = new GetLadderRewardInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        GetLadderRewardInfoResponse obj4 = new GetLadderRewardInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }
  }
}
