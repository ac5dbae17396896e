/*
 * Converts a set of message classes to and from the protobuf wire format, one static Write and one
 * Read overload per class, using the protobuf-net ProtoReader and ProtoWriter primitives. Each
 * Write checks that it was given exactly its class, emits the known fields in field-number order,
 * and then appends any unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader reports the end of the message, and creates its result object lazily on
 * the first field (or at the end), so a caller-supplied object is filled in rather than replaced.
 * Unrecognised field numbers are stored as extension data, and enum fields accept only the listed
 * values and throw for any other.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a ChallengeCombatResponse. If obj is non-null, fields found in the stream
        /// overwrite its members and it is returned. Otherwise a new instance is made when the
        /// first field arrives, or after the loop if the stream holds no fields. Field 3 is a
        /// nested CombatDto read through the CombatDto overload of Read. Field 6 is a repeated
        /// int32 that may arrive packed or unpacked.
        /// </summary>
        private static ChallengeCombatResponse Read(ChallengeCombatResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            // These locals live outside the loop so every case can reuse them; each enum case
            // overwrites its local before storing it, so the default value is never stored by
            // itself.
            CombatType fieldValue = default;
            CombatChallengeFailType fieldValue2 = default;
            int num;
            CombatDto fieldValue3;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may come in any order and may repeat; for a scalar field the last
            // occurrence wins, because each one overwrites the member.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // Each case creates the object on demand, so an empty input, or one
                            // made only of unknown fields, still goes through the same path. A
                            // non-null obj passed in by the caller is never replaced.
                            if (obj == null)
                            {
                                ChallengeCombatResponse instance = new ChallengeCombatResponse();
                                // The new instance is registered with the reader before any of its
                                // data is read, so reference tracking in the reader can see it
                                // while nested items are decoded.
                                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                obj = instance;
                            }
                            // The enum arrives as a plain varint and is checked against the
                            // accepted values before it is cast.
                            int num5 = reader.ReadInt32();
                            // Accepted values are 0 through 21. For example, a wire value of 7
                            // becomes (CombatType)7. A value of 22 or a negative value reaches
                            // ThrowEnumException, so the whole read fails rather than storing an
                            // undefined enum value.
                            if (num5 == 0)
                                fieldValue = (CombatType)0;
                            else if (num5 == 1)
                                fieldValue = (CombatType)1;
                            else if (num5 == 2)
                                fieldValue = (CombatType)2;
                            else if (num5 == 3)
                                fieldValue = (CombatType)3;
                            else if (num5 == 4)
                                fieldValue = (CombatType)4;
                            else if (num5 == 5)
                                fieldValue = (CombatType)5;
                            else if (num5 == 6)
                                fieldValue = (CombatType)6;
                            else if (num5 == 7)
                                fieldValue = (CombatType)7;
                            else if (num5 == 8)
                                fieldValue = (CombatType)8;
                            else if (num5 == 9)
                                fieldValue = (CombatType)9;
                            else if (num5 == 10)
                                fieldValue = (CombatType)10;
                            else if (num5 == 11)
                                fieldValue = (CombatType)11;
                            else if (num5 == 12)
                                fieldValue = (CombatType)12;
                            else if (num5 == 13)
                                fieldValue = (CombatType)13;
                            else if (num5 == 14)
                                fieldValue = (CombatType)14;
                            else if (num5 == 15)
                                fieldValue = (CombatType)15;
                            else if (num5 == 16)
                                fieldValue = (CombatType)16;
                            else if (num5 == 17)
                                fieldValue = (CombatType)17;
                            else if (num5 == 18)
                                fieldValue = (CombatType)18;
                            else if (num5 == 19)
                                fieldValue = (CombatType)19;
                            else if (num5 == 20)
                                fieldValue = (CombatType)20;
                            else if (num5 == 21)
                                fieldValue = (CombatType)21;
                            else
                                reader.ThrowEnumException(typeof(CombatType), num5);

                            fieldValue = fieldValue;
                            // Stored at once, so a later field 1 in the same stream replaces this
                            // value.
                            obj.combat_type = fieldValue;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChallengeCombatResponse instance2 = new ChallengeCombatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance2, reader);
                                obj = instance2;
                            }
                            // Same pattern as field 1, for the failure reason.
                            int num6 = reader.ReadInt32();
                            // Accepted values are 0 through 19. For example, 3 becomes
                            // (CombatChallengeFailType)3, while 20 throws through
                            // ThrowEnumException.
                            if (num6 == 0)
                                fieldValue2 = (CombatChallengeFailType)0;
                            else if (num6 == 1)
                                fieldValue2 = (CombatChallengeFailType)1;
                            else if (num6 == 2)
                                fieldValue2 = (CombatChallengeFailType)2;
                            else if (num6 == 3)
                                fieldValue2 = (CombatChallengeFailType)3;
                            else if (num6 == 4)
                                fieldValue2 = (CombatChallengeFailType)4;
                            else if (num6 == 5)
                                fieldValue2 = (CombatChallengeFailType)5;
                            else if (num6 == 6)
                                fieldValue2 = (CombatChallengeFailType)6;
                            else if (num6 == 7)
                                fieldValue2 = (CombatChallengeFailType)7;
                            else if (num6 == 8)
                                fieldValue2 = (CombatChallengeFailType)8;
                            else if (num6 == 9)
                                fieldValue2 = (CombatChallengeFailType)9;
                            else if (num6 == 10)
                                fieldValue2 = (CombatChallengeFailType)10;
                            else if (num6 == 11)
                                fieldValue2 = (CombatChallengeFailType)11;
                            else if (num6 == 12)
                                fieldValue2 = (CombatChallengeFailType)12;
                            else if (num6 == 13)
                                fieldValue2 = (CombatChallengeFailType)13;
                            else if (num6 == 14)
                                fieldValue2 = (CombatChallengeFailType)14;
                            else if (num6 == 15)
                                fieldValue2 = (CombatChallengeFailType)15;
                            else if (num6 == 16)
                                fieldValue2 = (CombatChallengeFailType)16;
                            else if (num6 == 17)
                                fieldValue2 = (CombatChallengeFailType)17;
                            else if (num6 == 18)
                                fieldValue2 = (CombatChallengeFailType)18;
                            else if (num6 == 19)
                                fieldValue2 = (CombatChallengeFailType)19;
                            else
                                reader.ThrowEnumException(typeof(CombatChallengeFailType), num6);

                            fieldValue2 = fieldValue2;
                            obj.fail_type = fieldValue2;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null)
                            {
                                ChallengeCombatResponse instance3 = new ChallengeCombatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance3, reader);
                                obj = instance3;
                            }

                            // The current nested value, which may be null, is handed to the
                            // CombatDto reader, so a second occurrence of field 3 is given the
                            // instance left by the first one.
                            CombatDto combat = obj.combat;
                            // Field 3 is length-prefixed. StartSubItem reads the length and
                            // returns a token that limits the nested Read to exactly those bytes,
                            // so its ReadFieldHeader returns 0 at the end of the sub-message and
                            // not at the end of the outer message.
                            SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Calls the CombatDto overload of Read in this class; overload
                            // resolution on the argument type picks the nested reader.
                            fieldValue3 = Read(combat, reader);
                            // Must be paired with the StartSubItem token above. It restores the
                            // outer limit so the loop continues with the fields after the
                            // sub-message. Skipping it would leave the reader confined to the
                            // nested bytes.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            combat = fieldValue3;
                            // A null result is not assigned, so an existing combat value is never
                            // cleared by this field.
                            if (combat != null)
                            {
                                obj.combat = combat;
                            }
                        }
                        break;
                    case 4:
                        {
                            if (obj == null)
                            {
                                ChallengeCombatResponse instance4 = new ChallengeCombatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance4, reader);
                                obj = instance4;
                            }

                            // Plain int32 varint. The member is overwritten by each occurrence,
                            // with no range check.
                            int num7 = reader.ReadInt32();
                            obj.combat_stage_count = num7;
                        }
                        break;
                    case 5:
                        {
                            if (obj == null)
                            {
                                ChallengeCombatResponse instance5 = new ChallengeCombatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance5, reader);
                                obj = instance5;
                            }

                            // Each case block has its own scope, so reusing the local name num7
                            // here does not clash with the case above.
                            int num7 = reader.ReadInt32();
                            obj.combat_cfg_id = num7;
                        }
                        break;
                    case 6:
                        {
                            if (obj == null)
                            {
                                ChallengeCombatResponse instance6 = new ChallengeCombatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance6, reader);
                                obj = instance6;
                            }

                            // The existing list is reused when present, so values from this read
                            // are added after any that are already in it.
                            System.Collections.Generic.List<int> list = obj.offline_player_id ?? new System.Collections.Generic.List<int>();
                            // A repeated scalar can arrive in two encodings. Unpacked, each
                            // element carries its own varint header. Packed, there is one
                            // length-delimited (String wire type) header followed by the varints.
                            // For field 6, [1,2,3] unpacked is 30 01 30 02 30 03, and packed is 32
                            // 03 01 02 03.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                // Unpacked case: the first header has already been consumed by the
                                // outer loop, so its number is kept in order to match the headers
                                // that follow.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    // Reads one element. The do-while guarantees the element
                                    // belonging to the header that is already consumed is read
                                    // before any further header is checked.
                                    list.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed case: the length prefix bounds the run of varints, and
                                // the token limits reading to those bytes.
                                SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Returns true while bytes remain inside the packed block. A block
                                // of length 0 adds no elements.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadInt32());
                                }

                                // Restores the outer limit after the packed block; it must pair
                                // with the StartSubItem token above.
                                global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                            }
                        }
                        break;
                    // Any field number not listed above lands here, for example a field added to
                    // the message later than this reader.
                    default:
                        {
                            if (obj == null)
                            {
                                ChallengeCombatResponse instance7 = new ChallengeCombatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance7, reader);
                                obj = instance7;
                            }

                            // Copies the unread field into obj's extension storage instead of
                            // discarding it, so the matching Write can emit it again through
                            // AppendExtensionData.
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            // Reached with obj still null only when the caller passed null and the stream had no
            // fields. An empty message still yields a fresh instance, so the method never returns
            // null.
            if (obj == null)
            {
                ChallengeCombatResponse instance8 = new ChallengeCombatResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance8, reader);
                obj = instance8;
            }

            return obj;
        }

        /// <summary>
        /// Encodes a ChangeAchievementRequest as two int32 fields. Both are written even when they
        /// are zero, so the output always carries headers 1 and 2.
        /// </summary>
        private static void Write(ChangeAchievementRequest model, global::ProtoBuf.ProtoWriter writer)
        {
            // The type must match exactly. A subclass instance is rejected by
            // ThrowUnexpectedSubtype, because only this class's fields would be written and any
            // extra data in the subclass would be lost.
            if (model.GetType() != typeof(ChangeAchievementRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeAchievementRequest), model.GetType());
            }

            int value = model.equipment_id;
            // Field 1 with Variant wire type gives the tag byte (1<<3)|0 = 0x08. For equipment_id
            // = 5, the field is written as 08 05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            // Field 2 has tag 0x10. A negative int32 is sign-extended to a 10-byte varint, so
            // achievement_id = -1 takes 11 bytes including the tag.
            int value2 = model.achievement_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
            // Unknown fields kept from an earlier Read are written after the known ones, so a
            // message passed through this code keeps fields it doesn't model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes a ChangeAchievementRequest, filling a caller-supplied obj or a lazily created
        /// new one. A missing field leaves the member unchanged, so on a reused object the old
        /// value survives.
        /// </summary>
        private static ChangeAchievementRequest Read(ChangeAchievementRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeAchievementRequest changeAchievementRequest = new ChangeAchievementRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeAchievementRequest, reader);
                                obj = changeAchievementRequest;
                            }

                            // The value is taken as-is, with no range check. Each occurrence of
                            // field 1 overwrites the one before it.
                            int num6 = reader.ReadInt32();
                            obj.equipment_id = num6;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChangeAchievementRequest changeAchievementRequest2 = new ChangeAchievementRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeAchievementRequest2, reader);
                                obj = changeAchievementRequest2;
                            }

                            int num6 = reader.ReadInt32();
                            obj.achievement_id = num6;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeAchievementRequest changeAchievementRequest3 = new ChangeAchievementRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeAchievementRequest3, reader);
                                obj = changeAchievementRequest3;
                            }

                            // Unknown numbers are stored on obj rather than skipped; see the field
                            // 1 and field 2 cases above for the only numbers that are decoded.
                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            // An empty stream returns a new default instance instead of null.
            if (obj == null)
            {
                ChangeAchievementRequest changeAchievementRequest4 = new ChangeAchievementRequest();
                global::ProtoBuf.ProtoReader.NoteObject(changeAchievementRequest4, reader);
                obj = changeAchievementRequest4;
            }

            return obj;
        }

        /// <summary>
        /// ChangeAchievementResponse has no known fields. Its encoding is only the extension data
        /// kept from a previous read, which may be nothing, giving an empty message.
        /// </summary>
        private static void Write(ChangeAchievementResponse model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeAchievementResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeAchievementResponse), model.GetType());
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// With no known field numbers every header, whatever its number, goes to extension data.
        /// The instance is created on the first header or, for an empty message, after the loop.
        /// </summary>
        private static ChangeAchievementResponse Read(ChangeAchievementResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    ChangeAchievementResponse changeAchievementResponse = new ChangeAchievementResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(changeAchievementResponse, reader);
                    obj = changeAchievementResponse;
                }

                // Stores the whole field, value included, so the loop goes on at the next header.
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                ChangeAchievementResponse changeAchievementResponse2 = new ChangeAchievementResponse();
                global::ProtoBuf.ProtoReader.NoteObject(changeAchievementResponse2, reader);
                obj = changeAchievementResponse2;
            }

            return obj;
        }

        /// <summary>
        /// Encodes a ChangeCityRuinsNpcStatePush as three int32 varints, fields 1 to 3, each
        /// written even when zero. For example npc_id 2, npc_config_id 300, change_type 1 gives 08
        /// 02 10 AC 02 18 01, because 300 needs two varint bytes.
        /// </summary>
        private static void Write(ChangeCityRuinsNpcStatePush model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeCityRuinsNpcStatePush))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeCityRuinsNpcStatePush), model.GetType());
            }

            int value = model.npc_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            int value2 = model.npc_config_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
            // change_type is a plain int here, not an enum, so no check limits which values can be
            // written.
            int value3 = model.change_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes the three int32 fields. Since Write always emits all three, a round trip sets
        /// every member even when its value is zero.
        /// </summary>
        private static ChangeCityRuinsNpcStatePush Read(ChangeCityRuinsNpcStatePush obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeCityRuinsNpcStatePush changeCityRuinsNpcStatePush = new ChangeCityRuinsNpcStatePush();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCityRuinsNpcStatePush, reader);
                                obj = changeCityRuinsNpcStatePush;
                            }

                            int num6 = reader.ReadInt32();
                            obj.npc_id = num6;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChangeCityRuinsNpcStatePush changeCityRuinsNpcStatePush2 = new ChangeCityRuinsNpcStatePush();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCityRuinsNpcStatePush2, reader);
                                obj = changeCityRuinsNpcStatePush2;
                            }

                            int num6 = reader.ReadInt32();
                            obj.npc_config_id = num6;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null)
                            {
                                ChangeCityRuinsNpcStatePush changeCityRuinsNpcStatePush3 = new ChangeCityRuinsNpcStatePush();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCityRuinsNpcStatePush3, reader);
                                obj = changeCityRuinsNpcStatePush3;
                            }

                            // Unlike the enum fields elsewhere in this class, any int32 is
                            // accepted for change_type.
                            int num6 = reader.ReadInt32();
                            obj.change_type = num6;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeCityRuinsNpcStatePush changeCityRuinsNpcStatePush4 = new ChangeCityRuinsNpcStatePush();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCityRuinsNpcStatePush4, reader);
                                obj = changeCityRuinsNpcStatePush4;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            // An empty stream gives a new instance whose members keep their initial values.
            if (obj == null)
            {
                ChangeCityRuinsNpcStatePush changeCityRuinsNpcStatePush5 = new ChangeCityRuinsNpcStatePush();
                global::ProtoBuf.ProtoReader.NoteObject(changeCityRuinsNpcStatePush5, reader);
                obj = changeCityRuinsNpcStatePush5;
            }

            return obj;
        }

        /// <summary>
        /// Encodes ChangeCombatItemStateRequest: an int32 config id as field 1 and a bool as field
        /// 2. Both are always written, so false is sent explicitly as 10 00 instead of being left
        /// out.
        /// </summary>
        private static void Write(ChangeCombatItemStateRequest model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeCombatItemStateRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeCombatItemStateRequest), model.GetType());
            }

            int value = model.item_cfg_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            // WriteBoolean writes the bool as a one-byte varint, 0 or 1, under the Variant header
            // for field 2.
            bool value2 = model.is_common;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value2, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes the request. The layout matches the response type below, so both readers decode
        /// the same bytes the same way.
        /// </summary>
        private static ChangeCombatItemStateRequest Read(ChangeCombatItemStateRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeCombatItemStateRequest changeCombatItemStateRequest = new ChangeCombatItemStateRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateRequest, reader);
                                obj = changeCombatItemStateRequest;
                            }

                            int num7 = reader.ReadInt32();
                            obj.item_cfg_id = num7;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChangeCombatItemStateRequest changeCombatItemStateRequest2 = new ChangeCombatItemStateRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateRequest2, reader);
                                obj = changeCombatItemStateRequest2;
                            }

                            // ReadBoolean reads a varint and treats it as true or false.
                            bool flag = reader.ReadBoolean();
                            obj.is_common = flag;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeCombatItemStateRequest changeCombatItemStateRequest3 = new ChangeCombatItemStateRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateRequest3, reader);
                                obj = changeCombatItemStateRequest3;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            if (obj == null)
            {
                ChangeCombatItemStateRequest changeCombatItemStateRequest4 = new ChangeCombatItemStateRequest();
                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateRequest4, reader);
                obj = changeCombatItemStateRequest4;
            }

            return obj;
        }

        /// <summary>
        /// The layout is the same as ChangeCombatItemStateRequest: field 1 int32 and field 2 bool,
        /// both always written. The bytes of one type can therefore be read as the other.
        /// </summary>
        private static void Write(ChangeCombatItemStateResponse model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeCombatItemStateResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeCombatItemStateResponse), model.GetType());
            }

            int value = model.item_cfg_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            bool value2 = model.is_common;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value2, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Same decoding as the request reader: lazy creation, last occurrence wins, and unknown
        /// numbers go to extension data.
        /// </summary>
        private static ChangeCombatItemStateResponse Read(ChangeCombatItemStateResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeCombatItemStateResponse changeCombatItemStateResponse = new ChangeCombatItemStateResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateResponse, reader);
                                obj = changeCombatItemStateResponse;
                            }

                            int num7 = reader.ReadInt32();
                            obj.item_cfg_id = num7;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChangeCombatItemStateResponse changeCombatItemStateResponse2 = new ChangeCombatItemStateResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateResponse2, reader);
                                obj = changeCombatItemStateResponse2;
                            }

                            bool flag = reader.ReadBoolean();
                            obj.is_common = flag;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeCombatItemStateResponse changeCombatItemStateResponse3 = new ChangeCombatItemStateResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateResponse3, reader);
                                obj = changeCombatItemStateResponse3;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            if (obj == null)
            {
                ChangeCombatItemStateResponse changeCombatItemStateResponse4 = new ChangeCombatItemStateResponse();
                global::ProtoBuf.ProtoReader.NoteObject(changeCombatItemStateResponse4, reader);
                obj = changeCombatItemStateResponse4;
            }

            return obj;
        }

        /// <summary>
        /// Encodes a ChangeFormationRequest. move_type is always written and checked, while the
        /// three int32 fields are written only when they are non-zero, which keeps the message
        /// short when slots or the pet are unset.
        /// </summary>
        private static void Write(ChangeFormationRequest model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeFormationRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeFormationRequest), model.GetType());
            }

            // The enum is cast back to its raw value for the wire, so only the values listed below
            // can be sent.
            MoveType moveType = model.move_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            MoveType moveType2 = moveType;
            // Accepts only MoveType values 1 and 3. Any other value, including 0, reaches
            // ThrowEnumException. At that point the field 1 header has already been written, and
            // the exception stops the write.
            if (moveType2 == (MoveType)1)
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            else if (moveType2 == (MoveType)3)
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            else
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, moveType2);

            // A zero pet_id is left out entirely. On read the field is then absent and the member
            // keeps whatever value the target object already had, so zero round-trips only into a
            // fresh object whose member starts at zero.
            int num = model.pet_id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            // Field 3. For example, formation_slot_1 = 12 writes 18 0C, and 0 writes nothing.
            int num2 = model.formation_slot_1;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }

            // Field 4 (tag 0x20), skipped when zero in the same way.
            int num3 = model.formation_slot_2;
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }

            // Extension data is written after the known fields, as in every Write here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes a ChangeFormationRequest. move_type must be 1 or 3; any other value throws, so
        /// one bad enum fails the whole message. Fields 2 to 4 are taken as-is, and fields that are
        /// absent leave the members untouched.
        /// </summary>
        private static ChangeFormationRequest Read(ChangeFormationRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            // The enum value is staged here and checked before it is stored.
            MoveType fieldValue = default;
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeFormationRequest ChangeFormationRequest = new ChangeFormationRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(ChangeFormationRequest, reader);
                                obj = ChangeFormationRequest;
                            }

                            int num4 = reader.ReadInt32();
                            // Checks against the same two values the writer accepts. For example,
                            // a wire value of 3 becomes (MoveType)3, and 2 throws even though it
                            // lies between the accepted values.
                            if (num4 == 1)
                                fieldValue = (MoveType)1;
                            else if (num4 == 3)
                                fieldValue = (MoveType)3;
                            else
                                reader.ThrowEnumException(typeof(MoveType), num4);

                            fieldValue = fieldValue;
                            // If field 1 is absent, move_type is not set by this method at all;
                            // Write will later reject that value unless it is 1 or 3.
                            obj.move_type = fieldValue;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChangeFormationRequest changeFormationRequest = new ChangeFormationRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationRequest, reader);
                                obj = changeFormationRequest;
                            }

                            // Field 2 is present only when the writer saw a non-zero pet_id, but
                            // any value read here, zero included, is stored.
                            int num4 = reader.ReadInt32();
                            obj.pet_id = num4;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null)
                            {
                                ChangeFormationRequest changeFormationRequest2 = new ChangeFormationRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationRequest2, reader);
                                obj = changeFormationRequest2;
                            }

                            int num4 = reader.ReadInt32();
                            obj.formation_slot_1 = num4;
                        }
                        break;
                    case 4:
                        {
                            if (obj == null)
                            {
                                ChangeFormationRequest changeFormationRequest3 = new ChangeFormationRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationRequest3, reader);
                                obj = changeFormationRequest3;
                            }

                            int num4 = reader.ReadInt32();
                            obj.formation_slot_2 = num4;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeFormationRequest changeFormationRequest4 = new ChangeFormationRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationRequest4, reader);
                                obj = changeFormationRequest4;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            // An empty stream gives a new instance. Its move_type is whatever the class starts
            // with, and Write accepts that only if it is 1 or 3.
            if (obj == null)
            {
                ChangeFormationRequest changeFormationRequest5 = new ChangeFormationRequest();
                global::ProtoBuf.ProtoReader.NoteObject(changeFormationRequest5, reader);
                obj = changeFormationRequest5;
            }

            return obj;
        }

        /// <summary>
        /// Encodes ChangeFormationResponse with the same field layout and rules as the request:
        /// move_type must be 1 or 3, and zero-valued int fields are left out.
        /// </summary>
        private static void Write(ChangeFormationResponse model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeFormationResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeFormationResponse), model.GetType());
            }

            MoveType moveType = model.move_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            MoveType moveType2 = moveType;
            // Only 1 and 3 pass. For example, (MoveType)3 writes 08 03, while (MoveType)0 throws
            // after the header byte 08 has been written.
            if (moveType2 == (MoveType)1)
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            else if (moveType2 == (MoveType)3)
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            else
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, moveType2);

            // Omitted when zero; the reader then leaves pet_id as it was.
            int num = model.pet_id;
            if (num != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }

            int num2 = model.formation_slot_1;
            if (num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }

            int num3 = model.formation_slot_2;
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes the response the same way as the request reader: strict enum check on field 1,
        /// raw ints for fields 2 to 4, unknown fields kept.
        /// </summary>
        private static ChangeFormationResponse Read(ChangeFormationResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            MoveType fieldValue = default;
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeFormationResponse changeFormationResponse = new ChangeFormationResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationResponse, reader);
                                obj = changeFormationResponse;
                            }

                            int num4 = reader.ReadInt32();
                            // A value other than 1 or 3 throws here, so the whole response fails
                            // to decode rather than holding an unchecked MoveType.
                            if (num4 == 1)
                                fieldValue = (MoveType)1;
                            else if (num4 == 3)
                                fieldValue = (MoveType)3;
                            else
                                reader.ThrowEnumException(typeof(MoveType), num4);

                            fieldValue = fieldValue;
                            obj.move_type = fieldValue;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChangeFormationResponse changeFormationResponse2 = new ChangeFormationResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationResponse2, reader);
                                obj = changeFormationResponse2;
                            }

                            int num4 = reader.ReadInt32();
                            obj.pet_id = num4;
                        }
                        break;
                    case 3:
                        {
                            if (obj == null)
                            {
                                ChangeFormationResponse changeFormationResponse3 = new ChangeFormationResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationResponse3, reader);
                                obj = changeFormationResponse3;
                            }

                            // Field 3 is absent when the writer saw zero, so a reused object keeps
                            // its old formation_slot_1 in that case.
                            int num4 = reader.ReadInt32();
                            obj.formation_slot_1 = num4;
                        }
                        break;
                    case 4:
                        {
                            if (obj == null)
                            {
                                ChangeFormationResponse changeFormationResponse4 = new ChangeFormationResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationResponse4, reader);
                                obj = changeFormationResponse4;
                            }

                            int num4 = reader.ReadInt32();
                            obj.formation_slot_2 = num4;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeFormationResponse changeFormationResponse5 = new ChangeFormationResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(changeFormationResponse5, reader);
                                obj = changeFormationResponse5;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            if (obj == null)
            {
                ChangeFormationResponse changeFormationResponse6 = new ChangeFormationResponse();
                global::ProtoBuf.ProtoReader.NoteObject(changeFormationResponse6, reader);
                obj = changeFormationResponse6;
            }

            return obj;
        }

        /// <summary>
        /// Encodes ChangeGuildManifestoRequest as a single length-delimited string, field 1.
        /// </summary>
        private static void Write(ChangeGuildManifestoRequest model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeGuildManifestoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeGuildManifestoRequest), model.GetType());
            }

            string text = model.new_manifesto;
            // A null manifesto is left out entirely. An empty string is still written, as 0A 00,
            // so the reader can tell "" apart from null.
            if (text != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // WriteString writes the UTF-8 byte count as a varint and then the bytes. For
                // example "ab" becomes 0A 02 61 62.
                global::ProtoBuf.ProtoWriter.WriteString(text, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes the manifesto. If field 1 is absent, new_manifesto keeps its prior value, which
        /// for a fresh object is its initial value.
        /// </summary>
        private static ChangeGuildManifestoRequest Read(ChangeGuildManifestoRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeGuildManifestoRequest changeGuildManifestoRequest = new ChangeGuildManifestoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeGuildManifestoRequest, reader);
                                obj = changeGuildManifestoRequest;
                            }

                            string text = reader.ReadString();
                            // The null check keeps the member from being cleared; an empty string
                            // read from the wire is still assigned.
                            if (text != null)
                            {
                                obj.new_manifesto = text;
                            }
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeGuildManifestoRequest changeGuildManifestoRequest2 = new ChangeGuildManifestoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeGuildManifestoRequest2, reader);
                                obj = changeGuildManifestoRequest2;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            if (obj == null)
            {
                ChangeGuildManifestoRequest changeGuildManifestoRequest3 = new ChangeGuildManifestoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(changeGuildManifestoRequest3, reader);
                obj = changeGuildManifestoRequest3;
            }

            return obj;
        }

        /// <summary>
        /// ChangeGuildManifestoResponse has no known fields, so only stored extension data is
        /// written.
        /// </summary>
        private static void Write(ChangeGuildManifestoResponse model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeGuildManifestoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeGuildManifestoResponse), model.GetType());
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Every field is kept as extension data, and an empty stream still gives a new instance.
        /// </summary>
        private static ChangeGuildManifestoResponse Read(ChangeGuildManifestoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    ChangeGuildManifestoResponse changeGuildManifestoResponse = new ChangeGuildManifestoResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(changeGuildManifestoResponse, reader);
                    obj = changeGuildManifestoResponse;
                }

                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                ChangeGuildManifestoResponse changeGuildManifestoResponse2 = new ChangeGuildManifestoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(changeGuildManifestoResponse2, reader);
                obj = changeGuildManifestoResponse2;
            }

            return obj;
        }

        /// <summary>
        /// Encodes ChangeLightMonsterStatePush as two int32 varints, both always written. For
        /// example monster_cfg_id 1001 and new_state 2 give 08 E9 07 10 02.
        /// </summary>
        private static void Write(ChangeLightMonsterStatePush model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeLightMonsterStatePush))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeLightMonsterStatePush), model.GetType());
            }

            int value = model.monster_cfg_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            // new_state is a plain int, so no enum check limits the value.
            int value2 = model.new_state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes both int32 fields with no range checks; a repeated field number overwrites the
        /// earlier value.
        /// </summary>
        private static ChangeLightMonsterStatePush Read(ChangeLightMonsterStatePush obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeLightMonsterStatePush changeLightMonsterStatePush = new ChangeLightMonsterStatePush();
                                global::ProtoBuf.ProtoReader.NoteObject(changeLightMonsterStatePush, reader);
                                obj = changeLightMonsterStatePush;
                            }

                            int num6 = reader.ReadInt32();
                            obj.monster_cfg_id = num6;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ChangeLightMonsterStatePush changeLightMonsterStatePush2 = new ChangeLightMonsterStatePush();
                                global::ProtoBuf.ProtoReader.NoteObject(changeLightMonsterStatePush2, reader);
                                obj = changeLightMonsterStatePush2;
                            }

                            int num6 = reader.ReadInt32();
                            obj.new_state = num6;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeLightMonsterStatePush changeLightMonsterStatePush3 = new ChangeLightMonsterStatePush();
                                global::ProtoBuf.ProtoReader.NoteObject(changeLightMonsterStatePush3, reader);
                                obj = changeLightMonsterStatePush3;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            // An empty stream gives a fresh instance rather than null.
            if (obj == null)
            {
                ChangeLightMonsterStatePush changeLightMonsterStatePush4 = new ChangeLightMonsterStatePush();
                global::ProtoBuf.ProtoReader.NoteObject(changeLightMonsterStatePush4, reader);
                obj = changeLightMonsterStatePush4;
            }

            return obj;
        }

        /// <summary>
        /// Encodes ChangeMainTargetRequest as one int32, field 1, written even when it is 0. For
        /// example position 0 becomes 08 00.
        /// </summary>
        private static void Write(ChangeMainTargetRequest model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeMainTargetRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeMainTargetRequest), model.GetType());
            }

            int value = model.position;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes position with the usual lazy-creation loop; unknown numbers go to extension
        /// data.
        /// </summary>
        private static ChangeMainTargetRequest Read(ChangeMainTargetRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                ChangeMainTargetRequest changeMainTargetRequest = new ChangeMainTargetRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeMainTargetRequest, reader);
                                obj = changeMainTargetRequest;
                            }

                            // Any int32 is accepted, negative values included, which arrive as
                            // 10-byte varints.
                            int num7 = reader.ReadInt32();
                            obj.position = num7;
                        }
                        break;
                    default:
                        {
                            if (obj == null)
                            {
                                ChangeMainTargetRequest changeMainTargetRequest2 = new ChangeMainTargetRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(changeMainTargetRequest2, reader);
                                obj = changeMainTargetRequest2;
                            }

                            reader.AppendExtensionData(obj);
                        }
                        break;
                }
            }

            if (obj == null)
            {
                ChangeMainTargetRequest changeMainTargetRequest3 = new ChangeMainTargetRequest();
                global::ProtoBuf.ProtoReader.NoteObject(changeMainTargetRequest3, reader);
                obj = changeMainTargetRequest3;
            }

            return obj;
        }

        /// <summary>
        /// ChangeMainTargetResponse carries no known fields; its bytes are only the extension data
        /// kept from a previous read, if there was any.
        /// </summary>
        private static void Write(ChangeMainTargetResponse model, global::ProtoBuf.ProtoWriter writer)
        {
            if (model.GetType() != typeof(ChangeMainTargetResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeMainTargetResponse), model.GetType());
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(model, writer);
        }

        /// <summary>
        /// Decodes a field-less message: every header is stored as extension data, and the method
        /// returns a non-null instance even for an empty stream.
        /// </summary>
        private static ChangeMainTargetResponse Read(ChangeMainTargetResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created on the first header, so extension data has an object to
                // attach to.
                if (obj == null)
                {
                    ChangeMainTargetResponse changeMainTargetResponse = new ChangeMainTargetResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(changeMainTargetResponse, reader);
                    obj = changeMainTargetResponse;
                }

                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                ChangeMainTargetResponse changeMainTargetResponse2 = new ChangeMainTargetResponse();
                global::ProtoBuf.ProtoReader.NoteObject(changeMainTargetResponse2, reader);
                obj = changeMainTargetResponse2;
            }

            return obj;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
