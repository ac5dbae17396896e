/*
 * Converts a set of game messages to and from the protocol buffers wire format as part of a
 * TypeModel. Each message type has one private static Write overload and one Read overload, and
 * the C# compiler picks between them by the static type of the first argument. Each Write rejects
 * subclasses, writes its known fields as header-and-value pairs, and then replays any unknown
 * fields that were kept from an earlier read. Each Read loops over field headers, creates its
 * instance only when it needs one, and sends unrecognised field numbers into extension data.
 * Nested messages are wrapped in StartSubItem and EndSubItem around the nested type's own
 * overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : TypeModel {
    /// <summary>
    /// Only the exact runtime type is accepted, and a subclass instance goes to
    /// ThrowUnexpectedSubtype. A null argument fails at GetType with a NullReferenceException
    /// before any byte is written, so callers must pass a non-null instance.
    /// </summary>
    private static void Write(DeletePlayerRequest a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DeletePlayerRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (DeletePlayerRequest), ((object) a).GetType());
      // player_id is written even when it is zero. The key byte is (1 << 3) | 0 = 0x08, so a
      // player_id of 300 goes out as 08 AC 02. A negative int32 takes ten varint bytes.
      int player_id = a.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(player_id, b);
      // Writes out fields that an earlier Read stored as extension data, so unknown fields survive
      // a read-then-write round trip. They always follow the known fields.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// a is the instance to fill, or null. The loop ends when ReadFieldHeader returns 0, at the end
    /// of the message or sub-item. If field 1 appears more than once, each occurrence overwrites
    /// player_id, so the last value wins.
    /// </summary>
    private static DeletePlayerRequest Read(DeletePlayerRequest a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          // The instance is created only when the first field arrives. NoteObject registers it
          // with the reader before its contents are read, and every field branch in these readers
          // repeats this block.
          if (a == null) {
            DeletePlayerRequest instance = new DeletePlayerRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // Any other field number is kept rather than dropped, so a later Write can emit it again
          // through AppendExtensionData.
          b.AppendExtensionData((IExtensible) a);
        } else {
          if (a == null) {
            DeletePlayerRequest instance = new DeletePlayerRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          int num2 = b.ReadInt32();
          a.player_id = num2;
        }
      }
      // A body with no fields still produces a new instance holding its default values, not null.
      if (a == null) {
        DeletePlayerRequest instance = new DeletePlayerRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(DeletePlayerResponse a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DeletePlayerResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (DeletePlayerResponse), ((object) a).GetType());
      // time_left is written on every call, zero included, as a varint under field 1.
      int time_left = a.time_left;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(time_left, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Has the same shape as the DeletePlayerRequest reader. Only field 1 is recognised, and it
    /// fills time_left.
    /// </summary>
    private static DeletePlayerResponse Read(DeletePlayerResponse a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (a == null) {
            DeletePlayerResponse instance = new DeletePlayerResponse();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.AppendExtensionData((IExtensible) a);
        } else {
          if (a == null) {
            DeletePlayerResponse instance = new DeletePlayerResponse();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          int num2 = b.ReadInt32();
          a.time_left = num2;
        }
      }
      if (a == null) {
        DeletePlayerResponse instance = new DeletePlayerResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    /// <summary>
    /// Has no known fields, so the output is only the preserved extension data. An instance that
    /// has never been read writes zero bytes.
    /// </summary>
    private static void Write(DeleteReadMailsRequest a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DeleteReadMailsRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (DeleteReadMailsRequest), ((object) a).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Every header is unknown to this type, so each field goes straight into extension data and
    /// the loop never looks at num.
    /// </summary>
    private static DeleteReadMailsRequest Read(DeleteReadMailsRequest a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (a == null) {
          DeleteReadMailsRequest instance = new DeleteReadMailsRequest();
          ProtoReader.NoteObject((object) instance, b);
          a = instance;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null) {
        DeleteReadMailsRequest instance = new DeleteReadMailsRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    /// <summary>
    /// Like DeleteReadMailsRequest, only preserved extension data is written.
    /// </summary>
    private static void Write(DeleteReadMailsResponse a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DeleteReadMailsResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (DeleteReadMailsResponse), ((object) a).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Every incoming field is kept as extension data. An empty body still returns a new instance.
    /// </summary>
    private static DeleteReadMailsResponse Read(DeleteReadMailsResponse a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (a == null) {
          DeleteReadMailsResponse instance = new DeleteReadMailsResponse();
          ProtoReader.NoteObject((object) instance, b);
          a = instance;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null) {
        DeleteReadMailsResponse instance = new DeleteReadMailsResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(DeleteUselessMailPush a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DeleteUselessMailPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (DeleteUselessMailPush), ((object) a).GetType());
      // A null list writes nothing, and so does an empty list, because the loop then has no items.
      List<int> mail_id = a.mail_id;
      if (mail_id != null) {
        foreach (int current in mail_id) {
          // Uses the unpacked encoding, where each element gets its own header. The ids [1, 2,
          // 300] become 08 01 08 02 08 AC 02.
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
          ProtoWriter.WriteInt32(current, b);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Field 1 fills the mail_id list, and every other field number becomes extension data.
    /// </summary>
    private static DeleteUselessMailPush Read(DeleteUselessMailPush a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (a == null) {
            DeleteUselessMailPush instance = new DeleteUselessMailPush();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.AppendExtensionData((IExtensible) a);
        } else {
          if (a == null) {
            DeleteUselessMailPush instance = new DeleteUselessMailPush();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // When a.mail_id already holds a list, new entries are appended after the ids it
          // contains.
          List<int> intList = a.mail_id;
          if (intList == null)
            intList = new List<int>();
          // Both encodings are accepted. A Variant header carries one unpacked element, and a
          // String (length-delimited) header carries a packed block of varints.
          if (b.WireType != WireType.String) {
            int num2 = b.FieldNumber;
            // The do-while reads the value under the header that has already been consumed. It
            // then continues while the next header is the same field, so a run of unpacked entries
            // is read in one pass.
            do {
              intList.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(num2));
          }
          else {
            // Handles the packed form. StartSubItem limits reading to the block's length,
            // HasSubValue stays true while bytes remain, and EndSubItem must follow to restore the
            // outer limit. The ids [1, 2, 300] arrive packed as 0A 04 01 02 AC 02.
            SubItemToken token = ProtoReader.StartSubItem(b);
            while (ProtoReader.HasSubValue(WireType.Variant, b))
              intList.Add(b.ReadInt32());
            ProtoReader.EndSubItem(token, b);
          }
        }
      }
      if (a == null) {
        DeleteUselessMailPush instance = new DeleteUselessMailPush();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(DeviceInfoDto a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DeviceInfoDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (DeviceInfoDto), ((object) a).GetType());
      string operating_system = a.operating_system;
      // A string is left out when it is null or empty, so a reader cannot tell those two cases
      // apart. Field 1 uses key (1 << 3) | 2 = 0x0A, followed by the byte length and the UTF-8
      // bytes.
      if (operating_system != null && !(operating_system == "")) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
        ProtoWriter.WriteString(operating_system, b);
      }
      string unique_identifier = a.device_unique_identifier;
      if (unique_identifier != null && !(unique_identifier == "")) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        ProtoWriter.WriteString(unique_identifier, b);
      }
      string device_name = a.device_name;
      if (device_name != null && !(device_name == "")) {
        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
        ProtoWriter.WriteString(device_name, b);
      }
      DeviceInfoDto.DeviceType deviceType = a.device_type;
      // Nothing is written when device_type is ANDROID. Any other value is converted through the
      // switch to its wire number, for example IPHONE to 2, instead of being cast.
      if (deviceType != DeviceInfoDto.DeviceType.ANDROID) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        switch (deviceType) {
          case DeviceInfoDto.DeviceType.ANDROID:
            ProtoWriter.WriteInt32(1, b);
            break;
          case DeviceInfoDto.DeviceType.IPHONE:
            ProtoWriter.WriteInt32(2, b);
            break;
          default:
            // A value outside the two named members throws here, after the field 4 header has
            // already been written.
            ProtoWriter.ThrowEnumException(b, (object) deviceType);
            break;
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// The nested ifs dispatch on field numbers 1 to 4. Each branch creates the instance on first
    /// use, as the readers above do.
    /// </summary>
    private static DeviceInfoDto Read(DeviceInfoDto a, ProtoReader b) {
      DeviceInfoDto.DeviceType deviceType;
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        string s;
        if (num != 1) {
          if (num != 2) {
            if (num != 3) {
              if (num != 4) {
                if (a == null) {
                  DeviceInfoDto instance = new DeviceInfoDto();
                  ProtoReader.NoteObject((object) instance, b);
                  a = instance;
                }
                b.AppendExtensionData((IExtensible) a);
              }
              else {
                if (a == null) {
                  DeviceInfoDto instance = new DeviceInfoDto();
                  ProtoReader.NoteObject((object) instance, b);
                  a = instance;
                }
                // Wire number 1 maps back to ANDROID and 2 to IPHONE. Any other number goes to
                // ThrowEnumException, so the placeholder default in num3 is never stored.
                int num2 = b.ReadInt32();
                DeviceInfoDto.DeviceType num3 = default(DeviceInfoDto.DeviceType);
                switch (num2) {
                  case 1:
                    num3 = DeviceInfoDto.DeviceType.ANDROID;
                    break;
                  case 2:
                    num3 = DeviceInfoDto.DeviceType.IPHONE;
                    break;
                  default:
                    b.ThrowEnumException(typeof (DeviceInfoDto.DeviceType), num2);
                    break;
                }
                deviceType = num3;
                a.device_type = deviceType;
              }
            }
            else {
              if (a == null) {
                DeviceInfoDto instance = new DeviceInfoDto();
                ProtoReader.NoteObject((object) instance, b);
                a = instance;
              }
              // A null result from ReadString leaves the current device_name as it is. The string
              // fields 1 and 2 below follow the same rule.
              s = b.ReadString();
              if (s != null)
                a.device_name = s;
            }
          }
          else {
            if (a == null) {
              DeviceInfoDto instance = new DeviceInfoDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            s = b.ReadString();
            if (s != null)
              a.device_unique_identifier = s;
          }
        }
        else {
          if (a == null) {
            DeviceInfoDto instance = new DeviceInfoDto();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          s = b.ReadString();
          if (s != null)
            a.operating_system = s;
        }
      }
      if (a == null) {
        DeviceInfoDto instance = new DeviceInfoDto();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    /// <summary>
    /// Writes the enum as a standalone value under field 1, using the same 1 and 2 mapping. Unlike
    /// the DeviceInfoDto writer, it also writes ANDROID, as 1.
    /// </summary>
    private static void Write(DeviceInfoDto.DeviceType a, ProtoWriter b) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      switch (a) {
        case DeviceInfoDto.DeviceType.ANDROID:
          ProtoWriter.WriteInt32(1, b);
          break;
        case DeviceInfoDto.DeviceType.IPHONE:
          ProtoWriter.WriteInt32(2, b);
          break;
        default:
          ProtoWriter.ThrowEnumException(b, (object) a);
          break;
      }
    }
    /// <summary>
    /// Reads one bare int32 with no field-header loop. It maps 1 to ANDROID and 2 to IPHONE, and
    /// any other value throws.
    /// </summary>
    private static DeviceInfoDto.DeviceType Read(DeviceInfoDto.DeviceType a, ProtoReader b) {
      int num = b.ReadInt32();
      DeviceInfoDto.DeviceType num2 = default(DeviceInfoDto.DeviceType);
      switch (num) {
        case 1:
          num2 = DeviceInfoDto.DeviceType.ANDROID;
          break;
        case 2:
          num2 = DeviceInfoDto.DeviceType.IPHONE;
          break;
        default:
          b.ThrowEnumException(typeof (DeviceInfoDto.DeviceType), num);
          break;
      }
      return num2;
    }
    private static void Write(DiamondFlowerPush a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DiamondFlowerPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (DiamondFlowerPush), ((object) a).GetType());
      // All three ints are written every time, in the order of fields 1, 2 and 3. A player_id of
      // 7, remain_time of 0 and cfg_id of 2 give 08 07 10 00 18 02.
      int player_id = a.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(player_id, b);
      int remain_time = a.remain_time;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(remain_time, b);
      int cfg_id = a.cfg_id;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteInt32(cfg_id, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Fields may arrive in any order. Each recognised header sets its own property, and a repeated
    /// field keeps its last value.
    /// </summary>
    private static DiamondFlowerPush Read(DiamondFlowerPush a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (num != 2) {
            if (num != 3) {
              if (a == null) {
                DiamondFlowerPush instance = new DiamondFlowerPush();
                ProtoReader.NoteObject((object) instance, b);
                a = instance;
              }
              b.AppendExtensionData((IExtensible) a);
            }
            else {
              if (a == null) {
                DiamondFlowerPush instance = new DiamondFlowerPush();
                ProtoReader.NoteObject((object) instance, b);
                a = instance;
              }
              int num2 = b.ReadInt32();
              a.cfg_id = num2;
            }
          }
          else {
            if (a == null) {
              DiamondFlowerPush instance = new DiamondFlowerPush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.remain_time = num2;
          }
        }
        else {
          if (a == null) {
            DiamondFlowerPush instance = new DiamondFlowerPush();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          int num2 = b.ReadInt32();
          a.player_id = num2;
        }
      }
      if (a == null) {
        DiamondFlowerPush instance = new DiamondFlowerPush();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(DismissGuildRequest a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DismissGuildRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (DismissGuildRequest), ((object) a).GetType());
      // guild_id is always written under field 1, even when it is zero.
      int guild_id = a.guild_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(guild_id, b);
      // toStatus is always written, DEFAULT included. The switch fixes each member's wire number
      // from 0 to 5, so the encoding does not depend on the enum's underlying values.
      GuildStatus toStatus = a.toStatus;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      switch (toStatus) {
        case GuildStatus.DEFAULT:
          ProtoWriter.WriteInt32(0, b);
          break;
        case GuildStatus.CREATE:
          ProtoWriter.WriteInt32(1, b);
          break;
        case GuildStatus.DISMISS:
          ProtoWriter.WriteInt32(2, b);
          break;
        case GuildStatus.CHANGE_NAME:
          ProtoWriter.WriteInt32(3, b);
          break;
        case GuildStatus.CHANGE_NOTICE:
          ProtoWriter.WriteInt32(4, b);
          break;
        case GuildStatus.CHANGE_INPUT:
          ProtoWriter.WriteInt32(5, b);
          break;
        default:
          // An undefined GuildStatus throws here, after the field 2 header has already been
          // written.
          ProtoWriter.ThrowEnumException(b, (object) toStatus);
          break;
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Field 1 fills guild_id, and field 2 fills toStatus through the reverse of the writer's
    /// table. For example, a wire value of 2 yields DISMISS.
    /// </summary>
    private static DismissGuildRequest Read(DismissGuildRequest a, ProtoReader b) {
      GuildStatus guildStatus;
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (num != 2) {
            if (a == null) {
              DismissGuildRequest instance = new DismissGuildRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
          }
          else {
            if (a == null) {
              DismissGuildRequest instance = new DismissGuildRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            GuildStatus num3 = default(GuildStatus);
            switch (num2) {
              case 0:
                num3 = GuildStatus.DEFAULT;
                break;
              case 1:
                num3 = GuildStatus.CREATE;
                break;
              case 2:
                num3 = GuildStatus.DISMISS;
                break;
              case 3:
                num3 = GuildStatus.CHANGE_NAME;
                break;
              case 4:
                num3 = GuildStatus.CHANGE_NOTICE;
                break;
              case 5:
                num3 = GuildStatus.CHANGE_INPUT;
                break;
              default:
                // Numbers outside 0 to 5 throw rather than being stored as unnamed enum values.
                b.ThrowEnumException(typeof (GuildStatus), num2);
                break;
            }
            guildStatus = num3;
            a.toStatus = guildStatus;
          }
        }
        else {
          if (a == null) {
            DismissGuildRequest instance = new DismissGuildRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          int num2 = b.ReadInt32();
          a.guild_id = num2;
        }
      }
      if (a == null) {
        DismissGuildRequest instance = new DismissGuildRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    /// <summary>
    /// Has no known fields, so only extension data is written.
    /// </summary>
    private static void Write(DismissGuildResponse a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DismissGuildResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (DismissGuildResponse), ((object) a).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Every incoming field becomes extension data, and an empty body yields a new instance.
    /// </summary>
    private static DismissGuildResponse Read(DismissGuildResponse a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (a == null) {
          DismissGuildResponse instance = new DismissGuildResponse();
          ProtoReader.NoteObject((object) instance, b);
          a = instance;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null) {
        DismissGuildResponse instance = new DismissGuildResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(DonateCampfireRequest a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DonateCampfireRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (DonateCampfireRequest), ((object) a).GetType());
      // id is written even when it is zero, under key 0x08.
      int id = a.id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(id, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Field 1 sets id, and all other fields are kept as extension data.
    /// </summary>
    private static DonateCampfireRequest Read(DonateCampfireRequest a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (a == null) {
            DonateCampfireRequest instance = new DonateCampfireRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.AppendExtensionData((IExtensible) a);
        } else {
          if (a == null) {
            DonateCampfireRequest instance = new DonateCampfireRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          int num2 = b.ReadInt32();
          a.id = num2;
        }
      }
      if (a == null) {
        DonateCampfireRequest instance = new DonateCampfireRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(DonateCampfireResponse a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DonateCampfireResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (DonateCampfireResponse), ((object) a).GetType());
      // Zero counts are skipped, so left_donate_times 0 and donate_cd 0 produce no bytes. A reader
      // then keeps whatever values its instance already holds.
      int left_donate_times = a.left_donate_times;
      if (left_donate_times != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(left_donate_times, b);
      }
      int donate_cd = a.donate_cd;
      if (donate_cd != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(donate_cd, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Field 1 fills left_donate_times and field 2 fills donate_cd. Because zeros are not written,
    /// an absent field is the normal case here.
    /// </summary>
    private static DonateCampfireResponse Read(DonateCampfireResponse a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (num != 2) {
            if (a == null) {
              DonateCampfireResponse instance = new DonateCampfireResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
          }
          else {
            if (a == null) {
              DonateCampfireResponse instance = new DonateCampfireResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.donate_cd = num2;
          }
        }
        else {
          if (a == null) {
            DonateCampfireResponse instance = new DonateCampfireResponse();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          int num2 = b.ReadInt32();
          a.left_donate_times = num2;
        }
      }
      if (a == null) {
        DonateCampfireResponse instance = new DonateCampfireResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(DropDto a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (DropDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (DropDto), ((object) a).GetType());
      // cfg_id and count are both written even when zero. A cfg_id of 5 and count of 3 give 08 05
      // 10 03.
      int cfg_id = a.cfg_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(cfg_id, b);
      int count = a.count;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(count, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Field 1 sets cfg_id and field 2 sets count, and any other field is kept.
    /// </summary>
    private static DropDto Read(DropDto a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (num != 2) {
            if (a == null) {
              DropDto instance = new DropDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
          }
          else {
            if (a == null) {
              DropDto instance = new DropDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.count = num2;
          }
        }
        else {
          if (a == null) {
            DropDto instance = new DropDto();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          int num2 = b.ReadInt32();
          a.cfg_id = num2;
        }
      }
      if (a == null) {
        DropDto instance = new DropDto();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(EatSignetRequest a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (EatSignetRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (EatSignetRequest), ((object) a).GetType());
      // Uses the same unpacked, one-header-per-id encoding as DeleteUselessMailPush. A null or
      // empty list writes nothing.
      List<int> signetId = a.signetId;
      if (signetId != null) {
        foreach (int current in signetId) {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
          ProtoWriter.WriteInt32(current, b);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Field 1 accepts both the packed and unpacked forms, handled the same way as in the
    /// DeleteUselessMailPush reader.
    /// </summary>
    private static EatSignetRequest Read(EatSignetRequest a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (a == null) {
            EatSignetRequest instance = new EatSignetRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.AppendExtensionData((IExtensible) a);
        } else {
          if (a == null) {
            EatSignetRequest instance = new EatSignetRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // When signetId already holds a list, incoming ids are appended after the ones it
          // contains.
          List<int> intList = a.signetId;
          if (intList == null)
            intList = new List<int>();
          if (b.WireType != WireType.String) {
            int num2 = b.FieldNumber;
            do {
              intList.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(num2));
          }
          else {
            SubItemToken token = ProtoReader.StartSubItem(b);
            while (ProtoReader.HasSubValue(WireType.Variant, b))
              intList.Add(b.ReadInt32());
            ProtoReader.EndSubItem(token, b);
          }
        }
      }
      if (a == null) {
        EatSignetRequest instance = new EatSignetRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(EatSignetResponse a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (EatSignetResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (EatSignetResponse), ((object) a).GetType());
      SignetLvInfoDto signet_lv_info = a.signet_lv_info;
      // The nested message is length-prefixed. StartSubItem begins the prefix, the SignetLvInfoDto
      // overload writes the body, and EndSubItem completes the length. A null signet_lv_info
      // leaves out field 1 entirely.
      if (signet_lv_info != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
        SubItemToken token = ProtoWriter.StartSubItem((object) signet_lv_info, b);
        Write(signet_lv_info, b);
        ProtoWriter.EndSubItem(token, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    private static EatSignetResponse Read(EatSignetResponse a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (a == null) {
            EatSignetResponse instance = new EatSignetResponse();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.AppendExtensionData((IExtensible) a);
        } else {
          if (a == null) {
            EatSignetResponse instance = new EatSignetResponse();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // The current signet_lv_info is passed to the nested Read as its target. StartSubItem
          // and EndSubItem keep that read within the length prefix, and the result is stored only
          // when it is non-null.
          SignetLvInfoDto signetLvInfoDto1 = a.signet_lv_info;
          SubItemToken token = ProtoReader.StartSubItem(b);
          SignetLvInfoDto signetLvInfoDto2 = Read(signetLvInfoDto1, b);
          ProtoReader.EndSubItem(token, b);
          SignetLvInfoDto signetLvInfoDto3 = signetLvInfoDto2;
          if (signetLvInfoDto3 != null)
            a.signet_lv_info = signetLvInfoDto3;
        }
      }
      if (a == null) {
        EatSignetResponse instance = new EatSignetResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(EnableAiRequest a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (EnableAiRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (EnableAiRequest), ((object) a).GetType());
      // The flag is always written as a varint, 1 for true and 0 for false, giving 08 01 or 08 00.
      bool enabled = a.enabled;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteBoolean(enabled, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    private static EnableAiRequest Read(EnableAiRequest a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (num != 1) {
          if (a == null) {
            EnableAiRequest instance = new EnableAiRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.AppendExtensionData((IExtensible) a);
        } else {
          if (a == null) {
            EnableAiRequest instance = new EnableAiRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // ReadBoolean decodes the varint, and if field 1 repeats, the last value wins.
          bool flag = b.ReadBoolean();
          a.enabled = flag;
        }
      }
      if (a == null) {
        EnableAiRequest instance = new EnableAiRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    /// <summary>
    /// Has no known fields, so only preserved extension data is written.
    /// </summary>
    private static void Write(EnableAiResponse a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (EnableAiResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (EnableAiResponse), ((object) a).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    /// <summary>
    /// Every incoming field is kept as extension data, and an empty body still yields an instance.
    /// </summary>
    private static EnableAiResponse Read(EnableAiResponse a, ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0) {
        if (a == null) {
          EnableAiResponse instance = new EnableAiResponse();
          ProtoReader.NoteObject((object) instance, b);
          a = instance;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null) {
        EnableAiResponse instance = new EnableAiResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
    private static void Write(EndBossCombatPush a, ProtoWriter b) {
      if (((object) a).GetType() != typeof (EndBossCombatPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (EndBossCombatPush), ((object) a).GetType());
      // is_win, rank and totol_damage are written every time, as fields 1, 2 and 3. The next field
      // this writer emits is 5.
      bool is_win = a.is_win;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteBoolean(is_win, b);
      int rank = a.rank;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(rank, b);
      int totol_damage = a.totol_damage;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteInt32(totol_damage, b);
      string terminator_name = a.terminator_name;
      // terminator_name goes out only when it is non-empty, under key (5 << 3) | 2 = 0x2A.
      if (terminator_name != null && !(terminator_name == "")) {
        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
        ProtoWriter.WriteString(terminator_name, b);
      }
      PlayerChangeDto change = a.change;
      // change is written as a nested message under key (6 << 3) | 2 = 0x32, through the
      // PlayerChangeDto overload wrapped in StartSubItem and EndSubItem. A null change leaves out
      // field 6.
      if (change != null) {
        ProtoWriter.WriteFieldHeader(6, WireType.String, b);
        SubItemToken token = ProtoWriter.StartSubItem((object) change, b);
        Write(change, b);
        ProtoWriter.EndSubItem(token, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
  }
}
