/*
 * Converts message objects to and from protobuf wire format through a pair of static overloads per
 * type, chosen by overload resolution on the static type of the first argument. Write rejects
 * subclasses, emits known fields as header plus value in ascending field number, nests messages in
 * length-prefixed sub-items and finishes with preserved unknown fields. Read loops over headers
 * until the reader returns 0, creating the object lazily, merging into a passed instance and never
 * returning null. Enum overloads translate members to explicit wire numbers both ways and throw on
 * anything unmapped.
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
        /// Type to key, filled once by the static constructor; GetKeyImpl looks types up here.
        /// </summary>
        private static readonly Dictionary<Type, int> knownTypes;

            /// <summary>
            /// Writes field 1 as a varint header followed by hunt_lib_id, then any unknown fields
            /// the instance carried in. Example: hunt_lib_id 5 goes out as header byte 8, that is
            /// (1 &lt;&lt; 3) | 0 for varint, then 5, two bytes in all.
            /// </summary>
            private static void Write(AcceptHuntTaskPush instance, ProtoWriter dest)
            {
                // Exact-type check: this writer knows only the declared fields, so a subclass
                // instance throws rather than being sent with its extra members dropped.
                if(instance.GetType() != typeof(AcceptHuntTaskPush))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AcceptHuntTaskPush), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.hunt_lib_id, dest);
                // Unknown fields captured by an earlier Read are written after the known ones, so
                // a message passed through keeps data this code does not model.
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Merges fields into instance, or into a new object if instance is null. A repeated
            /// field 1 overwrites: reading 3 then 7 leaves hunt_lib_id at 7.
            /// </summary>
            private static AcceptHuntTaskPush Read(AcceptHuntTaskPush instance, ProtoReader source)
            {
                int num;
                // ReadFieldHeader returns the next field number, or 0 at the end of the data or of
                // the current sub-item, which ends the loop.
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        // The object is created on the first field seen and registered with the
                        // reader through NoteObject before any value is stored in it; a passed
                        // instance is filled in place instead.
                        if(instance == null)
                        {
                            instance = new AcceptHuntTaskPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.hunt_lib_id = item;
                        break;
                    }
                    // Any other field number goes to the extension store; the call also consumes
                    // the field's value, keeping the reader aligned on the next header.
                    default:
                        if(instance == null)
                        {
                            instance = new AcceptHuntTaskPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                // An empty message leaves instance null after the loop; a new object is created
                // here so the caller never receives null.
                if(instance == null)
                {
                    instance = new AcceptHuntTaskPush();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// This message declares no fields, so only preserved unknown fields are written; an
            /// instance with none produces zero bytes.
            /// </summary>
            private static void Write(AcceptHuntTaskRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AcceptHuntTaskRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AcceptHuntTaskRequest), instance.GetType());
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// With no declared fields, every header falls to default and is kept as extension
            /// data; empty input still yields a new, non-null object.
            /// </summary>
            private static AcceptHuntTaskRequest Read(AcceptHuntTaskRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    default:
                        if(instance == null)
                        {
                            instance = new AcceptHuntTaskRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AcceptHuntTaskRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// Same layout as AcceptHuntTaskPush: hunt_lib_id is a required field 1, written even
            /// when 0.
            /// </summary>
            private static void Write(AcceptHuntTaskResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AcceptHuntTaskResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AcceptHuntTaskResponse), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.hunt_lib_id, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Reads the same way as the push message: field 1 sets hunt_lib_id, the last
            /// occurrence wins, and all other fields go to extension data.
            /// </summary>
            private static AcceptHuntTaskResponse Read(AcceptHuntTaskResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AcceptHuntTaskResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.hunt_lib_id = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AcceptHuntTaskResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AcceptHuntTaskResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// Writes id, progress and reward_star as fields 1 to 3 in that order, each
            /// unconditionally, so a zero still costs two bytes, a header and a 0.
            /// </summary>
            private static void Write(AchievementDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AchievementDto))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AchievementDto), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.id, dest);
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.progress, dest);
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.reward_star, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Fields may arrive in any order, and each case stores one value; a message holding
            /// only field 2 sets progress and leaves id and reward_star as the new object or passed
            /// instance had them.
            /// </summary>
            private static AchievementDto Read(AchievementDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AchievementDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.id = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new AchievementDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.progress = item;
                        break;
                    }
                    case 3:
                    {
                        if(instance == null)
                        {
                            instance = new AchievementDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.reward_star = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AchievementDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AchievementDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            private static void Write(AchievementType value, ProtoWriter dest)
            {
                switch (value)
                {
                    default:
                        ProtoWriter.ThrowEnumException(dest, value);
                        break;
                }
            }

            private static AchievementType Read(AchievementType value, ProtoReader source)
            {
                int num = source.ReadInt32();
                switch (num)
                {
                    default:
                        source.ThrowEnumException(typeof(AchievementType), num);
                        return value;
                }
            }

            /// <summary>
            /// Both id lists are written unpacked, one header per element: [4, 9] in
            /// talent_type_1_ids becomes header 1, 4, header 1, 9. A null or empty list writes
            /// nothing, and the reader then leaves that list as it was.
            /// </summary>
            private static void Write(ActiveSkillChangeRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ActiveSkillChangeRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(ActiveSkillChangeRequest), instance.GetType());
                }
                if(instance.talent_type_1_ids != null)
                {
                    foreach(var item in instance.talent_type_1_ids)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
                if(instance.talent_type_2_ids != null)
                {
                    foreach(var item in instance.talent_type_2_ids)
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// List fields append to what the lists already hold, so reading into a non-null
            /// instance merges elements rather than replacing them.
            /// </summary>
            private static ActiveSkillChangeRequest Read(ActiveSkillChangeRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new ActiveSkillChangeRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Keeps the field number so the loop below can drain consecutive elements
                        // of the same field without going back through the outer switch.
                        field = source.FieldNumber;
                        do
                        {
                            var item = source.ReadInt32();
                            // Add needs talent_type_1_ids to be non-null on the new or passed
                            // instance; this reader never creates the list.
                            instance.talent_type_1_ids.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new ActiveSkillChangeRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 2 is drained the same way into talent_type_2_ids, which must also
                        // exist already.
                        field = source.FieldNumber;
                        do
                        {
                            var item = source.ReadInt32();
                            instance.talent_type_2_ids.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new ActiveSkillChangeRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new ActiveSkillChangeRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// No declared fields: only the unknown fields kept from an earlier read are written.
            /// </summary>
            private static void Write(ActiveSkillChangeResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ActiveSkillChangeResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(ActiveSkillChangeResponse), instance.GetType());
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Every header is stored as extension data; the result is a new object even for empty
            /// input.
            /// </summary>
            private static ActiveSkillChangeResponse Read(ActiveSkillChangeResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    default:
                        if(instance == null)
                        {
                            instance = new ActiveSkillChangeResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new ActiveSkillChangeResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// difficult and progress are always written as fields 1 and 2. When this type is an
            /// element of ActivityDto.combat_logs, the caller writes the field header and the
            /// length-prefixed wrapper around this body.
            /// </summary>
            private static void Write(ActivityCombatLogDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ActivityCombatLogDto))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(ActivityCombatLogDto), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.difficult, dest);
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.progress, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Called for a combat_logs element, the reader is bounded to that sub-item, so
            /// ReadFieldHeader returns 0 at the element's end rather than the outer message's.
            /// </summary>
            private static ActivityCombatLogDto Read(ActivityCombatLogDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityCombatLogDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.difficult = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityCombatLogDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.progress = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new ActivityCombatLogDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new ActivityCombatLogDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// is_win is always written, win_count only when nonzero: a loss with win_count 0
            /// encodes as just the two bytes of field 1.
            /// </summary>
            private static void Write(ActivityCombatResultDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ActivityCombatResultDto))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(ActivityCombatResultDto), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.is_win, dest);
                // Omitting zero relies on the receiver: an absent field 2 leaves win_count
                // untouched, so it reads as 0 only when the target object started at 0.
                if(instance.win_count != 0)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(instance.win_count, dest);
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Example: input holding field 1 with value 1 and no field 2 sets is_win true and
            /// leaves win_count as the object had it.
            /// </summary>
            private static ActivityCombatResultDto Read(ActivityCombatResultDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityCombatResultDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // ReadBoolean turns field 1's varint into the flag.
                        var item = source.ReadBoolean();
                        instance.is_win = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityCombatResultDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.win_count = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new ActivityCombatResultDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new ActivityCombatResultDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// cfg_id and challenged_count are always written; each combat log then follows as its
            /// own length-delimited field 3, in list order.
            /// </summary>
            private static void Write(ActivityDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ActivityDto))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(ActivityDto), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.cfg_id, dest);
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.challenged_count, dest);
                if(instance.combat_logs != null)
                {
                    foreach(var item in instance.combat_logs)
                    {
                        // WireType.String marks a length-prefixed payload; StartSubItem opens the
                        // body and EndSubItem closes it with the token StartSubItem returned, so
                        // each start needs its matching end around the nested write.
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        // Overload resolution on the element's static type picks the
                        // ActivityCombatLogDto writer.
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Fields 1 and 2 are scalar and overwrite; field 3 appends one combat log per
            /// occurrence, in the order the elements arrive.
            /// </summary>
            private static ActivityDto Read(ActivityDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.cfg_id = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.challenged_count = item;
                        break;
                    }
                    case 3:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        field = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the element's length and limits the reader to it;
                            // EndSubItem restores the outer limit so the loop continues with this
                            // message's next field.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The null cast selects the ActivityCombatLogDto overload and makes it
                            // build a fresh object for each element instead of reusing one.
                            var item = Read((ActivityCombatLogDto) null, source);
                            ProtoReader.EndSubItem(token, source);
                            // combat_logs must already exist on the instance; this only appends.
                            instance.combat_logs.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new ActivityDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new ActivityDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// Writes each ActivityDto in activity as a separate field 1 sub-message; nesting goes
            /// two levels deep, since each ActivityDto writes its own combat logs as sub-messages.
            /// </summary>
            private static void Write(ActivityInfoDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ActivityInfoDto))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(ActivityInfoDto), instance.GetType());
                }
                if(instance.activity != null)
                {
                    foreach(var item in instance.activity)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Reading nests the same way: each field 1 element opens a bounded sub-item for the
            /// ActivityDto reader, which opens another for each combat log inside it.
            /// </summary>
            private static ActivityInfoDto Read(ActivityInfoDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new ActivityInfoDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // A fresh ActivityDto is built per element from the bytes inside its
                            // sub-item bounds.
                            var item = Read((ActivityDto) null, source);
                            ProtoReader.EndSubItem(token, source);
                            // activity must be non-null on the instance; elements are appended in
                            // arrival order.
                            instance.activity.Add(item);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new ActivityInfoDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new ActivityInfoDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// No declared fields: an instance writes back only the unknown fields it was read
            /// with.
            /// </summary>
            private static void Write(ActivityTeamInfoDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ActivityTeamInfoDto))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(ActivityTeamInfoDto), instance.GetType());
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Every header goes to extension data, and empty input still yields a new object
            /// rather than null.
            /// </summary>
            private static ActivityTeamInfoDto Read(ActivityTeamInfoDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    default:
                        if(instance == null)
                        {
                            instance = new ActivityTeamInfoDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new ActivityTeamInfoDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// player_id is required and always written, so 0 is sent as field 1 with value 0
            /// rather than omitted.
            /// </summary>
            private static void Write(AddBlacklistRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddBlacklistRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddBlacklistRequest), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.player_id, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// A repeated field 1 keeps its last value; any other field goes to extension data.
            /// </summary>
            private static AddBlacklistRequest Read(AddBlacklistRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddBlacklistRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.player_id = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddBlacklistRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddBlacklistRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// friend is optional: a null friend writes no field 1 at all, and the reader then
            /// leaves friend as the target object had it.
            /// </summary>
            private static void Write(AddBlacklistResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddBlacklistResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddBlacklistResponse), instance.GetType());
                }
                if(instance.friend != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The FriendDto body is written inside a length-prefixed sub-item so the
                    // reader knows where it ends.
                    SubItemToken token = ProtoWriter.StartSubItem(instance.friend, dest);
                    Write(instance.friend, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Each field 1 builds a new FriendDto and assigns it, so if field 1 appears twice the
            /// second object replaces the first instead of being merged into it.
            /// </summary>
            private static AddBlacklistResponse Read(AddBlacklistResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddBlacklistResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The sub-item bounds stop the FriendDto reader at the end of its own
                        // bytes, before this message's later fields.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        var item = Read((FriendDto) null, source);
                        ProtoReader.EndSubItem(token, source);
                        instance.friend = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddBlacklistResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddBlacklistResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// Same layout as AddBlacklistRequest: a single required player_id in field 1, written
            /// even when 0.
            /// </summary>
            private static void Write(AddFriendRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddFriendRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddFriendRequest), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.player_id, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Field 1 sets player_id; undeclared fields are kept through AppendExtensionData so
            /// they survive a read and rewrite.
            /// </summary>
            private static AddFriendRequest Read(AddFriendRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddFriendRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.player_id = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddFriendRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddFriendRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// new_friend is written as a nested FriendDto only when set; without it the output
            /// holds only preserved extension data.
            /// </summary>
            private static void Write(AddFriendResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddFriendResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddFriendResponse), instance.GetType());
                }
                if(instance.new_friend != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(instance.new_friend, dest);
                    Write(instance.new_friend, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Each field 1 occurrence reads a fresh FriendDto inside its sub-item bounds and
            /// assigns it to new_friend, replacing any earlier one.
            /// </summary>
            private static AddFriendResponse Read(AddFriendResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddFriendResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        var item = Read((FriendDto) null, source);
                        ProtoReader.EndSubItem(token, source);
                        instance.new_friend = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddFriendResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddFriendResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// Encodes hunt_lib_id as required field 1, the same layout AcceptHuntTaskPush uses.
            /// </summary>
            private static void Write(AddNpcPush instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddNpcPush))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddNpcPush), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.hunt_lib_id, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Example: field 1 carrying 12 sets hunt_lib_id to 12; any other field number is
            /// stored as extension data.
            /// </summary>
            private static AddNpcPush Read(AddNpcPush instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddNpcPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.hunt_lib_id = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddNpcPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddNpcPush();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// skill_book_id is always written; the other two ids are written only when nonzero.
            /// Example: values 7, 0 and 3 write fields 1 and 3 only, so the receiver cannot tell a
            /// 0 from an absent field.
            /// </summary>
            private static void Write(AddStarSkillBookRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddStarSkillBookRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddStarSkillBookRequest), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.skill_book_id, dest);
                if(instance.ate_skill_book_id != 0)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(instance.ate_skill_book_id, dest);
                }
                if(instance.ate_xp_book_id != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(instance.ate_xp_book_id, dest);
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// A missing field 2 or 3 leaves that id as the object had it; fields in any order land
            /// in their matching properties.
            /// </summary>
            private static AddStarSkillBookRequest Read(AddStarSkillBookRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddStarSkillBookRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.skill_book_id = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new AddStarSkillBookRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.ate_skill_book_id = item;
                        break;
                    }
                    case 3:
                    {
                        if(instance == null)
                        {
                            instance = new AddStarSkillBookRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.ate_xp_book_id = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddStarSkillBookRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddStarSkillBookRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// new_star and xp are both required and written even when 0, as fields 1 and 2.
            /// </summary>
            private static void Write(AddStarSkillBookResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddStarSkillBookResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddStarSkillBookResponse), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.new_star, dest);
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.xp, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Each field overwrites its property, so with two copies of field 2 the later xp wins.
            /// </summary>
            private static AddStarSkillBookResponse Read(AddStarSkillBookResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddStarSkillBookResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.new_star = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new AddStarSkillBookResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.xp = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddStarSkillBookResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddStarSkillBookResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// title_id is the only declared field and is always written.
            /// </summary>
            private static void Write(AddTitlePush instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AddTitlePush))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AddTitlePush), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.title_id, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Field 1 sets title_id; other fields are consumed into extension data so the reader
            /// stays aligned.
            /// </summary>
            private static AddTitlePush Read(AddTitlePush instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AddTitlePush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.title_id = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AddTitlePush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AddTitlePush();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// Nine fields in numeric order: ints 1 to 3 and 6 to 8 always, strings 4 and 5 only
            /// when non-null, clothes in 9 only when nonzero. Example: a null name and clothes 0
            /// write fields 1, 2, 3, 5, 6, 7 and 8 if guild_name is set.
            /// </summary>
            private static void Write(AdvancedPvpDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AdvancedPvpDto))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AdvancedPvpDto), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.id, dest);
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.profession, dest);
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.lvl, dest);
                // A null name writes nothing; a non-null one, even an empty string, is written
                // with its length prefix.
                if(instance.name != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(instance.name, dest);
                }
                if(instance.guild_name != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(instance.guild_name, dest);
                }
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.max_win_combo, dest);
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.win_count, dest);
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.lost_count, dest);
                // clothes at 0 is omitted; the reader then keeps whatever clothes value the target
                // object had.
                if(instance.clothes != 0)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(instance.clothes, dest);
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Fields 4 and 5 are length-prefixed text read by ReadString; the rest are varints.
            /// Each case targets one property, so arrival order does not matter.
            /// </summary>
            private static AdvancedPvpDto Read(AdvancedPvpDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.id = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.profession = item;
                        break;
                    }
                    case 3:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.lvl = item;
                        break;
                    }
                    case 4:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadString();
                        instance.name = item;
                        break;
                    }
                    case 5:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadString();
                        instance.guild_name = item;
                        break;
                    }
                    case 6:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.max_win_combo = item;
                        break;
                    }
                    case 7:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.win_count = item;
                        break;
                    }
                    case 8:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.lost_count = item;
                        break;
                    }
                    case 9:
                    {
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.clothes = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AdvancedPvpDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AdvancedPvpDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// Maps each member by name to a fixed wire number from 1 to 6, so the wire numbers
            /// stay fixed whatever the C# values are. The caller has already written the field
            /// header, and this writes only the value; any other value, such as a cast integer,
            /// throws.
            /// </summary>
            private static void Write(AdvancedPvpStatue value, ProtoWriter dest)
            {
                switch (value)
                {
                    case AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_1:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_1_MATCH_END:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_STEP_2:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_2:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    case AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_STEP_3:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    case AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_ALL_COMBAT:
                        ProtoWriter.WriteInt32(6, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, value);
                        break;
                }
            }

            /// <summary>
            /// Inverse of the writer: 3 from the stream returns ADVANCED_PVP_STATUE_WAIT_STEP_2,
            /// while 0, 7 or any other unmapped number throws.
            /// </summary>
            private static AdvancedPvpStatue Read(AdvancedPvpStatue value, ProtoReader source)
            {
                // The field header was consumed by the caller; only the varint value is read here.
                int num = source.ReadInt32();
                switch (num)
                {
                    case 1: return AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_1;
                    case 2: return AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_1_MATCH_END;
                    case 3: return AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_STEP_2;
                    case 4: return AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_2;
                    case 5: return AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_STEP_3;
                    case 6: return AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_ALL_COMBAT;
                    default:
                        // ThrowEnumException always throws; the return only satisfies the
                        // compiler, which cannot see that, so value is never actually returned.
                        source.ThrowEnumException(typeof(AdvancedPvpStatue), num);
                        return value;
                }
            }

            private static void Write(AdvancedPvpTaskEnum value, ProtoWriter dest)
            {
                switch (value)
                {
                    default:
                        ProtoWriter.ThrowEnumException(dest, value);
                        break;
                }
            }

            private static AdvancedPvpTaskEnum Read(AdvancedPvpTaskEnum value, ProtoReader source)
            {
                int num = source.ReadInt32();
                switch (num)
                {
                    default:
                        source.ThrowEnumException(typeof(AdvancedPvpTaskEnum), num);
                        return value;
                }
            }

            /// <summary>
            /// Wire numbers are not contiguous: TEAM writes 0, GLADIATOR 2, ARENA 3, ARENA_ROBOT 5;
            /// any other value throws instead of writing.
            /// </summary>
            private static void Write(AdvancedPvpType value, ProtoWriter dest)
            {
                switch (value)
                {
                    case AdvancedPvpType.TEAM:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case AdvancedPvpType.GLADIATOR:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case AdvancedPvpType.ARENA:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case AdvancedPvpType.ARENA_ROBOT:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, value);
                        break;
                }
            }

            /// <summary>
            /// Example: 2 returns GLADIATOR, while 1 or 4, though between mapped numbers, match no
            /// case and throw.
            /// </summary>
            private static AdvancedPvpType Read(AdvancedPvpType value, ProtoReader source)
            {
                int num = source.ReadInt32();
                switch (num)
                {
                    case 0: return AdvancedPvpType.TEAM;
                    case 2: return AdvancedPvpType.GLADIATOR;
                    case 3: return AdvancedPvpType.ARENA;
                    case 5: return AdvancedPvpType.ARENA_ROBOT;
                    default:
                        source.ThrowEnumException(typeof(AdvancedPvpType), num);
                        return value;
                }
            }

            /// <summary>
            /// memberOrTraineer goes out as varint 0 or 1 in field 1 and is always written, false
            /// included.
            /// </summary>
            private static void Write(AgreeAllApplyJoinRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AgreeAllApplyJoinRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AgreeAllApplyJoinRequest), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.memberOrTraineer, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// ReadBoolean turns field 1 into memberOrTraineer; other fields become extension data.
            /// </summary>
            private static AgreeAllApplyJoinRequest Read(AgreeAllApplyJoinRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AgreeAllApplyJoinRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadBoolean();
                        instance.memberOrTraineer = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AgreeAllApplyJoinRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AgreeAllApplyJoinRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// No declared fields: only preserved unknown fields are written.
            /// </summary>
            private static void Write(AgreeAllApplyJoinResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AgreeAllApplyJoinResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AgreeAllApplyJoinResponse), instance.GetType());
                }
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Every header becomes extension data; empty input still returns a new object.
            /// </summary>
            private static AgreeAllApplyJoinResponse Read(AgreeAllApplyJoinResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    default:
                        if(instance == null)
                        {
                            instance = new AgreeAllApplyJoinResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AgreeAllApplyJoinResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// applicant_id then agree, both required; agree false is still written as field 2 with
            /// value 0.
            /// </summary>
            private static void Write(AgreeApplyJoinGuildRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AgreeApplyJoinGuildRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AgreeApplyJoinGuildRequest), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.applicant_id, dest);
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(instance.agree, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Field 1 sets applicant_id and field 2 sets agree, each overwritten by a later copy
            /// of the same field.
            /// </summary>
            private static AgreeApplyJoinGuildRequest Read(AgreeApplyJoinGuildRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AgreeApplyJoinGuildRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.applicant_id = item;
                        break;
                    }
                    case 2:
                    {
                        if(instance == null)
                        {
                            instance = new AgreeApplyJoinGuildRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadBoolean();
                        instance.agree = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AgreeApplyJoinGuildRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AgreeApplyJoinGuildRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// result is an enum field: the varint header is written here, and the enum overload
            /// writes the mapped number after it.
            /// </summary>
            private static void Write(AgreeApplyJoinGuildResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AgreeApplyJoinGuildResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AgreeApplyJoinGuildResponse), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Overload resolution picks the AgreeApplyJoinGuildResult writer, which writes 1
                // or 2 and throws for any other value.
                Write(instance.result, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            private static AgreeApplyJoinGuildResponse Read(AgreeApplyJoinGuildResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AgreeApplyJoinGuildResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // default(AgreeApplyJoinGuildResult) only selects the enum overload; the
                        // decoded member replaces it, and an unmapped number throws before result
                        // is assigned.
                        var item = Read(default(AgreeApplyJoinGuildResult), source);
                        instance.result = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AgreeApplyJoinGuildResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AgreeApplyJoinGuildResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }

            /// <summary>
            /// SUCCESS writes 1 and HAD_JOIN writes 2; a value matching neither case throws rather
            /// than writing a number.
            /// </summary>
            private static void Write(AgreeApplyJoinGuildResult value, ProtoWriter dest)
            {
                switch (value)
                {
                    case AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_SUCCESS:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_HAD_JOIN:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, value);
                        break;
                }
            }

            /// <summary>
            /// Example: 2 returns AGREE_APPLY_JOIN_GUILD_HAD_JOIN; any number other than 1 or 2
            /// throws.
            /// </summary>
            private static AgreeApplyJoinGuildResult Read(AgreeApplyJoinGuildResult value, ProtoReader source)
            {
                int num = source.ReadInt32();
                switch (num)
                {
                    case 1: return AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_SUCCESS;
                    case 2: return AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_HAD_JOIN;
                    default:
                        // Throws in every case; the following return exists only for the compiler.
                        source.ThrowEnumException(typeof(AgreeApplyJoinGuildResult), num);
                        return value;
                }
            }

            /// <summary>
            /// guild_id is the lone declared field, required and always written as field 1.
            /// </summary>
            private static void Write(AgreeInviteJoinGuildRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(AgreeInviteJoinGuildRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AgreeInviteJoinGuildRequest), instance.GetType());
                }
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(instance.guild_id, dest);
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }

            /// <summary>
            /// Field 1 sets guild_id, with the last copy winning; empty input yields a new object
            /// with guild_id as its constructor left it.
            /// </summary>
            private static AgreeInviteJoinGuildRequest Read(AgreeInviteJoinGuildRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                    case 1:
                    {
                        if(instance == null)
                        {
                            instance = new AgreeInviteJoinGuildRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        var item = source.ReadInt32();
                        instance.guild_id = item;
                        break;
                    }
                    default:
                        if(instance == null)
                        {
                            instance = new AgreeInviteJoinGuildRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                    }
                }
                if(instance == null)
                {
                    instance = new AgreeInviteJoinGuildRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
    }
}
