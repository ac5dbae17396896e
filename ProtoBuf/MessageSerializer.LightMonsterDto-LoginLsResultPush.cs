/*
 * Serializes and deserializes a set of message types in protobuf wire format through paired Write
 * and Read overloads inside the partial MessageSerializer type model. Each Write first rejects
 * derived types. It then emits each field as a header plus value in field-number order, descends
 * into nested messages through length-prefixed sub-items, and finally appends any unknown fields
 * kept from an earlier read. Each Read loops over field headers until the reader reports the end,
 * creates its target object lazily, and merges values into an object passed in. Enum fields are
 * mapped member by member in both directions, and unmapped enum numbers throw.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591

namespace ProtoBuf {
  public sealed partial class MessageSerializer : TypeModel {
    /// <summary>
    /// Writes a LightMonsterDto as four varint fields. Fields 1 to 3 are written even when zero,
    /// while field 4 is left out when zero.
    /// </summary>
    private static void Write(LightMonsterDto obj, ProtoWriter writer) {
      // Only the exact type is accepted, because only the fields listed in this method would be
      // written. A subclass instance makes ThrowUnexpectedSubtype throw.
      if (obj.GetType() != typeof(LightMonsterDto)) TypeModel.ThrowUnexpectedSubtype(typeof(LightMonsterDto), obj.GetType());
      int x1 = obj.cfg_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x1, writer);
      int x2 = obj.position;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x2, writer);
      int x3 = obj.state;
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x3, writer);
      int x4 = obj.expiration_time;
      // An expiration_time of 0 produces no bytes. The reader then keeps whatever the target
      // object already holds for that field, so the value read back is the object's initial one.
      if (x4 != default(int)) {
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(x4, writer);
      }
      // Unknown fields captured by an earlier Read are written back after the known ones, so a
      // message passed through keeps fields this code has no case for.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields into obj, or into a new object when obj is null, so a caller can merge a
    /// message into an existing instance. Fields may arrive in any order, and a scalar field seen
    /// twice ends with its last value.
    /// </summary>
    private static LightMonsterDto Read(LightMonsterDto obj, ProtoReader reader) {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Each case consumes exactly its own field's value before continuing.
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            // The object is created on the first field seen and registered with the reader through
            // NoteObject before any of its fields are assigned.
            if (obj==null) ProtoReader.NoteObject(obj=new LightMonsterDto(), reader);
            int x1 = reader.ReadInt32();
            obj.cfg_id = x1;
            continue;
          }
          case 2: {
            if (obj==null) ProtoReader.NoteObject(obj=new LightMonsterDto(), reader);
            int x2 = reader.ReadInt32();
            obj.position = x2;
            continue;
          }
          case 3: {
            if (obj==null) ProtoReader.NoteObject(obj=new LightMonsterDto(), reader);
            int x3 = reader.ReadInt32();
            obj.state = x3;
            continue;
          }
          case 4: {
            if (obj==null) ProtoReader.NoteObject(obj=new LightMonsterDto(), reader);
            int x4 = reader.ReadInt32();
            obj.expiration_time = x4;
            continue;
          }
          default: {
            // Any other field number is stored on obj as extension data rather than discarded, so
            // the matching Write can emit it again.
            if (obj==null) ProtoReader.NoteObject(obj=new LightMonsterDto(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      // A message with no fields still yields a new object with default values rather than null,
      // so callers of this Read never receive null.
      if (obj == null) ProtoReader.NoteObject(obj = new LightMonsterDto(), reader); return obj;
    }

    /// <summary>
    /// Writes a LocalDateDto as three varint fields: year, month and day. Each is written even when
    /// zero, and no range check on month or day happens here.
    /// </summary>
    private static void Write(LocalDateDto obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LocalDateDto)) TypeModel.ThrowUnexpectedSubtype(typeof(LocalDateDto), obj.GetType());
      int x1 = obj.year;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x1, writer);
      int x2 = obj.month;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x2, writer);
      int x3 = obj.day;
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x3, writer);
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same loop as the LightMonsterDto reader: it creates the object lazily, assigns by
    /// field number and keeps unknown fields as extension data.
    /// </summary>
    private static LocalDateDto Read(LocalDateDto obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalDateDto(), reader);
            int x1 = reader.ReadInt32();
            obj.year = x1;
            continue;
          }
          case 2: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalDateDto(), reader);
            int x2 = reader.ReadInt32();
            obj.month = x2;
            continue;
          }
          case 3: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalDateDto(), reader);
            int x3 = reader.ReadInt32();
            obj.day = x3;
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalDateDto(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LocalDateDto(), reader); return obj;
    }

    /// <summary>
    /// Writes a LocalDateTimeDto as two optional nested messages. A null date or time part is left
    /// out entirely rather than written as an empty sub-item.
    /// </summary>
    private static void Write(LocalDateTimeDto obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LocalDateTimeDto)) TypeModel.ThrowUnexpectedSubtype(typeof(LocalDateTimeDto), obj.GetType());
      {
        LocalDateDto x1 = obj.local_date;
        if (x1 != null) {
          // Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
          // bracket the inner Write so the writer can prefix the inner bytes with their length.
          ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          SubItemToken tok = ProtoWriter.StartSubItem(x1, writer);
          // Resolves to the LocalDateDto overload, which repeats the exact-type check for the
          // nested object.
          Write(x1, writer);
          ProtoWriter.EndSubItem(tok, writer);
        }
      }
      {
        LocalTimeDto x1 = obj.local_time;
        if (x1 != null) {
          ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          SubItemToken tok = ProtoWriter.StartSubItem(x1, writer);
          Write(x1, writer);
          ProtoWriter.EndSubItem(tok, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the date and time parts as nested sub-items. Any other field is kept as extension
    /// data.
    /// </summary>
    private static LocalDateTimeDto Read(LocalDateTimeDto obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalDateTimeDto(), reader);
            {
              // The current local_date is passed to the nested Read, so a repeated field 1 merges
              // into the existing date instead of replacing it. For example, a first field 1 with
              // year 2020, month 3, day 1 followed by a second one carrying only day 5 leaves year
              // 2020, month 3, day 5.
              LocalDateDto x1 = obj.local_date;
              // StartSubItem reads the length prefix and bounds the nested Read to those bytes.
              // The inner ReadFieldHeader therefore returns 0 at the sub-item's end rather than at
              // the outer message's end.
              SubItemToken tok = ProtoReader.StartSubItem(reader);
              LocalDateDto x2 = Read(x1, reader);
              ProtoReader.EndSubItem(tok, reader);
              // The nested Read creates an object when given none, so x2 is non-null on every path
              // of that method. The test only guards the assignment.
              if (x2 != null) obj.local_date = x2;
            }
            continue;
          }
          case 2: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalDateTimeDto(), reader);
            {
              LocalTimeDto x1 = obj.local_time;
              SubItemToken tok = ProtoReader.StartSubItem(reader);
              LocalTimeDto x2 = Read(x1, reader);
              ProtoReader.EndSubItem(tok, reader);
              // Same merge rule as the date part: an existing local_time is filled in place by a
              // repeated field 2.
              if (x2 != null) obj.local_time = x2;
            }
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalDateTimeDto(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LocalDateTimeDto(), reader); return obj;
    }

    /// <summary>
    /// Writes a LocalTimeDto as three varint fields: hour, minute and second. Each is written even
    /// when zero, and no range is checked.
    /// </summary>
    private static void Write(LocalTimeDto obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LocalTimeDto)) TypeModel.ThrowUnexpectedSubtype(typeof(LocalTimeDto), obj.GetType());
      int x1 = obj.hour;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x1, writer);
      int x2 = obj.minute;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x2, writer);
      int x3 = obj.second;
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x3, writer);
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads hour, minute and second by field number. A field sent twice keeps the later value.
    /// </summary>
    private static LocalTimeDto Read(LocalTimeDto obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalTimeDto(), reader);
            int x1 = reader.ReadInt32();
            obj.hour = x1;
            continue;
          }
          case 2: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalTimeDto(), reader);
            int x2 = reader.ReadInt32();
            obj.minute = x2;
            continue;
          }
          case 3: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalTimeDto(), reader);
            int x3 = reader.ReadInt32();
            obj.second = x3;
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LocalTimeDto(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LocalTimeDto(), reader); return obj;
    }

    /// <summary>
    /// Writes player_id always. identifying_code is written only when not null, so an empty string
    /// is still sent as a zero-length field 2.
    /// </summary>
    private static void Write(LoginChatServerRequest obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LoginChatServerRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(LoginChatServerRequest), obj.GetType());
      int x1 = obj.player_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x1, writer);
      {
        string x2 = obj.identifying_code;
        if (x2 != null) {
          ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          ProtoWriter.WriteString(x2, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static LoginChatServerRequest Read(LoginChatServerRequest obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginChatServerRequest(), reader);
            int x1 = reader.ReadInt32();
            obj.player_id = x1;
            continue;
          }
          case 2: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginChatServerRequest(), reader);
            {
              string x1 = reader.ReadString();
              // A field 2 replaces any earlier identifying_code. The null test only keeps an
              // existing string from being overwritten with null.
              if (x1 != null) obj.identifying_code = x1;
            }
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginChatServerRequest(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LoginChatServerRequest(), reader); return obj;
    }

    /// <summary>
    /// Writes the result enum as field 1 and translates each member to a fixed number: OK is 1,
    /// ID_NOT_MATCH is 2 and OTHER is 3.
    /// </summary>
    private static void Write(LoginChatServerResponse obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LoginChatServerResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(LoginChatServerResponse), obj.GetType());
      LoginChatServerResponse.Result x1 = obj.result;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (x1) {
        case LoginChatServerResponse.Result.OK: ProtoWriter.WriteInt32(1, writer); break;
        case LoginChatServerResponse.Result.ID_NOT_MATCH: ProtoWriter.WriteInt32(2, writer); break;
        case LoginChatServerResponse.Result.OTHER: ProtoWriter.WriteInt32(3, writer); break;
        // A value outside the three listed members, such as an integer cast to the enum, makes
        // ThrowEnumException raise an error instead of writing an arbitrary number.
        default: ProtoWriter.ThrowEnumException(writer, obj.result); break;
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static LoginChatServerResponse Read(LoginChatServerResponse obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginChatServerResponse(), reader);
            // x2 starts at the enum default and is overwritten by the switch below. An unmapped
            // number throws before x2 is assigned.
            LoginChatServerResponse.Result x2 = default;
            int x1 = reader.ReadInt32();
            // Each wire number is compared with the integer value of an enum member. A result
            // reads back as the same member only while those values equal the literals used by
            // Write.
            switch (x1) {
              case (int)LoginChatServerResponse.Result.OK: x2 = LoginChatServerResponse.Result.OK; break;
              case (int)LoginChatServerResponse.Result.ID_NOT_MATCH: x2 = LoginChatServerResponse.Result.ID_NOT_MATCH; break;
              case (int)LoginChatServerResponse.Result.OTHER: x2 = LoginChatServerResponse.Result.OTHER; break;
              // An unlisted number, for example 7, throws rather than falling back to the default
              // member.
              default: reader.ThrowEnumException(typeof(LoginChatServerResponse.Result), x1); break;
            }
            LoginChatServerResponse.Result x3 = x2;
            obj.result = x3;
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginChatServerResponse(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LoginChatServerResponse(), reader); return obj;
    }

    /// <summary>
    /// Writes a bare Result value as field 1, using the same number mapping as the message writer
    /// above.
    /// </summary>
    private static void Write(LoginChatServerResponse.Result val, ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (val) {
        case LoginChatServerResponse.Result.OK: ProtoWriter.WriteInt32(1, writer); break;
        case LoginChatServerResponse.Result.ID_NOT_MATCH: ProtoWriter.WriteInt32(2, writer); break;
        case LoginChatServerResponse.Result.OTHER: ProtoWriter.WriteInt32(3, writer); break;
        default: ProtoWriter.ThrowEnumException(writer, val); break;
      }
    }

    /// <summary>
    /// Reads a bare varint with no field header and maps it to a member by the same rule as the
    /// message reader. The value returned comes from the stream.
    /// </summary>
    private static LoginChatServerResponse.Result Read(LoginChatServerResponse.Result val, ProtoReader reader) {
      LoginChatServerResponse.Result x1 = default;
      int x2 = reader.ReadInt32();
      switch (x2) {
        case (int)LoginChatServerResponse.Result.OK: x1 = LoginChatServerResponse.Result.OK; break;
        case (int)LoginChatServerResponse.Result.ID_NOT_MATCH: x1 = LoginChatServerResponse.Result.ID_NOT_MATCH; break;
        case (int)LoginChatServerResponse.Result.OTHER: x1 = LoginChatServerResponse.Result.OTHER; break;
        default: reader.ThrowEnumException(typeof(LoginChatServerResponse.Result), x2); break;
      }
      LoginChatServerResponse.Result x3 = x1;
      return x3;
    }

    /// <summary>
    /// Writes account_id always. identifying_code is written only when it is not null.
    /// </summary>
    private static void Write(LoginGsRequest obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LoginGsRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(LoginGsRequest), obj.GetType());
      int x1 = obj.account_id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(x1, writer);
      {
        string x2 = obj.identifying_code;
        if (x2 != null) {
          ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          ProtoWriter.WriteString(x2, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads account_id and identifying_code by field number. Unknown fields go to extension data.
    /// </summary>
    private static LoginGsRequest Read(LoginGsRequest obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginGsRequest(), reader);
            int x1 = reader.ReadInt32();
            obj.account_id = x1;
            continue;
          }
          case 2: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginGsRequest(), reader);
            {
              string x1 = reader.ReadString();
              if (x1 != null) obj.identifying_code = x1;
            }
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginGsRequest(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LoginGsRequest(), reader); return obj;
    }

    /// <summary>
    /// Writes the result as field 1: OK is 1, ID_NOT_MATCH is 2, REPEATED is 3 and OTHER is 4. Any
    /// other value throws.
    /// </summary>
    private static void Write(LoginGsResponse obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LoginGsResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(LoginGsResponse), obj.GetType());
      LoginGsResponse.Result x1 = obj.result;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (x1) {
        case LoginGsResponse.Result.OK: ProtoWriter.WriteInt32(1, writer); break;
        case LoginGsResponse.Result.ID_NOT_MATCH: ProtoWriter.WriteInt32(2, writer); break;
        case LoginGsResponse.Result.REPEATED: ProtoWriter.WriteInt32(3, writer); break;
        case LoginGsResponse.Result.OTHER: ProtoWriter.WriteInt32(4, writer); break;
        default: ProtoWriter.ThrowEnumException(writer, obj.result); break;
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 into result through the same member-by-member mapping. An unmapped number
    /// throws.
    /// </summary>
    private static LoginGsResponse Read(LoginGsResponse obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginGsResponse(), reader);
            LoginGsResponse.Result x2 = default;
            int x1 = reader.ReadInt32();
            switch (x1) {
              case (int)LoginGsResponse.Result.OK: x2 = LoginGsResponse.Result.OK; break;
              case (int)LoginGsResponse.Result.ID_NOT_MATCH: x2 = LoginGsResponse.Result.ID_NOT_MATCH; break;
              case (int)LoginGsResponse.Result.REPEATED: x2 = LoginGsResponse.Result.REPEATED; break;
              case (int)LoginGsResponse.Result.OTHER: x2 = LoginGsResponse.Result.OTHER; break;
              default: reader.ThrowEnumException(typeof(LoginGsResponse.Result), x1); break;
            }
            LoginGsResponse.Result x3 = x2;
            obj.result = x3;
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginGsResponse(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LoginGsResponse(), reader); return obj;
    }

    /// <summary>
    /// Writes a bare LoginGsResponse.Result with the same four-way mapping as the message writer.
    /// </summary>
    private static void Write(LoginGsResponse.Result val, ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (val) {
        case LoginGsResponse.Result.OK: ProtoWriter.WriteInt32(1, writer); break;
        case LoginGsResponse.Result.ID_NOT_MATCH: ProtoWriter.WriteInt32(2, writer); break;
        case LoginGsResponse.Result.REPEATED: ProtoWriter.WriteInt32(3, writer); break;
        case LoginGsResponse.Result.OTHER: ProtoWriter.WriteInt32(4, writer); break;
        default: ProtoWriter.ThrowEnumException(writer, val); break;
      }
    }

    /// <summary>
    /// Maps a bare varint back to a member. Numbers outside the four members throw.
    /// </summary>
    private static LoginGsResponse.Result Read(LoginGsResponse.Result val, ProtoReader reader) {
      LoginGsResponse.Result x1 = default;
      int x2 = reader.ReadInt32();
      switch (x2) {
        case (int)LoginGsResponse.Result.OK: x1 = LoginGsResponse.Result.OK; break;
        case (int)LoginGsResponse.Result.ID_NOT_MATCH: x1 = LoginGsResponse.Result.ID_NOT_MATCH; break;
        case (int)LoginGsResponse.Result.REPEATED: x1 = LoginGsResponse.Result.REPEATED; break;
        case (int)LoginGsResponse.Result.OTHER: x1 = LoginGsResponse.Result.OTHER; break;
        default: reader.ThrowEnumException(typeof(LoginGsResponse.Result), x2); break;
      }
      LoginGsResponse.Result x3 = x1;
      return x3;
    }

    /// <summary>
    /// Writes the platform type as field 1 (INNER is 1, HAPPY_UC is 2), then up to three nested
    /// messages as fields 2 to 4, each only when set. win_login_info and third_platform_login_info
    /// can both be written in one message, because nothing here ties the choice to the platform
    /// type.
    /// </summary>
    private static void Write(LoginLsRequest obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LoginLsRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(LoginLsRequest), obj.GetType());
      LoginPlatformType x1 = obj.login_platform_type;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (x1) {
        case LoginPlatformType.INNER: ProtoWriter.WriteInt32(1, writer); break;
        case LoginPlatformType.HAPPY_UC: ProtoWriter.WriteInt32(2, writer); break;
        // A platform value other than INNER or HAPPY_UC throws before any nested message is
        // written.
        default: ProtoWriter.ThrowEnumException(writer, obj.login_platform_type); break;
      }
      {
        WinLoginDto x2 = obj.win_login_info;
        if (x2 != null) {
          ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          SubItemToken tok = ProtoWriter.StartSubItem(x2, writer);
          // Dispatches to the WinLoginDto overload of this partial class, which writes the inner
          // fields between the sub-item markers.
          Write(x2, writer);
          ProtoWriter.EndSubItem(tok, writer);
        }
      }
      {
        ThirdPlatformLoginDto x2 = obj.third_platform_login_info;
        if (x2 != null) {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          SubItemToken tok = ProtoWriter.StartSubItem(x2, writer);
          Write(x2, writer);
          ProtoWriter.EndSubItem(tok, writer);
        }
      }
      {
        DeviceInfoDto x2 = obj.device_info;
        if (x2 != null) {
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          SubItemToken tok = ProtoWriter.StartSubItem(x2, writer);
          Write(x2, writer);
          ProtoWriter.EndSubItem(tok, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the platform type and the three optional nested messages. Each nested one merges into
    /// the value already held by obj.
    /// </summary>
    private static LoginLsRequest Read(LoginLsRequest obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsRequest(), reader);
            LoginPlatformType x2 = default;
            int x1 = reader.ReadInt32();
            switch (x1) {
              case (int)LoginPlatformType.INNER: x2 = LoginPlatformType.INNER; break;
              case (int)LoginPlatformType.HAPPY_UC: x2 = LoginPlatformType.HAPPY_UC; break;
              default: reader.ThrowEnumException(typeof(LoginPlatformType), x1); break;
            }
            LoginPlatformType x3 = x2;
            obj.login_platform_type = x3;
            continue;
          }
          case 2: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsRequest(), reader);
            {
              WinLoginDto x1 = obj.win_login_info;
              SubItemToken tok = ProtoReader.StartSubItem(reader);
              // Passing the existing win_login_info lets a repeated field 2 update it in place.
              // With obj.win_login_info null, the nested Read creates a new instance.
              WinLoginDto x2 = Read(x1, reader);
              ProtoReader.EndSubItem(tok, reader);
              if (x2 != null) obj.win_login_info = x2;
            }
            continue;
          }
          case 3: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsRequest(), reader);
            {
              ThirdPlatformLoginDto x1 = obj.third_platform_login_info;
              SubItemToken tok = ProtoReader.StartSubItem(reader);
              ThirdPlatformLoginDto x2 = Read(x1, reader);
              ProtoReader.EndSubItem(tok, reader);
              if (x2 != null) obj.third_platform_login_info = x2;
            }
            continue;
          }
          case 4: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsRequest(), reader);
            {
              DeviceInfoDto x1 = obj.device_info;
              SubItemToken tok = ProtoReader.StartSubItem(reader);
              DeviceInfoDto x2 = Read(x1, reader);
              ProtoReader.EndSubItem(tok, reader);
              if (x2 != null) obj.device_info = x2;
            }
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsRequest(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LoginLsRequest(), reader); return obj;
    }

    /// <summary>
    /// LoginLsResponse has no fields of its own. Only extension data kept from a read is written,
    /// so a freshly created instance writes zero bytes.
    /// </summary>
    private static void Write(LoginLsResponse obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LoginLsResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(LoginLsResponse), obj.GetType());
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no case labels, every field lands in the default branch and is kept as extension data.
    /// </summary>
    private static LoginLsResponse Read(LoginLsResponse obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsResponse(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      if (obj == null) ProtoReader.NoteObject(obj = new LoginLsResponse(), reader); return obj;
    }

    /// <summary>
    /// Writes the login result push. result is always written as field 1 (OK is 1, ID_NOT_MATCH is
    /// 2, QUEUE is 3, OTHER is 4), then fields 3 to 6 are written only when they hold a non-default
    /// value. No field numbered 2 is written.
    /// </summary>
    private static void Write(LoginLsResultPush obj, ProtoWriter writer) {
      if (obj.GetType() != typeof(LoginLsResultPush)) TypeModel.ThrowUnexpectedSubtype(typeof(LoginLsResultPush), obj.GetType());
      LoginLsResultPush.Result x1 = obj.result;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (x1) {
        case LoginLsResultPush.Result.OK: ProtoWriter.WriteInt32(1, writer); break;
        case LoginLsResultPush.Result.ID_NOT_MATCH: ProtoWriter.WriteInt32(2, writer); break;
        case LoginLsResultPush.Result.QUEUE: ProtoWriter.WriteInt32(3, writer); break;
        case LoginLsResultPush.Result.OTHER: ProtoWriter.WriteInt32(4, writer); break;
        default: ProtoWriter.ThrowEnumException(writer, obj.result); break;
      }
      {
        string x5 = obj.identifying_code;
        // Unlike the request writers, an empty identifying_code is also left out. Null and "" both
        // produce no field and read back as whatever a new LoginLsResultPush holds.
        if (x5 != null && x5 != "") {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          ProtoWriter.WriteString(x5, writer);
        }
      }
      int x2 = obj.account_id;
      // account_id, total_num_in_queue and my_pos_in_queue are each skipped when 0, so a reader
      // cannot tell a zero from an absent field.
      if (x2 != default(int)) {
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(x2, writer);
      }
      int x3 = obj.total_num_in_queue;
      if (x3 != default(int)) {
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(x3, writer);
      }
      int x4 = obj.my_pos_in_queue;
      if (x4 != default(int)) {
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(x4, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// No case handles field 2, so a field 2 arriving here is kept as extension data by the default
    /// branch.
    /// </summary>
    private static LoginLsResultPush Read(LoginLsResultPush obj, ProtoReader reader) {
      int fieldNumber;
      while ((fieldNumber=reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsResultPush(), reader);
            LoginLsResultPush.Result x2 = default;
            int x1 = reader.ReadInt32();
            switch (x1) {
              case (int)LoginLsResultPush.Result.OK: x2 = LoginLsResultPush.Result.OK; break;
              case (int)LoginLsResultPush.Result.ID_NOT_MATCH: x2 = LoginLsResultPush.Result.ID_NOT_MATCH; break;
              case (int)LoginLsResultPush.Result.QUEUE: x2 = LoginLsResultPush.Result.QUEUE; break;
              case (int)LoginLsResultPush.Result.OTHER: x2 = LoginLsResultPush.Result.OTHER; break;
              // An unknown result number throws, which aborts the whole push rather than leaving
              // result at its default.
              default: reader.ThrowEnumException(typeof(LoginLsResultPush.Result), x1); break;
            }
            LoginLsResultPush.Result x3 = x2;
            obj.result = x3;
            continue;
          }
          case 3: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsResultPush(), reader);
            {
              string x1 = reader.ReadString();
              // The null test keeps an earlier identifying_code from being replaced with null. An
              // empty string read here is still assigned.
              if (x1 != null) obj.identifying_code = x1;
            }
            continue;
          }
          case 4: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsResultPush(), reader);
            int x1 = reader.ReadInt32();
            obj.account_id = x1;
            continue;
          }
          case 5: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsResultPush(), reader);
            int x1 = reader.ReadInt32();
            // For example, a push with result QUEUE, total_num_in_queue 120 and my_pos_in_queue 37
            // arrives as fields 1, 5 and 6. account_id then keeps its initial value because field
            // 4 is absent.
            obj.total_num_in_queue = x1;
            continue;
          }
          case 6: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsResultPush(), reader);
            int x1 = reader.ReadInt32();
            obj.my_pos_in_queue = x1;
            continue;
          }
          default: {
            if (obj==null) ProtoReader.NoteObject(obj=new LoginLsResultPush(), reader);
            reader.AppendExtensionData(obj);
            continue;
          }
        }
      }
      // An empty stream still returns a new LoginLsResultPush, whose result is whatever its
      // constructor sets, since field 1 never arrived.
      if (obj == null) ProtoReader.NoteObject(obj = new LoginLsResultPush(), reader); return obj;
    }
  }
}

#pragma warning restore CS1591
