/*
 * Converts a group of chat, activity-choice and city-ruins messages to and from the protobuf wire
 * format using protobuf-net's ProtoWriter and ProtoReader. Each message type's Write emits its
 * fields in ascending field-number order and skips most fields that hold zero, false, null or an
 * empty string; it then appends any unknown fields kept from an earlier read. Each message Read
 * loops over field headers until the reader reports the end of the current message. It creates the
 * target object on the first field, or after the loop if there were no fields, so it never returns
 * null. Nested messages (a notice and a list of hyperlinks inside a chat message) are framed with
 * StartSubItem and EndSubItem and handled by the matching overload for their type. Enum values are
 * checked against a fixed set of members in both directions, and any other value raises an enum
 * exception.
 */
namespace ProtoBuf {
  
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel {
    private static void Write(ChatDto value, global::ProtoBuf.ProtoWriter writer) {
      // Rejects derived types, because this writer only knows the fields declared on ChatDto; a
      // subclass's extra state would otherwise be dropped without notice.
      if (value.GetType() != typeof(ChatDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChatDto), value.GetType());
      global::ProtoBuf.ChannelType channel = value.channel;
      // The channel header goes out before the switch, so field 1 is written for every message,
      // including one whose channel holds the enum's default value. If the value is not a listed
      // member, the exception comes after this header has already reached the writer.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // Each listed member is written as its own integer value. For a round trip, the reader's
      // mapping of raw 1 to 8 onto Map through Hero must agree with these values.
      switch (channel) {
        case ChannelType.Map: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.Map, writer);
          break;
        }
        case ChannelType.Guild: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.Guild, writer);
          break;
        }
        case ChannelType.World: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.World, writer);
          break;
        }
        case ChannelType.Private: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.Private, writer);
          break;
        }
        case ChannelType.Campaign: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.Campaign, writer);
          break;
        }
        case ChannelType.Company: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.Company, writer);
          break;
        }
        case ChannelType.Team: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.Team, writer);
          break;
        }
        case ChannelType.Hero: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChannelType.Hero, writer);
          break;
        }
        default: {
          // Any channel value outside the eight listed members, such as a value cast from an
          // arbitrary int, ends serialization here with an enum exception.
          ProtoWriter.ThrowEnumException(writer, (object)channel);
          break;
        }

      }
      string msg = value.msg;
      // Both null and "" are skipped, so an empty message text and a missing one look the same on
      // the wire. After reading, the object keeps whatever msg it was created or passed in with.
      if (msg != null && msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
      }
      int playerId = value.player_id;
      // A zero id is omitted. A negative id is still written as a varint, and under protobuf's
      // int32 encoding -1 takes ten bytes.
      if (playerId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(playerId, writer);
      }
      string playerName = value.player_name;
      if (playerName != null && playerName != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(playerName, writer);
      }
      bool top = value.top;
      // Only true is written. A false flag is omitted and is indistinguishable from an absent one.
      if (top) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(top, writer);
      }
      global::ProtoBuf.NoticeDto notice = value.notice;
      if (notice != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        // The notice is written as a length-delimited nested message. The token from StartSubItem
        // must be passed to EndSubItem after the nested Write so the writer can close that length
        // frame.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)notice, writer);
        global::ProtoBuf.MessageSerializer.Write(notice, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      byte[] sound = value.sound;
      // Unlike the string fields, only null is tested here. A non-null empty array is still
      // written as field 7 with a zero length.
      if (sound != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteBytes(sound, writer);
      }
      int soundId = value.sound_id;
      if (soundId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(soundId, writer);
      }
      int mapId = value.map_id;
      if (mapId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(mapId, writer);
      }
      float soundTime = value.sound_time;
      // The float comparison skips 0 and also -0.0, because -0.0f == 0 is true. A NaN compares
      // unequal to 0 and is therefore written as four Fixed32 bytes.
      if (soundTime != (float)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(soundTime, writer);
      }
      global::System.Collections.Generic.List<global::ProtoBuf.ChatHyperlinkDto> hyperLinks = value.hyper_link;
      if (hyperLinks != null) {
        // Repeated, unpacked encoding: every element gets its own field-11 header followed by its
        // own length-delimited sub-message. For example, three links produce three separate
        // field-11 entries in list order.
        for (int i = 0; i < hyperLinks.Count; ++i) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ChatHyperlinkDto hyperLink = hyperLinks[i];
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object)hyperLink, writer);
          global::ProtoBuf.MessageSerializer.Write(hyperLink, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }
      }
      int proId = value.pro_id;
      if (proId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(proId, writer);
      }
      // Unknown fields captured by a previous Read are re-emitted after all known fields, so data
      // from newer senders survives a read-and-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads fields into value, or into a new ChatDto if value is null. Fields absent from the
    /// stream leave the object's existing values untouched, so passing in an existing object merges
    /// the stream into it.
    /// </summary>
    private static ChatDto Read(ChatDto value, global::ProtoBuf.ProtoReader reader) {
      int field;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item frame, which ends
      // the loop. Fields may arrive in any order and may repeat; for scalar fields the last
      // occurrence wins.
      while ((field = reader.ReadFieldHeader()) > 0) {
        // The object is created only once a field is seen. NoteObject registers it with the reader
        // so that protobuf-net's reference tracking can resolve it.
        if (value == null) {
          value = new global::ProtoBuf.ChatDto();
          global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
        }
        switch (field) {
          case 1: {
            // The raw varint is mapped explicitly instead of cast. For example, raw 3 becomes
            // World, while raw 0 or 9 reaches the default branch and throws rather than storing an
            // undefined enum value.
            int raw = reader.ReadInt32();
            global::ProtoBuf.ChannelType channel = default(global::ProtoBuf.ChannelType);
            switch (raw) {
              case 1: {
                channel = global::ProtoBuf.ChannelType.Map;
                break;
              }
              case 2: {
                channel = global::ProtoBuf.ChannelType.Guild;
                break;
              }
              case 3: {
                channel = global::ProtoBuf.ChannelType.World;
                break;
              }
              case 4: {
                channel = global::ProtoBuf.ChannelType.Private;
                break;
              }
              case 5: {
                channel = global::ProtoBuf.ChannelType.Campaign;
                break;
              }
              case 6: {
                channel = global::ProtoBuf.ChannelType.Company;
                break;
              }
              case 7: {
                channel = global::ProtoBuf.ChannelType.Team;
                break;
              }
              case 8: {
                channel = global::ProtoBuf.ChannelType.Hero;
                break;
              }
              default: {
                // Throws, so value.channel is not assigned when the stream carries an unknown
                // channel number.
                reader.ThrowEnumException(typeof(global::ProtoBuf.ChannelType), raw);
                break;
              }

            }
            value.channel = channel;
            break;
          }
          case 2: {
            string msg = reader.ReadString();
            // Only a non-null result replaces the current text. An empty string read from the
            // stream does overwrite it.
            if (msg != null) value.msg = msg;
            break;
          }
          case 3: {
            value.player_id = reader.ReadInt32();
            break;
          }
          case 4: {
            string playerName = reader.ReadString();
            if (playerName != null) value.player_name = playerName;
            break;
          }
          case 5: {
            value.top = reader.ReadBoolean();
            break;
          }
          case 6: {
            // The current notice is passed to the nested Read, so a repeated field 6 merges into
            // the same NoticeDto instead of replacing it. The nested Read creates a new notice
            // when none exists yet.
            global::ProtoBuf.NoticeDto existing = value.notice;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Between StartSubItem and EndSubItem the reader is limited to the notice's length, so
            // the nested Read's header loop stops at the notice boundary and not at the end of the
            // chat message.
            global::ProtoBuf.NoticeDto notice = global::ProtoBuf.MessageSerializer.Read(existing, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if (notice != null) value.notice = notice;
            break;
          }
          case 7: {
            // AppendBytes joins the incoming bytes onto the current value.sound. Two field-7
            // entries of 3 and 5 bytes therefore leave an 8-byte array.
            byte[] sound = global::ProtoBuf.ProtoReader.AppendBytes(value.sound, reader);
            if (sound != null) value.sound = sound;
            break;
          }
          case 8: {
            value.sound_id = reader.ReadInt32();
            break;
          }
          case 9: {
            value.map_id = reader.ReadInt32();
            break;
          }
          case 10: {
            // Read as Fixed32 to match the wire type the writer uses for field 10.
            value.sound_time = reader.ReadSingle();
            break;
          }
          case 11: {
            global::System.Collections.Generic.List<global::ProtoBuf.ChatHyperlinkDto> hyperLinks = value.hyper_link;
            if (hyperLinks == null) hyperLinks = new global::System.Collections.Generic.List<global::ProtoBuf.ChatHyperlinkDto>();
            // The field number is saved so the loop below can keep consuming consecutive field-11
            // entries without returning to the outer switch.
            int fieldNumber = reader.FieldNumber;
            // Each pass reads one hyperlink sub-message and appends it. TryReadFieldHeader
            // consumes the next header only if it is field 11 again. Entries that arrive after
            // some other field come back through the outer loop and are appended to the list then.
            do {
              global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Null is passed, so each element is always a fresh ChatHyperlinkDto and never
              // merged into an earlier one.
              global::ProtoBuf.ChatHyperlinkDto hyperLink = global::ProtoBuf.MessageSerializer.Read((global::ProtoBuf.ChatHyperlinkDto)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
              hyperLinks.Add(hyperLink);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 12: {
            value.pro_id = reader.ReadInt32();
            break;
          }
          default: {
            // Field numbers this reader does not know are stored on the object as extension data;
            // the matching Write later re-emits them.
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }

        }
      }
      // An empty message, or an empty sub-item frame, yields no headers. The object is created
      // here so callers always receive an instance.
      if (value == null) {
        value = new global::ProtoBuf.ChatDto();
        global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a single chat hyperlink. The chat message writer calls this once per element, already
    /// inside a sub-item frame.
    /// </summary>
    private static void Write(ChatHyperlinkDto value, global::ProtoBuf.ProtoWriter writer) {
      if (value.GetType() != typeof(ChatHyperlinkDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChatHyperlinkDto), value.GetType());
      global::ProtoBuf.ChatHyperlinkType hyperlinkType = value.hyperlink_type;
      // Field 1 is written unconditionally, like the chat channel. Only the five listed types are
      // accepted.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (hyperlinkType) {
        case ChatHyperlinkType.Message: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Message, writer);
          break;
        }
        case ChatHyperlinkType.Item: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Item, writer);
          break;
        }
        case ChatHyperlinkType.Pet: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Pet, writer);
          break;
        }
        case ChatHyperlinkType.QuickFunction: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.QuickFunction, writer);
          break;
        }
        case ChatHyperlinkType.Trade: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Trade, writer);
          break;
        }
        default: {
          // A hyperlink type outside Message, Item, Pet, QuickFunction and Trade aborts the write,
          // after the field-1 header has gone out.
          ProtoWriter.ThrowEnumException(writer, (object)hyperlinkType);
          break;
        }

      }
      int startIndex = value.start_index;
      // Fields 2 to 9 all follow the same rule: zero is omitted. After a round trip, a zero and a
      // field never set read back the same.
      if (startIndex != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(startIndex, writer);
      }
      int length = value.length;
      if (length != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(length, writer);
      }
      int petId = value.pet_id;
      if (petId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(petId, writer);
      }
      int petSpiritId = value.pet_spirit_id;
      if (petSpiritId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(petSpiritId, writer);
      }
      int quality = value.quality;
      if (quality != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(quality, writer);
      }
      int tradeItemId = value.trade_item_id;
      if (tradeItemId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tradeItemId, writer);
      }
      int quickFunctionId = value.quick_function_id;
      if (quickFunctionId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(quickFunctionId, writer);
      }
      int signetId = value.signet_id;
      if (signetId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(signetId, writer);
      }
      // Re-emits unknown fields read earlier so they are not lost when the hyperlink is written
      // again.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Same lazy-create-and-merge pattern as the chat reader. A null value yields a new hyperlink,
    /// and missing fields keep their current values.
    /// </summary>
    private static ChatHyperlinkDto Read(ChatHyperlinkDto value, global::ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (value == null) {
          value = new global::ProtoBuf.ChatHyperlinkDto();
          global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
        }
        switch (field) {
          case 1: {
            // Raw 1 to 5 map onto the five hyperlink types. Any other number throws before
            // hyperlink_type is assigned.
            int raw = reader.ReadInt32();
            global::ProtoBuf.ChatHyperlinkType hyperlinkType = default(global::ProtoBuf.ChatHyperlinkType);
            switch (raw) {
              case 1: {
                hyperlinkType = global::ProtoBuf.ChatHyperlinkType.Message;
                break;
              }
              case 2: {
                hyperlinkType = global::ProtoBuf.ChatHyperlinkType.Item;
                break;
              }
              case 3: {
                hyperlinkType = global::ProtoBuf.ChatHyperlinkType.Pet;
                break;
              }
              case 4: {
                hyperlinkType = global::ProtoBuf.ChatHyperlinkType.QuickFunction;
                break;
              }
              case 5: {
                hyperlinkType = global::ProtoBuf.ChatHyperlinkType.Trade;
                break;
              }
              default: {
                reader.ThrowEnumException(typeof(global::ProtoBuf.ChatHyperlinkType), raw);
                break;
              }

            }
            value.hyperlink_type = hyperlinkType;
            break;
          }
          case 2: {
            // The int fields are plain overwrites, so if a number repeats, the last occurrence in
            // the stream wins.
            value.start_index = reader.ReadInt32();
            break;
          }
          case 3: {
            value.length = reader.ReadInt32();
            break;
          }
          case 4: {
            value.pet_id = reader.ReadInt32();
            break;
          }
          case 5: {
            value.pet_spirit_id = reader.ReadInt32();
            break;
          }
          case 6: {
            value.quality = reader.ReadInt32();
            break;
          }
          case 7: {
            value.trade_item_id = reader.ReadInt32();
            break;
          }
          case 8: {
            value.quick_function_id = reader.ReadInt32();
            break;
          }
          case 9: {
            value.signet_id = reader.ReadInt32();
            break;
          }
          default: {
            // Unrecognised field numbers are kept as extension data instead of failing the read.
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }

        }
      }
      // The loop never ran, so an empty frame still produces a default hyperlink object.
      if (value == null) {
        value = new global::ProtoBuf.ChatHyperlinkDto();
        global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a quick-function enum by itself as field 1. Only SetupTeam and Mail are accepted; any
    /// other value throws after the header.
    /// </summary>
    private static void Write(ChatHyperLinkQuickFunction value, global::ProtoBuf.ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (value) {
        case ChatHyperLinkQuickFunction.SetupTeam: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperLinkQuickFunction.SetupTeam, writer);
          break;
        }
        case ChatHyperLinkQuickFunction.Mail: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperLinkQuickFunction.Mail, writer);
          break;
        }
        default: {
          ProtoWriter.ThrowEnumException(writer, (object)value);
          break;
        }

      }
    }
    /// <summary>
    /// Reads one varint and maps 1 to SetupTeam and 2 to Mail. The incoming value argument does not
    /// affect the result.
    /// </summary>
    private static ChatHyperLinkQuickFunction Read(ChatHyperLinkQuickFunction value, global::ProtoBuf.ProtoReader reader) {
      int raw = reader.ReadInt32();
      switch (raw) {
        case 1: {
          return global::ProtoBuf.ChatHyperLinkQuickFunction.SetupTeam;
        }
        case 2: {
          return global::ProtoBuf.ChatHyperLinkQuickFunction.Mail;
        }
        default: {
          // ThrowEnumException throws for any other number. The return that follows only gives
          // this branch a value.
          reader.ThrowEnumException(typeof(global::ProtoBuf.ChatHyperLinkQuickFunction), raw);
          return default(global::ProtoBuf.ChatHyperLinkQuickFunction);
        }

      }
    }
    /// <summary>
    /// Standalone writer for the hyperlink type enum. It uses the same five members and field
    /// number 1 as the hyperlink_type field inside ChatHyperlinkDto.
    /// </summary>
    private static void Write(ChatHyperlinkType value, global::ProtoBuf.ProtoWriter writer) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (value) {
        case ChatHyperlinkType.Message: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Message, writer);
          break;
        }
        case ChatHyperlinkType.Item: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Item, writer);
          break;
        }
        case ChatHyperlinkType.Pet: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Pet, writer);
          break;
        }
        case ChatHyperlinkType.QuickFunction: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.QuickFunction, writer);
          break;
        }
        case ChatHyperlinkType.Trade: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoBuf.ChatHyperlinkType.Trade, writer);
          break;
        }
        default: {
          ProtoWriter.ThrowEnumException(writer, (object)value);
          break;
        }

      }
    }
    /// <summary>
    /// Maps raw 1 to 5 back to the five hyperlink types. The result depends only on the varint
    /// read; for example, raw 4 yields QuickFunction.
    /// </summary>
    private static ChatHyperlinkType Read(ChatHyperlinkType value, global::ProtoBuf.ProtoReader reader) {
      int raw = reader.ReadInt32();
      switch (raw) {
        case 1: {
          return global::ProtoBuf.ChatHyperlinkType.Message;
        }
        case 2: {
          return global::ProtoBuf.ChatHyperlinkType.Item;
        }
        case 3: {
          return global::ProtoBuf.ChatHyperlinkType.Pet;
        }
        case 4: {
          return global::ProtoBuf.ChatHyperlinkType.QuickFunction;
        }
        case 5: {
          return global::ProtoBuf.ChatHyperlinkType.Trade;
        }
        default: {
          // Throws for a number outside 1 to 5. The default return afterwards just completes the
          // branch.
          reader.ThrowEnumException(typeof(global::ProtoBuf.ChatHyperlinkType), raw);
          return default(global::ProtoBuf.ChatHyperlinkType);
        }

      }
    }
    /// <summary>
    /// Writes a chat player entry. The first four fields are always written and the last two only
    /// when non-default.
    /// </summary>
    private static void Write(ChatPlayerDto value, global::ProtoBuf.ProtoWriter writer) {
      if (value.GetType() != typeof(ChatPlayerDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChatPlayerDto), value.GetType());
      // id, profession, level and online have no zero check. A player with id 0 and online false
      // still produces fields 1 to 4, each carrying its zero value.
      int id = value.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
      int profession = value.profession;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(profession, writer);
      int level = value.level;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      bool online = value.online;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(online, writer);
      string name = value.name;
      // The name is skipped when null or empty, unlike the four fields above.
      if (name != null && name != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(name, writer);
      }
      int clothesCfgId = value.clothes_cfg_id;
      // A zero clothes_cfg_id is omitted.
      if (clothesCfgId != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(clothesCfgId, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads a chat player with the same lazy-create and merge rules. An empty frame still yields a
    /// new ChatPlayerDto.
    /// </summary>
    private static ChatPlayerDto Read(ChatPlayerDto value, global::ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (value == null) {
          value = new global::ProtoBuf.ChatPlayerDto();
          global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
        }
        switch (field) {
          case 1: {
            value.id = reader.ReadInt32();
            break;
          }
          case 2: {
            value.profession = reader.ReadInt32();
            break;
          }
          case 3: {
            value.level = reader.ReadInt32();
            break;
          }
          case 4: {
            value.online = reader.ReadBoolean();
            break;
          }
          case 5: {
            string name = reader.ReadString();
            // A null string leaves the current name in place; an empty one replaces it.
            if (name != null) value.name = name;
            break;
          }
          case 6: {
            value.clothes_cfg_id = reader.ReadInt32();
            break;
          }
          default: {
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }

        }
      }
      if (value == null) {
        value = new global::ProtoBuf.ChatPlayerDto();
        global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes both fields unconditionally, so activity_id and difficulty appear on the wire even
    /// when zero.
    /// </summary>
    private static void Write(ChooseActivityPush value, global::ProtoBuf.ProtoWriter writer) {
      if (value.GetType() != typeof(ChooseActivityPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChooseActivityPush), value.GetType());
      int activityId = value.activity_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
      int difficulty = value.difficulty;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(difficulty, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads activity_id and difficulty; any other field number is kept as extension data.
    /// </summary>
    private static ChooseActivityPush Read(ChooseActivityPush value, global::ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (value == null) {
          value = new global::ProtoBuf.ChooseActivityPush();
          global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
        }
        switch (field) {
          case 1: {
            value.activity_id = reader.ReadInt32();
            break;
          }
          case 2: {
            value.difficulty = reader.ReadInt32();
            break;
          }
          default: {
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }

        }
      }
      if (value == null) {
        value = new global::ProtoBuf.ChooseActivityPush();
        global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
      }
      return value;
    }

    /// <summary>
    /// Same two-field layout as the push message, with both fields always written.
    /// </summary>
    private static void Write(ChooseActivityRequest value, global::ProtoBuf.ProtoWriter writer) {
      if (value.GetType() != typeof(ChooseActivityRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChooseActivityRequest), value.GetType());
      int activityId = value.activity_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
      int difficulty = value.difficulty;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(difficulty, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Mirrors the push reader: fields 1 and 2 are plain int overwrites, where the last occurrence
    /// wins.
    /// </summary>
    private static ChooseActivityRequest Read(ChooseActivityRequest value, global::ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (value == null) {
          value = new global::ProtoBuf.ChooseActivityRequest();
          global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
        }
        switch (field) {
          case 1: {
            value.activity_id = reader.ReadInt32();
            break;
          }
          case 2: {
            value.difficulty = reader.ReadInt32();
            break;
          }
          default: {
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }

        }
      }
      if (value == null) {
        value = new global::ProtoBuf.ChooseActivityRequest();
        global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
      }
      return value;
    }

    /// <summary>
    /// The response has no known fields, so its encoding consists only of any extension data
    /// captured earlier.
    /// </summary>
    private static void Write(ChooseActivityResponse value, global::ProtoBuf.ProtoWriter writer) {
      if (value.GetType() != typeof(ChooseActivityResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChooseActivityResponse), value.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// With no known field numbers, every field read goes into extension data, and an empty stream
    /// yields a fresh response object.
    /// </summary>
    private static ChooseActivityResponse Read(ChooseActivityResponse value, global::ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (value == null) {
          value = new global::ProtoBuf.ChooseActivityResponse();
          global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
        }
        // No switch is needed here: each header found by the loop is handed straight to extension
        // data.
        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
      }
      if (value == null) {
        value = new global::ProtoBuf.ChooseActivityResponse();
        global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
      }
      return value;
    }

    /// <summary>
    /// All three ints are written without a zero check, so a box with id 0 still produces fields 1,
    /// 2 and 3.
    /// </summary>
    private static void Write(CityRuinsBoxDto value, global::ProtoBuf.ProtoWriter writer) {
      if (value.GetType() != typeof(CityRuinsBoxDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CityRuinsBoxDto), value.GetType());
      int id = value.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
      int cfgId = value.cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(cfgId, writer);
      int positionId = value.position_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(positionId, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads the three box fields. Unknown numbers are preserved, and an empty frame still returns
    /// a new box.
    /// </summary>
    private static CityRuinsBoxDto Read(CityRuinsBoxDto value, global::ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (value == null) {
          value = new global::ProtoBuf.CityRuinsBoxDto();
          global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
        }
        switch (field) {
          case 1: {
            value.id = reader.ReadInt32();
            break;
          }
          case 2: {
            value.cfg_id = reader.ReadInt32();
            break;
          }
          case 3: {
            value.position_id = reader.ReadInt32();
            break;
          }
          default: {
            reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }

        }
      }
      if (value == null) {
        value = new global::ProtoBuf.CityRuinsBoxDto();
        global::ProtoBuf.ProtoReader.NoteObject((object)value, reader);
      }
      return value;
    }

    /// <summary>
    /// Writes a city-ruins combat result. is_win is always present, and the other three fields
    /// appear only when non-default.
    /// </summary>
    private static void Write(CityRuinsCombatResultDto value, global::ProtoBuf.ProtoWriter writer) {
      if (value.GetType() != typeof(CityRuinsCombatResultDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CityRuinsCombatResultDto), value.GetType());
      // The win flag has no check, so a loss is written explicitly as field 1 with value false.
      bool isWin = value.is_win;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isWin, writer);
      int changeKey = value.change_key;
      // A zero change_key is omitted and reads back the same as an absent one.
      if (changeKey != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(changeKey, writer);
      }
      bool shouldGoDown = value.should_go_down;
      // Only true is written for should_go_down.
      if (shouldGoDown) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(shouldGoDown, writer);
      }
      int leftHpPercent = value.left_hp_percent;
      // A zero left_hp_percent is omitted. Any non-zero value, including a negative one, is
      // written as an int32 varint.
      if (leftHpPercent != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(leftHpPercent, writer);
      }
      // Unknown fields preserved from an earlier read are appended after field 4.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
    }
  }
}
