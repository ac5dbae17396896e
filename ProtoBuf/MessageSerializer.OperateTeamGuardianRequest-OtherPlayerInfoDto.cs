/*
 * Converts a set of game message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write first rejects any object whose runtime type is not
 * exactly the declared type. It then emits the fields in ascending field-number order, each
 * preceded by a header carrying its number and wire type, and finishes with any stored extension
 * data. Each Read loops over field headers and dispatches on the field number, creating the target
 * object on the first header if none was passed in, and hands unknown numbers to the extension
 * store. Nested messages are framed with StartSubItem/EndSubItem and handled by the matching Read
 * or Write overload, so the overloads call one another recursively.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : TypeModel
  {
    /// <summary>
    /// Fills operate_type, map_guardian_id and difficulty from fields 1, 2 and 3. For example, a
    /// stream holding field 2 = 7 and field 9 = 1 sets map_guardian_id to 7, leaves the other two
    /// at their defaults, and keeps field 9 as extension data.
    /// </summary>
    private static OperateTeamGuardianRequest Read(OperateTeamGuardianRequest obj, ProtoReader source)
    {
      int num;
      // The loop runs while the reader yields a positive field number, so it stops at the end of
      // the current message or sub-item; a zero or negative result ends it.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The object is created lazily, on the first field that needs it, so a caller may pass
            // null or an existing instance to merge into.
            if (obj == null)
            {
              OperateTeamGuardianRequest natherIntRequest = new OperateTeamGuardianRequest();
              // The new instance is given to the reader through NoteObject before any field is set
              // on it, and every creation site in this file follows that same order.
              ProtoReader.NoteObject(natherIntRequest, source);
              obj = natherIntRequest;
            }
            // If field 1 appears more than once, each occurrence overwrites the previous one, so
            // the last value on the wire wins.
            int num1 = source.ReadInt32();
            obj.operate_type = num1;
            continue;
          case 2:
            if (obj == null)
            {
              OperateTeamGuardianRequest natherIntRequest = new OperateTeamGuardianRequest();
              ProtoReader.NoteObject(natherIntRequest, source);
              obj = natherIntRequest;
            }
            int num2 = source.ReadInt32();
            obj.map_guardian_id = num2;
            continue;
          case 3:
            if (obj == null)
            {
              OperateTeamGuardianRequest natherIntRequest = new OperateTeamGuardianRequest();
              ProtoReader.NoteObject(natherIntRequest, source);
              obj = natherIntRequest;
            }
            int num3 = source.ReadInt32();
            obj.difficulty = num3;
            continue;
          default:
            if (obj == null)
            {
              OperateTeamGuardianRequest natherIntRequest = new OperateTeamGuardianRequest();
              ProtoReader.NoteObject(natherIntRequest, source);
              obj = natherIntRequest;
            }
            // Unrecognised field numbers are not dropped: their raw data is appended to obj's
            // extension store, where the matching Write can emit it again through
            // ProtoWriter.AppendExtensionData.
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // When the input has no fields at all, a fresh default instance is returned instead of null.
      if (obj == null)
      {
        OperateTeamGuardianRequest natherIntRequest = new OperateTeamGuardianRequest();
        ProtoReader.NoteObject(natherIntRequest, source);
        obj = natherIntRequest;
      }
      return obj;
    }

    /// <summary>
    /// This type declares no fields of its own, so the only output is whatever extension data the
    /// object carries.
    /// </summary>
    private static void Write(OperateTeamGuardianResponse obj, ProtoWriter dest)
    {
      // Only the exact type is accepted; an instance of a subclass is reported through
      // ThrowUnexpectedSubtype, because this routine knows only this type's field layout.
      if (obj.GetType() != typeof (OperateTeamGuardianResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (OperateTeamGuardianResponse), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// With no declared fields, every header goes straight to the extension store, so no switch is
    /// needed.
    /// </summary>
    private static OperateTeamGuardianResponse Read(OperateTeamGuardianResponse obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          OperateTeamGuardianResponse natherIntResponse = new OperateTeamGuardianResponse();
          ProtoReader.NoteObject(natherIntResponse, source);
          obj = natherIntResponse;
        }
        source.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        OperateTeamGuardianResponse natherIntResponse = new OperateTeamGuardianResponse();
        ProtoReader.NoteObject(natherIntResponse, source);
        obj = natherIntResponse;
      }
      return obj;
    }

    /// <summary>
    /// Field 1 (is_order) is written on every call. Field 2 (main_player) is written only when
    /// non-null, and fields 3 and 4 only when non-zero. For example, is_order false, order_time 0
    /// and marry_scope 5 produce only field 1 (false) and field 4 (5); the reader then leaves
    /// order_time at its default.
    /// </summary>
    private static void Write(OrderMarriagePush obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OrderMarriagePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (OrderMarriagePush), obj.GetType());
      bool orderMarriagePush = obj.is_order;
      // Unlike the int fields below, the boolean has no zero check, so a false value still appears
      // on the wire.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(orderMarriagePush, dest);
      MarryPlayerDto marryPlayerDto = obj.main_player;
      if (marryPlayerDto != null)
      {
        // WireType.String marks a length-delimited entry. StartSubItem and EndSubItem bracket the
        // nested Write so the nested bytes are framed with their length, and the two calls must
        // stay paired.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) marryPlayerDto, dest);
        Write(marryPlayerDto, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      int num1 = obj.order_time;
      // A zero is not written. A reader that finds the field absent keeps the object's default
      // value for it.
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2 = obj.marry_scope;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      // Extension data is appended after the declared fields, so unknown fields captured by an
      // earlier Read are sent on unchanged.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above, using field numbers 1 through 4. Field 2 is a nested MarryPlayerDto
    /// read within its own length-delimited sub-item.
    /// </summary>
    private static OrderMarriagePush Read(OrderMarriagePush obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              OrderMarriagePush orderMarriagePush = new OrderMarriagePush();
              ProtoReader.NoteObject(orderMarriagePush, source);
              obj = orderMarriagePush;
            }
            bool flag = source.ReadBoolean();
            obj.is_order = flag;
            continue;
          case 2:
            if (obj == null)
            {
              OrderMarriagePush orderMarriagePush = new OrderMarriagePush();
              ProtoReader.NoteObject(orderMarriagePush, source);
              obj = orderMarriagePush;
            }
            // The existing main_player is passed to the nested Read, so a second field-2 entry
            // merges into the same object rather than starting over.
            MarryPlayerDto mainPlayer = obj.main_player;
            // StartSubItem confines the nested Read to the nested message's bytes. EndSubItem must
            // follow it so the outer loop resumes at the next field of this message.
            SubItemToken token = ProtoReader.StartSubItem(source);
            MarryPlayerDto obj1 = Read(mainPlayer, source);
            ProtoReader.EndSubItem(token, source);
            // Only a non-null result is stored; otherwise main_player keeps whatever it held
            // before.
            if (obj1 != null)
            {
              obj.main_player = obj1;
              continue;
            }
            else
              continue;
          case 3:
            if (obj == null)
            {
              OrderMarriagePush orderMarriagePush = new OrderMarriagePush();
              ProtoReader.NoteObject(orderMarriagePush, source);
              obj = orderMarriagePush;
            }
            int num1 = source.ReadInt32();
            obj.order_time = num1;
            continue;
          case 4:
            if (obj == null)
            {
              OrderMarriagePush orderMarriagePush = new OrderMarriagePush();
              ProtoReader.NoteObject(orderMarriagePush, source);
              obj = orderMarriagePush;
            }
            int num2 = source.ReadInt32();
            obj.marry_scope = num2;
            continue;
          default:
            if (obj == null)
            {
              OrderMarriagePush orderMarriagePush = new OrderMarriagePush();
              ProtoReader.NoteObject(orderMarriagePush, source);
              obj = orderMarriagePush;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        OrderMarriagePush orderMarriagePush = new OrderMarriagePush();
        ProtoReader.NoteObject(orderMarriagePush, source);
        obj = orderMarriagePush;
      }
      return obj;
    }

    /// <summary>
    /// Uses the same layout rules as OrderMarriagePush, but the numbering differs: here order_time
    /// is field 2 and marry_id is field 3, while in the push order_time is field 3. A change to
    /// either type must keep its own numbers.
    /// </summary>
    private static void Write(OrderMarriageRequest obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OrderMarriageRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (OrderMarriageRequest), obj.GetType());
      bool orderMarriageRequest = obj.is_order;
      // is_order is written on every call, even when false, while the three int fields that follow
      // are skipped when zero.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(orderMarriageRequest, dest);
      int num1 = obj.order_time;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2 = obj.marry_id;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      int num3 = obj.marry_scope;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 4 into is_order, order_time, marry_id and marry_scope, matching the
    /// numbers used by the Write above.
    /// </summary>
    private static OrderMarriageRequest Read(OrderMarriageRequest obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              OrderMarriageRequest orderMarriageRequest = new OrderMarriageRequest();
              ProtoReader.NoteObject(orderMarriageRequest, source);
              obj = orderMarriageRequest;
            }
            bool flag = source.ReadBoolean();
            obj.is_order = flag;
            continue;
          case 2:
            if (obj == null)
            {
              OrderMarriageRequest orderMarriageRequest = new OrderMarriageRequest();
              ProtoReader.NoteObject(orderMarriageRequest, source);
              obj = orderMarriageRequest;
            }
            int num1 = source.ReadInt32();
            obj.order_time = num1;
            continue;
          case 3:
            if (obj == null)
            {
              OrderMarriageRequest orderMarriageRequest = new OrderMarriageRequest();
              ProtoReader.NoteObject(orderMarriageRequest, source);
              obj = orderMarriageRequest;
            }
            int num2 = source.ReadInt32();
            obj.marry_id = num2;
            continue;
          case 4:
            if (obj == null)
            {
              OrderMarriageRequest orderMarriageRequest = new OrderMarriageRequest();
              ProtoReader.NoteObject(orderMarriageRequest, source);
              obj = orderMarriageRequest;
            }
            int num3 = source.ReadInt32();
            obj.marry_scope = num3;
            continue;
          default:
            if (obj == null)
            {
              OrderMarriageRequest orderMarriageRequest = new OrderMarriageRequest();
              ProtoReader.NoteObject(orderMarriageRequest, source);
              obj = orderMarriageRequest;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        OrderMarriageRequest orderMarriageRequest = new OrderMarriageRequest();
        ProtoReader.NoteObject(orderMarriageRequest, source);
        obj = orderMarriageRequest;
      }
      return obj;
    }

    /// <summary>
    /// Carries a single boolean, written on every call as field 1, followed by any extension data.
    /// </summary>
    private static void Write(OrderMarriageResponse obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OrderMarriageResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (OrderMarriageResponse), obj.GetType());
      bool orderMarriageResponse = obj.is_order;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(orderMarriageResponse, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads field 1 into is_order; every other field number goes to the extension store.
    /// </summary>
    private static OrderMarriageResponse Read(OrderMarriageResponse obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              OrderMarriageResponse orderMarriageResponse = new OrderMarriageResponse();
              ProtoReader.NoteObject(orderMarriageResponse, source);
              obj = orderMarriageResponse;
            }
            bool flag = source.ReadBoolean();
            obj.is_order = flag;
            continue;
          default:
            if (obj == null)
            {
              OrderMarriageResponse orderMarriageResponse = new OrderMarriageResponse();
              ProtoReader.NoteObject(orderMarriageResponse, source);
              obj = orderMarriageResponse;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        OrderMarriageResponse orderMarriageResponse = new OrderMarriageResponse();
        ProtoReader.NoteObject(orderMarriageResponse, source);
        obj = orderMarriageResponse;
      }
      return obj;
    }

    /// <summary>
    /// This type declares no fields, so only its extension data is written.
    /// </summary>
    private static void Write(OtherCancelOrderPush obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OtherCancelOrderPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (OtherCancelOrderPush), obj.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Every field in the input is unknown to this type and is kept as extension data on the
    /// returned object.
    /// </summary>
    private static OtherCancelOrderPush Read(OtherCancelOrderPush obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          OtherCancelOrderPush cancelOrderPush = new OtherCancelOrderPush();
          ProtoReader.NoteObject(cancelOrderPush, source);
          obj = cancelOrderPush;
        }
        source.AppendExtensionData((IExtensible) obj);
      }
      if (obj == null)
      {
        OtherCancelOrderPush cancelOrderPush = new OtherCancelOrderPush();
        ProtoReader.NoteObject(cancelOrderPush, source);
        obj = cancelOrderPush;
      }
      return obj;
    }

    /// <summary>
    /// id (field 1) and critical_times (field 3) are written even when zero. player_name (field 2)
    /// is skipped only when null, so an empty string is still written as a zero-length entry.
    /// </summary>
    private static void Write(OtherGoldenTouchCriticalInfoDto obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OtherGoldenTouchCriticalInfoDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (OtherGoldenTouchCriticalInfoDto), obj.GetType());
      int otherGoldenTouchCriticalInfoDto1 = obj.id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(otherGoldenTouchCriticalInfoDto1, dest);
      string otherGoldenTouchCriticalInfoDto2 = obj.player_name;
      if (otherGoldenTouchCriticalInfoDto2 != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(otherGoldenTouchCriticalInfoDto2, dest);
      }
      int otherGoldenTouchCriticalInfoDto3 = obj.critical_times;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(otherGoldenTouchCriticalInfoDto3, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads id, player_name and critical_times from fields 1, 2 and 3.
    /// </summary>
    private static OtherGoldenTouchCriticalInfoDto Read(OtherGoldenTouchCriticalInfoDto obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              OtherGoldenTouchCriticalInfoDto criticalInfoDto = new OtherGoldenTouchCriticalInfoDto();
              ProtoReader.NoteObject(criticalInfoDto, source);
              obj = criticalInfoDto;
            }
            int num1 = source.ReadInt32();
            obj.id = num1;
            continue;
          case 2:
            if (obj == null)
            {
              OtherGoldenTouchCriticalInfoDto criticalInfoDto = new OtherGoldenTouchCriticalInfoDto();
              ProtoReader.NoteObject(criticalInfoDto, source);
              obj = criticalInfoDto;
            }
            string str = source.ReadString();
            // player_name is assigned only when the string read is non-null; otherwise the object
            // keeps its earlier value.
            if (str != null)
            {
              obj.player_name = str;
              continue;
            }
            else
              continue;
          case 3:
            if (obj == null)
            {
              OtherGoldenTouchCriticalInfoDto criticalInfoDto = new OtherGoldenTouchCriticalInfoDto();
              ProtoReader.NoteObject(criticalInfoDto, source);
              obj = criticalInfoDto;
            }
            int num2 = source.ReadInt32();
            obj.critical_times = num2;
            continue;
          default:
            if (obj == null)
            {
              OtherGoldenTouchCriticalInfoDto criticalInfoDto = new OtherGoldenTouchCriticalInfoDto();
              ProtoReader.NoteObject(criticalInfoDto, source);
              obj = criticalInfoDto;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        OtherGoldenTouchCriticalInfoDto criticalInfoDto = new OtherGoldenTouchCriticalInfoDto();
        ProtoReader.NoteObject(criticalInfoDto, source);
        obj = criticalInfoDto;
      }
      return obj;
    }

    /// <summary>
    /// Writes public_info as a nested message in field 1, but only when non-null. The state enum
    /// goes to field 2 on every call, and fields 3 to 10 are int values that are skipped when zero.
    /// </summary>
    private static void Write(OtherPlayerDto obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OtherPlayerDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (OtherPlayerDto), obj.GetType());
      PublicPlayerInfo publicPlayerInfo = obj.public_info;
      if (publicPlayerInfo != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) publicPlayerInfo, dest);
        Write(publicPlayerInfo, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      PlayerState playerState = obj.state;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      // Each enum member is mapped to a fixed wire number from 0 to 4, independent of the enum's
      // own numeric values. Any other value, such as an int cast to PlayerState, reaches
      // ThrowEnumException.
      switch (playerState)
      {
        case PlayerState.PLAYER_STEADY:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case PlayerState.PLAYER_RIDE:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case PlayerState.PLAYER_FLY:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case PlayerState.PLAYER_AUTO_FLY:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case PlayerState.PLAYER_ENCHANTMENT:
          ProtoWriter.WriteInt32(4, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) playerState);
          break;
      }
      int otherPlayerDto1 = obj.leader_id;
      if (otherPlayerDto1 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherPlayerDto1, dest);
      }
      int otherPlayerDto2 = obj.weapon_cfg_id;
      if (otherPlayerDto2 != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherPlayerDto2, dest);
      }
      int otherPlayerDto3 = obj.clothes_cfg_id;
      if (otherPlayerDto3 != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherPlayerDto3, dest);
      }
      int num1 = obj.key_num;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2 = obj.respawn_id;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      int num3 = obj.left_hp_percent;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      int num4 = obj.left_flower_cfg_id;
      if (num4 != 0)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }
      int num5 = obj.left_flower_time;
      if (num5 != 0)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads public_info as a nested message, converts field 2 from a wire number back to
    /// PlayerState, and reads the remaining int fields 3 to 10.
    /// </summary>
    private static OtherPlayerDto Read(OtherPlayerDto obj, ProtoReader source)
    {
      // The decoded state is held in a local declared before the loop, then copied into obj.state
      // after each field-2 entry.
      PlayerState playerState = default (PlayerState);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            // The current public_info is handed to the nested Read so that repeated field-1
            // entries merge into one object.
            PublicPlayerInfo publicPlayerInfo1 = obj.public_info;
            SubItemToken token = ProtoReader.StartSubItem(source);
            PublicPlayerInfo publicPlayerInfo2 = Read(publicPlayerInfo1, source);
            ProtoReader.EndSubItem(token, source);
            if (publicPlayerInfo2 != null)
            {
              obj.public_info = publicPlayerInfo2;
              continue;
            }
            else
              continue;
          case 2:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int stateValue = source.ReadInt32();
            // This mapping is the inverse of the one in Write. For example, wire value 2 becomes
            // PLAYER_FLY and 4 becomes PLAYER_ENCHANTMENT, while any number outside 0 to 4 goes to
            // ThrowEnumException.
            switch (stateValue)
            {
              case 0:
                playerState = PlayerState.PLAYER_STEADY;
                break;
              case 1:
                playerState = PlayerState.PLAYER_RIDE;
                break;
              case 2:
                playerState = PlayerState.PLAYER_FLY;
                break;
              case 3:
                playerState = PlayerState.PLAYER_AUTO_FLY;
                break;
              case 4:
                playerState = PlayerState.PLAYER_ENCHANTMENT;
                break;
              default:
                source.ThrowEnumException(typeof (PlayerState), stateValue);
                break;
            }
            obj.state = playerState;
            continue;
          case 3:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            // leader_id and the int fields after it are read as varints. Where a field is missing
            // from the stream, obj keeps its default value, which matches Write omitting zeros.
            int num1 = source.ReadInt32();
            obj.leader_id = num1;
            continue;
          case 4:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int num2 = source.ReadInt32();
            obj.weapon_cfg_id = num2;
            continue;
          case 5:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int num3 = source.ReadInt32();
            obj.clothes_cfg_id = num3;
            continue;
          case 6:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int num4 = source.ReadInt32();
            obj.key_num = num4;
            continue;
          case 7:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int num5 = source.ReadInt32();
            obj.respawn_id = num5;
            continue;
          case 8:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int num6 = source.ReadInt32();
            obj.left_hp_percent = num6;
            continue;
          case 9:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int num7 = source.ReadInt32();
            obj.left_flower_cfg_id = num7;
            continue;
          case 10:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            int num8 = source.ReadInt32();
            obj.left_flower_time = num8;
            continue;
          default:
            if (obj == null)
            {
              OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
              ProtoReader.NoteObject(otherPlayerDto, source);
              obj = otherPlayerDto;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        OtherPlayerDto otherPlayerDto = new OtherPlayerDto();
        ProtoReader.NoteObject(otherPlayerDto, source);
        obj = otherPlayerDto;
      }
      return obj;
    }

    /// <summary>
    /// Each list element is written as its own field-1 entry with its own header and length frame,
    /// so the list is a repeated field rather than a single block. A null or empty list writes no
    /// field-1 entries, and scene_id (field 2) is written on every call.
    /// </summary>
    private static void Write(OtherPlayerEnterScenePush obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OtherPlayerEnterScenePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (OtherPlayerEnterScenePush), obj.GetType());
      List<OtherPlayerDto> enterScenePush1 = obj.player;
      if (enterScenePush1 != null)
      {
        List<OtherPlayerDto> enterScenePush2 = enterScenePush1;
        // Elements are written in list order, and the reader adds them in the order they arrive.
        foreach (OtherPlayerDto enterScenePush3 in enterScenePush2)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) enterScenePush3, dest);
          Write(enterScenePush3, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      int enterScenePush4 = obj.scene_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(enterScenePush4, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads repeated field 1 into a list of OtherPlayerDto and reads field 2 into scene_id.
    /// </summary>
    private static OtherPlayerEnterScenePush Read(OtherPlayerEnterScenePush obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              OtherPlayerEnterScenePush playerEnterScenePush = new OtherPlayerEnterScenePush();
              ProtoReader.NoteObject(playerEnterScenePush, source);
              obj = playerEnterScenePush;
            }
            List<OtherPlayerDto> playerList = obj.player;
            if (playerList == null)
              playerList = new List<OtherPlayerDto>();
            // The field number is saved so that the inner loop can take consecutive entries of the
            // same field in one pass. TryReadFieldHeader consumes the next header only when it
            // matches that number. For example, three back-to-back field-1 entries are read by
            // this do/while, and a later field 2 falls through to the outer loop.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<OtherPlayerDto> otherPlayerDtoList = playerList;
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Each entry is read with null, so every element becomes a new OtherPlayerDto rather
              // than being merged into an existing one.
              OtherPlayerDto otherPlayerDto1 = Read((OtherPlayerDto) null, source);
              ProtoReader.EndSubItem(token, source);
              otherPlayerDtoList.Add(otherPlayerDto1);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 2:
            if (obj == null)
            {
              OtherPlayerEnterScenePush playerEnterScenePush = new OtherPlayerEnterScenePush();
              ProtoReader.NoteObject(playerEnterScenePush, source);
              obj = playerEnterScenePush;
            }
            int num1 = source.ReadInt32();
            obj.scene_id = num1;
            continue;
          default:
            if (obj == null)
            {
              OtherPlayerEnterScenePush playerEnterScenePush = new OtherPlayerEnterScenePush();
              ProtoReader.NoteObject(playerEnterScenePush, source);
              obj = playerEnterScenePush;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        OtherPlayerEnterScenePush playerEnterScenePush = new OtherPlayerEnterScenePush();
        ProtoReader.NoteObject(playerEnterScenePush, source);
        obj = playerEnterScenePush;
      }
      return obj;
    }

    /// <summary>
    /// player_id (field 1) is written on every call, while new_scene_id (field 2) is written only
    /// when non-zero.
    /// </summary>
    private static void Write(OtherPlayerExitScenePush obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OtherPlayerExitScenePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (OtherPlayerExitScenePush), obj.GetType());
      int exitScenePush1 = obj.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(exitScenePush1, dest);
      int exitScenePush2 = obj.new_scene_id;
      if (exitScenePush2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(exitScenePush2, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads player_id and new_scene_id. If field 2 is missing, new_scene_id stays at its default.
    /// </summary>
    private static OtherPlayerExitScenePush Read(OtherPlayerExitScenePush obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              OtherPlayerExitScenePush playerExitScenePush = new OtherPlayerExitScenePush();
              ProtoReader.NoteObject(playerExitScenePush, source);
              obj = playerExitScenePush;
            }
            int num1 = source.ReadInt32();
            obj.player_id = num1;
            continue;
          case 2:
            if (obj == null)
            {
              OtherPlayerExitScenePush playerExitScenePush = new OtherPlayerExitScenePush();
              ProtoReader.NoteObject(playerExitScenePush, source);
              obj = playerExitScenePush;
            }
            int num2 = source.ReadInt32();
            obj.new_scene_id = num2;
            continue;
          default:
            if (obj == null)
            {
              OtherPlayerExitScenePush playerExitScenePush = new OtherPlayerExitScenePush();
              ProtoReader.NoteObject(playerExitScenePush, source);
              obj = playerExitScenePush;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        OtherPlayerExitScenePush playerExitScenePush = new OtherPlayerExitScenePush();
        ProtoReader.NoteObject(playerExitScenePush, source);
        obj = playerExitScenePush;
      }
      return obj;
    }

    /// <summary>
    /// Writes two optional nested messages (fields 1 and 2) and three repeated nested lists (fields
    /// 3 to 5, one entry per element). It then writes nine int fields (6 to 14), each omitted when
    /// zero, and ends with any extension data.
    /// </summary>
    private static void Write(OtherPlayerInfoDto obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (OtherPlayerInfoDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (OtherPlayerInfoDto), obj.GetType());
      PublicPlayerInfo otherPlayerInfoDto1 = obj.public_info;
      if (otherPlayerInfoDto1 != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) otherPlayerInfoDto1, dest);
        Write(otherPlayerInfoDto1, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      // properties_dto uses the same sub-item framing as public_info and is written only when
      // non-null.
      CombatPropertiesDto otherPlayerInfoDto2 = obj.properties_dto;
      if (otherPlayerInfoDto2 != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) otherPlayerInfoDto2, dest);
        Write(otherPlayerInfoDto2, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      // slot_info is a repeated field. Each element gets its own field-3 header and length frame,
      // and a null list writes no entries.
      List<EquipmentSlotInfoDto> otherPlayerInfoDtoList1 = obj.slot_info;
      if (otherPlayerInfoDtoList1 != null)
      {
        List<EquipmentSlotInfoDto> playerInfoDtoList = otherPlayerInfoDtoList1;
        foreach (EquipmentSlotInfoDto playerInfoDto in playerInfoDtoList)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) playerInfoDto, dest);
          Write(playerInfoDto, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // equipment entries go to field 4, one framed sub-item per element, in list order.
      List<EquipmentDto> otherPlayerInfoDtoList2 = obj.equipment;
      if (otherPlayerInfoDtoList2 != null)
      {
        List<EquipmentDto> equipmentDtoList = otherPlayerInfoDtoList2;
        foreach (EquipmentDto equipmentDto in equipmentDtoList)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) equipmentDto, dest);
          Write(equipmentDto, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // pet entries go to field 5 in the same per-element way.
      List<PetDto> otherPlayerInfoDtoList3 = obj.pet;
      if (otherPlayerInfoDtoList3 != null)
      {
        List<PetDto> list = otherPlayerInfoDtoList3;
        foreach (PetDto petDto in list)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) petDto, dest);
          Write(petDto, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // From this point on, each int is written as a varint only when non-zero, so a value of 0 is
      // carried by the field's absence.
      int otherPlayerInfoDto3 = obj.weapon_cfg_id;
      if (otherPlayerInfoDto3 != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherPlayerInfoDto3, dest);
      }
      int otherPlayerInfoDto4 = obj.clothes_cfg_id;
      if (otherPlayerInfoDto4 != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherPlayerInfoDto4, dest);
      }
      int otherPlayerInfoDto5 = obj.beast_cfg_id;
      if (otherPlayerInfoDto5 != 0)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherPlayerInfoDto5, dest);
      }
      int num1 = obj.beast_tongling_level;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2 = obj.beast_mood_level;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      int num3 = obj.skill_node;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      int num4 = obj.totem;
      if (num4 != 0)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }
      int num5 = obj.talent;
      if (num5 != 0)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
      }
      int num6 = obj.combat_effectiveness;
      if (num6 != 0)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);
      }
      // The extension data comes after field 14, so unknown fields from an earlier Read are
      // emitted after all the declared ones.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
  }
}
