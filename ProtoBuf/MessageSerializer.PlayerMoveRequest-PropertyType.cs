/*
 * Turns game network messages and enums into protobuf wire data and back, one Write and one Read
 * overload per type, all as static members of one serializer class. Every message Read loops over
 * field headers, creates the target object on the first field it meets, fills known fields, and
 * keeps any unknown field as extension data; every Write rejects subclasses, emits known fields,
 * then re-emits that extension data. Nested messages such as PositionDto, PokeDexInfoDto and
 * BeastSoul are framed with StartSubItem/EndSubItem so the inner Read or Write only sees its own
 * bytes. Enum overloads map each member to a fixed wire number and raise an enum error for
 * anything unmapped.
 */
using System;
using System.Collections.Generic;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads a PlayerMoveRequest, merging into the passed instance when one is given; field 1 is
    /// the nested position, and every other field number is stored as extension data.
    /// </summary>
    private static PlayerMoveRequest Read(PlayerMoveRequest instance, ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
      // ends the loop; a positive value is the field number just read.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          // The object is created only when a field actually arrives, so a caller-supplied
          // instance is reused and a null one is created here; NoteObject records the new object
          // with the reader before any field is read into it.
          if (instance == null)
          {
            PlayerMoveRequest instance1 = new PlayerMoveRequest();
            ProtoReader.NoteObject((object) instance1, source);
            instance = instance1;
          }
          // The existing position, possibly null, is handed to the nested Read so a second field 1
          // in the same stream updates that PositionDto rather than replacing it.
          PositionDto instance1_1 = instance.position;
          // StartSubItem reads the length prefix and limits the reader to the nested message;
          // EndSubItem must follow with the same token so reading resumes after the nested bytes.
          SubItemToken token = ProtoReader.StartSubItem(source);
          PositionDto instance2 = MessageSerializer.Read(instance1_1, source);
          ProtoReader.EndSubItem(token, source);
          PositionDto positionDto = instance2;
          // The field is assigned only when the nested Read produced an object, so an existing
          // position is never overwritten with null.
          if (positionDto != null)
            instance.position = positionDto;
        }
        else
        {
          if (instance == null)
          {
            PlayerMoveRequest instance1 = new PlayerMoveRequest();
            ProtoReader.NoteObject((object) instance1, source);
            instance = instance1;
          }
          // Unknown field numbers are copied into the instance's extension data, which the
          // matching Write later appends, so fields this code does not know about survive a read
          // and rewrite.
          source.AppendExtensionData((IExtensible) instance);
        }
      }
      // When the stream holds no fields at all the loop never creates an object, so one is made
      // here; the method therefore never returns null.
      if (instance == null)
      {
        PlayerMoveRequest instance1 = new PlayerMoveRequest();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a PlayerMoveResponse; the exact-type check makes a subclass instance throw instead of
    /// being written as its base type.
    /// </summary>
    private static void Write(PlayerMoveResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (PlayerMoveResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PlayerMoveResponse), instance.GetType());
      // Only a true result is written; false is left off the wire, and Read then leaves result at
      // whatever the object already held, e.g. false for a freshly created response.
      bool flag = instance.result;
      if (flag)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(flag, dest);
      }
      // Re-emits unknown fields previously captured by Read, after the known fields.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a PlayerMoveResponse: field 1 is the bool result, any other field goes to extension
    /// data, and an empty stream still yields a new object.
    /// </summary>
    private static PlayerMoveResponse Read(
      PlayerMoveResponse instance,
      ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            PlayerMoveResponse instance1 = new PlayerMoveResponse();
            ProtoReader.NoteObject((object) instance1, source);
            instance = instance1;
          }
          // A later field 1 in the same stream overwrites an earlier one, so the last value wins.
          instance.result = source.ReadBoolean();
        }
        else
        {
          if (instance == null)
          {
            PlayerMoveResponse instance1 = new PlayerMoveResponse();
            ProtoReader.NoteObject((object) instance1, source);
            instance = instance1;
          }
          source.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PlayerMoveResponse instance1 = new PlayerMoveResponse();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes PlayerQuestionActivityInfoDto: repeated question ids as field 1, then six scalar
    /// fields numbered 2 to 7.
    /// </summary>
    private static void Write(PlayerQuestionActivityInfoDto instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (PlayerQuestionActivityInfoDto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PlayerQuestionActivityInfoDto), instance.GetType());
      // The id list is written unpacked, one header per element; for ids [7, 9] the output holds
      // two separate field-1 entries. A null or empty list writes nothing for field 1.
      List<int> questionId = instance.question_id;
      if (questionId != null)
      {
        foreach (int num in questionId)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteInt32(num, dest);
        }
      }
      // Unlike the bool in PlayerMoveResponse, these scalars are written even when they are zero
      // or false, so fields 2 to 7 are always present in the output.
      int questionCurrent = instance.question_current;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(questionCurrent, dest);
      int rightNum = instance.right_num;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(rightNum, dest);
      int getTotalGold = instance.get_total_gold;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(getTotalGold, dest);
      int getTotalExp = instance.get_total_exp;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(getTotalExp, dest);
      // get_all_gift goes out as a varint bool under field 6 whether true or false.
      bool getAllGift = instance.get_all_gift;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(getAllGift, dest);
      int library = instance.library;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteInt32(library, dest);
      // Extension data captured on read is appended after field 7.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads PlayerQuestionActivityInfoDto field by field; each scalar case overwrites its
    /// property, so the last occurrence of a field wins.
    /// </summary>
    private static PlayerQuestionActivityInfoDto Read(
      PlayerQuestionActivityInfoDto instance,
      ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // The reader adds ids to the list found on the instance, so ids already present stay
            // and new ones follow them.
            List<int> questionId = instance.question_id;
            if (questionId == null)
            {
              questionId = new List<int>();
            }
            // A length-delimited wire type on field 1 means the packed form: one sub-item holding
            // several varints with no headers between them.
            if (source.WireType == WireType.String)
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(source);
              // HasSubValue stays true until the packed block's bytes are used up, so every varint
              // inside it becomes one list entry.
              while (ProtoReader.HasSubValue(WireType.Variant, source))
                questionId.Add(source.ReadInt32());
              ProtoReader.EndSubItem(subItemToken, source);
              continue;
            }
            // Otherwise the ids are unpacked; the first value is read, then TryReadFieldHeader
            // consumes each following header only while it carries the same field number, leaving
            // any other header for the outer loop.
            int fieldNumber = source.FieldNumber;
            do
            {
              questionId.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            // Both the packed and unpacked branches accept the same data, so a sender using either
            // layout is read correctly even though Write itself emits the unpacked form.
            continue;
          case 2:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.question_current = source.ReadInt32();
            continue;
          case 3:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.right_num = source.ReadInt32();
            continue;
          case 4:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.get_total_gold = source.ReadInt32();
            continue;
          case 5:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.get_total_exp = source.ReadInt32();
            continue;
          case 6:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.get_all_gift = source.ReadBoolean();
            continue;
          case 7:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.library = source.ReadInt32();
            continue;
          // Field numbers above 7, or any not listed, are kept as extension data instead of
          // causing an error.
          default:
            if (instance == null)
            {
              PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // A stream with no fields still produces a new, default-filled object.
      if (instance == null)
      {
        PlayerQuestionActivityInfoDto instance1 = new PlayerQuestionActivityInfoDto();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a PlayerState as field 1 holding its wire number: Online 0, Offline 1,
    /// ShouldDisconnect 2, UpdateAccountProperty 3, MustDisconnect 4.
    /// </summary>
    private static void Write(PlayerState value, ProtoWriter dest)
    {
      // The header is written before the value is checked, so an unmapped value reports its enum
      // error after the header is already in the output.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // The chain compares against named members, so the wire number comes from this table, not
      // from the enum's numeric value.
      if (value == PlayerState.Online)
        ProtoWriter.WriteInt32(0, dest);
      else if (value == PlayerState.Offline)
        ProtoWriter.WriteInt32(1, dest);
      else if (value == PlayerState.ShouldDisconnect)
        ProtoWriter.WriteInt32(2, dest);
      else if (value == PlayerState.UpdateAccountProperty)
        ProtoWriter.WriteInt32(3, dest);
      else if (value == PlayerState.MustDisconnect)
        ProtoWriter.WriteInt32(4, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    /// <summary>
    /// Reads a PlayerState from a varint; the value parameter is not used, and the result depends
    /// only on the number read.
    /// </summary>
    private static PlayerState Read(PlayerState value, ProtoReader source)
    {
      PlayerState playerState = default (PlayerState);
      // The varint is read as a signed 32-bit number and matched against the same 0 to 4 table
      // that Write uses.
      int num = source.ReadInt32();
      switch (num)
      {
        case 0:
          return PlayerState.Online;
        case 1:
          return PlayerState.Offline;
        case 2:
          return PlayerState.ShouldDisconnect;
        case 3:
          return PlayerState.UpdateAccountProperty;
        case 4:
          return PlayerState.MustDisconnect;
        // Any number outside 0 to 4 is reported through ThrowEnumException; C# still requires this
        // path to return a value, hence the default.
        default:
          source.ThrowEnumException(typeof (PlayerState), num);
          return playerState;
      }
    }

    /// <summary>
    /// Writes PleaseBeastRequest: beast_cfg_id as field 1, always present, then each soul in
    /// ate_soul as its own field 2.
    /// </summary>
    private static void Write(PleaseBeastRequest instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (PleaseBeastRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PleaseBeastRequest), instance.GetType());
      int cfgId = instance.beast_cfg_id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(cfgId, dest);
      // Each BeastSoul gets its own header and length-delimited sub-item, so a list of three souls
      // writes three field-2 entries; a null list writes none.
      List<BeastSoul> ateSoul = instance.ate_soul;
      if (ateSoul != null)
      {
        foreach (BeastSoul instance1 in ateSoul)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          // StartSubItem reserves space for the length prefix, and EndSubItem fills it in once the
          // nested Write has produced its bytes.
          SubItemToken token = ProtoWriter.StartSubItem((object) instance1, dest);
          MessageSerializer.Write(instance1, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads PleaseBeastRequest; field 1 sets the config id, field 2 adds souls, and other fields
    /// go to extension data.
    /// </summary>
    private static PleaseBeastRequest Read(
      PleaseBeastRequest instance,
      ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              PleaseBeastRequest instance1 = new PleaseBeastRequest();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.beast_cfg_id = source.ReadInt32();
            continue;
          case 2:
            if (instance == null)
            {
              PleaseBeastRequest instance1 = new PleaseBeastRequest();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // New souls are added to the list found on the instance, after any it already holds.
            List<BeastSoul> ateSoul = instance.ate_soul;
            if (ateSoul == null)
              ateSoul = new List<BeastSoul>();
            // The field number is remembered so the do-while below can take a run of consecutive
            // field-2 entries in one pass.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<BeastSoul> beastSoulList = ateSoul;
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Null is passed, so each soul is read into a new BeastSoul rather than merged into
              // an existing element.
              BeastSoul instance1 = MessageSerializer.Read((BeastSoul) null, source);
              ProtoReader.EndSubItem(token, source);
              BeastSoul beastSoul = instance1;
              beastSoulList.Add(beastSoul);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (instance == null)
            {
              PleaseBeastRequest instance1 = new PleaseBeastRequest();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        PleaseBeastRequest instance1 = new PleaseBeastRequest();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes PleaseBeastResponse; both mood fields are always emitted, zero included, followed by
    /// extension data.
    /// </summary>
    private static void Write(PleaseBeastResponse instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (PleaseBeastResponse))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PleaseBeastResponse), instance.GetType());
      int newMoodValue = instance.new_mood_value;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(newMoodValue, dest);
      int newMoodLevel = instance.new_mood_level;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(newMoodLevel, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads PleaseBeastResponse: field 1 is new_mood_value and field 2 is new_mood_level, with
    /// later occurrences overwriting earlier ones.
    /// </summary>
    private static PleaseBeastResponse Read(
      PleaseBeastResponse instance,
      ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              PleaseBeastResponse instance1 = new PleaseBeastResponse();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.new_mood_value = source.ReadInt32();
            continue;
          case 2:
            if (instance == null)
            {
              PleaseBeastResponse instance1 = new PleaseBeastResponse();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.new_mood_level = source.ReadInt32();
            continue;
          default:
            if (instance == null)
            {
              PleaseBeastResponse instance1 = new PleaseBeastResponse();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        PleaseBeastResponse instance1 = new PleaseBeastResponse();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes PokeDexInfoDto with id, star and model_index as fields 1 to 3, each present even when
    /// zero.
    /// </summary>
    private static void Write(PokeDexInfoDto instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (PokeDexInfoDto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PokeDexInfoDto), instance.GetType());
      int id = instance.id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(id, dest);
      int star = instance.star;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(star, dest);
      int modelIndex = instance.model_index;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(modelIndex, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads PokeDexInfoDto; it is also the nested reader used for PokeDexInfoPush, where it
    /// receives the push's existing pokedex to merge into.
    /// </summary>
    private static PokeDexInfoDto Read(PokeDexInfoDto instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              PokeDexInfoDto instance1 = new PokeDexInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.id = source.ReadInt32();
            continue;
          case 2:
            if (instance == null)
            {
              PokeDexInfoDto instance1 = new PokeDexInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.star = source.ReadInt32();
            continue;
          case 3:
            if (instance == null)
            {
              PokeDexInfoDto instance1 = new PokeDexInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.model_index = source.ReadInt32();
            continue;
          default:
            if (instance == null)
            {
              PokeDexInfoDto instance1 = new PokeDexInfoDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        PokeDexInfoDto instance1 = new PokeDexInfoDto();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes PokeDexInfoPush; the nested entry goes out only when pokedex is non-null, so a push
    /// without one holds only extension data.
    /// </summary>
    private static void Write(PokeDexInfoPush instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (PokeDexInfoPush))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PokeDexInfoPush), instance.GetType());
      PokeDexInfoDto pokeDexInfoDto = instance.pokedex;
      if (pokeDexInfoDto != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        // The nested PokeDexInfoDto is framed as a length-delimited sub-item under field 1.
        SubItemToken token = ProtoWriter.StartSubItem((object) pokeDexInfoDto, dest);
        MessageSerializer.Write(pokeDexInfoDto, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads PokeDexInfoPush with the same merge pattern as PlayerMoveRequest: field 1 updates the
    /// existing pokedex in place when there is one.
    /// </summary>
    private static PokeDexInfoPush Read(PokeDexInfoPush instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (instance == null)
          {
            PokeDexInfoPush instance1 = new PokeDexInfoPush();
            ProtoReader.NoteObject((object) instance1, source);
            instance = instance1;
          }
          PokeDexInfoDto instance1_1 = instance.pokedex;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // The current pokedex is passed in, so fields present in the stream overwrite it and
          // absent fields keep their old values.
          PokeDexInfoDto instance2 = MessageSerializer.Read(instance1_1, source);
          ProtoReader.EndSubItem(token, source);
          PokeDexInfoDto pokeDexInfoDto = instance2;
          if (pokeDexInfoDto != null)
            instance.pokedex = pokeDexInfoDto;
        }
        else
        {
          if (instance == null)
          {
            PokeDexInfoPush instance1 = new PokeDexInfoPush();
            ProtoReader.NoteObject((object) instance1, source);
            instance = instance1;
          }
          source.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PokeDexInfoPush instance1 = new PokeDexInfoPush();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes PositionDto's x, y and z as fields 1 to 3; each float uses the Fixed32 wire type, so
    /// it takes four bytes plus its header no matter its value.
    /// </summary>
    private static void Write(PositionDto instance, ProtoWriter dest)
    {
      if (instance.GetType() != typeof (PositionDto))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PositionDto), instance.GetType());
      float x = instance.x;
      ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(x, dest);
      float y = instance.y;
      ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(y, dest);
      float z = instance.z;
      ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(z, dest);
      // Extension data from an earlier read is appended after the three coordinates.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads PositionDto; when called from a PlayerMoveRequest read it may receive the existing
    /// position, so coordinates missing from the stream keep their previous values.
    /// </summary>
    private static PositionDto Read(PositionDto instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              PositionDto instance1 = new PositionDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            // ReadSingle takes the four-byte Fixed32 value that Write produced with WriteSingle.
            instance.x = source.ReadSingle();
            continue;
          case 2:
            if (instance == null)
            {
              PositionDto instance1 = new PositionDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.y = source.ReadSingle();
            continue;
          case 3:
            if (instance == null)
            {
              PositionDto instance1 = new PositionDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            instance.z = source.ReadSingle();
            continue;
          default:
            if (instance == null)
            {
              PositionDto instance1 = new PositionDto();
              ProtoReader.NoteObject((object) instance1, source);
              instance = instance1;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        PositionDto instance1 = new PositionDto();
        ProtoReader.NoteObject((object) instance1, source);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes a ProfessionId as field 1 with its wire number; the table has two groups, 1 to 4 and
    /// 11 to 14, with nothing in between, e.g. KingGreen goes out as 11.
    /// </summary>
    private static void Write(ProfessionId value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      if (value == ProfessionId.ProfessionIdWorker)
        ProtoWriter.WriteInt32(1, dest);
      else if (value == ProfessionId.Merchant)
        ProtoWriter.WriteInt32(2, dest);
      else if (value == ProfessionId.ProfessionIdDoctor)
        ProtoWriter.WriteInt32(3, dest);
      else if (value == ProfessionId.ProfessionIdPolice)
        ProtoWriter.WriteInt32(4, dest);
      else if (value == ProfessionId.KingGreen)
        ProtoWriter.WriteInt32(11, dest);
      else if (value == ProfessionId.KingOrange)
        ProtoWriter.WriteInt32(12, dest);
      else if (value == ProfessionId.KingRed)
        ProtoWriter.WriteInt32(13, dest);
      else if (value == ProfessionId.KingPurple)
        ProtoWriter.WriteInt32(14, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    /// <summary>
    /// Reads a ProfessionId from a varint using the same table as Write; the value parameter is not
    /// used.
    /// </summary>
    private static ProfessionId Read(ProfessionId value, ProtoReader source)
    {
      ProfessionId professionId = default (ProfessionId);
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return ProfessionId.ProfessionIdWorker;
        case 2:
          return ProfessionId.Merchant;
        case 3:
          return ProfessionId.ProfessionIdDoctor;
        case 4:
          return ProfessionId.ProfessionIdPolice;
        case 11:
          return ProfessionId.KingGreen;
        case 12:
          return ProfessionId.KingOrange;
        case 13:
          return ProfessionId.KingRed;
        case 14:
          return ProfessionId.KingPurple;
        // Numbers outside the table, such as 0 or 5 to 10, are reported through
        // ThrowEnumException, and the default value only satisfies the return type.
        default:
          source.ThrowEnumException(typeof (ProfessionId), num);
          return professionId;
      }
    }

    /// <summary>
    /// Writes a PropertyType as field 1 with its wire number, in groups 1 to 13, 21 to 24, 31 to 33
    /// and 41 to 63; for example CorpsCoin goes out as 21 and BuildingSpawn as 31.
    /// </summary>
    private static void Write(PropertyType value, ProtoWriter dest)
    {
      // As with the other enum writers, the header is written first, so an unmapped value raises
      // its enum error after the header is already in the output.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // Each branch compares with a named member, so adding a member to PropertyType without
      // adding a branch here makes writing that member raise an enum error.
      if (value == PropertyType.Coin)
        ProtoWriter.WriteInt32(1, dest);
      else if (value == PropertyType.Diamond)
        ProtoWriter.WriteInt32(2, dest);
      else if (value == PropertyType.Energy)
        ProtoWriter.WriteInt32(3, dest);
      else if (value == PropertyType.Exp)
        ProtoWriter.WriteInt32(4, dest);
      else if (value == PropertyType.Honour)
        ProtoWriter.WriteInt32(5, dest);
      else if (value == PropertyType.Level)
        ProtoWriter.WriteInt32(6, dest);
      else if (value == PropertyType.Magic)
        ProtoWriter.WriteInt32(7, dest);
      else if (value == PropertyType.Spirit)
        ProtoWriter.WriteInt32(8, dest);
      else if (value == PropertyType.Vitality)
        ProtoWriter.WriteInt32(9, dest);
      else if (value == PropertyType.Victory)
        ProtoWriter.WriteInt32(10, dest);
      else if (value == PropertyType.Vip)
        ProtoWriter.WriteInt32(11, dest);
      else if (value == PropertyType.VipExp)
        ProtoWriter.WriteInt32(12, dest);
      else if (value == PropertyType.Recharge)
        ProtoWriter.WriteInt32(13, dest);
      else if (value == PropertyType.CorpsCoin)
        ProtoWriter.WriteInt32(21, dest);
      else if (value == PropertyType.CorpsHistoryMoney)
        ProtoWriter.WriteInt32(22, dest);
      else if (value == PropertyType.CorpsResource)
        ProtoWriter.WriteInt32(23, dest);
      else if (value == PropertyType.CorpsSign)
        ProtoWriter.WriteInt32(24, dest);
      else if (value == PropertyType.BuildingSpawn)
        ProtoWriter.WriteInt32(31, dest);
      else if (value == PropertyType.BuildingGift)
        ProtoWriter.WriteInt32(32, dest);
      else if (value == PropertyType.BuildingNum)
        ProtoWriter.WriteInt32(33, dest);
      else if (value == PropertyType.CurOrder)
        ProtoWriter.WriteInt32(41, dest);
      else if (value == PropertyType.One)
        ProtoWriter.WriteInt32(42, dest);
      else if (value == PropertyType.Two)
        ProtoWriter.WriteInt32(43, dest);
      else if (value == PropertyType.Three)
        ProtoWriter.WriteInt32(44, dest);
      else if (value == PropertyType.Four)
        ProtoWriter.WriteInt32(45, dest);
      else if (value == PropertyType.Five)
        ProtoWriter.WriteInt32(46, dest);
      else if (value == PropertyType.Six)
        ProtoWriter.WriteInt32(47, dest);
      else if (value == PropertyType.Seven)
        ProtoWriter.WriteInt32(48, dest);
      else if (value == PropertyType.Eight)
        ProtoWriter.WriteInt32(49, dest);
      else if (value == PropertyType.Nine)
        ProtoWriter.WriteInt32(50, dest);
      else if (value == PropertyType.Ten)
        ProtoWriter.WriteInt32(51, dest);
      else if (value == PropertyType.Orange)
        ProtoWriter.WriteInt32(52, dest);
      else if (value == PropertyType.Red)
        ProtoWriter.WriteInt32(53, dest);
      else if (value == PropertyType.Purple)
        ProtoWriter.WriteInt32(54, dest);
      else if (value == PropertyType.Color)
        ProtoWriter.WriteInt32(55, dest);
      else if (value == PropertyType.Black)
        ProtoWriter.WriteInt32(56, dest);
      else if (value == PropertyType.White)
        ProtoWriter.WriteInt32(57, dest);
      else if (value == PropertyType.Blue)
        ProtoWriter.WriteInt32(58, dest);
      else if (value == PropertyType.Yellow)
        ProtoWriter.WriteInt32(59, dest);
      else if (value == PropertyType.Green)
        ProtoWriter.WriteInt32(60, dest);
      else if (value == PropertyType.Gold)
        ProtoWriter.WriteInt32(61, dest);
      else if (value == PropertyType.Centain)
        ProtoWriter.WriteInt32(62, dest);
      else if (value == PropertyType.Necklace)
        ProtoWriter.WriteInt32(63, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }
  }
}
