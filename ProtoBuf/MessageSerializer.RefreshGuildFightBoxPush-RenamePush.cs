/*
 * Serializes and deserializes a group of guild, shop, friend, blacklist, NPC and rename messages
 * to and from the protobuf wire format, as static Write/Read overload pairs on the partial
 * MessageSerializer type model. Each message Write checks that the object is exactly the expected
 * type, emits its known fields in ascending field-number order, then appends any unknown fields
 * kept from an earlier read. Each message Read loops over field headers until the reader reports
 * 0, creates the message lazily on the first field, registers it with the reader through
 * NoteObject, and returns a fresh instance when no field is present. Nested items are bracketed by
 * StartSubItem/EndSubItem and handed to their own overloads, and enum fields pass through explicit
 * switch tables that map members to wire numbers and throw on anything else.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : TypeModel
  {
    /// <summary>
    /// Writes each entry of dto as its own field-1 length-delimited record, so a list of three
    /// boxes becomes three repeated field-1 entries in list order; a null list and an empty list
    /// both write no field-1 records, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(RefreshGuildFightBoxPush message, ProtoWriter writer)
    {
      // Only an instance whose runtime type is exactly RefreshGuildFightBoxPush passes; any
      // subclass is rejected by ThrowUnexpectedSubtype before anything is written, and a null
      // message already fails at the GetType call.
      if((object) ((object) message).GetType() != (object) typeof (RefreshGuildFightBoxPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (RefreshGuildFightBoxPush), ((object) message).GetType());
      List<FallenWelfareBoxDto> dto = message.dto;
      if (dto != null)
      {
        foreach (FallenWelfareBoxDto current in dto)
        {
          // Header byte 0x0A (field 1, length-delimited) precedes every box; StartSubItem and
          // EndSubItem must run as a matched pair around the inner Write so the nested body gets
          // its length prefix.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          // Resolved at compile time to the FallenWelfareBoxDto overload of this partial class,
          // which writes the box's own fields inside the sub-item.
          MessageSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Re-emits fields that an earlier Read stored as extension data because their numbers were
      // unknown, so a message that is read and written back keeps them; they come after the known
      // fields.
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Merges into message when one is passed in, otherwise creates one on demand; fields may
    /// arrive in any order, and each field-1 record is decoded as a nested FallenWelfareBoxDto.
    /// </summary>
    private static RefreshGuildFightBoxPush Read(RefreshGuildFightBoxPush message, ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
      // loop; any positive value is a field number to dispatch.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          // The instance is created only when the first field arrives, and NoteObject registers it
          // with the reader before any field data is read into it.
          if ((object) message == null)
          {
            RefreshGuildFightBoxPush guildFightBoxPush = new RefreshGuildFightBoxPush();
            ProtoReader.NoteObject((object) guildFightBoxPush, reader);
            message = guildFightBoxPush;
          }
          // Unknown fields are kept as extension data rather than dropped, which is what lets the
          // matching Write reproduce them.
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RefreshGuildFightBoxPush guildFightBoxPush = new RefreshGuildFightBoxPush();
            ProtoReader.NoteObject((object) guildFightBoxPush, reader);
            message = guildFightBoxPush;
          }
          List<FallenWelfareBoxDto> list = message.dto;
          if (list == null)
            list = new List<FallenWelfareBoxDto>();
          // Remembering the field number lets the inner loop keep reading adjacent field-1 entries
          // without going back through the outer dispatch; repeats separated by other fields are
          // picked up by the outer loop again.
          int fieldNumber = reader.FieldNumber;
          do
          {
            List<FallenWelfareBoxDto> fallenWelfareBoxDtos = list;
            // StartSubItem reads the length prefix and bounds the nested read to this record, so
            // the box reader's own header loop stops at the end of the box; EndSubItem then
            // returns the reader to the outer message.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each entry is decoded with null as its starting instance and appended in wire order.
            FallenWelfareBoxDto fallenWelfareBoxDto = MessageSerializer.Read((FallenWelfareBoxDto) null, reader);
            ProtoReader.EndSubItem(token, reader);
            fallenWelfareBoxDtos.Add(fallenWelfareBoxDto);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
      }
      // An empty payload with no fields still yields a new, registered instance, so this method
      // never returns null.
      if ((object) message == null)
      {
        RefreshGuildFightBoxPush guildFightBoxPush = new RefreshGuildFightBoxPush();
        ProtoReader.NoteObject((object) guildFightBoxPush, reader);
        message = guildFightBoxPush;
      }
      return message;
    }

    /// <summary>
    /// spend_type is always written as field 1 with no default check, so even SPEND_ITEM produces
    /// the two bytes 08 00.
    /// </summary>
    private static void Write(RefreshGuildTaskRequest message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RefreshGuildTaskRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (RefreshGuildTaskRequest), ((object) message).GetType());
      SpendType spendType = message.spend_type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // The wire numbers are not consecutive: SPEND_YUANBAO is sent as 3 and SPEND_WULI as 200000,
      // which as a varint takes three bytes, giving 08 C0 9A 0C for the whole field.
      switch (spendType)
      {
        case SpendType.SPEND_ITEM:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case SpendType.SPEND_YUANBAO:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case SpendType.SPEND_ZHICHENG:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case SpendType.SPEND_LIJIN:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case SpendType.SPEND_WULI:
          ProtoWriter.WriteInt32(200000, writer);
          break;
        default:
          // A SpendType value outside the five listed members, for example one made by casting an
          // arbitrary int, is rejected here instead of being written with an unlisted number.
          ProtoWriter.ThrowEnumException(writer, (object) spendType);
          break;
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Translates the field-1 varint back through the inverse of the Write table; if field 1
    /// repeats, the last value read wins.
    /// </summary>
    private static RefreshGuildTaskRequest Read(RefreshGuildTaskRequest message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RefreshGuildTaskRequest guildTaskRequest = new RefreshGuildTaskRequest();
            ProtoReader.NoteObject((object) guildTaskRequest, reader);
            message = guildTaskRequest;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RefreshGuildTaskRequest guildTaskRequest = new RefreshGuildTaskRequest();
            ProtoReader.NoteObject((object) guildTaskRequest, reader);
            message = guildTaskRequest;
          }
          // The raw int is read first so that the wire number, not an enum cast, decides the
          // member: 3 maps to SPEND_YUANBAO, while 1 or 2 fall to the default branch and throw.
          int value = reader.ReadInt32();
          SpendType spendType;
          switch (value)
          {
            case 0:
              spendType = SpendType.SPEND_ITEM;
              break;
            case 3:
              spendType = SpendType.SPEND_YUANBAO;
              break;
            case 4:
              spendType = SpendType.SPEND_ZHICHENG;
              break;
            case 5:
              spendType = SpendType.SPEND_LIJIN;
              break;
            case 200000:
              spendType = SpendType.SPEND_WULI;
              break;
            default:
              reader.ThrowEnumException(typeof (SpendType), value);
              // ThrowEnumException is expected to throw, but the compiler cannot see that, so the
              // variable still needs a value on this path to be definitely assigned.
              spendType = default (SpendType);
              break;
          }
          SpendType local = spendType;
          message.spend_type = local;
        }
      }
      if ((object) message == null)
      {
        RefreshGuildTaskRequest guildTaskRequest = new RefreshGuildTaskRequest();
        ProtoReader.NoteObject((object) guildTaskRequest, reader);
        message = guildTaskRequest;
      }
      return message;
    }

    /// <summary>
    /// Writes guild_task_id as field 1, guild_status as field 2 through the GuildTaskStatus table,
    /// and start as field 3; the ints are written even when zero, so id 0, status NOT_COMPLETE and
    /// start 0 encode as 08 00 10 00 18 00.
    /// </summary>
    private static void Write(RefreshGuildTaskResponse message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RefreshGuildTaskResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (RefreshGuildTaskResponse), ((object) message).GetType());
      int guildTaskId = message.guild_task_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // A negative id is written as a sign-extended varint and takes ten bytes.
      ProtoWriter.WriteInt32(guildTaskId, writer);
      GuildTaskStatus guildStatus = message.guild_status;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      // Status numbers are 0, 1 and 2 for NOT_COMPLETE, COMPLETED and CHOU_JIANG; any other member
      // value throws rather than being written.
      switch (guildStatus)
      {
        case GuildTaskStatus.NOT_COMPLETE:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case GuildTaskStatus.COMPLETED:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case GuildTaskStatus.CHOU_JIANG:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) guildStatus);
          break;
      }
      int start = message.start;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(start, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Fields are handled in whatever order they arrive, each case creating the message on demand;
    /// a field that is absent leaves the corresponding property at whatever value the instance
    /// already had.
    /// </summary>
    private static RefreshGuildTaskResponse Read(RefreshGuildTaskResponse message, ProtoReader reader)
    {
      // Declared outside the loop but assigned on every path of the inner switch before it is
      // used.
      GuildTaskStatus guildTaskStatus;
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if ((object) message == null)
            {
              RefreshGuildTaskResponse guildTaskResponse = new RefreshGuildTaskResponse();
              ProtoReader.NoteObject((object) guildTaskResponse, reader);
              message = guildTaskResponse;
            }
            message.guild_task_id = reader.ReadInt32();
            continue;
          case 2:
            if ((object) message == null)
            {
              RefreshGuildTaskResponse guildTaskResponse = new RefreshGuildTaskResponse();
              ProtoReader.NoteObject((object) guildTaskResponse, reader);
              message = guildTaskResponse;
            }
            // As in the request readers, the int is mapped explicitly: reading 2 yields
            // CHOU_JIANG, while reading 3 throws.
            int status = reader.ReadInt32();
            switch (status)
            {
              case 0:
                guildTaskStatus = GuildTaskStatus.NOT_COMPLETE;
                break;
              case 1:
                guildTaskStatus = GuildTaskStatus.COMPLETED;
                break;
              case 2:
                guildTaskStatus = GuildTaskStatus.CHOU_JIANG;
                break;
              default:
                reader.ThrowEnumException(typeof (GuildTaskStatus), status);
                guildTaskStatus = default (GuildTaskStatus);
                break;
            }
            GuildTaskStatus local = guildTaskStatus;
            message.guild_status = local;
            continue;
          case 3:
            if ((object) message == null)
            {
              RefreshGuildTaskResponse guildTaskResponse = new RefreshGuildTaskResponse();
              ProtoReader.NoteObject((object) guildTaskResponse, reader);
              message = guildTaskResponse;
            }
            message.start = reader.ReadInt32();
            continue;
          default:
            if ((object) message == null)
            {
              RefreshGuildTaskResponse guildTaskResponse = new RefreshGuildTaskResponse();
              ProtoReader.NoteObject((object) guildTaskResponse, reader);
              message = guildTaskResponse;
            }
            // Any field other than 1, 2 or 3 becomes extension data so a later Write can append it
            // again.
            reader.AppendExtensionData((IExtensible) message);
            continue;
        }
      }
      if ((object) message == null)
      {
        RefreshGuildTaskResponse guildTaskResponse = new RefreshGuildTaskResponse();
        ProtoReader.NoteObject((object) guildTaskResponse, reader);
        message = guildTaskResponse;
      }
      return message;
    }

    /// <summary>
    /// Encodes spend_type with the same SpendType table as RefreshGuildTaskRequest, so both
    /// requests put identical bytes on the wire for the same member; all four SpendType switches in
    /// this file carry that table and have to stay in step.
    /// </summary>
    private static void Write(RefreshMysteryShopRequest message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RefreshMysteryShopRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (RefreshMysteryShopRequest), ((object) message).GetType());
      SpendType spendType = message.spend_type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (spendType)
      {
        case SpendType.SPEND_ITEM:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case SpendType.SPEND_YUANBAO:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case SpendType.SPEND_ZHICHENG:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case SpendType.SPEND_LIJIN:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case SpendType.SPEND_WULI:
          ProtoWriter.WriteInt32(200000, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) spendType);
          break;
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Mirrors the Write overload: field 1 goes through the inverse SpendType table, every other
    /// field is kept as extension data.
    /// </summary>
    private static RefreshMysteryShopRequest Read(RefreshMysteryShopRequest message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RefreshMysteryShopRequest mysteryShopRequest = new RefreshMysteryShopRequest();
            ProtoReader.NoteObject((object) mysteryShopRequest, reader);
            message = mysteryShopRequest;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RefreshMysteryShopRequest mysteryShopRequest = new RefreshMysteryShopRequest();
            ProtoReader.NoteObject((object) mysteryShopRequest, reader);
            message = mysteryShopRequest;
          }
          // For example, the bytes 08 05 set spend_type to SPEND_LIJIN, and 08 C0 9A 0C set it to
          // SPEND_WULI.
          int value = reader.ReadInt32();
          SpendType spendType;
          switch (value)
          {
            case 0:
              spendType = SpendType.SPEND_ITEM;
              break;
            case 3:
              spendType = SpendType.SPEND_YUANBAO;
              break;
            case 4:
              spendType = SpendType.SPEND_ZHICHENG;
              break;
            case 5:
              spendType = SpendType.SPEND_LIJIN;
              break;
            case 200000:
              spendType = SpendType.SPEND_WULI;
              break;
            default:
              reader.ThrowEnumException(typeof (SpendType), value);
              spendType = default (SpendType);
              break;
          }
          SpendType local = spendType;
          message.spend_type = local;
        }
      }
      if ((object) message == null)
      {
        RefreshMysteryShopRequest mysteryShopRequest = new RefreshMysteryShopRequest();
        ProtoReader.NoteObject((object) mysteryShopRequest, reader);
        message = mysteryShopRequest;
      }
      return message;
    }

    /// <summary>
    /// Each ShopItemDto in shop_item_dto is written as a separate length-delimited field-1 record
    /// in list order; a null list writes no field-1 records.
    /// </summary>
    private static void Write(RefreshMysteryShopResponse message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RefreshMysteryShopResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (RefreshMysteryShopResponse), ((object) message).GetType());
      List<ShopItemDto> shopItemDto = message.shop_item_dto;
      if (shopItemDto != null)
      {
        foreach (ShopItemDto current in shopItemDto)
        {
          // Header 0x0A precedes every item, so two items give two headers, each followed by its
          // own length and body.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          MessageSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Builds the item list by decoding each field-1 record as a nested ShopItemDto, with the same
    /// structure as the RefreshGuildFightBoxPush reader and only the element type changed.
    /// </summary>
    private static RefreshMysteryShopResponse Read(RefreshMysteryShopResponse message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RefreshMysteryShopResponse mysteryShopResponse = new RefreshMysteryShopResponse();
            ProtoReader.NoteObject((object) mysteryShopResponse, reader);
            message = mysteryShopResponse;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RefreshMysteryShopResponse mysteryShopResponse = new RefreshMysteryShopResponse();
            ProtoReader.NoteObject((object) mysteryShopResponse, reader);
            message = mysteryShopResponse;
          }
          List<ShopItemDto> list = message.shop_item_dto;
          if (list == null)
            list = new List<ShopItemDto>();
          // TryReadFieldHeader only consumes the next header when it carries this same number;
          // otherwise the header is left for the outer loop to dispatch.
          int fieldNumber = reader.FieldNumber;
          do
          {
            List<ShopItemDto> shopItemDtos = list;
            // Pairs with EndSubItem below; together they bound the ShopItemDto read to this
            // record's length so the following fields are read from the right position.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            ShopItemDto shopItemDto = MessageSerializer.Read((ShopItemDto) null, reader);
            ProtoReader.EndSubItem(token, reader);
            shopItemDtos.Add(shopItemDto);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
      }
      if ((object) message == null)
      {
        RefreshMysteryShopResponse mysteryShopResponse = new RefreshMysteryShopResponse();
        ProtoReader.NoteObject((object) mysteryShopResponse, reader);
        message = mysteryShopResponse;
      }
      return message;
    }

    /// <summary>
    /// Writes is_refused as field 1 even when false, so false encodes as 08 00 and true as 08 01.
    /// </summary>
    private static void Write(RefusedToBeQueriedByOthersRequest message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RefusedToBeQueriedByOthersRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (RefusedToBeQueriedByOthersRequest), ((object) message).GetType());
      bool isRefused = message.is_refused;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isRefused, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// A field-1 varint sets is_refused; without that field the property keeps the value the
    /// instance already had.
    /// </summary>
    private static RefusedToBeQueriedByOthersRequest Read(RefusedToBeQueriedByOthersRequest message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RefusedToBeQueriedByOthersRequest byOthersRequest = new RefusedToBeQueriedByOthersRequest();
            ProtoReader.NoteObject((object) byOthersRequest, reader);
            message = byOthersRequest;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RefusedToBeQueriedByOthersRequest byOthersRequest = new RefusedToBeQueriedByOthersRequest();
            ProtoReader.NoteObject((object) byOthersRequest, reader);
            message = byOthersRequest;
          }
          bool flag = reader.ReadBoolean();
          message.is_refused = flag;
        }
      }
      if ((object) message == null)
      {
        RefusedToBeQueriedByOthersRequest byOthersRequest = new RefusedToBeQueriedByOthersRequest();
        ProtoReader.NoteObject((object) byOthersRequest, reader);
        message = byOthersRequest;
      }
      return message;
    }

    /// <summary>
    /// Has no known fields, so the output consists only of extension data kept from an earlier
    /// read, after the exact-type check.
    /// </summary>
    private static void Write(RefusedToBeQueriedByOthersResponse message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RefusedToBeQueriedByOthersResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (RefusedToBeQueriedByOthersResponse), ((object) message).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Every field is unknown to this type, so each one is stored as extension data; the loop still
    /// creates the instance on the first field so there is somewhere to store it.
    /// </summary>
    private static RefusedToBeQueriedByOthersResponse Read(RefusedToBeQueriedByOthersResponse message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if ((object) message == null)
        {
          RefusedToBeQueriedByOthersResponse byOthersResponse = new RefusedToBeQueriedByOthersResponse();
          ProtoReader.NoteObject((object) byOthersResponse, reader);
          message = byOthersResponse;
        }
        reader.AppendExtensionData((IExtensible) message);
      }
      if ((object) message == null)
      {
        RefusedToBeQueriedByOthersResponse byOthersResponse = new RefusedToBeQueriedByOthersResponse();
        ProtoReader.NoteObject((object) byOthersResponse, reader);
        message = byOthersResponse;
      }
      return message;
    }

    /// <summary>
    /// player_id is always written as field 1; an id of 300 encodes as 08 AC 02.
    /// </summary>
    private static void Write(RemoveBlacklistRequest message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RemoveBlacklistRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (RemoveBlacklistRequest), ((object) message).GetType());
      int playerId = message.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(playerId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Field 1 sets player_id, and a repeated field-1 entry overwrites the earlier value; other
    /// fields are kept as extension data.
    /// </summary>
    private static RemoveBlacklistRequest Read(RemoveBlacklistRequest message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RemoveBlacklistRequest removeBlacklistRequest = new RemoveBlacklistRequest();
            ProtoReader.NoteObject((object) removeBlacklistRequest, reader);
            message = removeBlacklistRequest;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RemoveBlacklistRequest removeBlacklistRequest = new RemoveBlacklistRequest();
            ProtoReader.NoteObject((object) removeBlacklistRequest, reader);
            message = removeBlacklistRequest;
          }
          int playerId = reader.ReadInt32();
          message.player_id = playerId;
        }
      }
      if ((object) message == null)
      {
        RemoveBlacklistRequest removeBlacklistRequest = new RemoveBlacklistRequest();
        ProtoReader.NoteObject((object) removeBlacklistRequest, reader);
        message = removeBlacklistRequest;
      }
      return message;
    }

    /// <summary>
    /// Carries no known fields, following the same pattern as RefusedToBeQueriedByOthersResponse.
    /// </summary>
    private static void Write(RemoveBlacklistResponse message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RemoveBlacklistResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (RemoveBlacklistResponse), ((object) message).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// All incoming fields are kept as extension data on a lazily created instance.
    /// </summary>
    private static RemoveBlacklistResponse Read(RemoveBlacklistResponse message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if ((object) message == null)
        {
          RemoveBlacklistResponse removeBlacklistResponse = new RemoveBlacklistResponse();
          ProtoReader.NoteObject((object) removeBlacklistResponse, reader);
          message = removeBlacklistResponse;
        }
        reader.AppendExtensionData((IExtensible) message);
      }
      if ((object) message == null)
      {
        RemoveBlacklistResponse removeBlacklistResponse = new RemoveBlacklistResponse();
        ProtoReader.NoteObject((object) removeBlacklistResponse, reader);
        message = removeBlacklistResponse;
      }
      return message;
    }

    /// <summary>
    /// Writes item_id as field 1 and cfg_id as field 2, both unconditionally; item_id 7 and cfg_id
    /// 1001 give 08 07 10 E9 07.
    /// </summary>
    private static void Write(RemovedItemDto message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RemovedItemDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (RemovedItemDto), ((object) message).GetType());
      int itemId = message.item_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemId, writer);
      int cfgId = message.cfg_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(cfgId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// A switch over the field number assigns item_id or cfg_id, with the default case storing
    /// extension data; fields may come in either order, and the last occurrence of each wins.
    /// </summary>
    private static RemovedItemDto Read(RemovedItemDto message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if ((object) message == null)
            {
              RemovedItemDto removedItemDto = new RemovedItemDto();
              ProtoReader.NoteObject((object) removedItemDto, reader);
              message = removedItemDto;
            }
            int itemId = reader.ReadInt32();
            message.item_id = itemId;
            continue;
          case 2:
            if ((object) message == null)
            {
              RemovedItemDto removedItemDto = new RemovedItemDto();
              ProtoReader.NoteObject((object) removedItemDto, reader);
              message = removedItemDto;
            }
            int cfgId = reader.ReadInt32();
            message.cfg_id = cfgId;
            continue;
          default:
            if ((object) message == null)
            {
              RemovedItemDto removedItemDto = new RemovedItemDto();
              ProtoReader.NoteObject((object) removedItemDto, reader);
              message = removedItemDto;
            }
            reader.AppendExtensionData((IExtensible) message);
            continue;
        }
      }
      if ((object) message == null)
      {
        RemovedItemDto removedItemDto = new RemovedItemDto();
        ProtoReader.NoteObject((object) removedItemDto, reader);
        message = removedItemDto;
      }
      return message;
    }

    /// <summary>
    /// Same layout as RemoveBlacklistRequest: player_id as an unconditional field-1 varint followed
    /// by extension data.
    /// </summary>
    private static void Write(RemoveFriendRequest message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RemoveFriendRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (RemoveFriendRequest), ((object) message).GetType());
      int playerId = message.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(playerId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Field 1 fills player_id; anything else is retained as extension data.
    /// </summary>
    private static RemoveFriendRequest Read(RemoveFriendRequest message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RemoveFriendRequest removeFriendRequest = new RemoveFriendRequest();
            ProtoReader.NoteObject((object) removeFriendRequest, reader);
            message = removeFriendRequest;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RemoveFriendRequest removeFriendRequest = new RemoveFriendRequest();
            ProtoReader.NoteObject((object) removeFriendRequest, reader);
            message = removeFriendRequest;
          }
          int playerId = reader.ReadInt32();
          message.player_id = playerId;
        }
      }
      if ((object) message == null)
      {
        RemoveFriendRequest removeFriendRequest = new RemoveFriendRequest();
        ProtoReader.NoteObject((object) removeFriendRequest, reader);
        message = removeFriendRequest;
      }
      return message;
    }

    /// <summary>
    /// Carries no known fields; only extension data is written after the type check.
    /// </summary>
    private static void Write(RemoveFriendResponse message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RemoveFriendResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (RemoveFriendResponse), ((object) message).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Stores every incoming field as extension data on a lazily created instance.
    /// </summary>
    private static RemoveFriendResponse Read(RemoveFriendResponse message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if ((object) message == null)
        {
          RemoveFriendResponse removeFriendResponse = new RemoveFriendResponse();
          ProtoReader.NoteObject((object) removeFriendResponse, reader);
          message = removeFriendResponse;
        }
        reader.AppendExtensionData((IExtensible) message);
      }
      if ((object) message == null)
      {
        RemoveFriendResponse removeFriendResponse = new RemoveFriendResponse();
        ProtoReader.NoteObject((object) removeFriendResponse, reader);
        message = removeFriendResponse;
      }
      return message;
    }

    /// <summary>
    /// hunt_lib_id is written as field 1 whether or not it is zero.
    /// </summary>
    private static void Write(RemoveNpcPush message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RemoveNpcPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (RemoveNpcPush), ((object) message).GetType());
      int huntLibId = message.hunt_lib_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(huntLibId, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Field 1 fills hunt_lib_id; other fields are kept as extension data.
    /// </summary>
    private static RemoveNpcPush Read(RemoveNpcPush message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RemoveNpcPush removeNpcPush = new RemoveNpcPush();
            ProtoReader.NoteObject((object) removeNpcPush, reader);
            message = removeNpcPush;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RemoveNpcPush removeNpcPush = new RemoveNpcPush();
            ProtoReader.NoteObject((object) removeNpcPush, reader);
            message = removeNpcPush;
          }
          int huntLibId = reader.ReadInt32();
          message.hunt_lib_id = huntLibId;
        }
      }
      if ((object) message == null)
      {
        RemoveNpcPush removeNpcPush = new RemoveNpcPush();
        ProtoReader.NoteObject((object) removeNpcPush, reader);
        message = removeNpcPush;
      }
      return message;
    }

    /// <summary>
    /// guild_id is always written as field 1, while guild_new_name is written as field 2 only when
    /// it is not null; an empty string is still written, as header 0x12 followed by length 0.
    /// </summary>
    private static void Write(RenameGuildPush message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RenameGuildPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (RenameGuildPush), ((object) message).GetType());
      int guildId = message.guild_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(guildId, writer);
      string guildNewName = message.guild_new_name;
      if (guildNewName != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(guildNewName, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Nested ifs dispatch field 1 to guild_id, field 2 to guild_new_name and anything else to
    /// extension data.
    /// </summary>
    private static RenameGuildPush Read(RenameGuildPush message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 2)
          {
            if ((object) message == null)
            {
              RenameGuildPush renameGuildPush = new RenameGuildPush();
              ProtoReader.NoteObject((object) renameGuildPush, reader);
              message = renameGuildPush;
            }
            reader.AppendExtensionData((IExtensible) message);
          }
          else
          {
            if ((object) message == null)
            {
              RenameGuildPush renameGuildPush = new RenameGuildPush();
              ProtoReader.NoteObject((object) renameGuildPush, reader);
              message = renameGuildPush;
            }
            string str = reader.ReadString();
            // Only a non-null string is assigned; otherwise the current guild_new_name stays as it
            // was.
            if (str != null)
              message.guild_new_name = str;
          }
        }
        else
        {
          if ((object) message == null)
          {
            RenameGuildPush renameGuildPush = new RenameGuildPush();
            ProtoReader.NoteObject((object) renameGuildPush, reader);
            message = renameGuildPush;
          }
          int guildId = reader.ReadInt32();
          message.guild_id = guildId;
        }
      }
      if ((object) message == null)
      {
        RenameGuildPush renameGuildPush = new RenameGuildPush();
        ProtoReader.NoteObject((object) renameGuildPush, reader);
        message = renameGuildPush;
      }
      return message;
    }

    /// <summary>
    /// new_name is the only known field and is omitted when null, so such a request writes only
    /// extension data.
    /// </summary>
    private static void Write(RenameGuildRequest message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RenameGuildRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (RenameGuildRequest), ((object) message).GetType());
      string newName = message.new_name;
      if (newName != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(newName, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Field 1 supplies new_name, assigned only when the read string is not null.
    /// </summary>
    private static RenameGuildRequest Read(RenameGuildRequest message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RenameGuildRequest renameGuildRequest = new RenameGuildRequest();
            ProtoReader.NoteObject((object) renameGuildRequest, reader);
            message = renameGuildRequest;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RenameGuildRequest renameGuildRequest = new RenameGuildRequest();
            ProtoReader.NoteObject((object) renameGuildRequest, reader);
            message = renameGuildRequest;
          }
          string str = reader.ReadString();
          if (str != null)
            message.new_name = str;
        }
      }
      if ((object) message == null)
      {
        RenameGuildRequest renameGuildRequest = new RenameGuildRequest();
        ProtoReader.NoteObject((object) renameGuildRequest, reader);
        message = renameGuildRequest;
      }
      return message;
    }

    /// <summary>
    /// result is an int here, not the RenameGuildResponse.Result enum, so it is written as a raw
    /// varint with no table lookup or range check; a value of 3 goes out as 08 03.
    /// </summary>
    private static void Write(RenameGuildResponse message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RenameGuildResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (RenameGuildResponse), ((object) message).GetType());
      int result = message.result;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(result, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Stores the raw field-1 int in result without passing it through the Result table below, so
    /// numbers outside 1 to 4 are accepted here.
    /// </summary>
    private static RenameGuildResponse Read(RenameGuildResponse message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if ((object) message == null)
          {
            RenameGuildResponse renameGuildResponse = new RenameGuildResponse();
            ProtoReader.NoteObject((object) renameGuildResponse, reader);
            message = renameGuildResponse;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if ((object) message == null)
          {
            RenameGuildResponse renameGuildResponse = new RenameGuildResponse();
            ProtoReader.NoteObject((object) renameGuildResponse, reader);
            message = renameGuildResponse;
          }
          int result = reader.ReadInt32();
          message.result = result;
        }
      }
      if ((object) message == null)
      {
        RenameGuildResponse renameGuildResponse = new RenameGuildResponse();
        ProtoReader.NoteObject((object) renameGuildResponse, reader);
        message = renameGuildResponse;
      }
      return message;
    }

    /// <summary>
    /// Maps the Result members to wire numbers 1 to 4, starting at 1 rather than 0, and writes them
    /// under a field-1 header; unlike the message writers it has no type check and writes no
    /// extension data.
    /// </summary>
    private static void Write(RenameGuildResponse.Result value, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (value)
      {
        case RenameGuildResponse.Result.SUCCESS:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case RenameGuildResponse.Result.OVER_RENAME_LIMIT:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case RenameGuildResponse.Result.DUP_NAME:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case RenameGuildResponse.Result.BAD_WORDS:
          ProtoWriter.WriteInt32(4, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) value);
          break;
      }
    }

    /// <summary>
    /// The value argument is not consulted: the member is decided only by the int read, so 4 gives
    /// BAD_WORDS and 0 throws because no member maps to it.
    /// </summary>
    private static RenameGuildResponse.Result Read(RenameGuildResponse.Result value, ProtoReader reader)
    {
      RenameGuildResponse.Result result;
      int number = reader.ReadInt32();
      switch (number)
      {
        case 1:
          result = RenameGuildResponse.Result.SUCCESS;
          break;
        case 2:
          result = RenameGuildResponse.Result.OVER_RENAME_LIMIT;
          break;
        case 3:
          result = RenameGuildResponse.Result.DUP_NAME;
          break;
        case 4:
          result = RenameGuildResponse.Result.BAD_WORDS;
          break;
        default:
          reader.ThrowEnumException(typeof (RenameGuildResponse.Result), number);
          result = default (RenameGuildResponse.Result);
          break;
      }
      return result;
    }

    /// <summary>
    /// player_id is always written as field 1, followed by the optional name and then extension
    /// data.
    /// </summary>
    private static void Write(RenamePush message, ProtoWriter writer)
    {
      if ((object) ((object) message).GetType() != (object) typeof (RenamePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (RenamePush), ((object) message).GetType());
      int playerId = message.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(playerId, writer);
      string playerName = message.player_name;
      // player_name is skipped when null and also when equal to the empty string, unlike
      // RenameGuildPush, which still writes an empty name; so for this message a name of "" and no
      // name produce the same bytes.
      if (playerName != null && playerName != "")
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(playerName, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
  }
}
