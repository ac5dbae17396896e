/*
 * Converts a set of game network messages between objects and the protobuf wire format, with a
 * static Write and Read pair per message type on the partial MessageSerializer model. Write
 * accepts only the exact message type, emits each known field with its number and wire type, and
 * finishes with any extension data the object carries. Read walks field headers until the reader
 * reports none left, builds the target object lazily on the first field, dispatches on the field
 * number, and hands unknown numbers to the object's extension data so a later Write can emit them
 * again. Nested messages and list entries go to the matching Read or Write overload between
 * StartSubItem and EndSubItem, so the parameter's static type chooses the handler. Several message
 * types have no known fields, and their pair only moves extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf {

  public sealed partial class MessageSerializer : TypeModel {
    /// <summary>
    /// Merges the fields of the current message into StartRoundPush_, or into a new instance when
    /// it is null, and returns that instance. A caller that passes an existing object gets the same
    /// object back with the decoded scalar and nested fields applied.
    /// </summary>
    private static StartRoundPush Read(StartRoundPush StartRoundPush_, ProtoReader reader) {
      // ReadFieldHeader gives the next field number, and zero or less ends the loop at the end of
      // the stream or of the enclosing sub-item. Every case ends in continue, so control comes
      // back here for the next header.
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              // Each case repeats this lazy creation, so an object is built only when a field
              // arrives. NoteObject records the new instance with the reader right after
              // construction, before any nested read runs.
              if (StartRoundPush_ == null) {
                var obj = new StartRoundPush();
                ProtoReader.NoteObject(obj, reader);
                StartRoundPush_ = obj;
              }
              // The current skill_emitter is passed into the nested Read so that a second field 1
              // merges into the object already decoded instead of starting from scratch.
              var skill_emitter = StartRoundPush_.skill_emitter;
              // StartSubItem begins the length-delimited embedded message and returns a token that
              // bounds the nested read. EndSubItem must be called with that same token after the
              // nested Read, so the two calls always stay paired.
              var num2 = ProtoReader.StartSubItem(reader);
              // The overload is chosen by the static type of skill_emitter, so this calls the Read
              // for the emitter message and not this method.
              var skillEmitter2 = Read(skill_emitter, reader);
              ProtoReader.EndSubItem(num2, reader);
              var skillEmitter3 = skillEmitter2;
              // A null result leaves skill_emitter as it was. Otherwise the returned object is
              // stored, which matters when the property started out null.
              if (skillEmitter3 == null) continue;
              StartRoundPush_.skill_emitter = skillEmitter3;
              continue;
            }
          case 2: {
              if (StartRoundPush_ == null) {
                var obj2 = new StartRoundPush();
                ProtoReader.NoteObject(obj2, reader);
                StartRoundPush_ = obj2;
              }
              var list = StartRoundPush_.skill_target;
              if (list == null) {
                list = new List<SkillTarget>();
              }
              // The current field number is kept so the loop below goes on only while the next
              // header repeats it. With three skill_target entries written back to back, the
              // switch reaches this case once and the loop body runs three times.
              var fieldNumber = reader.FieldNumber;
              do {
                var list2 = list;
                var num2 = ProtoReader.StartSubItem(reader);
                // Passing null makes every entry decode into a fresh SkillTarget, so repeated
                // entries never merge into one another or into an earlier element.
                var item = Read((SkillTarget)null, reader);
                ProtoReader.EndSubItem(num2, reader);
                list2.Add(item);
              } while (reader.TryReadFieldHeader(fieldNumber));
              continue;
            }
          case 3: {
              if (StartRoundPush_ == null) {
                var obj3 = new StartRoundPush();
                ProtoReader.NoteObject(obj3, reader);
                StartRoundPush_ = obj3;
              }
              // Field 3 follows the same repeated-message pattern as field 2, with each entry
              // decoded into a fresh BuffTarget.
              var list3 = StartRoundPush_.buff_target;
              if (list3 == null) {
                list3 = new List<BuffTarget>();
              }
              var fieldNumber2 = reader.FieldNumber;
              do {
                var list2 = list3;
                var num2 = ProtoReader.StartSubItem(reader);
                var item2 = Read((BuffTarget)null, reader);
                ProtoReader.EndSubItem(num2, reader);
                list2.Add(item2);
              } while (reader.TryReadFieldHeader(fieldNumber2));
              continue;
            }
          case 4: {
              if (StartRoundPush_ == null) {
                var obj4 = new StartRoundPush();
                ProtoReader.NoteObject(obj4, reader);
                StartRoundPush_ = obj4;
              }
              // round_id is read as a plain varint, and a later field 4 simply overwrites an
              // earlier one.
              var num3 = reader.ReadInt32();
              StartRoundPush_.round_id = num3;
              continue;
            }
          case 5: {
              if (StartRoundPush_ == null) {
                var obj5 = new StartRoundPush();
                ProtoReader.NoteObject(obj5, reader);
                StartRoundPush_ = obj5;
              }
              // Field 5 uses the same repeated-message loop, with each entry decoded into a new
              // DeathSummonCombaterDto.
              var list4 = StartRoundPush_.death_summon_combater;
              if (list4 == null) {
                list4 = new List<DeathSummonCombaterDto>();
              }
              var fieldNumber3 = reader.FieldNumber;
              do {
                var list2 = list4;
                var num2 = ProtoReader.StartSubItem(reader);
                var item3 = Read((DeathSummonCombaterDto)null, reader);
                ProtoReader.EndSubItem(num2, reader);
                list2.Add(item3);
              } while (reader.TryReadFieldHeader(fieldNumber3));
              continue;
            }
          // No case handles field 6, so a field 6 record goes to default and is kept as extension
          // data instead of being decoded.
          case 7: {
              if (StartRoundPush_ == null) {
                var obj6 = new StartRoundPush();
                ProtoReader.NoteObject(obj6, reader);
                StartRoundPush_ = obj6;
              }
              // Field 7 entries are decoded one by one into fresh CombaterInfo objects by the same
              // do/while pattern.
              var list5 = StartRoundPush_.sync_combater;
              if (list5 == null) {
                list5 = new List<CombaterInfo>();
              }
              var fieldNumber4 = reader.FieldNumber;
              do {
                var list2 = list5;
                var num2 = ProtoReader.StartSubItem(reader);
                var item4 = Read((CombaterInfo)null, reader);
                ProtoReader.EndSubItem(num2, reader);
                list2.Add(item4);
              } while (reader.TryReadFieldHeader(fieldNumber4));
              continue;
            }
          default: {
              if (StartRoundPush_ == null) {
                var obj7 = new StartRoundPush();
                ProtoReader.NoteObject(obj7, reader);
                StartRoundPush_ = obj7;
              }
              // AppendExtensionData stores the unknown field's raw record on the object so
              // ProtoWriter.AppendExtensionData can write it out again. An unknown field still
              // forces the object to be created.
              reader.AppendExtensionData(StartRoundPush_);
              continue;
            }
        }
      // When no header was read at all, as with an empty payload, a new empty instance is created
      // and noted, so this method never returns null.
      if (StartRoundPush_ != null) return StartRoundPush_;
      var obj8 = new StartRoundPush();
      ProtoReader.NoteObject(obj8, reader);
      StartRoundPush_ = obj8;
      return StartRoundPush_;
    }

    /// <summary>
    /// Serializes a StartRunPush as fields 1, 2 and 3 in ascending order, followed by preserved
    /// extension data.
    /// </summary>
    private static void Write(StartRunPush StartRunPush_, ProtoWriter writer) {
      // Only the exact StartRunPush type is accepted, and a derived instance is rejected through
      // ThrowUnexpectedSubtype before any byte is written. A null argument fails at GetType, so
      // callers must always pass an object.
      if (StartRunPush_.GetType() != typeof(StartRunPush)) TypeModel.ThrowUnexpectedSubtype(typeof(StartRunPush), StartRunPush_.GetType());
      var num = StartRunPush_.countdown_time;
      // A zero countdown_time is skipped entirely, and a reader that sees no field 1 leaves the
      // property as the new object had it. For example, countdown_time 5 emits header byte 0x08
      // (field 1 shifted left by 3, wire type 0) and then 0x05.
      if (num != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      var list = StartRunPush_.passive_skill_buff;
      if (list != null) {
        // Each list entry becomes its own field 2 record, and list order is wire order. A null or
        // empty list writes nothing.
        foreach (var passiveSkillBuffDto in list) {
          // WireType.String marks the record as length-delimited, which protobuf uses for embedded
          // messages as well as text.
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          // StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
          // embedded message's length prefix. The token returned here must be handed back to
          // EndSubItem.
          var subItemToken = ProtoWriter.StartSubItem(passiveSkillBuffDto, writer);
          Write(passiveSkillBuffDto, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      // Unlike countdown_time, ready_state is written even when false, so field 3 is always
      // present. False encodes as header 0x18 followed by 0x00.
      var flag = StartRunPush_.ready_state;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(flag, writer);
      // Extension data captured by the matching Read is written last, after all known fields.
      ProtoWriter.AppendExtensionData(StartRunPush_, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 sets countdown_time, each field 2 entry becomes a
    /// PassiveSkillBuffDto, field 3 sets ready_state, and any other number is kept as extension
    /// data.
    /// </summary>
    private static StartRunPush Read(StartRunPush StartRunPush_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (StartRunPush_ == null) {
                var obj = new StartRunPush();
                ProtoReader.NoteObject(obj, reader);
                StartRunPush_ = obj;
              }
              // A repeated field 1 simply overwrites countdown_time with the last value seen.
              var num2 = reader.ReadInt32();
              StartRunPush_.countdown_time = num2;
              continue;
            }
          case 2: {
              if (StartRunPush_ == null) {
                var obj2 = new StartRunPush();
                ProtoReader.NoteObject(obj2, reader);
                StartRunPush_ = obj2;
              }
              var list = StartRunPush_.passive_skill_buff;
              if (list == null) {
                list = new List<PassiveSkillBuffDto>();
              }
              // Consecutive field 2 entries are consumed in one pass, each into a fresh
              // PassiveSkillBuffDto, in the same way as the repeated fields of StartRoundPush.
              var fieldNumber = reader.FieldNumber;
              do {
                var list2 = list;
                var num3 = ProtoReader.StartSubItem(reader);
                var item = Read((PassiveSkillBuffDto)null, reader);
                ProtoReader.EndSubItem(num3, reader);
                list2.Add(item);
              } while (reader.TryReadFieldHeader(fieldNumber));
              continue;
            }
          case 3: {
              if (StartRunPush_ == null) {
                var obj3 = new StartRunPush();
                ProtoReader.NoteObject(obj3, reader);
                StartRunPush_ = obj3;
              }
              // ReadBoolean turns the varint into a bool, so 0 gives false and 1 gives true.
              var flag = reader.ReadBoolean();
              StartRunPush_.ready_state = flag;
              continue;
            }
          // Unknown field numbers still create the object and are kept as extension data, so they
          // are written back unchanged.
          default: {
              if (StartRunPush_ == null) {
                var obj4 = new StartRunPush();
                ProtoReader.NoteObject(obj4, reader);
                StartRunPush_ = obj4;
              }
              reader.AppendExtensionData(StartRunPush_);
              continue;
            }
        }
      // An empty payload yields a newly created StartRunPush rather than null.
      if (StartRunPush_ != null) return StartRunPush_;
      var obj5 = new StartRunPush();
      ProtoReader.NoteObject(obj5, reader);
      StartRunPush_ = obj5;
      return StartRunPush_;
    }

    /// <summary>
    /// Writes match and error unconditionally as fields 1 and 2, so both appear on the wire even at
    /// false and 0, then one field 3 string for each entry in names.
    /// </summary>
    private static void Write(StartVirtualBattleMatchPush StartVirtualBattleMatchPush_, ProtoWriter writer) {
      if (StartVirtualBattleMatchPush_.GetType() != typeof(StartVirtualBattleMatchPush)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(StartVirtualBattleMatchPush), StartVirtualBattleMatchPush_.GetType());
      }
      var match = StartVirtualBattleMatchPush_.match;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(match, writer);
      var error = StartVirtualBattleMatchPush_.error;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      // error is written as a signed int32 varint. A negative code takes ten bytes under standard
      // int32 encoding, while 0 takes one.
      ProtoWriter.WriteInt32(error, writer);
      var names = StartVirtualBattleMatchPush_.names;
      if (names != null) {
        foreach (var text in names) {
          // Strings are never packed, so each name is its own field 3 record. Two names give two
          // 0x1A headers, each followed by the UTF-8 byte length and the bytes.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          ProtoWriter.WriteString(text, writer);
        }
      }
      ProtoWriter.AppendExtensionData(StartVirtualBattleMatchPush_, writer);
    }

    /// <summary>
    /// Decodes field 1 into match, field 2 into error and each field 3 string into names, and keeps
    /// unknown fields as extension data.
    /// </summary>
    private static StartVirtualBattleMatchPush Read(StartVirtualBattleMatchPush StartVirtualBattleMatchPush_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (StartVirtualBattleMatchPush_ == null) {
                var obj = new StartVirtualBattleMatchPush();
                ProtoReader.NoteObject(obj, reader);
                StartVirtualBattleMatchPush_ = obj;
              }
              var flag = reader.ReadBoolean();
              StartVirtualBattleMatchPush_.match = flag;
              continue;
            }
          case 2: {
              if (StartVirtualBattleMatchPush_ == null) {
                var obj2 = new StartVirtualBattleMatchPush();
                ProtoReader.NoteObject(obj2, reader);
                StartVirtualBattleMatchPush_ = obj2;
              }
              var num2 = reader.ReadInt32();
              StartVirtualBattleMatchPush_.error = num2;
              continue;
            }
          case 3: {
              if (StartVirtualBattleMatchPush_ == null) {
                var obj3 = new StartVirtualBattleMatchPush();
                ProtoReader.NoteObject(obj3, reader);
                StartVirtualBattleMatchPush_ = obj3;
              }
              var list = StartVirtualBattleMatchPush_.names;
              if (list == null) {
                list = new List<string>();
              }
              // No StartSubItem is needed here, because each string already carries its own
              // length. The loop keeps reading while field 3 repeats.
              var fieldNumber = reader.FieldNumber;
              do {
                list.Add(reader.ReadString());
              } while (reader.TryReadFieldHeader(fieldNumber));
              continue;
            }
          default: {
              if (StartVirtualBattleMatchPush_ == null) {
                var obj4 = new StartVirtualBattleMatchPush();
                ProtoReader.NoteObject(obj4, reader);
                StartVirtualBattleMatchPush_ = obj4;
              }
              reader.AppendExtensionData(StartVirtualBattleMatchPush_);
              continue;
            }
        }
      if (StartVirtualBattleMatchPush_ != null) return StartVirtualBattleMatchPush_;
      var obj5 = new StartVirtualBattleMatchPush();
      ProtoReader.NoteObject(obj5, reader);
      StartVirtualBattleMatchPush_ = obj5;
      return StartVirtualBattleMatchPush_;
    }

    /// <summary>
    /// The request has a single known field. match is always written as field 1, so false still
    /// produces the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(StartVirtualBattleMatchRequest StartVirtualBattleMatchRequest_, ProtoWriter writer) {
      if (StartVirtualBattleMatchRequest_.GetType() != typeof(StartVirtualBattleMatchRequest)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(StartVirtualBattleMatchRequest), StartVirtualBattleMatchRequest_.GetType());
      }
      var match = StartVirtualBattleMatchRequest_.match;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(match, writer);
      ProtoWriter.AppendExtensionData(StartVirtualBattleMatchRequest_, writer);
    }

    /// <summary>
    /// Sets match from field 1 and routes any other number into extension data. An empty payload
    /// returns a new default instance.
    /// </summary>
    private static StartVirtualBattleMatchRequest Read(StartVirtualBattleMatchRequest StartVirtualBattleMatchRequest_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (StartVirtualBattleMatchRequest_ == null) {
                var obj = new StartVirtualBattleMatchRequest();
                ProtoReader.NoteObject(obj, reader);
                StartVirtualBattleMatchRequest_ = obj;
              }
              var flag = reader.ReadBoolean();
              StartVirtualBattleMatchRequest_.match = flag;
              continue;
            }
          default: {
              if (StartVirtualBattleMatchRequest_ == null) {
                var obj2 = new StartVirtualBattleMatchRequest();
                ProtoReader.NoteObject(obj2, reader);
                StartVirtualBattleMatchRequest_ = obj2;
              }
              reader.AppendExtensionData(StartVirtualBattleMatchRequest_);
              continue;
            }
        }
      if (StartVirtualBattleMatchRequest_ != null) return StartVirtualBattleMatchRequest_;
      var obj3 = new StartVirtualBattleMatchRequest();
      ProtoReader.NoteObject(obj3, reader);
      StartVirtualBattleMatchRequest_ = obj3;
      return StartVirtualBattleMatchRequest_;
    }

    /// <summary>
    /// StartVirtualBattleMatchResponse has no known fields, so after the type check only preserved
    /// extension data is written. An object with none produces an empty message.
    /// </summary>
    private static void Write(StartVirtualBattleMatchResponse StartVirtualBattleMatchResponse_, ProtoWriter writer) {
      if (StartVirtualBattleMatchResponse_.GetType() != typeof(StartVirtualBattleMatchResponse)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(StartVirtualBattleMatchResponse), StartVirtualBattleMatchResponse_.GetType());
      }
      ProtoWriter.AppendExtensionData(StartVirtualBattleMatchResponse_, writer);
    }

    /// <summary>
    /// With no known fields there is no switch: every header read is passed straight to extension
    /// data.
    /// </summary>
    private static StartVirtualBattleMatchResponse Read(StartVirtualBattleMatchResponse StartVirtualBattleMatchResponse_, ProtoReader reader) {
      int num;
      // num only tests for the end of input, because every field number is treated as unknown for
      // this type.
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (StartVirtualBattleMatchResponse_ == null) {
          var obj = new StartVirtualBattleMatchResponse();
          ProtoReader.NoteObject(obj, reader);
          StartVirtualBattleMatchResponse_ = obj;
        }
        reader.AppendExtensionData(StartVirtualBattleMatchResponse_);
      }
      // As in the other readers, the result is never null, even when the message had no fields.
      if (StartVirtualBattleMatchResponse_ != null) return StartVirtualBattleMatchResponse_;
      var obj2 = new StartVirtualBattleMatchResponse();
      ProtoReader.NoteObject(obj2, reader);
      StartVirtualBattleMatchResponse_ = obj2;
      return StartVirtualBattleMatchResponse_;
    }

    /// <summary>
    /// Writes player_name only when it is non-null, player_id always, match_condition as a nested
    /// message only when it is non-null, and pro_id only when it is non-zero.
    /// </summary>
    private static void Write(SummonTeammatePush SummonTeammatePush_, ProtoWriter writer) {
      if (SummonTeammatePush_.GetType() != typeof(SummonTeammatePush)) TypeModel.ThrowUnexpectedSubtype(typeof(SummonTeammatePush), SummonTeammatePush_.GetType());
      var player_name = SummonTeammatePush_.player_name;
      if (player_name != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(player_name, writer);
      }
      // Unlike pro_id, player_id is emitted even at 0, so an unset id still costs the two bytes
      // 0x10 0x00.
      var player_id = SummonTeammatePush_.player_id;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(player_id, writer);
      var match_condition = SummonTeammatePush_.match_condition;
      if (match_condition != null) {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        // The nested Write on the next line resolves by the static type of match_condition, and
        // the StartSubItem token ties its bytes to field 3's length prefix.
        var subItemToken = ProtoWriter.StartSubItem(match_condition, writer);
        Write(match_condition, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      var pro_id = SummonTeammatePush_.pro_id;
      if (pro_id != 0) {
        // pro_id uses field 4, and its header byte is 0x20. When the value is 0 the reader never
        // sees the field.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pro_id, writer);
      }
      ProtoWriter.AppendExtensionData(SummonTeammatePush_, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 4 into player_name, player_id, match_condition and pro_id, and keeps
    /// unknown fields as extension data.
    /// </summary>
    private static SummonTeammatePush Read(SummonTeammatePush SummonTeammatePush_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (SummonTeammatePush_ == null) {
                var obj = new SummonTeammatePush();
                ProtoReader.NoteObject(obj, reader);
                SummonTeammatePush_ = obj;
              }
              var text = reader.ReadString();
              // A null string from ReadString leaves player_name unchanged instead of clearing it.
              if (text != null) SummonTeammatePush_.player_name = text;
              continue;
            }
          case 2: {
              if (SummonTeammatePush_ == null) {
                var obj2 = new SummonTeammatePush();
                ProtoReader.NoteObject(obj2, reader);
                SummonTeammatePush_ = obj2;
              }
              var num2 = reader.ReadInt32();
              SummonTeammatePush_.player_id = num2;
              continue;
            }
          case 3: {
              if (SummonTeammatePush_ == null) {
                var obj3 = new SummonTeammatePush();
                ProtoReader.NoteObject(obj3, reader);
                SummonTeammatePush_ = obj3;
              }
              // The existing match_condition is passed in so that a repeated field 3 merges into
              // the condition already decoded.
              var match_condition = SummonTeammatePush_.match_condition;
              var num3 = ProtoReader.StartSubItem(reader);
              var teamMatchConditionDto2 = Read(match_condition, reader);
              ProtoReader.EndSubItem(num3, reader);
              var teamMatchConditionDto3 = teamMatchConditionDto2;
              // A null nested result keeps the old match_condition. Otherwise the returned object
              // replaces it, which covers the case where it started out null.
              if (teamMatchConditionDto3 == null) continue;
              SummonTeammatePush_.match_condition = teamMatchConditionDto3;
              continue;
            }
          case 4: {
              if (SummonTeammatePush_ == null) {
                var obj4 = new SummonTeammatePush();
                ProtoReader.NoteObject(obj4, reader);
                SummonTeammatePush_ = obj4;
              }
              var num4 = reader.ReadInt32();
              SummonTeammatePush_.pro_id = num4;
              continue;
            }
          default: {
              if (SummonTeammatePush_ == null) {
                var obj5 = new SummonTeammatePush();
                ProtoReader.NoteObject(obj5, reader);
                SummonTeammatePush_ = obj5;
              }
              reader.AppendExtensionData(SummonTeammatePush_);
              continue;
            }
        }
      if (SummonTeammatePush_ != null) return SummonTeammatePush_;
      var obj6 = new SummonTeammatePush();
      ProtoReader.NoteObject(obj6, reader);
      SummonTeammatePush_ = obj6;
      return SummonTeammatePush_;
    }

    /// <summary>
    /// The request carries only match_condition, written as field 1 when it is non-null. A null
    /// condition leaves nothing but extension data on the wire.
    /// </summary>
    private static void Write(SummonTeammateRequest SummonTeammateRequest_, ProtoWriter writer) {
      if (SummonTeammateRequest_.GetType() != typeof(SummonTeammateRequest)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(SummonTeammateRequest), SummonTeammateRequest_.GetType());
      }
      var match_condition = SummonTeammateRequest_.match_condition;
      if (match_condition != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        var subItemToken = ProtoWriter.StartSubItem(match_condition, writer);
        Write(match_condition, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      ProtoWriter.AppendExtensionData(SummonTeammateRequest_, writer);
    }

    /// <summary>
    /// Field 1 is merged into match_condition through the nested Read, and every other field number
    /// goes to extension data.
    /// </summary>
    private static SummonTeammateRequest Read(SummonTeammateRequest SummonTeammateRequest_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (SummonTeammateRequest_ == null) {
                var obj = new SummonTeammateRequest();
                ProtoReader.NoteObject(obj, reader);
                SummonTeammateRequest_ = obj;
              }
              var match_condition = SummonTeammateRequest_.match_condition;
              var num2 = ProtoReader.StartSubItem(reader);
              var teamMatchConditionDto2 = Read(match_condition, reader);
              ProtoReader.EndSubItem(num2, reader);
              var teamMatchConditionDto3 = teamMatchConditionDto2;
              // As in SummonTeammatePush, a null nested result does not overwrite the stored
              // condition.
              if (teamMatchConditionDto3 == null) continue;
              SummonTeammateRequest_.match_condition = teamMatchConditionDto3;
              continue;
            }
          default: {
              if (SummonTeammateRequest_ == null) {
                var obj2 = new SummonTeammateRequest();
                ProtoReader.NoteObject(obj2, reader);
                SummonTeammateRequest_ = obj2;
              }
              reader.AppendExtensionData(SummonTeammateRequest_);
              continue;
            }
        }
      if (SummonTeammateRequest_ != null) return SummonTeammateRequest_;
      var obj3 = new SummonTeammateRequest();
      ProtoReader.NoteObject(obj3, reader);
      SummonTeammateRequest_ = obj3;
      return SummonTeammateRequest_;
    }

    /// <summary>
    /// SummonTeammateResponse has no known fields. Only the subtype check and the preserved
    /// extension data remain.
    /// </summary>
    private static void Write(SummonTeammateResponse SummonTeammateResponse_, ProtoWriter writer) {
      if (SummonTeammateResponse_.GetType() != typeof(SummonTeammateResponse)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(SummonTeammateResponse), SummonTeammateResponse_.GetType());
      }
      ProtoWriter.AppendExtensionData(SummonTeammateResponse_, writer);
    }

    /// <summary>
    /// Every incoming field is stored as extension data, and an empty message still yields a new
    /// instance.
    /// </summary>
    private static SummonTeammateResponse Read(SummonTeammateResponse SummonTeammateResponse_, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (SummonTeammateResponse_ == null) {
          var obj = new SummonTeammateResponse();
          ProtoReader.NoteObject(obj, reader);
          SummonTeammateResponse_ = obj;
        }
        reader.AppendExtensionData(SummonTeammateResponse_);
      }
      if (SummonTeammateResponse_ != null) return SummonTeammateResponse_;
      var obj2 = new SummonTeammateResponse();
      ProtoReader.NoteObject(obj2, reader);
      SummonTeammateResponse_ = obj2;
      return SummonTeammateResponse_;
    }

    /// <summary>
    /// SurrenderRequest carries no known fields, so serializing it writes only whatever extension
    /// data it holds.
    /// </summary>
    private static void Write(SurrenderRequest SurrenderRequest_, ProtoWriter writer) {
      if (SurrenderRequest_.GetType() != typeof(SurrenderRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SurrenderRequest), SurrenderRequest_.GetType());
      ProtoWriter.AppendExtensionData(SurrenderRequest_, writer);
    }

    /// <summary>
    /// Treats every field as unknown and keeps it for a later Write. With no input it returns a
    /// newly created request.
    /// </summary>
    private static SurrenderRequest Read(SurrenderRequest SurrenderRequest_, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (SurrenderRequest_ == null) {
          var obj = new SurrenderRequest();
          ProtoReader.NoteObject(obj, reader);
          SurrenderRequest_ = obj;
        }
        reader.AppendExtensionData(SurrenderRequest_);
      }
      if (SurrenderRequest_ != null) return SurrenderRequest_;
      var obj2 = new SurrenderRequest();
      ProtoReader.NoteObject(obj2, reader);
      SurrenderRequest_ = obj2;
      return SurrenderRequest_;
    }

    /// <summary>
    /// SurrenderResponse is written like the request, with a type check followed only by its
    /// extension data.
    /// </summary>
    private static void Write(SurrenderResponse SurrenderResponse_, ProtoWriter writer) {
      if (SurrenderResponse_.GetType() != typeof(SurrenderResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SurrenderResponse), SurrenderResponse_.GetType());
      ProtoWriter.AppendExtensionData(SurrenderResponse_, writer);
    }

    /// <summary>
    /// Same field-to-extension loop as SurrenderRequest, and the result is never null.
    /// </summary>
    private static SurrenderResponse Read(SurrenderResponse SurrenderResponse_, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (SurrenderResponse_ == null) {
          var obj = new SurrenderResponse();
          ProtoReader.NoteObject(obj, reader);
          SurrenderResponse_ = obj;
        }
        reader.AppendExtensionData(SurrenderResponse_);
      }
      if (SurrenderResponse_ != null) return SurrenderResponse_;
      var obj2 = new SurrenderResponse();
      ProtoReader.NoteObject(obj2, reader);
      SurrenderResponse_ = obj2;
      return SurrenderResponse_;
    }

    /// <summary>
    /// SwapRealPvpPosRequest has no known fields, so its encoded form is just its preserved
    /// extension data.
    /// </summary>
    private static void Write(SwapRealPvpPosRequest SwapRealPvpPosRequest_, ProtoWriter writer) {
      if (SwapRealPvpPosRequest_.GetType() != typeof(SwapRealPvpPosRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SwapRealPvpPosRequest), SwapRealPvpPosRequest_.GetType());
      ProtoWriter.AppendExtensionData(SwapRealPvpPosRequest_, writer);
    }

    /// <summary>
    /// Each field header read here is appended to the object's extension data, and the object is
    /// created on the first one or at the end when none came.
    /// </summary>
    private static SwapRealPvpPosRequest Read(SwapRealPvpPosRequest SwapRealPvpPosRequest_, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (SwapRealPvpPosRequest_ == null) {
          var obj = new SwapRealPvpPosRequest();
          ProtoReader.NoteObject(obj, reader);
          SwapRealPvpPosRequest_ = obj;
        }
        reader.AppendExtensionData(SwapRealPvpPosRequest_);
      }
      if (SwapRealPvpPosRequest_ != null) return SwapRealPvpPosRequest_;
      var obj2 = new SwapRealPvpPosRequest();
      ProtoReader.NoteObject(obj2, reader);
      SwapRealPvpPosRequest_ = obj2;
      return SwapRealPvpPosRequest_;
    }

    /// <summary>
    /// The response mirrors the request: a type check, then only extension data.
    /// </summary>
    private static void Write(SwapRealPvpPosResponse SwapRealPvpPosResponse_, ProtoWriter writer) {
      if (SwapRealPvpPosResponse_.GetType() != typeof(SwapRealPvpPosResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SwapRealPvpPosResponse), SwapRealPvpPosResponse_.GetType());
      ProtoWriter.AppendExtensionData(SwapRealPvpPosResponse_, writer);
    }

    /// <summary>
    /// Reads SwapRealPvpPosResponse by keeping every field as extension data, and always returns an
    /// instance.
    /// </summary>
    private static SwapRealPvpPosResponse Read(SwapRealPvpPosResponse SwapRealPvpPosResponse_, ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (SwapRealPvpPosResponse_ == null) {
          var obj = new SwapRealPvpPosResponse();
          ProtoReader.NoteObject(obj, reader);
          SwapRealPvpPosResponse_ = obj;
        }
        reader.AppendExtensionData(SwapRealPvpPosResponse_);
      }
      if (SwapRealPvpPosResponse_ != null) return SwapRealPvpPosResponse_;
      var obj2 = new SwapRealPvpPosResponse();
      ProtoReader.NoteObject(obj2, reader);
      SwapRealPvpPosResponse_ = obj2;
      return SwapRealPvpPosResponse_;
    }

    /// <summary>
    /// Writes all four coordinates unconditionally as fields 1 to 4 in the order from_row,
    /// from_col, to_row, to_col. For example, a swap from (0,2) to (1,0) encodes as 08 00 10 02 18
    /// 01 20 00, because zeros are written too.
    /// </summary>
    private static void Write(SwapTeamCellRequest SwapTeamCellRequest_, ProtoWriter writer) {
      if (SwapTeamCellRequest_.GetType() != typeof(SwapTeamCellRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SwapTeamCellRequest), SwapTeamCellRequest_.GetType());
      var from_row = SwapTeamCellRequest_.from_row;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(from_row, writer);
      var from_col = SwapTeamCellRequest_.from_col;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(from_col, writer);
      var to_row = SwapTeamCellRequest_.to_row;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(to_row, writer);
      var to_col = SwapTeamCellRequest_.to_col;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(to_col, writer);
      ProtoWriter.AppendExtensionData(SwapTeamCellRequest_, writer);
    }

    /// <summary>
    /// Each of fields 1 to 4 sets one coordinate, and a repeated number keeps its last value.
    /// Unknown numbers are kept as extension data.
    /// </summary>
    private static SwapTeamCellRequest Read(SwapTeamCellRequest SwapTeamCellRequest_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (SwapTeamCellRequest_ == null) {
                var obj = new SwapTeamCellRequest();
                ProtoReader.NoteObject(obj, reader);
                SwapTeamCellRequest_ = obj;
              }
              var num2 = reader.ReadInt32();
              SwapTeamCellRequest_.from_row = num2;
              continue;
            }
          case 2: {
              if (SwapTeamCellRequest_ == null) {
                var obj2 = new SwapTeamCellRequest();
                ProtoReader.NoteObject(obj2, reader);
                SwapTeamCellRequest_ = obj2;
              }
              var num3 = reader.ReadInt32();
              SwapTeamCellRequest_.from_col = num3;
              continue;
            }
          case 3: {
              if (SwapTeamCellRequest_ == null) {
                var obj3 = new SwapTeamCellRequest();
                ProtoReader.NoteObject(obj3, reader);
                SwapTeamCellRequest_ = obj3;
              }
              var num4 = reader.ReadInt32();
              SwapTeamCellRequest_.to_row = num4;
              continue;
            }
          case 4: {
              if (SwapTeamCellRequest_ == null) {
                var obj4 = new SwapTeamCellRequest();
                ProtoReader.NoteObject(obj4, reader);
                SwapTeamCellRequest_ = obj4;
              }
              var num5 = reader.ReadInt32();
              SwapTeamCellRequest_.to_col = num5;
              continue;
            }
          default: {
              if (SwapTeamCellRequest_ == null) {
                var obj5 = new SwapTeamCellRequest();
                ProtoReader.NoteObject(obj5, reader);
                SwapTeamCellRequest_ = obj5;
              }
              reader.AppendExtensionData(SwapTeamCellRequest_);
              continue;
            }
        }
      if (SwapTeamCellRequest_ != null) return SwapTeamCellRequest_;
      var obj6 = new SwapTeamCellRequest();
      ProtoReader.NoteObject(obj6, reader);
      SwapTeamCellRequest_ = obj6;
      return SwapTeamCellRequest_;
    }

    /// <summary>
    /// ok is always written as field 1, so a false result is still sent explicitly as 0x08 0x00.
    /// </summary>
    private static void Write(SwapTeamCellResponse SwapTeamCellResponse_, ProtoWriter writer) {
      if (SwapTeamCellResponse_.GetType() != typeof(SwapTeamCellResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SwapTeamCellResponse), SwapTeamCellResponse_.GetType());
      var ok = SwapTeamCellResponse_.ok;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(ok, writer);
      ProtoWriter.AppendExtensionData(SwapTeamCellResponse_, writer);
    }

    /// <summary>
    /// Field 1 sets ok, and any other field is kept as extension data for a round trip.
    /// </summary>
    private static SwapTeamCellResponse Read(SwapTeamCellResponse SwapTeamCellResponse_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (SwapTeamCellResponse_ == null) {
                var obj = new SwapTeamCellResponse();
                ProtoReader.NoteObject(obj, reader);
                SwapTeamCellResponse_ = obj;
              }
              var flag = reader.ReadBoolean();
              SwapTeamCellResponse_.ok = flag;
              continue;
            }
          default: {
              if (SwapTeamCellResponse_ == null) {
                var obj2 = new SwapTeamCellResponse();
                ProtoReader.NoteObject(obj2, reader);
                SwapTeamCellResponse_ = obj2;
              }
              reader.AppendExtensionData(SwapTeamCellResponse_);
              continue;
            }
        }
      if (SwapTeamCellResponse_ != null) return SwapTeamCellResponse_;
      var obj3 = new SwapTeamCellResponse();
      ProtoReader.NoteObject(obj3, reader);
      SwapTeamCellResponse_ = obj3;
      return SwapTeamCellResponse_;
    }

    private static void Write(SwapTeamRowRequest SwapTeamRowRequest_, ProtoWriter writer) {
      if (SwapTeamRowRequest_.GetType() != typeof(SwapTeamRowRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SwapTeamRowRequest), SwapTeamRowRequest_.GetType());
      // The local row holds row1, and both rows are written even when zero as fields 1 and 2. For
      // example, rows 2 and 3 encode as 08 02 10 03.
      var row = SwapTeamRowRequest_.row1;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(row, writer);
      var row2 = SwapTeamRowRequest_.row2;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(row2, writer);
      ProtoWriter.AppendExtensionData(SwapTeamRowRequest_, writer);
    }

    /// <summary>
    /// Field 1 fills row1 and field 2 fills row2. Other numbers are kept as extension data, and an
    /// empty payload gives a new request.
    /// </summary>
    private static SwapTeamRowRequest Read(SwapTeamRowRequest SwapTeamRowRequest_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (SwapTeamRowRequest_ == null) {
                var obj = new SwapTeamRowRequest();
                ProtoReader.NoteObject(obj, reader);
                SwapTeamRowRequest_ = obj;
              }
              var num2 = reader.ReadInt32();
              SwapTeamRowRequest_.row1 = num2;
              continue;
            }
          case 2: {
              if (SwapTeamRowRequest_ == null) {
                var obj2 = new SwapTeamRowRequest();
                ProtoReader.NoteObject(obj2, reader);
                SwapTeamRowRequest_ = obj2;
              }
              var num3 = reader.ReadInt32();
              SwapTeamRowRequest_.row2 = num3;
              continue;
            }
          default: {
              if (SwapTeamRowRequest_ == null) {
                var obj3 = new SwapTeamRowRequest();
                ProtoReader.NoteObject(obj3, reader);
                SwapTeamRowRequest_ = obj3;
              }
              reader.AppendExtensionData(SwapTeamRowRequest_);
              continue;
            }
        }
      if (SwapTeamRowRequest_ != null) return SwapTeamRowRequest_;
      var obj4 = new SwapTeamRowRequest();
      ProtoReader.NoteObject(obj4, reader);
      SwapTeamRowRequest_ = obj4;
      return SwapTeamRowRequest_;
    }

    private static void Write(SwapTeamRowResponse SwapTeamRowResponse_, ProtoWriter writer) {
      if (SwapTeamRowResponse_.GetType() != typeof(SwapTeamRowResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SwapTeamRowResponse), SwapTeamRowResponse_.GetType());
      // As in SwapTeamCellResponse, ok is sent even when false, so field 1 is always present.
      var ok = SwapTeamRowResponse_.ok;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(ok, writer);
      ProtoWriter.AppendExtensionData(SwapTeamRowResponse_, writer);
    }

    /// <summary>
    /// Decodes field 1 into ok and keeps unknown fields as extension data. The method never returns
    /// null.
    /// </summary>
    private static SwapTeamRowResponse Read(SwapTeamRowResponse SwapTeamRowResponse_, ProtoReader reader) {
      for (int num; (num = reader.ReadFieldHeader()) > 0;)
        switch (num) {
          case 1: {
              if (SwapTeamRowResponse_ == null) {
                var obj = new SwapTeamRowResponse();
                ProtoReader.NoteObject(obj, reader);
                SwapTeamRowResponse_ = obj;
              }
              var flag = reader.ReadBoolean();
              SwapTeamRowResponse_.ok = flag;
              continue;
            }
          default: {
              if (SwapTeamRowResponse_ == null) {
                var obj2 = new SwapTeamRowResponse();
                ProtoReader.NoteObject(obj2, reader);
                SwapTeamRowResponse_ = obj2;
              }
              reader.AppendExtensionData(SwapTeamRowResponse_);
              continue;
            }
        }
      if (SwapTeamRowResponse_ != null) return SwapTeamRowResponse_;
      var obj3 = new SwapTeamRowResponse();
      ProtoReader.NoteObject(obj3, reader);
      SwapTeamRowResponse_ = obj3;
      return SwapTeamRowResponse_;
    }

    /// <summary>
    /// Writes activityId and difficulty as fields 1 and 2 even when they are zero, then the
    /// extension data. For example, activityId 300 with difficulty 1 encodes as 08 AC 02 10 01,
    /// since 300 needs two varint bytes.
    /// </summary>
    private static void Write(SweepActivityCombatRequest SweepActivityCombatRequest_, ProtoWriter writer) {
      if (SweepActivityCombatRequest_.GetType() != typeof(SweepActivityCombatRequest)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(SweepActivityCombatRequest), SweepActivityCombatRequest_.GetType());
      }
      var activityId = SweepActivityCombatRequest_.activityId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(activityId, writer);
      var difficulty = SweepActivityCombatRequest_.difficulty;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(difficulty, writer);
      // Extension data goes after the two known fields, matching the order used by every other
      // Write here.
      ProtoWriter.AppendExtensionData(SweepActivityCombatRequest_, writer);
    }
  }
}
