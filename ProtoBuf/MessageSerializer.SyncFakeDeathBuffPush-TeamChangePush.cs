/*
 * Converts a set of game messages, DTOs and enums to and from protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, as part of the partial MessageSerializer type model.
 * A message Write emits its fields in ascending field-number order, skipping some when they hold
 * 0, false or null, and ends by re-emitting stored unknown fields. A message Read loops over field
 * headers until the reader reports the end of the message, creates its instance lazily and keeps
 * unknown fields as extension data, so unknown data survives a read-then-write cycle. Nested and
 * repeated messages are framed as length-delimited sub-items between StartSubItem and EndSubItem,
 * recursing into the overload picked by static type. Enum Write/Read pairs map members to fixed
 * wire numbers and throw on anything else.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{
  public sealed partial class MessageSerializer : TypeModel {
    /// <summary>
    /// Rebuilds a SyncFakeDeathBuffPush from position (field 1), new_hp (2) and buff_id (3). When
    /// obj comes in non-null, fields found on the wire overwrite it in place and absent fields keep
    /// their current values, so the call merges into the object rather than replacing it.
    /// </summary>
    private static SyncFakeDeathBuffPush Read(SyncFakeDeathBuffPush obj, ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop; each positive result is a field number dispatched by the switch below.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The instance is created on the first field seen rather than up front, and NoteObject
            // records it with the reader before any field value is assigned to it.
            if (obj == null)
            {
              SyncFakeDeathBuffPush syncFakeDeathBuffPush = new SyncFakeDeathBuffPush();
              ProtoReader.NoteObject((object) syncFakeDeathBuffPush, source);
              obj = syncFakeDeathBuffPush;
            }
            int num1 = source.ReadInt32();
            // Fields are taken in whatever order they arrive; if field 1 appears twice, the second
            // value overwrites the first, so the last one on the wire wins.
            obj.position = num1;
            continue;
          case 2:
            if (obj == null)
            {
              SyncFakeDeathBuffPush syncFakeDeathBuffPush = new SyncFakeDeathBuffPush();
              ProtoReader.NoteObject((object) syncFakeDeathBuffPush, source);
              obj = syncFakeDeathBuffPush;
            }
            int num2 = source.ReadInt32();
            obj.new_hp = num2;
            continue;
          case 3:
            if (obj == null)
            {
              SyncFakeDeathBuffPush syncFakeDeathBuffPush = new SyncFakeDeathBuffPush();
              ProtoReader.NoteObject((object) syncFakeDeathBuffPush, source);
              obj = syncFakeDeathBuffPush;
            }
            int num3 = source.ReadInt32();
            obj.buff_id = num3;
            continue;
          // Field numbers this type does not know are kept on the object as extension data instead
          // of being dropped, so a later Write can emit them again through AppendExtensionData.
          default:
            if (obj == null)
            {
              SyncFakeDeathBuffPush syncFakeDeathBuffPush = new SyncFakeDeathBuffPush();
              ProtoReader.NoteObject((object) syncFakeDeathBuffPush, source);
              obj = syncFakeDeathBuffPush;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // An empty payload never enters the switch, so this fallback still hands back a fresh
      // instance; the method returns null in no path.
      if (obj == null)
      {
        SyncFakeDeathBuffPush syncFakeDeathBuffPush = new SyncFakeDeathBuffPush();
        ProtoReader.NoteObject((object) syncFakeDeathBuffPush, source);
        obj = syncFakeDeathBuffPush;
      }
      return obj;
    }

    /// <summary>
    /// Serializes SyncOperateTeamGuardianPush as fields 1 to 5. operate_type and difficulty are
    /// always written, even when zero; map_guardian_id and player_id are skipped when zero; state
    /// is skipped when null.
    /// </summary>
    private static void Write(SyncOperateTeamGuardianPush obj, ProtoWriter dest)
    {
      // Only the exact type is accepted; an instance of a derived type throws here instead of
      // being written with only the base fields.
      if (obj.GetType() != typeof (SyncOperateTeamGuardianPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (SyncOperateTeamGuardianPush), obj.GetType());
      int operateType = obj.operate_type;
      // The header must go out immediately before its value, since the pair forms one field; field
      // 1 is written unconditionally, so an operate_type of 0 is still sent.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(operateType, dest);
      int mapGuardianId = obj.map_guardian_id;
      // Example: map_guardian_id 0 and player_id 7 emit field 3 but not field 2; on read, the
      // missing field 2 leaves map_guardian_id at whatever the target instance already holds.
      if (mapGuardianId != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(mapGuardianId, dest);
      }
      int playerId = obj.player_id;
      if (playerId != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(playerId, dest);
      }
      List<TeamGuardianStateDto> state = obj.state;
      if (state != null)
      {
        List<TeamGuardianStateDto> teamGuardianStateDtoList = state;
        // Every list element gets its own field-4 header and length-delimited sub-item, the usual
        // encoding of a repeated message field; an empty list writes nothing, the same bytes as a
        // null one.
        foreach (TeamGuardianStateDto obj1 in teamGuardianStateDtoList)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          // StartSubItem and EndSubItem must pair around the nested Write so that the element's
          // length prefix covers exactly the bytes that Write produces.
          SubItemToken token = ProtoWriter.StartSubItem((object) obj1, dest);
          MessageSerializer.Write(obj1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // difficulty follows the list to keep ascending field order; the Read switch dispatches by
      // number, so it does not depend on this order.
      int difficulty = obj.difficulty;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(difficulty, dest);
      // Unknown fields captured by an earlier Read are appended after all known fields.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads SyncOperateTeamGuardianPush fields 1 to 5, with field 4 handled as a repeated nested
    /// message; lazy creation and merge into a passed-in instance work as in the other Read
    /// methods.
    /// </summary>
    private static SyncOperateTeamGuardianPush Read(SyncOperateTeamGuardianPush obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              SyncOperateTeamGuardianPush teamGuardianPush = new SyncOperateTeamGuardianPush();
              ProtoReader.NoteObject((object) teamGuardianPush, source);
              obj = teamGuardianPush;
            }
            int num1 = source.ReadInt32();
            obj.operate_type = num1;
            continue;
          case 2:
            if (obj == null)
            {
              SyncOperateTeamGuardianPush teamGuardianPush = new SyncOperateTeamGuardianPush();
              ProtoReader.NoteObject((object) teamGuardianPush, source);
              obj = teamGuardianPush;
            }
            int num2 = source.ReadInt32();
            obj.map_guardian_id = num2;
            continue;
          case 3:
            if (obj == null)
            {
              SyncOperateTeamGuardianPush teamGuardianPush = new SyncOperateTeamGuardianPush();
              ProtoReader.NoteObject((object) teamGuardianPush, source);
              obj = teamGuardianPush;
            }
            int num3 = source.ReadInt32();
            obj.player_id = num3;
            continue;
          case 4:
            if (obj == null)
            {
              SyncOperateTeamGuardianPush teamGuardianPush = new SyncOperateTeamGuardianPush();
              ProtoReader.NoteObject((object) teamGuardianPush, source);
              obj = teamGuardianPush;
            }
            List<TeamGuardianStateDto> list1 = obj.state;
            if (list1 == null)
              list1 = new List<TeamGuardianStateDto>();
            // The current field number is remembered so the do-while below can keep consuming
            // elements while the next header carries the same number.
            int fieldNumber1 = source.FieldNumber;
            // One pass reads a run of adjacent field-4 elements: three consecutive field-4 headers
            // give three iterations, and when the next header differs it is left for the outer
            // loop. A field-4 entry appearing later, after some other field, enters this case
            // again.
            do
            {
              List<TeamGuardianStateDto> list2 = list1;
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Passing null makes the nested Read build a fresh TeamGuardianStateDto for each
              // element instead of merging into a previous one.
              TeamGuardianStateDto teamGuardianStateDto = MessageSerializer.Read((TeamGuardianStateDto) null, source);
              ProtoReader.EndSubItem(token, source);
              list2.Add(teamGuardianStateDto);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          case 5:
            if (obj == null)
            {
              SyncOperateTeamGuardianPush teamGuardianPush = new SyncOperateTeamGuardianPush();
              ProtoReader.NoteObject((object) teamGuardianPush, source);
              obj = teamGuardianPush;
            }
            // difficulty is read like the other int32 fields; a negative value written by
            // WriteInt32 as a ten-byte varint decodes back to the same negative number.
            int num4 = source.ReadInt32();
            obj.difficulty = num4;
            continue;
          default:
            if (obj == null)
            {
              SyncOperateTeamGuardianPush teamGuardianPush = new SyncOperateTeamGuardianPush();
              ProtoReader.NoteObject((object) teamGuardianPush, source);
              obj = teamGuardianPush;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        SyncOperateTeamGuardianPush teamGuardianPush = new SyncOperateTeamGuardianPush();
        ProtoReader.NoteObject((object) teamGuardianPush, source);
        obj = teamGuardianPush;
      }
      return obj;
    }

    /// <summary>
    /// Writes SyncRemoveBuffPush: position (1) and buff_id (2) always, speed (3) only when nonzero,
    /// is_removed_by_event (4) only when true. Example: speed 0 with the flag false produces only
    /// fields 1 and 2.
    /// </summary>
    private static void Write(SyncRemoveBuffPush obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (SyncRemoveBuffPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (SyncRemoveBuffPush), obj.GetType());
      int position = obj.position;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(position, dest);
      int buffId = obj.buff_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(buffId, dest);
      int speed = obj.speed;
      if (speed != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(speed, dest);
      }
      bool isRemovedByEvent = obj.is_removed_by_event;
      if (isRemovedByEvent)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isRemovedByEvent, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above: a missing field 3 or 4 leaves speed or is_removed_by_event as it
    /// already was on the target instance, which is the constructor default when the instance is
    /// created here.
    /// </summary>
    private static SyncRemoveBuffPush Read(SyncRemoveBuffPush obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              SyncRemoveBuffPush syncRemoveBuffPush = new SyncRemoveBuffPush();
              ProtoReader.NoteObject((object) syncRemoveBuffPush, source);
              obj = syncRemoveBuffPush;
            }
            int num1 = source.ReadInt32();
            obj.position = num1;
            continue;
          case 2:
            if (obj == null)
            {
              SyncRemoveBuffPush syncRemoveBuffPush = new SyncRemoveBuffPush();
              ProtoReader.NoteObject((object) syncRemoveBuffPush, source);
              obj = syncRemoveBuffPush;
            }
            int num2 = source.ReadInt32();
            obj.buff_id = num2;
            continue;
          case 3:
            if (obj == null)
            {
              SyncRemoveBuffPush syncRemoveBuffPush = new SyncRemoveBuffPush();
              ProtoReader.NoteObject((object) syncRemoveBuffPush, source);
              obj = syncRemoveBuffPush;
            }
            int num3 = source.ReadInt32();
            obj.speed = num3;
            continue;
          case 4:
            if (obj == null)
            {
              SyncRemoveBuffPush syncRemoveBuffPush = new SyncRemoveBuffPush();
              ProtoReader.NoteObject((object) syncRemoveBuffPush, source);
              obj = syncRemoveBuffPush;
            }
            // Field 4 is read as a varint boolean, matching the WriteBoolean on the write side.
            bool flag = source.ReadBoolean();
            obj.is_removed_by_event = flag;
            continue;
          default:
            if (obj == null)
            {
              SyncRemoveBuffPush syncRemoveBuffPush = new SyncRemoveBuffPush();
              ProtoReader.NoteObject((object) syncRemoveBuffPush, source);
              obj = syncRemoveBuffPush;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        SyncRemoveBuffPush syncRemoveBuffPush = new SyncRemoveBuffPush();
        ProtoReader.NoteObject((object) syncRemoveBuffPush, source);
        obj = syncRemoveBuffPush;
      }
      return obj;
    }

    /// <summary>
    /// operate_type is always written; operate_value is left out when zero, so a reader cannot tell
    /// an explicit 0 from an absent value.
    /// </summary>
    private static void Write(SyncTeamLeaderOperatePush obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (SyncTeamLeaderOperatePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (SyncTeamLeaderOperatePush), obj.GetType());
      int operateType = obj.operate_type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(operateType, dest);
      int operateValue = obj.operate_value;
      if (operateValue != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(operateValue, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads operate_type and operate_value by field number; any other field number goes to
    /// extension data.
    /// </summary>
    private static SyncTeamLeaderOperatePush Read(SyncTeamLeaderOperatePush obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              SyncTeamLeaderOperatePush teamLeaderOperatePush = new SyncTeamLeaderOperatePush();
              ProtoReader.NoteObject((object) teamLeaderOperatePush, source);
              obj = teamLeaderOperatePush;
            }
            int num1 = source.ReadInt32();
            obj.operate_type = num1;
            continue;
          case 2:
            if (obj == null)
            {
              SyncTeamLeaderOperatePush teamLeaderOperatePush = new SyncTeamLeaderOperatePush();
              ProtoReader.NoteObject((object) teamLeaderOperatePush, source);
              obj = teamLeaderOperatePush;
            }
            int num2 = source.ReadInt32();
            obj.operate_value = num2;
            continue;
          default:
            if (obj == null)
            {
              SyncTeamLeaderOperatePush teamLeaderOperatePush = new SyncTeamLeaderOperatePush();
              ProtoReader.NoteObject((object) teamLeaderOperatePush, source);
              obj = teamLeaderOperatePush;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        SyncTeamLeaderOperatePush teamLeaderOperatePush = new SyncTeamLeaderOperatePush();
        ProtoReader.NoteObject((object) teamLeaderOperatePush, source);
        obj = teamLeaderOperatePush;
      }
      return obj;
    }

    /// <summary>
    /// The single item_id field is written even when zero, so this message always has at least one
    /// field on the wire.
    /// </summary>
    private static void Write(TakeBackTradeItemRequest obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (TakeBackTradeItemRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (TakeBackTradeItemRequest), obj.GetType());
      int itemId = obj.item_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(itemId, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Restores item_id from field 1; an empty payload returns a new instance with item_id at its
    /// constructor default.
    /// </summary>
    private static TakeBackTradeItemRequest Read(TakeBackTradeItemRequest obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              TakeBackTradeItemRequest tradeItemRequest = new TakeBackTradeItemRequest();
              ProtoReader.NoteObject((object) tradeItemRequest, source);
              obj = tradeItemRequest;
            }
            int num1 = source.ReadInt32();
            obj.item_id = num1;
            continue;
          default:
            if (obj == null)
            {
              TakeBackTradeItemRequest tradeItemRequest = new TakeBackTradeItemRequest();
              ProtoReader.NoteObject((object) tradeItemRequest, source);
              obj = tradeItemRequest;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        TakeBackTradeItemRequest tradeItemRequest = new TakeBackTradeItemRequest();
        ProtoReader.NoteObject((object) tradeItemRequest, source);
        obj = tradeItemRequest;
      }
      return obj;
    }

    /// <summary>
    /// ok is written unconditionally, so false is sent explicitly as field 1 with value 0 rather
    /// than omitted.
    /// </summary>
    private static void Write(TakeBackTradeItemResponse obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (TakeBackTradeItemResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (TakeBackTradeItemResponse), obj.GetType());
      bool ok = obj.ok;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(ok, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads the ok flag; repeated field-1 entries overwrite one another, so the last one on the
    /// wire decides the result.
    /// </summary>
    private static TakeBackTradeItemResponse Read(TakeBackTradeItemResponse obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              TakeBackTradeItemResponse tradeItemResponse = new TakeBackTradeItemResponse();
              ProtoReader.NoteObject((object) tradeItemResponse, source);
              obj = tradeItemResponse;
            }
            bool flag = source.ReadBoolean();
            obj.ok = flag;
            continue;
          default:
            if (obj == null)
            {
              TakeBackTradeItemResponse tradeItemResponse = new TakeBackTradeItemResponse();
              ProtoReader.NoteObject((object) tradeItemResponse, source);
              obj = tradeItemResponse;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        TakeBackTradeItemResponse tradeItemResponse = new TakeBackTradeItemResponse();
        ProtoReader.NoteObject((object) tradeItemResponse, source);
        obj = tradeItemResponse;
      }
      return obj;
    }

    /// <summary>
    /// Same layout as TakeBackTradeItemRequest: one item_id in field 1, written even when zero.
    /// </summary>
    private static void Write(TakeDownTradeItemRequest obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (TakeDownTradeItemRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (TakeDownTradeItemRequest), obj.GetType());
      int itemId = obj.item_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(itemId, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Restores item_id from field 1 and keeps any other field as extension data.
    /// </summary>
    private static TakeDownTradeItemRequest Read(TakeDownTradeItemRequest obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              TakeDownTradeItemRequest tradeItemRequest = new TakeDownTradeItemRequest();
              ProtoReader.NoteObject((object) tradeItemRequest, source);
              obj = tradeItemRequest;
            }
            int num1 = source.ReadInt32();
            obj.item_id = num1;
            continue;
          default:
            if (obj == null)
            {
              TakeDownTradeItemRequest tradeItemRequest = new TakeDownTradeItemRequest();
              ProtoReader.NoteObject((object) tradeItemRequest, source);
              obj = tradeItemRequest;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        TakeDownTradeItemRequest tradeItemRequest = new TakeDownTradeItemRequest();
        ProtoReader.NoteObject((object) tradeItemRequest, source);
        obj = tradeItemRequest;
      }
      return obj;
    }

    private static void Write(TakeDownTradeItemResponse obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (TakeDownTradeItemResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (TakeDownTradeItemResponse), obj.GetType());
      // The enum is cast straight to int here, so this path does not go through the Result Write
      // below and writes whatever numeric value the field holds without a membership check.
      int result = (int) obj.result;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32((int) result, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    private static TakeDownTradeItemResponse Read(TakeDownTradeItemResponse obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              TakeDownTradeItemResponse tradeItemResponse = new TakeDownTradeItemResponse();
              ProtoReader.NoteObject((object) tradeItemResponse, source);
              obj = tradeItemResponse;
            }
            int num1 = source.ReadInt32();
            // The raw integer is cast back to Result without comparing it against the defined
            // members, unlike the standalone Result Read, which throws on values other than 0, 1
            // and 2.
            obj.result = (TakeDownTradeItemResponse.Result) num1;
            continue;
          default:
            if (obj == null)
            {
              TakeDownTradeItemResponse tradeItemResponse = new TakeDownTradeItemResponse();
              ProtoReader.NoteObject((object) tradeItemResponse, source);
              obj = tradeItemResponse;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        TakeDownTradeItemResponse tradeItemResponse = new TakeDownTradeItemResponse();
        ProtoReader.NoteObject((object) tradeItemResponse, source);
        obj = tradeItemResponse;
      }
      return obj;
    }

    /// <summary>
    /// After writing a field-1 header, maps each Result member to its wire number: Undefined_Result
    /// 0, Success 1, Failed 2. Any other value goes to ThrowEnumException.
    /// </summary>
    private static void Write(TakeDownTradeItemResponse.Result obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TakeDownTradeItemResponse.Result.Undefined_Result:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case TakeDownTradeItemResponse.Result.Success:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TakeDownTradeItemResponse.Result.Failed:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Reverse of the mapping above: 0, 1 and 2 replace obj with the matching member, and any other
    /// integer goes to ThrowEnumException.
    /// </summary>
    private static TakeDownTradeItemResponse.Result Read( TakeDownTradeItemResponse.Result obj, ProtoReader source)
    {
      int value = source.ReadInt32();
      switch (value)
      {
        case 0:
          obj = TakeDownTradeItemResponse.Result.Undefined_Result;
          break;
        case 1:
          obj = TakeDownTradeItemResponse.Result.Success;
          break;
        case 2:
          obj = TakeDownTradeItemResponse.Result.Failed;
          break;
        default:
          source.ThrowEnumException(typeof (TakeDownTradeItemResponse.Result), value);
          break;
      }
      return obj;
    }

    /// <summary>
    /// Only TYPE_GOOD (1) and TYPE_BAD (2) have wire numbers; any other value, including a field
    /// left at an underlying value that equals neither, goes to ThrowEnumException.
    /// </summary>
    private static void Write(TalentType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TalentType.TYPE_GOOD:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TalentType.TYPE_BAD:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// No case covers 0, so a wire value of 0 throws here just like 3 or -1.
    /// </summary>
    private static TalentType Read(TalentType obj, ProtoReader source)
    {
      int value = source.ReadInt32();
      switch (value)
      {
        case 1:
          obj = TalentType.TYPE_GOOD;
          break;
        case 2:
          obj = TalentType.TYPE_BAD;
          break;
        default:
          source.ThrowEnumException(typeof (TalentType), value);
          break;
      }
      return obj;
    }

    /// <summary>
    /// Same shape as the TalentType pair: TYPE_SELF writes 1, TYPE_ENEMY writes 2, and anything
    /// else throws.
    /// </summary>
    private static void Write(TargetType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TargetType.TYPE_SELF:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TargetType.TYPE_ENEMY:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Only wire values 1 and 2 map to members; 0 and every other number reach ThrowEnumException.
    /// </summary>
    private static TargetType Read(TargetType obj, ProtoReader source)
    {
      int value = source.ReadInt32();
      switch (value)
      {
        case 1:
          obj = TargetType.TYPE_SELF;
          break;
        case 2:
          obj = TargetType.TYPE_ENEMY;
          break;
        default:
          source.ThrowEnumException(typeof (TargetType), value);
          break;
      }
      return obj;
    }

    /// <summary>
    /// Both cfg_id and progress are written unconditionally, so a progress of 0 still appears on
    /// the wire as field 2.
    /// </summary>
    private static void Write(TaskInfoDto obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (TaskInfoDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (TaskInfoDto), obj.GetType());
      int cfgId = obj.cfg_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(cfgId, dest);
      int progress = obj.progress;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(progress, dest);
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads cfg_id (field 1) and progress (field 2); a payload holding only field 1 leaves
    /// progress at the target instance's current value.
    /// </summary>
    private static TaskInfoDto Read(TaskInfoDto obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              TaskInfoDto taskInfoDto = new TaskInfoDto();
              ProtoReader.NoteObject((object) taskInfoDto, source);
              obj = taskInfoDto;
            }
            int num1 = source.ReadInt32();
            obj.cfg_id = num1;
            continue;
          case 2:
            if (obj == null)
            {
              TaskInfoDto taskInfoDto = new TaskInfoDto();
              ProtoReader.NoteObject((object) taskInfoDto, source);
              obj = taskInfoDto;
            }
            int num2 = source.ReadInt32();
            obj.progress = num2;
            continue;
          default:
            if (obj == null)
            {
              TaskInfoDto taskInfoDto = new TaskInfoDto();
              ProtoReader.NoteObject((object) taskInfoDto, source);
              obj = taskInfoDto;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        TaskInfoDto taskInfoDto = new TaskInfoDto();
        ProtoReader.NoteObject((object) taskInfoDto, source);
        obj = taskInfoDto;
      }
      return obj;
    }

    /// <summary>
    /// Maps TaskType members to wire numbers 0 to 26. No member uses 17, so the numbers jump from
    /// pet_level_up (16) to role_spawn (18), and a value that is not one of these members throws.
    /// </summary>
    private static void Write(TaskType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj)
      {
        case TaskType.types_undefined:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case TaskType.kill_monster:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case TaskType.kill_monster_by_type:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case TaskType.body_connect_times:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case TaskType.use_skill:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case TaskType.use_skill_time:
          ProtoWriter.WriteInt32(5, dest);
          break;
        case TaskType.level_up:
          ProtoWriter.WriteInt32(6, dest);
          break;
        case TaskType.join_team:
          ProtoWriter.WriteInt32(7, dest);
          break;
        case TaskType.dungeon_level:
          ProtoWriter.WriteInt32(8, dest);
          break;
        case TaskType.add_buff:
          ProtoWriter.WriteInt32(9, dest);
          break;
        case TaskType.add_buff_times:
          ProtoWriter.WriteInt32(10, dest);
          break;
        case TaskType.buff_used_times:
          ProtoWriter.WriteInt32(11, dest);
          break;
        case TaskType.buff_mixed_times:
          ProtoWriter.WriteInt32(12, dest);
          break;
        case TaskType.dungeon_single_value:
          ProtoWriter.WriteInt32(13, dest);
          break;
        case TaskType.dungeon_accumulated_value:
          ProtoWriter.WriteInt32(14, dest);
          break;
        case TaskType.role_level_up:
          ProtoWriter.WriteInt32(15, dest);
          break;
        case TaskType.pet_level_up:
          ProtoWriter.WriteInt32(16, dest);
          break;
        case TaskType.role_spawn:
          ProtoWriter.WriteInt32(18, dest);
          break;
        case TaskType.pet_spawn:
          ProtoWriter.WriteInt32(19, dest);
          break;
        case TaskType.add_relic:
          ProtoWriter.WriteInt32(20, dest);
          break;
        case TaskType.add_battle_equipment:
          ProtoWriter.WriteInt32(21, dest);
          break;
        case TaskType.buy_mall_item:
          ProtoWriter.WriteInt32(22, dest);
          break;
        case TaskType.gain_item:
          ProtoWriter.WriteInt32(23, dest);
          break;
        case TaskType.gain_equipment:
          ProtoWriter.WriteInt32(24, dest);
          break;
        case TaskType.gain_relic:
          ProtoWriter.WriteInt32(25, dest);
          break;
        case TaskType.gain_money:
          ProtoWriter.WriteInt32(26, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Example: a wire value of 17 matches no case and goes to ThrowEnumException, as does any
    /// value below 0 or above 26.
    /// </summary>
    private static TaskType Read(TaskType obj, ProtoReader source)
    {
      int value = source.ReadInt32();
      switch (value)
      {
        case 0:
          obj = TaskType.types_undefined;
          break;
        case 1:
          obj = TaskType.kill_monster;
          break;
        case 2:
          obj = TaskType.kill_monster_by_type;
          break;
        case 3:
          obj = TaskType.body_connect_times;
          break;
        case 4:
          obj = TaskType.use_skill;
          break;
        case 5:
          obj = TaskType.use_skill_time;
          break;
        case 6:
          obj = TaskType.level_up;
          break;
        case 7:
          obj = TaskType.join_team;
          break;
        case 8:
          obj = TaskType.dungeon_level;
          break;
        case 9:
          obj = TaskType.add_buff;
          break;
        case 10:
          obj = TaskType.add_buff_times;
          break;
        case 11:
          obj = TaskType.buff_used_times;
          break;
        case 12:
          obj = TaskType.buff_mixed_times;
          break;
        case 13:
          obj = TaskType.dungeon_single_value;
          break;
        case 14:
          obj = TaskType.dungeon_accumulated_value;
          break;
        case 15:
          obj = TaskType.role_level_up;
          break;
        case 16:
          obj = TaskType.pet_level_up;
          break;
        case 18:
          obj = TaskType.role_spawn;
          break;
        case 19:
          obj = TaskType.pet_spawn;
          break;
        case 20:
          obj = TaskType.add_relic;
          break;
        case 21:
          obj = TaskType.add_battle_equipment;
          break;
        case 22:
          obj = TaskType.buy_mall_item;
          break;
        case 23:
          obj = TaskType.gain_item;
          break;
        case 24:
          obj = TaskType.gain_equipment;
          break;
        case 25:
          obj = TaskType.gain_relic;
          break;
        case 26:
          obj = TaskType.gain_money;
          break;
        default:
          source.ThrowEnumException(typeof (TaskType), value);
          break;
      }
      return obj;
    }

    /// <summary>
    /// Writes two nested messages, player (field 1) and pet (field 2); each is omitted when null
    /// and otherwise framed as a length-delimited sub-item.
    /// </summary>
    private static void Write(TeamCellDto obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (TeamCellDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeamCellDto), obj.GetType());
      TeamPlayerDto player = obj.player;
      if (player != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) player, dest);
        MessageSerializer.Write(player, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      TeamPetDto pet = obj.pet;
      if (pet != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) pet, dest);
        MessageSerializer.Write(pet, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads TeamCellDto by recursing into the TeamPlayerDto and TeamPetDto Read overloads inside
    /// sub-item tokens that bound each nested message.
    /// </summary>
    private static TeamCellDto Read(TeamCellDto obj, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              TeamCellDto teamCellDto = new TeamCellDto();
              ProtoReader.NoteObject((object) teamCellDto, source);
              obj = teamCellDto;
            }
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            // The existing player, if any, is handed to the nested Read, so a second field-1 entry
            // merges into the same TeamPlayerDto rather than starting a new one.
            TeamPlayerDto teamPlayerDto = MessageSerializer.Read(obj.player, source);
            ProtoReader.EndSubItem(token1, source);
            TeamPlayerDto teamPlayerDto1 = teamPlayerDto;
            // obj.player is assigned only when the nested Read gives back an instance; a null
            // result leaves the field as it was.
            if (teamPlayerDto1 != null)
            {
              obj.player = teamPlayerDto1;
              continue;
            }
            continue;
          case 2:
            if (obj == null)
            {
              TeamCellDto teamCellDto = new TeamCellDto();
              ProtoReader.NoteObject((object) teamCellDto, source);
              obj = teamCellDto;
            }
            SubItemToken token2 = ProtoReader.StartSubItem(source);
            // pet follows the same merge pattern: the current pet is passed in, and the field is
            // assigned only when the nested Read returns an instance.
            TeamPetDto teamPetDto = MessageSerializer.Read(obj.pet, source);
            ProtoReader.EndSubItem(token2, source);
            TeamPetDto teamPetDto1 = teamPetDto;
            if (teamPetDto1 != null)
            {
              obj.pet = teamPetDto1;
              continue;
            }
            continue;
          default:
            if (obj == null)
            {
              TeamCellDto teamCellDto = new TeamCellDto();
              ProtoReader.NoteObject((object) teamCellDto, source);
              obj = teamCellDto;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        TeamCellDto teamCellDto = new TeamCellDto();
        ProtoReader.NoteObject((object) teamCellDto, source);
        obj = teamCellDto;
      }
      return obj;
    }

    /// <summary>
    /// Writes TeamChangePush with all three fields optional: member_id and member_new_level are
    /// skipped when zero and formation_change when false. Example: an instance with all defaults
    /// writes only its stored extension data, if it has any.
    /// </summary>
    private static void Write(TeamChangePush obj, ProtoWriter dest)
    {
      if (obj.GetType() != typeof (TeamChangePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (TeamChangePush), obj.GetType());
      int memberId = obj.member_id;
      if (memberId != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(memberId, dest);
      }
      int memberNewLevel = obj.member_new_level;
      if (memberNewLevel != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(memberNewLevel, dest);
      }
      // The boolean goes out as a varint field 3 only when true; false is carried by leaving the
      // field out.
      bool formationChange = obj.formation_change;
      if (formationChange)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(formationChange, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
