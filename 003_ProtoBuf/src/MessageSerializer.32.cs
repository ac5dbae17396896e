namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {

    /// <summary>
    /// Decodes a GetGuildFightTopGuildInfoResponse: field 1 goes into type, repeated field 2 holds
    /// length-delimited GuildFightTopGuildDto entries, and anything else goes into extension data.
    /// </summary>
    private static global::GetGuildFightTopGuildInfoResponse Read(global::GetGuildFightTopGuildInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      // ReadFieldHeader yields 0 at the end of the message or sub-item, which ends the loop.
      // Fields are matched by number, so they may arrive in any order.
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            // The instance is created lazily on the first field and registered with NoteObject
            // before any member is set.
            if(a == null)
            {
              global::GetGuildFightTopGuildInfoResponse obj2 = new global::GetGuildFightTopGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.type = b.ReadInt32();
            break;
          case (int) 2:
            if(a == null)
            {
              global::GetGuildFightTopGuildInfoResponse obj3 = new global::GetGuildFightTopGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            System.Collections.Generic.List<global::GuildFightTopGuildDto> guild_info = a.guild_info;
            if(guild_info == null)
              guild_info = new System.Collections.Generic.List<global::GuildFightTopGuildDto>();
            // TryReadFieldHeader drains consecutive entries with the same field number in one
            // pass. Entries of this field that arrive after some other field come back through
            // this case.
            int fieldNumber = b.FieldNumber;
            do
            {
              // StartSubItem and EndSubItem bracket one length-delimited entry. The token must go
              // back to the matching EndSubItem, innermost first.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              // Null is passed so each list entry is decoded into a fresh object.
              global::GuildFightTopGuildDto item = Read((global::GuildFightTopGuildDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              guild_info.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              global::GetGuildFightTopGuildInfoResponse obj4 = new global::GetGuildFightTopGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            // Fields with no case here are stored as extension data on the object, and Write
            // re-emits them through AppendExtensionData, so unknown fields survive a
            // read-and-write round trip. The cast requires the type to implement IExtensible and
            // raises InvalidCastException otherwise.
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      // With no fields at all, as in a zero-length message, a new instance is still returned, so
      // callers never get null back.
      if(a == null)
      {
        global::GetGuildFightTopGuildInfoResponse obj5 = new global::GetGuildFightTopGuildInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    private static void Write(global::GetGuildInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      // Only the exact type is accepted. A subclass could carry members this writer does not emit,
      // so ThrowUnexpectedSubtype is called instead. a must be non-null, because GetType on null
      // raises NullReferenceException.
      if(((object)a).GetType() != typeof(global::GetGuildInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildInfoRequest), ((object)a).GetType());

      int num = a.guild_id;
      // guild_id is written even when zero, so the field is always present. Key 0x08 is field 1
      // with wire type Variant, from 1 << 3 | 0.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      // A negative int32 is sign-extended and takes ten bytes as a varint, while 300 takes two,
      // 0xAC 0x02.
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      // Extension data goes last, after the known fields. A re-encoded message may therefore place
      // unknown fields differently from the bytes that were read, though none are lost.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetGuildInfoRequest Read(global::GetGuildInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildInfoRequest obj2 = new global::GetGuildInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.guild_id = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              global::GetGuildInfoRequest obj3 = new global::GetGuildInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildInfoRequest obj4 = new global::GetGuildInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    private static void Write(global::GetGuildInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildInfoResponse), ((object)a).GetType());

      global::GuildDto guild = a.guild;
      if(guild != null)
      {
        // Nested messages use wire type String, which is length-delimited; key 0x0A is field 1
        // with wire type 2. A null guild writes nothing for field 1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(guild, b);
        Write(guild, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Decodes a GetGuildInfoResponse, whose field 1 holds one nested GuildDto.
    /// </summary>
    private static global::GetGuildInfoResponse Read(global::GetGuildInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildInfoResponse obj2 = new global::GetGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            global::GuildDto guild = a.guild;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
            // The current guild is handed to Read so that a repeated field 1 can be filled into
            // the existing object. a.guild is replaced only when a non-null result comes back.
            global::GuildDto guild2 = Read(guild, b);
            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            global::GuildDto obj3 = guild2;
            if(obj3 != null)
              a.guild = obj3;
            break;
          default:
            if(a == null)
            {
              global::GetGuildInfoResponse obj4 = new global::GetGuildInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildInfoResponse obj5 = new global::GetGuildInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    private static void Write(global::GetGuildListRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildListRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildListRequest), ((object)a).GetType());

      int num = a.type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetGuildListRequest Read(global::GetGuildListRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildListRequest obj2 = new global::GetGuildListRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.type = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              global::GetGuildListRequest obj3 = new global::GetGuildListRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildListRequest obj4 = new global::GetGuildListRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    /// <summary>
    /// Encodes finished_guild as repeated field 1 and not_finished_guild as repeated field 2, with
    /// each entry length-prefixed.
    /// </summary>
    private static void Write(global::GetGuildListResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildListResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildListResponse), ((object)a).GetType());

      // A null list writes nothing, the same bytes as an empty list. Each element gets its own
      // field 1 key and length prefix.
      if(a.finished_guild != null)
        foreach(var item in a.finished_guild)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
          Write(item, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      // Field 2 entries follow all field 1 entries, but the reader does not depend on this order.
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
    /// Decodes two repeated lists of nested messages: field 1 as GuildBasicInfoDto entries and
    /// field 2 as NotFinishedGuildDto entries. Unknown fields go to extension data.
    /// </summary>
    private static global::GetGuildListResponse Read(global::GetGuildListResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildListResponse obj2 = new global::GetGuildListResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<global::GuildBasicInfoDto> finished_guild = a.finished_guild;
            if(finished_guild == null)
              finished_guild = new System.Collections.Generic.List<global::GuildBasicInfoDto>();
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              global::GuildBasicInfoDto item = Read((global::GuildBasicInfoDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              finished_guild.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          case (int) 2:
            if(a == null)
            {
              global::GetGuildListResponse obj3 = new global::GetGuildListResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            System.Collections.Generic.List<global::NotFinishedGuildDto> not_finished_guild = a.not_finished_guild;
            if(not_finished_guild == null)
              not_finished_guild = new System.Collections.Generic.List<global::NotFinishedGuildDto>();
            // fieldNumber is declared in case 1 and shares the switch block's scope, so it is
            // visible here but not definitely assigned. This assignment must stay before the loop.
            fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              global::NotFinishedGuildDto item = Read((global::NotFinishedGuildDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              not_finished_guild.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              global::GetGuildListResponse obj4 = new global::GetGuildListResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildListResponse obj5 = new global::GetGuildListResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    private static void Write(global::GetGuildMemberInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildMemberInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildMemberInfoRequest), ((object)a).GetType());

      // start and end are always written, even when zero, so both fields are present in every
      // encoding.
      int num = a.start;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      int num2 = a.end;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetGuildMemberInfoRequest Read(global::GetGuildMemberInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildMemberInfoRequest obj2 = new global::GetGuildMemberInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.start = b.ReadInt32();
            break;
          case (int) 2:
            if(a == null)
            {
              global::GetGuildMemberInfoRequest obj3 = new global::GetGuildMemberInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            a.end = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              global::GetGuildMemberInfoRequest obj4 = new global::GetGuildMemberInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildMemberInfoRequest obj5 = new global::GetGuildMemberInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    private static void Write(global::GetGuildMemberInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildMemberInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildMemberInfoResponse), ((object)a).GetType());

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

    private static global::GetGuildMemberInfoResponse Read(global::GetGuildMemberInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildMemberInfoResponse obj2 = new global::GetGuildMemberInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<global::GuildMemberBasicDto> member = a.member;
            if(member == null)
              member = new System.Collections.Generic.List<global::GuildMemberBasicDto>();
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              global::GuildMemberBasicDto item = Read((global::GuildMemberBasicDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              member.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              global::GetGuildMemberInfoResponse obj3 = new global::GetGuildMemberInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildMemberInfoResponse obj4 = new global::GetGuildMemberInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    private static void Write(global::GetGuildOnlineNumRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildOnlineNumRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildOnlineNumRequest), ((object)a).GetType());

      // This message has no known fields. Its encoding holds only extension data, so an instance
      // without any is zero bytes long.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetGuildOnlineNumRequest Read(global::GetGuildOnlineNumRequest a, global::ProtoBuf.ProtoReader b)
    {
      // With no known fields, every incoming field falls to the default case and is kept as
      // extension data.
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              global::GetGuildOnlineNumRequest obj2 = new global::GetGuildOnlineNumRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildOnlineNumRequest obj3 = new global::GetGuildOnlineNumRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    private static void Write(global::GetGuildOnlineNumResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildOnlineNumResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildOnlineNumResponse), ((object)a).GetType());

      bool has_guild = a.has_guild;
      // has_guild is always written: false encodes as 0x08 0x00 and true as 0x08 0x01.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(has_guild, b);
      int num = a.online_num;
      // A zero online_num produces no bytes. On reading, the field then keeps whatever a new
      // instance starts with instead of being set.
      if(num != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetGuildOnlineNumResponse Read(global::GetGuildOnlineNumResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildOnlineNumResponse obj2 = new global::GetGuildOnlineNumResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.has_guild = b.ReadBoolean();
            break;
          case (int) 2:
            if(a == null)
            {
              global::GetGuildOnlineNumResponse obj3 = new global::GetGuildOnlineNumResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            a.online_num = b.ReadInt32();
            break;
          default:
            if(a == null)
            {
              global::GetGuildOnlineNumResponse obj4 = new global::GetGuildOnlineNumResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildOnlineNumResponse obj5 = new global::GetGuildOnlineNumResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
        a = obj5;
      }
      return a;
    }

    private static void Write(global::GetGuildShopInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildShopInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildShopInfoRequest), ((object)a).GetType());

      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetGuildShopInfoRequest Read(global::GetGuildShopInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              global::GetGuildShopInfoRequest obj2 = new global::GetGuildShopInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildShopInfoRequest obj3 = new global::GetGuildShopInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    private static void Write(global::GetGuildShopInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildShopInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildShopInfoResponse), ((object)a).GetType());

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

    private static global::GetGuildShopInfoResponse Read(global::GetGuildShopInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildShopInfoResponse obj2 = new global::GetGuildShopInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<global::GuildShopItemDto> guild_shop_item = a.guild_shop_item;
            if(guild_shop_item == null)
              guild_shop_item = new System.Collections.Generic.List<global::GuildShopItemDto>();
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              global::GuildShopItemDto item = Read((global::GuildShopItemDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              guild_shop_item.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              global::GetGuildShopInfoResponse obj3 = new global::GetGuildShopInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildShopInfoResponse obj4 = new global::GetGuildShopInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }

    private static void Write(global::GetGuildTaskInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildTaskInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildTaskInfoRequest), ((object)a).GetType());

      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetGuildTaskInfoRequest Read(global::GetGuildTaskInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              global::GetGuildTaskInfoRequest obj2 = new global::GetGuildTaskInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildTaskInfoRequest obj3 = new global::GetGuildTaskInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    /// <summary>
    /// Encodes fields 1 to 7 in ascending order. The status in field 2 must be one of the three
    /// mapped members or it is rejected.
    /// </summary>
    private static void Write(global::GetGuildTaskInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetGuildTaskInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetGuildTaskInfoResponse), ((object)a).GetType());

      int num = a.guild_task_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
      {
        global::GuildTaskStatus selectedValue = a.guild_status;
        // The key for field 2 is written before the status is checked, so an unmapped status fails
        // with that key already in the output.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        // The wire numbers 0, 1 and 2 are spelled out per member instead of cast from the enum, so
        // renumbering GuildTaskStatus in C# does not change the encoding. Any other value goes to
        // ThrowEnumException.
        switch(selectedValue)
        {
          case global::GuildTaskStatus.READY:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
            break;
          case global::GuildTaskStatus.WAITING:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
            break;
          case global::GuildTaskStatus.IN_PROGRESS:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
            break;
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(b, selectedValue);
            break;
        }
      }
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
      // task_progress is skipped when zero, unlike fields 1 and 3 to 5, which are always written.
      if(num5 != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
      }
      if(a.guild_count_reward != null)
        foreach(var item in a.guild_count_reward)
        {
          // Each reward count gets its own field 7 key, which is the unpacked form. The reader
          // also takes the packed form, so either layout from a peer decodes.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, b);
        }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Decodes task info. Field 2 must carry 0, 1 or 2, and field 7 may be packed or unpacked.
    /// </summary>
    private static global::GetGuildTaskInfoResponse Read(global::GetGuildTaskInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetGuildTaskInfoResponse obj2 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            a.guild_task_id = b.ReadInt32();
            break;
          case (int) 2:
            if(a == null)
            {
              global::GetGuildTaskInfoResponse obj3 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            {
              int value = b.ReadInt32();
              // This initial value exists only for definite assignment. Every accepted wire value
              // overwrites it, and a value outside 0 to 2 goes to ThrowEnumException.
              global::GuildTaskStatus guild_status = default(global::GuildTaskStatus);
              // Wire 0, 1 and 2 map to READY, WAITING and IN_PROGRESS, the same table the writer
              // uses. Keep the two in step when a status is added.
              switch(value)
              {
                case 0:
                  guild_status = global::GuildTaskStatus.READY;
                  break;
                case 1:
                  guild_status = global::GuildTaskStatus.WAITING;
                  break;
                case 2:
                  guild_status = global::GuildTaskStatus.IN_PROGRESS;
                  break;
                default:
                  b.ThrowEnumException(typeof(global::GuildTaskStatus), value);
                  break;
              }
              a.guild_status = guild_status;
            }
            break;
          case (int) 3:
            if(a == null)
            {
              global::GetGuildTaskInfoResponse obj4 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
              a = obj4;
            }
            a.guild_star = b.ReadInt32();
            break;
          case (int) 4:
            if(a == null)
            {
              global::GetGuildTaskInfoResponse obj5 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
              a = obj5;
            }
            a.weekly_finished_count = b.ReadInt32();
            break;
          case (int) 5:
            if(a == null)
            {
              global::GetGuildTaskInfoResponse obj6 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
              a = obj6;
            }
            a.refresh_countdown = b.ReadInt32();
            break;
          case (int) 6:
            if(a == null)
            {
              global::GetGuildTaskInfoResponse obj7 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj7, b);
              a = obj7;
            }
            a.task_progress = b.ReadInt32();
            break;
          case (int) 7:
            if(a == null)
            {
              global::GetGuildTaskInfoResponse obj8 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
              a = obj8;
            }
            System.Collections.Generic.List<int> guild_count_reward = a.guild_count_reward;
            if(guild_count_reward == null)
              guild_count_reward = new System.Collections.Generic.List<int>();
            // Field 7 is accepted in two encodings: packed, as one length-delimited block of
            // varints, or unpacked, with one key per value. Both append to the same list, so a
            // stream may mix them. For the values 5 and 7, packed is 0x3A 0x02 0x05 0x07 and
            // unpacked is 0x38 0x05 0x38 0x07.
            if(b.WireType == global::ProtoBuf.WireType.String)
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                guild_count_reward.Add(b.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            }
            else
            {
              // The unpacked form reads one varint per key and keeps going while the next key
              // repeats field 7.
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
              global::GetGuildTaskInfoResponse obj9 = new global::GetGuildTaskInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj9, b);
              a = obj9;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetGuildTaskInfoResponse obj10 = new global::GetGuildTaskInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
        a = obj10;
      }
      return a;
    }

    private static void Write(global::GetLadderRewardInfoRequest a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetLadderRewardInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetLadderRewardInfoRequest), ((object)a).GetType());

      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    private static global::GetLadderRewardInfoRequest Read(global::GetLadderRewardInfoRequest a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          default:
            if(a == null)
            {
              global::GetLadderRewardInfoRequest obj2 = new global::GetLadderRewardInfoRequest();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetLadderRewardInfoRequest obj3 = new global::GetLadderRewardInfoRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
        a = obj3;
      }
      return a;
    }

    private static void Write(global::GetLadderRewardInfoResponse a, global::ProtoBuf.ProtoWriter b)
    {
      if(((object)a).GetType() != typeof(global::GetLadderRewardInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GetLadderRewardInfoResponse), ((object)a).GetType());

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

    private static global::GetLadderRewardInfoResponse Read(global::GetLadderRewardInfoResponse a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
          case (int) 1:
            if(a == null)
            {
              global::GetLadderRewardInfoResponse obj2 = new global::GetLadderRewardInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
              a = obj2;
            }
            System.Collections.Generic.List<global::LadderRewardDto> reward = a.reward;
            if(reward == null)
              reward = new System.Collections.Generic.List<global::LadderRewardDto>();
            int fieldNumber = b.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              global::LadderRewardDto item = Read((global::LadderRewardDto)null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              reward.Add(item);
            } while(b.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if(a == null)
            {
              global::GetLadderRewardInfoResponse obj3 = new global::GetLadderRewardInfoResponse();
              global::ProtoBuf.ProtoReader.NoteObject(obj3, b);
              a = obj3;
            }
            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
            break;
        }
      if(a == null)
      {
        global::GetLadderRewardInfoResponse obj4 = new global::GetLadderRewardInfoResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
        a = obj4;
      }
      return a;
    }
  }
}
