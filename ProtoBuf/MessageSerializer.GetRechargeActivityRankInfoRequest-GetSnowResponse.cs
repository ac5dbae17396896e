/*
 * Converts a set of request and response messages to and from the protocol buffers wire format
 * inside a TypeModel, with one private static Write and one Read overload per message type. Nested
 * messages and lists are handled by calling the overload for the element's type. Each Write first
 * rejects subclasses, then emits each field as a header (field number plus wire type) followed by
 * its value, and finishes by re-emitting any stored unknown fields. Each Read loops over field
 * headers until the reader reports none left, creates the target object on the first field it
 * sees, and sends unrecognised field numbers into the object's extension data. It builds an empty
 * object if no field arrived at all. Every StartSubItem is paired with an EndSubItem on the same
 * reader or writer before the next sibling field is handled, so nested calls must finish inside
 * that bracket.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads field 1 as a varint int32 into activity_cfg_id. If field 1 appears more than once,
    /// each occurrence overwrites the last, so the final value on the wire wins. A null instance
    /// makes the method build its own object; a non-null one has the stream merged into it and is
    /// returned as is.
    /// </summary>
    private static GetRechargeActivityRankInfoRequest Read(GetRechargeActivityRankInfoRequest instance, ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, which
      // ends the loop. Any positive value is a field number to dispatch on.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            // The object is created only when a field is actually seen, so a caller-supplied
            // instance is never replaced. NoteObject registers the new object with the reader
            // before any of its fields are filled.
            if (instance == null)
            {
              GetRechargeActivityRankInfoRequest rechargeActivityRankInfoRequest = new GetRechargeActivityRankInfoRequest();
              ProtoReader.NoteObject((object) rechargeActivityRankInfoRequest, source);
              instance = rechargeActivityRankInfoRequest;
            }
            // For example, the bytes 08 2A decode as header 0x08, which is field 1 with wire type
            // varint (1 << 3 | 0), and then the value 42.
            int value = source.ReadInt32();
            instance.activity_cfg_id = value;
            break;
          // Unknown field numbers are kept rather than dropped. AppendExtensionData copies their
          // raw bytes into the instance's extension storage so a later Write can emit them again,
          // which is why the instance has to exist before this call.
          default:
            if (instance == null)
            {
              GetRechargeActivityRankInfoRequest rechargeActivityRankInfoRequest = new GetRechargeActivityRankInfoRequest();
              ProtoReader.NoteObject((object) rechargeActivityRankInfoRequest, source);
              instance = rechargeActivityRankInfoRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      // A message body with no bytes yields no headers, so the loop never runs. This fallback
      // makes the method return a fresh object rather than null in that case.
      if (instance == null)
      {
        GetRechargeActivityRankInfoRequest rechargeActivityRankInfoRequest = new GetRechargeActivityRankInfoRequest();
        ProtoReader.NoteObject((object) rechargeActivityRankInfoRequest, source);
        instance = rechargeActivityRankInfoRequest;
      }
      return instance;
    }

    /// <summary>
    /// Writes each ranked player as its own field 1 entry, one header per element, rather than as a
    /// single block. A null list and an empty list both write nothing for field 1.
    /// </summary>
    private static void Write(GetRechargeActivityRankInfoResponse instance, ProtoWriter dest)
    {
      // The exact-type comparison makes a subclass instance throw here instead of being written
      // with only the members this method knows.
      if (instance.GetType() != typeof (GetRechargeActivityRankInfoResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetRechargeActivityRankInfoResponse), instance.GetType());
      if (instance.recharge_player != null)
      {
        foreach (RechargeActivityPlayerRankDto current in instance.recharge_player)
        {
          // Wire type String means length-delimited. StartSubItem opens a length-prefixed region
          // for the nested message, the nested Write fills it, and EndSubItem completes the
          // prefix, so these three calls must stay in this order.
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
          Write(current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Unknown fields captured by an earlier Read are written last, after the known fields, so
      // fields this mapping does not know still travel with the message.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Repeated field 1 entries are read as nested RechargeActivityPlayerRankDto messages. Each one
    /// comes from the overload for that type called with a null instance, so every element is a
    /// newly built object.
    /// </summary>
    private static GetRechargeActivityRankInfoResponse Read(GetRechargeActivityRankInfoResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetRechargeActivityRankInfoResponse rechargeActivityRankInfoResponse = new GetRechargeActivityRankInfoResponse();
              ProtoReader.NoteObject((object) rechargeActivityRankInfoResponse, source);
              instance = rechargeActivityRankInfoResponse;
            }
            // When the instance already holds a recharge_player list, reading starts from it, so
            // merging into an existing response appends players after the ones it had.
            List<RechargeActivityPlayerRankDto> rechargePlayer = instance.recharge_player ?? new List<RechargeActivityPlayerRankDto>();
            // FieldNumber still holds the header just read, here 1. The loop below uses it to keep
            // consuming elements for as long as the next header repeats that number.
            int listFieldNumber = source.FieldNumber;
            // This is a do-while because the outer loop has already consumed the first element's
            // header, so the body must run at least once. TryReadFieldHeader then consumes the
            // next header only if it is also field 1, and otherwise leaves it for the outer loop.
            // For example, headers 1, 1, 1, 5 give three elements here, and field 5 then goes to
            // the default case.
            do
            {
              List<RechargeActivityPlayerRankDto> rankDtoList = rechargePlayer;
              // Each element is its own length-delimited sub-item. StartSubItem limits the nested
              // Read to that element's bytes, so that Read's ReadFieldHeader loop stops at the
              // element boundary instead of running into the next element.
              SubItemToken token = ProtoReader.StartSubItem(source);
              RechargeActivityPlayerRankDto rankDto = Read((RechargeActivityPlayerRankDto) null, source);
              ProtoReader.EndSubItem(token, source);
              rankDtoList.Add(rankDto);
            }
            while (source.TryReadFieldHeader(listFieldNumber));
            break;
          default:
            if (instance == null)
            {
              GetRechargeActivityRankInfoResponse rechargeActivityRankInfoResponse = new GetRechargeActivityRankInfoResponse();
              ProtoReader.NoteObject((object) rechargeActivityRankInfoResponse, source);
              instance = rechargeActivityRankInfoResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetRechargeActivityRankInfoResponse rechargeActivityRankInfoResponse = new GetRechargeActivityRankInfoResponse();
        ProtoReader.NoteObject((object) rechargeActivityRankInfoResponse, source);
        instance = rechargeActivityRankInfoResponse;
      }
      return instance;
    }

    /// <summary>
    /// Writes uuid as field 1. Only a null uuid is skipped, so the field is present whenever the
    /// property holds any string.
    /// </summary>
    private static void Write(GetRedPacketRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetRedPacketRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetRedPacketRequest), instance.GetType());
      string uuid = instance.uuid;
      if (uuid != null)
      {
        // The header byte is 0x0A, which is field 1 shifted left three bits and or'd with wire
        // type 2 (length-delimited). WriteString then writes the UTF-8 byte length followed by the
        // bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(uuid, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Same shape as the other Read overloads: lazy creation on the first field, last occurrence of
    /// field 1 wins, unknown fields go to extension data.
    /// </summary>
    private static GetRedPacketRequest Read(GetRedPacketRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetRedPacketRequest redPacketRequest = new GetRedPacketRequest();
              ProtoReader.NoteObject((object) redPacketRequest, source);
              instance = redPacketRequest;
            }
            // The null check keeps the current uuid if the reader returns null. Otherwise the
            // value read replaces whatever the instance held.
            string uuid = source.ReadString();
            if (uuid != null)
              instance.uuid = uuid;
            break;
          default:
            if (instance == null)
            {
              GetRedPacketRequest redPacketRequest = new GetRedPacketRequest();
              ProtoReader.NoteObject((object) redPacketRequest, source);
              instance = redPacketRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetRedPacketRequest redPacketRequest = new GetRedPacketRequest();
        ProtoReader.NoteObject((object) redPacketRequest, source);
        instance = redPacketRequest;
      }
      return instance;
    }

    /// <summary>
    /// result is written as field 1 unconditionally, so a zero result still costs two bytes (08
    /// 00). uuid, as field 2, is written only when it is not null.
    /// </summary>
    private static void Write(GetRedPacketResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetRedPacketResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetRedPacketResponse), instance.GetType());
      int result = instance.result;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(result, dest);
      if (instance.uuid != null)
      {
        // For field 2 with wire type 2 the header byte is 0x12 (2 << 3 | 2).
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(instance.uuid, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Fields 1 and 2 may arrive in any order and may repeat. Each assignment overwrites, so the
    /// last occurrence decides the value, and a field that never arrives leaves the property
    /// untouched.
    /// </summary>
    private static GetRedPacketResponse Read(GetRedPacketResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetRedPacketResponse redPacketResponse = new GetRedPacketResponse();
              ProtoReader.NoteObject((object) redPacketResponse, source);
              instance = redPacketResponse;
            }
            // result is read as a plain int32 rather than through the GetRedPacketResult overload,
            // so any integer is accepted here, including values outside 1 to 4.
            int value = source.ReadInt32();
            instance.result = value;
            break;
          case 2:
            if (instance == null)
            {
              GetRedPacketResponse redPacketResponse = new GetRedPacketResponse();
              ProtoReader.NoteObject((object) redPacketResponse, source);
              instance = redPacketResponse;
            }
            string uuid = source.ReadString();
            if (uuid != null)
              instance.uuid = uuid;
            break;
          default:
            if (instance == null)
            {
              GetRedPacketResponse redPacketResponse = new GetRedPacketResponse();
              ProtoReader.NoteObject((object) redPacketResponse, source);
              instance = redPacketResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetRedPacketResponse redPacketResponse = new GetRedPacketResponse();
        ProtoReader.NoteObject((object) redPacketResponse, source);
        instance = redPacketResponse;
      }
      return instance;
    }

    /// <summary>
    /// Maps each enum member to an explicit wire number from 1 to 4. This switch and the one in the
    /// Read below are the only places that fix the mapping, so a new member needs a matching case
    /// in both.
    /// </summary>
    private static void Write(GetRedPacketResponse.GetRedPacketResult instance, ProtoWriter dest)
    {
      // The field 1 varint header goes out before the value is checked, so an unmapped value
      // throws after the header is already in the output.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (instance)
      {
        case GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_SUCCESS:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_NOT_SATISFIED:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_NOT_OPEN:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_ALREADY_GET:
          ProtoWriter.WriteInt32(4, dest);
          break;
        // Any other value, such as an integer cast to the enum that has no case, goes to
        // ThrowEnumException instead of being written as a number.
        default:
          ProtoWriter.ThrowEnumException(dest, (object) instance);
          break;
      }
    }

    /// <summary>
    /// The instance argument is not consulted; the result depends only on the next varint in the
    /// stream. For example, a stored 3 becomes GET_RED_PACKET_NOT_OPEN, while 0 or 5 reach the
    /// default case.
    /// </summary>
    private static GetRedPacketResponse.GetRedPacketResult Read(GetRedPacketResponse.GetRedPacketResult instance, ProtoReader source)
    {
      GetRedPacketResponse.GetRedPacketResult result = default (GetRedPacketResponse.GetRedPacketResult);
      int value = source.ReadInt32();
      switch (value)
      {
        case 1:
          result = GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_SUCCESS;
          break;
        case 2:
          result = GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_NOT_SATISFIED;
          break;
        case 3:
          result = GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_NOT_OPEN;
          break;
        case 4:
          result = GetRedPacketResponse.GetRedPacketResult.GET_RED_PACKET_ALREADY_GET;
          break;
        default:
          source.ThrowEnumException(typeof (GetRedPacketResponse.GetRedPacketResult), value);
          break;
      }
      return result;
    }

    /// <summary>
    /// Nothing of GetSelfTitleInfoRequest's own is written, so its encoding consists only of its
    /// extension data.
    /// </summary>
    private static void Write(GetSelfTitleInfoRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSelfTitleInfoRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSelfTitleInfoRequest), instance.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// No field number is known for this message, so the switch has only a default arm and every
    /// field present in the body goes into extension data.
    /// </summary>
    private static GetSelfTitleInfoRequest Read(GetSelfTitleInfoRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              GetSelfTitleInfoRequest titleInfoRequest = new GetSelfTitleInfoRequest();
              ProtoReader.NoteObject((object) titleInfoRequest, source);
              instance = titleInfoRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSelfTitleInfoRequest titleInfoRequest = new GetSelfTitleInfoRequest();
        ProtoReader.NoteObject((object) titleInfoRequest, source);
        instance = titleInfoRequest;
      }
      return instance;
    }

    /// <summary>
    /// self_title is one nested message at field 1, written only when set. Unlike the list writers,
    /// there is at most one header for it.
    /// </summary>
    private static void Write(GetSelfTitleInfoResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSelfTitleInfoResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSelfTitleInfoResponse), instance.GetType());
      SelfTitleInfoDto selfTitle = instance.self_title;
      if (selfTitle != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) selfTitle, dest);
        Write(selfTitle, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Field 1 is read as a nested SelfTitleInfoDto between StartSubItem and EndSubItem, so the
    /// nested Read sees only that field's bytes.
    /// </summary>
    private static GetSelfTitleInfoResponse Read(GetSelfTitleInfoResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetSelfTitleInfoResponse titleInfoResponse = new GetSelfTitleInfoResponse();
              ProtoReader.NoteObject((object) titleInfoResponse, source);
              instance = titleInfoResponse;
            }
            // The current self_title is handed to the nested Read as its starting instance.
            // Whatever that Read returns is stored back, unless it is null, in which case the
            // property keeps its old value.
            SelfTitleInfoDto existing = instance.self_title;
            SubItemToken token = ProtoReader.StartSubItem(source);
            SelfTitleInfoDto titleInfoDto = Read(existing, source);
            ProtoReader.EndSubItem(token, source);
            if (titleInfoDto != null)
            {
              instance.self_title = titleInfoDto;
              break;
            }
            break;
          default:
            if (instance == null)
            {
              GetSelfTitleInfoResponse titleInfoResponse = new GetSelfTitleInfoResponse();
              ProtoReader.NoteObject((object) titleInfoResponse, source);
              instance = titleInfoResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSelfTitleInfoResponse titleInfoResponse = new GetSelfTitleInfoResponse();
        ProtoReader.NoteObject((object) titleInfoResponse, source);
        instance = titleInfoResponse;
      }
      return instance;
    }

    /// <summary>
    /// Like the other field-less requests, writing consists of the type check and any extension
    /// data.
    /// </summary>
    private static void Write(GetServerTimeRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetServerTimeRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetServerTimeRequest), instance.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// No field is mapped, so any content read lands in extension data, and an empty body still
    /// produces a new GetServerTimeRequest.
    /// </summary>
    private static GetServerTimeRequest Read(GetServerTimeRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              GetServerTimeRequest serverTimeRequest = new GetServerTimeRequest();
              ProtoReader.NoteObject((object) serverTimeRequest, source);
              instance = serverTimeRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetServerTimeRequest serverTimeRequest = new GetServerTimeRequest();
        ProtoReader.NoteObject((object) serverTimeRequest, source);
        instance = serverTimeRequest;
      }
      return instance;
    }

    /// <summary>
    /// Both fields are written even when zero, so a zero now_time or time_zone is still present on
    /// the wire: both zero gives 08 00 10 00. A negative time_zone written with WriteInt32 takes
    /// ten bytes as a varint, because negative int32 values are sign-extended to 64 bits.
    /// </summary>
    private static void Write(GetServerTimeResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetServerTimeResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetServerTimeResponse), instance.GetType());
      int nowTime = instance.now_time;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(nowTime, dest);
      int timeZone = instance.time_zone;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(timeZone, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// now_time and time_zone are independent varints. Only a field seen on the wire is assigned,
    /// so a missing one keeps whatever the object already held.
    /// </summary>
    private static GetServerTimeResponse Read(GetServerTimeResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetServerTimeResponse serverTimeResponse = new GetServerTimeResponse();
              ProtoReader.NoteObject((object) serverTimeResponse, source);
              instance = serverTimeResponse;
            }
            int nowTime = source.ReadInt32();
            instance.now_time = nowTime;
            break;
          case 2:
            if (instance == null)
            {
              GetServerTimeResponse serverTimeResponse = new GetServerTimeResponse();
              ProtoReader.NoteObject((object) serverTimeResponse, source);
              instance = serverTimeResponse;
            }
            int timeZone = source.ReadInt32();
            instance.time_zone = timeZone;
            break;
          default:
            if (instance == null)
            {
              GetServerTimeResponse serverTimeResponse = new GetServerTimeResponse();
              ProtoReader.NoteObject((object) serverTimeResponse, source);
              instance = serverTimeResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetServerTimeResponse serverTimeResponse = new GetServerTimeResponse();
        ProtoReader.NoteObject((object) serverTimeResponse, source);
        instance = serverTimeResponse;
      }
      return instance;
    }

    /// <summary>
    /// Field-less request: only the subtype check and extension data.
    /// </summary>
    private static void Write(GetSevenTargetRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSevenTargetRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSevenTargetRequest), instance.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static GetSevenTargetRequest Read(GetSevenTargetRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              GetSevenTargetRequest sevenTargetRequest = new GetSevenTargetRequest();
              ProtoReader.NoteObject((object) sevenTargetRequest, source);
              instance = sevenTargetRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSevenTargetRequest sevenTargetRequest = new GetSevenTargetRequest();
        ProtoReader.NoteObject((object) sevenTargetRequest, source);
        instance = sevenTargetRequest;
      }
      return instance;
    }

    /// <summary>
    /// open_days is always written, close_time only when it is non-zero, so a reader cannot tell a
    /// zero close_time from an absent one. The one_target list between them is written element by
    /// element as field 2.
    /// </summary>
    private static void Write(GetSevenTargetResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSevenTargetResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSevenTargetResponse), instance.GetType());
      int openDays = instance.open_days;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(openDays, dest);
      List<OneTargetDto> oneTarget = instance.one_target;
      if (oneTarget != null)
      {
        foreach (OneTargetDto current in oneTarget)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
          Write(current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // For example, close_time 0 writes nothing, while close_time 300 writes header 0x18 (3 << 3
      // | 0) followed by the varint bytes AC 02.
      int closeTime = instance.close_time;
      if (closeTime != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(closeTime, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the three fields in whatever order they appear. Field 2 elements are gathered by a
    /// do-while that keeps consuming consecutive field 2 headers, as in the rank list reader above.
    /// </summary>
    private static GetSevenTargetResponse Read(GetSevenTargetResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetSevenTargetResponse sevenTargetResponse = new GetSevenTargetResponse();
              ProtoReader.NoteObject((object) sevenTargetResponse, source);
              instance = sevenTargetResponse;
            }
            int openDays = source.ReadInt32();
            instance.open_days = openDays;
            break;
          case 2:
            if (instance == null)
            {
              GetSevenTargetResponse sevenTargetResponse = new GetSevenTargetResponse();
              ProtoReader.NoteObject((object) sevenTargetResponse, source);
              instance = sevenTargetResponse;
            }
            // When the instance already holds a one_target list, reading starts from it, so
            // elements read while merging are appended after the existing ones.
            List<OneTargetDto> oneTarget = instance.one_target ?? new List<OneTargetDto>();
            int listFieldNumber = source.FieldNumber;
            do
            {
              List<OneTargetDto> oneTargetDtoList = oneTarget;
              SubItemToken token = ProtoReader.StartSubItem(source);
              OneTargetDto oneTargetDto = Read((OneTargetDto) null, source);
              ProtoReader.EndSubItem(token, source);
              oneTargetDtoList.Add(oneTargetDto);
            }
            while (source.TryReadFieldHeader(listFieldNumber));
            break;
          case 3:
            if (instance == null)
            {
              GetSevenTargetResponse sevenTargetResponse = new GetSevenTargetResponse();
              ProtoReader.NoteObject((object) sevenTargetResponse, source);
              instance = sevenTargetResponse;
            }
            // close_time is assigned whenever field 3 is present, including an explicit 0 from
            // some other writer, even though this Write never emits 0 for it.
            int closeTime = source.ReadInt32();
            instance.close_time = closeTime;
            break;
          default:
            if (instance == null)
            {
              GetSevenTargetResponse sevenTargetResponse = new GetSevenTargetResponse();
              ProtoReader.NoteObject((object) sevenTargetResponse, source);
              instance = sevenTargetResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSevenTargetResponse sevenTargetResponse = new GetSevenTargetResponse();
        ProtoReader.NoteObject((object) sevenTargetResponse, source);
        instance = sevenTargetResponse;
      }
      return instance;
    }

    /// <summary>
    /// Field-less request: only the subtype check and extension data.
    /// </summary>
    private static void Write(GetSignetLvRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSignetLvRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSignetLvRequest), instance.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static GetSignetLvRequest Read(GetSignetLvRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              GetSignetLvRequest signetLvRequest = new GetSignetLvRequest();
              ProtoReader.NoteObject((object) signetLvRequest, source);
              instance = signetLvRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSignetLvRequest signetLvRequest = new GetSignetLvRequest();
        ProtoReader.NoteObject((object) signetLvRequest, source);
        instance = signetLvRequest;
      }
      return instance;
    }

    /// <summary>
    /// signet_lv_info is one optional nested message at field 1. Its bytes are bracketed by
    /// StartSubItem and EndSubItem around a call to the SignetLvInfoDto overload.
    /// </summary>
    private static void Write(GetSignetLvResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSignetLvResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSignetLvResponse), instance.GetType());
      SignetLvInfoDto signetLvInfo = instance.signet_lv_info;
      if (signetLvInfo != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) signetLvInfo, dest);
        Write(signetLvInfo, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static GetSignetLvResponse Read(GetSignetLvResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetSignetLvResponse signetLvResponse = new GetSignetLvResponse();
              ProtoReader.NoteObject((object) signetLvResponse, source);
              instance = signetLvResponse;
            }
            // Same merge rule as for self_title: the nested Read starts from the current value,
            // and a null result leaves the property as it was.
            SignetLvInfoDto existing = instance.signet_lv_info;
            SubItemToken token = ProtoReader.StartSubItem(source);
            SignetLvInfoDto signetLvInfoDto = Read(existing, source);
            ProtoReader.EndSubItem(token, source);
            if (signetLvInfoDto != null)
            {
              instance.signet_lv_info = signetLvInfoDto;
              break;
            }
            break;
          default:
            if (instance == null)
            {
              GetSignetLvResponse signetLvResponse = new GetSignetLvResponse();
              ProtoReader.NoteObject((object) signetLvResponse, source);
              instance = signetLvResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSignetLvResponse signetLvResponse = new GetSignetLvResponse();
        ProtoReader.NoteObject((object) signetLvResponse, source);
        instance = signetLvResponse;
      }
      return instance;
    }

    /// <summary>
    /// Field-less request: only the subtype check and extension data.
    /// </summary>
    private static void Write(GetSignInInfoRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSignInInfoRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSignInInfoRequest), instance.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static GetSignInInfoRequest Read(GetSignInInfoRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              GetSignInInfoRequest signInInfoRequest = new GetSignInInfoRequest();
              ProtoReader.NoteObject((object) signInInfoRequest, source);
              instance = signInInfoRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSignInInfoRequest signInInfoRequest = new GetSignInInfoRequest();
        ProtoReader.NoteObject((object) signInInfoRequest, source);
        instance = signInInfoRequest;
      }
      return instance;
    }

    /// <summary>
    /// activity_day and reward are always written, and day_signs adds one field 2 entry per
    /// SignInDto. For example, activity_day 3, a null list and reward true give the bytes 08 03 18
    /// 01.
    /// </summary>
    private static void Write(GetSignInInfoResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSignInInfoResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSignInInfoResponse), instance.GetType());
      int activityDay = instance.activity_day;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(activityDay, dest);
      List<SignInDto> daySigns = instance.day_signs;
      if (daySigns != null)
      {
        foreach (SignInDto current in daySigns)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
          Write(current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // A bool goes out as the varint 0 or 1, so a false reward is still present on the wire as 18
      // 00.
      bool reward = instance.reward;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(reward, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Field 1 and field 3 are scalar overwrites; field 2 collects consecutive SignInDto sub-items
    /// through the same do-while pattern used for the other lists.
    /// </summary>
    private static GetSignInInfoResponse Read(GetSignInInfoResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetSignInInfoResponse signInInfoResponse = new GetSignInInfoResponse();
              ProtoReader.NoteObject((object) signInInfoResponse, source);
              instance = signInInfoResponse;
            }
            int activityDay = source.ReadInt32();
            instance.activity_day = activityDay;
            break;
          case 2:
            if (instance == null)
            {
              GetSignInInfoResponse signInInfoResponse = new GetSignInInfoResponse();
              ProtoReader.NoteObject((object) signInInfoResponse, source);
              instance = signInInfoResponse;
            }
            // When the instance already holds a day_signs list, reading starts from it, and each
            // element is read into a new SignInDto.
            List<SignInDto> daySigns = instance.day_signs ?? new List<SignInDto>();
            int listFieldNumber = source.FieldNumber;
            do
            {
              List<SignInDto> signInDtoList = daySigns;
              SubItemToken token = ProtoReader.StartSubItem(source);
              SignInDto signInDto = Read((SignInDto) null, source);
              ProtoReader.EndSubItem(token, source);
              signInDtoList.Add(signInDto);
            }
            while (source.TryReadFieldHeader(listFieldNumber));
            break;
          case 3:
            if (instance == null)
            {
              GetSignInInfoResponse signInInfoResponse = new GetSignInInfoResponse();
              ProtoReader.NoteObject((object) signInInfoResponse, source);
              instance = signInInfoResponse;
            }
            // ReadBoolean reads the varint written by WriteBoolean. If field 3 arrives twice, the
            // last value is kept.
            bool reward = source.ReadBoolean();
            instance.reward = reward;
            break;
          default:
            if (instance == null)
            {
              GetSignInInfoResponse signInInfoResponse = new GetSignInInfoResponse();
              ProtoReader.NoteObject((object) signInInfoResponse, source);
              instance = signInInfoResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSignInInfoResponse signInInfoResponse = new GetSignInInfoResponse();
        ProtoReader.NoteObject((object) signInInfoResponse, source);
        instance = signInInfoResponse;
      }
      return instance;
    }

    /// <summary>
    /// Field-less request: only the subtype check and extension data.
    /// </summary>
    private static void Write(GetSkillInfoRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSkillInfoRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSkillInfoRequest), instance.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static GetSkillInfoRequest Read(GetSkillInfoRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              GetSkillInfoRequest skillInfoRequest = new GetSkillInfoRequest();
              ProtoReader.NoteObject((object) skillInfoRequest, source);
              instance = skillInfoRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSkillInfoRequest skillInfoRequest = new GetSkillInfoRequest();
        ProtoReader.NoteObject((object) skillInfoRequest, source);
        instance = skillInfoRequest;
      }
      return instance;
    }

    /// <summary>
    /// skill_info is written only when it is not null, so a response without it carries nothing but
    /// its extension data.
    /// </summary>
    private static void Write(GetSkillInfoResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSkillInfoResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSkillInfoResponse), instance.GetType());
      SkillInfoDto skillInfo = instance.skill_info;
      if (skillInfo != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) skillInfo, dest);
        Write(skillInfo, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static GetSkillInfoResponse Read(GetSkillInfoResponse instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetSkillInfoResponse skillInfoResponse = new GetSkillInfoResponse();
              ProtoReader.NoteObject((object) skillInfoResponse, source);
              instance = skillInfoResponse;
            }
            // The current skill_info seeds the nested Read, and only a non-null result is stored
            // back.
            SkillInfoDto existing = instance.skill_info;
            SubItemToken token = ProtoReader.StartSubItem(source);
            SkillInfoDto skillInfoDto = Read(existing, source);
            ProtoReader.EndSubItem(token, source);
            if (skillInfoDto != null)
            {
              instance.skill_info = skillInfoDto;
              break;
            }
            break;
          default:
            if (instance == null)
            {
              GetSkillInfoResponse skillInfoResponse = new GetSkillInfoResponse();
              ProtoReader.NoteObject((object) skillInfoResponse, source);
              instance = skillInfoResponse;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSkillInfoResponse skillInfoResponse = new GetSkillInfoResponse();
        ProtoReader.NoteObject((object) skillInfoResponse, source);
        instance = skillInfoResponse;
      }
      return instance;
    }

    /// <summary>
    /// type is always written as field 1, even when zero, so a GetSnowRequest always has at least
    /// two bytes: the header 08 followed by the varint.
    /// </summary>
    private static void Write(GetSnowRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSnowRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSnowRequest), instance.GetType());
      int type = instance.type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(type, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static GetSnowRequest Read(GetSnowRequest instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
          case 1:
            if (instance == null)
            {
              GetSnowRequest snowRequest = new GetSnowRequest();
              ProtoReader.NoteObject((object) snowRequest, source);
              instance = snowRequest;
            }
            // The last field 1 on the wire sets type, and an absent field leaves type as the
            // object held it.
            int type = source.ReadInt32();
            instance.type = type;
            break;
          default:
            if (instance == null)
            {
              GetSnowRequest snowRequest = new GetSnowRequest();
              ProtoReader.NoteObject((object) snowRequest, source);
              instance = snowRequest;
            }
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
      {
        GetSnowRequest snowRequest = new GetSnowRequest();
        ProtoReader.NoteObject((object) snowRequest, source);
        instance = snowRequest;
      }
      return instance;
    }

    /// <summary>
    /// Fields go out in number order: snow_activity_info if set, self_score only when non-zero,
    /// then isOpen and type unconditionally. For example, with no activity info, score 0, isOpen
    /// false and type 2, the bytes are 18 00 20 02.
    /// </summary>
    private static void Write(GetSnowResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (GetSnowResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (GetSnowResponse), instance.GetType());
      SnowActivityDto snowActivityInfo = instance.snow_activity_info;
      if (snowActivityInfo != null)
      {
        // The field 1 header uses wire type String because the nested SnowActivityDto is written
        // as a length-delimited sub-item.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) snowActivityInfo, dest);
        Write(snowActivityInfo, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      int selfScore = instance.self_score;
      if (selfScore != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(selfScore, dest);
      }
      // isOpen and type use headers 0x18 and 0x20 (fields 3 and 4, wire type varint) and are
      // present even when false or zero.
      bool isOpen = instance.isOpen;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(isOpen, dest);
      int type = instance.type;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(type, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }
  }
}
