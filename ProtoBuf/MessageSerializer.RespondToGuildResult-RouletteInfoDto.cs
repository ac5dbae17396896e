/*
 * Holds a partial piece of MessageSerializer, a TypeModel with one static Write and one static
 * Read overload per message or enum type, all built on protobuf-net's ProtoWriter and ProtoReader.
 * Each message Write first demands the exact runtime type, then emits the known fields in
 * ascending field-number order, and finally re-emits any unknown fields kept from an earlier read.
 * Each message Read loops over field headers until the reader returns zero, creating and
 * registering the instance only when the first field arrives or when the stream ends empty. Enum
 * overloads accept only their listed integer values and reject anything else through
 * ThrowEnumException. Nested messages (MarryPlayerDto, CombaterStateDto, CombatTeamDto) go through
 * other overloads of the same class, wrapped in StartSubItem/EndSubItem.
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
    /// Writes a standalone RespondToGuildResult as field 1, a varint, so the enum travels as a
    /// one-field message.
    /// </summary>
    private static void Write(RespondToGuildResult a, ProtoWriter b)
    {
      // The header is written before the value is checked, so an out-of-range value has already
      // produced a header when ThrowEnumException is reached.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      // Only 0, 1 and 2 are written, and each as the same integer; for example
      // (RespondToGuildResult)3 falls through every test to ThrowEnumException.
      if (a == (RespondToGuildResult) 0)
      {
        ProtoWriter.WriteInt32(0, b);
        return;
      }
      if (a == (RespondToGuildResult) 1)
      {
        ProtoWriter.WriteInt32(1, b);
        return;
      }
      if (a == (RespondToGuildResult) 2)
      {
        ProtoWriter.WriteInt32(2, b);
        return;
      }
      ProtoWriter.ThrowEnumException(b, (object) a);
    }

    /// <summary>
    /// Reads the varint that follows a field header already consumed by the caller; the incoming
    /// value a is ignored and the result comes from the stream alone.
    /// </summary>
    private static RespondToGuildResult Read(RespondToGuildResult a, ProtoReader b)
    {
      // ReadInt32 decodes the varint for the current field; the mapping below is one to one, so 2
      // on the wire returns (RespondToGuildResult)2.
      int num = b.ReadInt32();
      switch (num)
      {
        case 0:
          return (RespondToGuildResult) 0;
        case 1:
          return (RespondToGuildResult) 1;
        case 2:
          return (RespondToGuildResult) 2;
        default:
          // Any integer outside 0..2, such as 7, is handed to ThrowEnumException together with the
          // enum type, for the reader to report as an unknown enum value.
          b.ThrowEnumException(typeof (RespondToGuildResult), num);
          return default (RespondToGuildResult);
      }
    }

    /// <summary>
    /// Serializes a ResponseChallengeActivityPush as field 1 player_id and field 2 response, both
    /// varints, followed by any preserved unknown fields.
    /// </summary>
    private static void Write(
      ResponseChallengeActivityPush a,
      ProtoWriter b)
    {
      // The exact-type check rejects subclasses, because this writer knows only the fields of this
      // class; a must be non-null or GetType fails before anything is written.
      if (((object) a).GetType() != typeof (ResponseChallengeActivityPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResponseChallengeActivityPush), ((object) a).GetType());
      // player_id is written even when it is 0, so the field is always present on the wire.
      int playerId = a.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(playerId, b);
      ResponseChallengeActivityType response = a.response;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ResponseChallengeActivityType challengeActivityType = response;
      // Only values 1 and 2 are allowed here; an instance whose response was never set holds
      // default 0 and goes to ThrowEnumException after the field 2 header.
      if (challengeActivityType == (ResponseChallengeActivityType) 1)
        ProtoWriter.WriteInt32(1, b);
      else if (challengeActivityType == (ResponseChallengeActivityType) 2)
        ProtoWriter.WriteInt32(2, b);
      else
        ProtoWriter.ThrowEnumException(b, (object) challengeActivityType);
      // Re-emits fields this reader did not recognise, so a read-then-write round trip keeps data
      // from newer senders.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Fills a from the stream, or creates a new instance when a is null; later occurrences of the
    /// same scalar field overwrite earlier ones, so the last value wins.
    /// </summary>
    private static ResponseChallengeActivityPush Read(
      ResponseChallengeActivityPush a,
      ProtoReader b)
    {
      // Holds the decoded response value; it starts at the enum default 0 and is set by the inner
      // switch before it is stored.
      ResponseChallengeActivityType challengeActivityType = default (ResponseChallengeActivityType);
      int num1;
      // ReadFieldHeader returns the next field number, or 0 at the end of this message or
      // sub-item, which ends the loop.
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            // The instance is created only when a field actually arrives, so a caller-supplied
            // object is merged into rather than replaced.
            if (a == null)
            {
              ResponseChallengeActivityPush instance = new ResponseChallengeActivityPush();
              // NoteObject registers the new instance with the reader right after construction and
              // before any field is assigned to it.
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num3 = b.ReadInt32();
            a.player_id = num3;
            continue;
          case 2:
            if (a == null)
            {
              ResponseChallengeActivityPush instance = new ResponseChallengeActivityPush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // Field 2 accepts only 1 or 2; a 0 or 3 on the wire goes to ThrowEnumException instead
            // of being stored.
            int value = b.ReadInt32();
            switch (value)
            {
              case 1:
                challengeActivityType = (ResponseChallengeActivityType) 1;
                break;
              case 2:
                challengeActivityType = (ResponseChallengeActivityType) 2;
                break;
              default:
                b.ThrowEnumException(typeof (ResponseChallengeActivityType), value);
                break;
            }
            ResponseChallengeActivityType activityType = challengeActivityType;
            a.response = activityType;
            continue;
          // Any field number other than 1 or 2 is kept as extension data on the object, so it can
          // be written back unchanged by the matching Write.
          default:
            if (a == null)
            {
              ResponseChallengeActivityPush instance = new ResponseChallengeActivityPush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      // An empty message (no field headers at all) still yields a fresh registered instance, so
      // the result is never null.
      if (a == null)
      {
        ResponseChallengeActivityPush instance = new ResponseChallengeActivityPush();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes the single response field as field 1; same value rules as the push message, only 1
    /// and 2 are accepted.
    /// </summary>
    private static void Write(
      ResponseChallengeActivityRequest a,
      ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (ResponseChallengeActivityRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResponseChallengeActivityRequest), ((object) a).GetType());
      // An unset response is 0 and is rejected, so callers must assign 1 or 2 before writing.
      ResponseChallengeActivityType response = a.response;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ResponseChallengeActivityType challengeActivityType = response;
      if (challengeActivityType == (ResponseChallengeActivityType) 1)
        ProtoWriter.WriteInt32(1, b);
      else if (challengeActivityType == (ResponseChallengeActivityType) 2)
        ProtoWriter.WriteInt32(2, b);
      else
        ProtoWriter.ThrowEnumException(b, (object) challengeActivityType);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Reads field 1 as the response enum and keeps every other field as extension data; the
    /// returned object is never null.
    /// </summary>
    private static ResponseChallengeActivityRequest Read(
      ResponseChallengeActivityRequest a,
      ProtoReader b)
    {
      ResponseChallengeActivityType challengeActivityType = default (ResponseChallengeActivityType);
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              ResponseChallengeActivityRequest instance = new ResponseChallengeActivityRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // Values other than 1 and 2 are rejected here exactly as in the standalone
            // ResponseChallengeActivityType reader.
            int value = b.ReadInt32();
            switch (value)
            {
              case 1:
                challengeActivityType = (ResponseChallengeActivityType) 1;
                break;
              case 2:
                challengeActivityType = (ResponseChallengeActivityType) 2;
                break;
              default:
                b.ThrowEnumException(typeof (ResponseChallengeActivityType), value);
                break;
            }
            ResponseChallengeActivityType activityType = challengeActivityType;
            a.response = activityType;
            continue;
          default:
            if (a == null)
            {
              ResponseChallengeActivityRequest instance = new ResponseChallengeActivityRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        ResponseChallengeActivityRequest instance = new ResponseChallengeActivityRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// This message has no known fields, so writing it only replays extension data captured by a
    /// previous read.
    /// </summary>
    private static void Write(
      ResponseChallengeActivityResponse a,
      ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (ResponseChallengeActivityResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResponseChallengeActivityResponse), ((object) a).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// With no known fields, every incoming field is stored as extension data; the loop has no
    /// switch because there is nothing to dispatch on.
    /// </summary>
    private static ResponseChallengeActivityResponse Read(
      ResponseChallengeActivityResponse a,
      ProtoReader b)
    {
      while (b.ReadFieldHeader() > 0)
      {
        if (a == null)
        {
          ResponseChallengeActivityResponse instance = new ResponseChallengeActivityResponse();
          ProtoReader.NoteObject((object) instance, b);
          a = instance;
        }
        // AppendExtensionData consumes the current field's value, which keeps the reader
        // positioned on the next header.
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null)
      {
        ResponseChallengeActivityResponse instance = new ResponseChallengeActivityResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes a standalone ResponseChallengeActivityType as field 1; only 1 and 2 are valid, unlike
    /// RespondToGuildResult, which also accepts 0.
    /// </summary>
    private static void Write(ResponseChallengeActivityType a, ProtoWriter b)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      if (a == (ResponseChallengeActivityType) 1)
        ProtoWriter.WriteInt32(1, b);
      else if (a == (ResponseChallengeActivityType) 2)
        ProtoWriter.WriteInt32(2, b);
      else
        ProtoWriter.ThrowEnumException(b, (object) a);
    }

    /// <summary>
    /// Reads the varint of an already-consumed header and maps 1 and 2 to the enum; a is ignored.
    /// </summary>
    private static ResponseChallengeActivityType Read(
      ResponseChallengeActivityType a,
      ProtoReader b)
    {
      int value = b.ReadInt32();
      switch (value)
      {
        case 1:
          return (ResponseChallengeActivityType) 1;
        case 2:
          return (ResponseChallengeActivityType) 2;
        default:
          b.ThrowEnumException(typeof (ResponseChallengeActivityType), value);
          return default (ResponseChallengeActivityType);
      }
    }

    /// <summary>
    /// Writes response as field 1 and, only when present, invited_player as a nested
    /// length-delimited field 2.
    /// </summary>
    private static void Write(ResponseInviteMarriagePush a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (ResponseInviteMarriagePush))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResponseInviteMarriagePush), ((object) a).GetType());
      int response = a.response;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(response, b);
      // A null invited_player writes nothing for field 2, so a reader leaves its own
      // invited_player unchanged.
      MarryPlayerDto invitedPlayer = a.invited_player;
      if (invitedPlayer != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        // StartSubItem and EndSubItem bracket the nested write so the writer can put the length
        // prefix in front of the sub-message bytes.
        SubItemToken token = ProtoWriter.StartSubItem((object) invitedPlayer, b);
        MessageSerializer.Write(invitedPlayer, b);
        ProtoWriter.EndSubItem(token, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Fills response from field 1 and merges field 2 into any existing invited_player; unknown
    /// fields become extension data.
    /// </summary>
    private static ResponseInviteMarriagePush Read(
      ResponseInviteMarriagePush a,
      ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              ResponseInviteMarriagePush instance = new ResponseInviteMarriagePush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num1 = b.ReadInt32();
            a.response = num1;
            continue;
          case 2:
            if (a == null)
            {
              ResponseInviteMarriagePush instance = new ResponseInviteMarriagePush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // The current invited_player is passed into the nested Read so incoming data merges
            // into it; when it is null, the nested Read creates a new instance.
            MarryPlayerDto marryPlayerDto1 = a.invited_player;
            SubItemToken token = ProtoReader.StartSubItem(b);
            MarryPlayerDto marryPlayerDto2 = MessageSerializer.Read(marryPlayerDto1, b);
            ProtoReader.EndSubItem(token, b);
            MarryPlayerDto invitedPlayer = marryPlayerDto2;
            // The result is assigned only when non-null, so an existing invited_player is never
            // cleared by this step.
            if (invitedPlayer != null)
            {
              a.invited_player = invitedPlayer;
              continue;
            }
            continue;
          default:
            if (a == null)
            {
              ResponseInviteMarriagePush instance = new ResponseInviteMarriagePush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        ResponseInviteMarriagePush instance = new ResponseInviteMarriagePush();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes response and be_invite_id as fields 1 and 2, both varints, even when they are 0.
    /// </summary>
    private static void Write(ResponseInviteMarriageRequest a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (ResponseInviteMarriageRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResponseInviteMarriageRequest), ((object) a).GetType());
      int response = a.response;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(response, b);
      int beInviteId = a.be_invite_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(beInviteId, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Reads fields 1 and 2 into response and be_invite_id; any other field is stored as extension
    /// data on the instance.
    /// </summary>
    private static ResponseInviteMarriageRequest Read(
      ResponseInviteMarriageRequest a,
      ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              ResponseInviteMarriageRequest instance = new ResponseInviteMarriageRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num1 = b.ReadInt32();
            a.response = num1;
            continue;
          case 2:
            if (a == null)
            {
              ResponseInviteMarriageRequest instance = new ResponseInviteMarriageRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.be_invite_id = num2;
            continue;
          default:
            if (a == null)
            {
              ResponseInviteMarriageRequest instance = new ResponseInviteMarriageRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        ResponseInviteMarriageRequest instance = new ResponseInviteMarriageRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes no known fields; only extension data captured from an earlier read is emitted.
    /// </summary>
    private static void Write(ResponseInviteMarriageResponse a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (ResponseInviteMarriageResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResponseInviteMarriageResponse), ((object) a).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Stores every incoming field as extension data and returns a non-null instance even for an
    /// empty message.
    /// </summary>
    private static ResponseInviteMarriageResponse Read(
      ResponseInviteMarriageResponse a,
      ProtoReader b)
    {
      while (b.ReadFieldHeader() > 0)
      {
        if (a == null)
        {
          ResponseInviteMarriageResponse instance = new ResponseInviteMarriageResponse();
          ProtoReader.NoteObject((object) instance, b);
          a = instance;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null)
      {
        ResponseInviteMarriageResponse instance = new ResponseInviteMarriageResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes stage and join_combat_type as fields 1 and 2, in that order, with no
    /// zero-suppression.
    /// </summary>
    private static void Write(ResumeCombatRequest a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (ResumeCombatRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResumeCombatRequest), ((object) a).GetType());
      int stage = a.stage;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(stage, b);
      int joinCombatType = a.join_combat_type;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(joinCombatType, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Reads stage and join_combat_type; fields may arrive in any order, and a repeated field
    /// number overwrites the earlier value.
    /// </summary>
    private static ResumeCombatRequest Read(ResumeCombatRequest a, ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              ResumeCombatRequest instance = new ResumeCombatRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num1 = b.ReadInt32();
            a.stage = num1;
            continue;
          case 2:
            if (a == null)
            {
              ResumeCombatRequest instance = new ResumeCombatRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.join_combat_type = num2;
            continue;
          default:
            if (a == null)
            {
              ResumeCombatRequest instance = new ResumeCombatRequest();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        ResumeCombatRequest instance = new ResumeCombatRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes result (field 1), the combater_state list (field 2), three optional ints (fields 3 to
    /// 5) and an optional guest_team (field 6).
    /// </summary>
    private static void Write(ResumeCombatResponse a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (ResumeCombatResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (ResumeCombatResponse), ((object) a).GetType());
      // result accepts 1 through 5; an unset result is 0 and goes to ThrowEnumException after the
      // field 1 header has already been written.
      ResumeCombatResultType result = a.result;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ResumeCombatResultType resumeCombatResultType = result;
      if (resumeCombatResultType == (ResumeCombatResultType) 1)
        ProtoWriter.WriteInt32(1, b);
      else if (resumeCombatResultType == (ResumeCombatResultType) 2)
        ProtoWriter.WriteInt32(2, b);
      else if (resumeCombatResultType == (ResumeCombatResultType) 3)
        ProtoWriter.WriteInt32(3, b);
      else if (resumeCombatResultType == (ResumeCombatResultType) 4)
        ProtoWriter.WriteInt32(4, b);
      else if (resumeCombatResultType == (ResumeCombatResultType) 5)
        ProtoWriter.WriteInt32(5, b);
      else
        ProtoWriter.ThrowEnumException(b, (object) resumeCombatResultType);
      // A null list writes nothing, and an empty list also writes nothing, so the reader cannot
      // tell the two apart.
      List<CombaterStateDto> combaterState = a.combater_state;
      if (combaterState != null)
      {
        // Each element gets its own field 2 header and length-prefixed body, so three states
        // produce three separate field 2 entries.
        foreach (CombaterStateDto model in combaterState)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem((object) model, b);
          MessageSerializer.Write(model, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      // Fields 3, 4 and 5 are skipped when zero; for example current_stage 0 writes no bytes, and
      // the reader then keeps whatever value its instance already had.
      int currentStage = a.current_stage;
      if (currentStage != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(currentStage, b);
      }
      int countdownTime = a.countdown_time;
      if (countdownTime != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(countdownTime, b);
      }
      int combatCfgId = a.combat_cfg_id;
      if (combatCfgId != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(combatCfgId, b);
      }
      // guest_team is written as nested field 6 only when non-null.
      CombatTeamDto guestTeam = a.guest_team;
      if (guestTeam != null)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, b);
        SubItemToken token = ProtoWriter.StartSubItem((object) guestTeam, b);
        MessageSerializer.Write(guestTeam, b);
        ProtoWriter.EndSubItem(token, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Decodes all six known fields; the repeated field 2 and nested field 6 use sub-item tokens,
    /// and other fields become extension data.
    /// </summary>
    private static ResumeCombatResponse Read(ResumeCombatResponse a, ProtoReader b)
    {
      // Holds the decoded result; the inner switch sets it before it is stored in a.result.
      ResumeCombatResultType resumeCombatResultType = default (ResumeCombatResultType);
      int num1;
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (a == null)
            {
              ResumeCombatResponse instance = new ResumeCombatResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // result accepts 1 through 5 only; any other number, including 0, goes to
            // ThrowEnumException.
            int value = b.ReadInt32();
            switch (value)
            {
              case 1:
                resumeCombatResultType = (ResumeCombatResultType) 1;
                break;
              case 2:
                resumeCombatResultType = (ResumeCombatResultType) 2;
                break;
              case 3:
                resumeCombatResultType = (ResumeCombatResultType) 3;
                break;
              case 4:
                resumeCombatResultType = (ResumeCombatResultType) 4;
                break;
              case 5:
                resumeCombatResultType = (ResumeCombatResultType) 5;
                break;
              default:
                b.ThrowEnumException(typeof (ResumeCombatResultType), value);
                break;
            }
            ResumeCombatResultType resumeCombatResultType1 = resumeCombatResultType;
            a.result = resumeCombatResultType1;
            continue;
          case 2:
            if (a == null)
            {
              ResumeCombatResponse instance = new ResumeCombatResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // Elements are appended to the list that is already there, so reading into an existing
            // object extends rather than replaces combater_state.
            List<CombaterStateDto> combaterState = a.combater_state;
            if (combaterState == null)
              combaterState = new List<CombaterStateDto>();
            // The current field number is saved so TryReadFieldHeader can keep consuming
            // consecutive entries of the same field in one pass.
            int fieldNumber = b.FieldNumber;
            do
            {
              SubItemToken itemToken = ProtoReader.StartSubItem(b);
              // Each element is read into a fresh instance (null is passed), unlike the nested
              // guest_team, which merges into the existing value.
              CombaterStateDto combaterStateDto = MessageSerializer.Read((CombaterStateDto) null, b);
              ProtoReader.EndSubItem(itemToken, b);
              combaterState.Add(combaterStateDto);
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
          case 3:
            if (a == null)
            {
              ResumeCombatResponse instance = new ResumeCombatResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.current_stage = num2;
            continue;
          case 4:
            if (a == null)
            {
              ResumeCombatResponse instance = new ResumeCombatResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num3 = b.ReadInt32();
            a.countdown_time = num3;
            continue;
          case 5:
            if (a == null)
            {
              ResumeCombatResponse instance = new ResumeCombatResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num4 = b.ReadInt32();
            a.combat_cfg_id = num4;
            continue;
          case 6:
            if (a == null)
            {
              ResumeCombatResponse instance = new ResumeCombatResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // As with invited_player, the existing guest_team is the merge target, and the result
            // is stored only when non-null.
            CombatTeamDto combatTeamDto = a.guest_team;
            SubItemToken token = ProtoReader.StartSubItem(b);
            CombatTeamDto combatTeamDto2 = MessageSerializer.Read(combatTeamDto, b);
            ProtoReader.EndSubItem(token, b);
            CombatTeamDto combatTeamDto3 = combatTeamDto2;
            if (combatTeamDto3 != null)
            {
              a.guest_team = combatTeamDto3;
              continue;
            }
            continue;
          default:
            if (a == null)
            {
              ResumeCombatResponse instance = new ResumeCombatResponse();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        ResumeCombatResponse instance = new ResumeCombatResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes a standalone ResumeCombatResultType as field 1; only 1 through 5 are valid, and each
    /// is written as the same integer.
    /// </summary>
    private static void Write(ResumeCombatResultType a, ProtoWriter b)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      if (a == (ResumeCombatResultType) 1)
        ProtoWriter.WriteInt32(1, b);
      else if (a == (ResumeCombatResultType) 2)
        ProtoWriter.WriteInt32(2, b);
      else if (a == (ResumeCombatResultType) 3)
        ProtoWriter.WriteInt32(3, b);
      else if (a == (ResumeCombatResultType) 4)
        ProtoWriter.WriteInt32(4, b);
      else if (a == (ResumeCombatResultType) 5)
        ProtoWriter.WriteInt32(5, b);
      else
        ProtoWriter.ThrowEnumException(b, (object) a);
    }

    /// <summary>
    /// Maps the varint 1..5 to the enum; for example 4 returns (ResumeCombatResultType)4, while 0
    /// or 6 go to ThrowEnumException.
    /// </summary>
    private static ResumeCombatResultType Read(ResumeCombatResultType a, ProtoReader b)
    {
      int value = b.ReadInt32();
      switch (value)
      {
        case 1:
          return (ResumeCombatResultType) 1;
        case 2:
          return (ResumeCombatResultType) 2;
        case 3:
          return (ResumeCombatResultType) 3;
        case 4:
          return (ResumeCombatResultType) 4;
        case 5:
          return (ResumeCombatResultType) 5;
        default:
          b.ThrowEnumException(typeof (ResumeCombatResultType), value);
          return default (ResumeCombatResultType);
      }
    }

    /// <summary>
    /// Writes player_id, mount_cfg_id and is_ride as fields 1 to 3, all varints, even when they are
    /// zero or false.
    /// </summary>
    private static void Write(RideMountPush a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (RideMountPush))
        TypeModel.ThrowUnexpectedSubtype(typeof (RideMountPush), ((object) a).GetType());
      int playerId = a.player_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(playerId, b);
      int mountCfgId = a.mount_cfg_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(mountCfgId, b);
      // WriteBoolean encodes the flag as varint 1 or 0 under field 3.
      bool isRide = a.is_ride;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteBoolean(isRide, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Reads the three known fields into a lazily created instance; other fields become extension
    /// data.
    /// </summary>
    private static RideMountPush Read(RideMountPush a, ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              RideMountPush instance = new RideMountPush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num1 = b.ReadInt32();
            a.player_id = num1;
            continue;
          case 2:
            if (a == null)
            {
              RideMountPush instance = new RideMountPush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.mount_cfg_id = num2;
            continue;
          case 3:
            if (a == null)
            {
              RideMountPush instance = new RideMountPush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // ReadBoolean decodes the varint of field 3; the result overwrites is_ride directly.
            bool flag = b.ReadBoolean();
            a.is_ride = flag;
            continue;
          default:
            if (a == null)
            {
              RideMountPush instance = new RideMountPush();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        RideMountPush instance = new RideMountPush();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes only is_ride as field 1, followed by any preserved unknown fields.
    /// </summary>
    private static void Write(RideMountRequest a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (RideMountRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (RideMountRequest), ((object) a).GetType());
      bool isRide = a.is_ride;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteBoolean(isRide, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Reads field 1 into is_ride; with only one known field, an if/else takes the place of a
    /// switch, and every other field number becomes extension data.
    /// </summary>
    private static RideMountRequest Read(RideMountRequest a, ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (a == null)
          {
            RideMountRequest instance = new RideMountRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          bool flag = b.ReadBoolean();
          a.is_ride = flag;
        }
        else
        {
          if (a == null)
          {
            RideMountRequest instance = new RideMountRequest();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.AppendExtensionData((IExtensible) a);
        }
      }
      if (a == null)
      {
        RideMountRequest instance = new RideMountRequest();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes no known fields; only preserved extension data goes out.
    /// </summary>
    private static void Write(RideMountResponse a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (RideMountResponse))
        TypeModel.ThrowUnexpectedSubtype(typeof (RideMountResponse), ((object) a).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Keeps every incoming field as extension data; the result is a registered instance even when
    /// the message is empty.
    /// </summary>
    private static RideMountResponse Read(RideMountResponse a, ProtoReader b)
    {
      while (b.ReadFieldHeader() > 0)
      {
        if (a == null)
        {
          RideMountResponse instance = new RideMountResponse();
          ProtoReader.NoteObject((object) instance, b);
          a = instance;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null)
      {
        RideMountResponse instance = new RideMountResponse();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }

    /// <summary>
    /// Writes left_count, reward_progress, the box_state list and last_add_lottery_left as fields 1
    /// to 4; the list is written unpacked, with one header per element.
    /// </summary>
    private static void Write(RouletteInfoDto a, ProtoWriter b)
    {
      if (((object) a).GetType() != typeof (RouletteInfoDto))
        TypeModel.ThrowUnexpectedSubtype(typeof (RouletteInfoDto), ((object) a).GetType());
      int leftCount = a.left_count;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(leftCount, b);
      int rewardProgress = a.reward_progress;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardProgress, b);
      // A null or empty box_state writes no field 3 entries; a list [5, 0] writes two field 3
      // varints, 5 and then 0.
      List<int> boxState = a.box_state;
      if (boxState != null)
      {
        foreach (int num in boxState)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
          ProtoWriter.WriteInt32(num, b);
        }
      }
      // last_add_lottery_left is written after the list, and it is written even when it is 0.
      int lastAddLotteryLeft = a.last_add_lottery_left;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteInt32(lastAddLotteryLeft, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Reads the four known fields; field 3 accepts both the unpacked form this class writes and
    /// the packed, length-delimited form.
    /// </summary>
    private static RouletteInfoDto Read(RouletteInfoDto a, ProtoReader b)
    {
      int num1;
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (a == null)
            {
              RouletteInfoDto instance = new RouletteInfoDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num2 = b.ReadInt32();
            a.left_count = num2;
            continue;
          case 2:
            if (a == null)
            {
              RouletteInfoDto instance = new RouletteInfoDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            int num3 = b.ReadInt32();
            a.reward_progress = num3;
            continue;
          case 3:
            if (a == null)
            {
              RouletteInfoDto instance = new RouletteInfoDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // New entries are appended to the existing box_state, so reading into a reused object
            // adds to its list instead of replacing it.
            List<int> intList = a.box_state;
            if (intList == null)
              intList = new List<int>();
            // A varint wire type means unpacked entries, one header each; WireType.String means a
            // single length-prefixed block of varints.
            if (b.WireType != WireType.String)
            {
              // In the unpacked case, consecutive field 3 headers are consumed here; for example
              // headers 3,3,4 add two values and leave field 4 for the outer loop.
              int fieldNumber = b.FieldNumber;
              do
              {
                intList.Add(b.ReadInt32());
              }
              while (b.TryReadFieldHeader(fieldNumber));
              continue;
            }
            // In the packed case, the block is opened as a sub-item and varints are read until its
            // length is used up; for example a block holding 1, 0, 2 adds three entries.
            SubItemToken token = ProtoReader.StartSubItem(b);
            while (ProtoReader.HasSubValue(WireType.Variant, b))
              intList.Add(b.ReadInt32());
            ProtoReader.EndSubItem(token, b);
            continue;
          case 4:
            if (a == null)
            {
              RouletteInfoDto instance = new RouletteInfoDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            // Field 4 is a plain varint, and a repeated field 4 overwrites the earlier value.
            int num4 = b.ReadInt32();
            a.last_add_lottery_left = num4;
            continue;
          default:
            if (a == null)
            {
              RouletteInfoDto instance = new RouletteInfoDto();
              ProtoReader.NoteObject((object) instance, b);
              a = instance;
            }
            b.AppendExtensionData((IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        RouletteInfoDto instance = new RouletteInfoDto();
        ProtoReader.NoteObject((object) instance, b);
        a = instance;
      }
      return a;
    }
  }
}
