/*
 * Converts ranking entries, rare-monster records, an achievement push and a PVP combat result to
 * and from the protobuf wire format. It also converts two enums, all as static overloads on the
 * partial MessageSerializer model. Each message Write checks the exact runtime type, then emits
 * its fields in ascending field-number order as varints or length-prefixed strings, skipping null
 * strings, and ends by replaying any stored unknown fields. Each message Read loops over field
 * headers until ReadFieldHeader returns zero and dispatches on the field number. It creates and
 * registers the target instance only when first needed and moves unrecognized numbers into
 * extension data, so a later Write re-emits them. The enum overloads translate between members and
 * a fixed table of wire integers and throw on anything outside that table.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Serializes one glamour-for-man ranking entry as fields 1 to 5: player_id, player_name,
        /// guild_id, guild_name and score. The three integer fields are written even when they are
        /// zero. A null string field is left out entirely, header included, so a reader keeps
        /// whatever value that member already had.
        /// </summary>
        private static void Write(RankByGlamourForManDto dto, ProtoWriter writer)
        {
            // The comparison is on the exact runtime type, so a subclass instance is rejected
            // rather than written. Only this type's five fields would reach the stream, and any
            // extra state on a subclass would be silently dropped.
            if (dto.GetType() != typeof(RankByGlamourForManDto))
            {
                ThrowUnexpectedSubtype(typeof(RankByGlamourForManDto), dto.GetType());
            }
            int playerId = dto.player_id;
            // Field 1 uses the Variant wire type, and WriteInt32 encodes it as a standard protobuf
            // varint. A small positive id takes one byte, while a negative id is sign-extended to
            // ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerId, writer);
            string playerName = dto.player_name;
            // The header is written only when a payload follows. Every field header on the wire
            // must be immediately followed by its value, so emitting the header for a null string
            // is not an option.
            if (playerName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(playerName, writer);
            }
            int guildId = dto.guild_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildId, writer);
            string guildName = dto.guild_name;
            if (guildName != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(guildName, writer);
            }
            int score = dto.score;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
            // Re-emits unrecognized fields that the object collected during an earlier Read, so
            // data from a newer sender survives a read-modify-write round trip. Because this call
            // comes after all known fields, those unknown fields always end up at the tail of the
            // message.
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Merges fields from the reader into dto, or into a newly created instance when dto is
        /// null, and returns that object. A repeated field number overwrites the earlier value.
        /// Example: a payload holding only field 1 = 42 and field 5 = 900 sets player_id to 42 and
        /// score to 900, and leaves both strings and guild_id as they were.
        /// </summary>
        private static RankByGlamourForManDto Read(RankByGlamourForManDto dto, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop. Each positive result is the number of the field just read, and
            // exactly one branch below must consume that field's value before the next header is
            // read.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The nested inequality tests act as a switch on the field number: 1 player_id, 2
                // player_name, 3 guild_id, 4 guild_name, 5 score. Any other number falls through
                // to the innermost extension-data branch.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    // An unknown number, for example field 6, is consumed and
                                    // stored instead of discarded. This keeps the reader correctly
                                    // positioned for the next header and lets Write append the
                                    // same bytes again later.
                                    if (dto == null)
                                    {
                                        // Lazy creation: the instance is built only once a field
                                        // actually arrives. It is registered with NoteObject
                                        // before any member is assigned, so the reader's object
                                        // tracking refers to the same instance that is filled in
                                        // and returned.
                                        var created = new RankByGlamourForManDto();
                                        ProtoReader.NoteObject(created, reader);
                                        dto = created;
                                    }
                                    reader.AppendExtensionData(dto);
                                }
                                else
                                {
                                    if (dto == null)
                                    {
                                        var created = new RankByGlamourForManDto();
                                        ProtoReader.NoteObject(created, reader);
                                        dto = created;
                                    }
                                    // Reads the varint payload of field 5 as a 32-bit signed
                                    // integer. A value written by WriteInt32 on the Write side
                                    // comes back unchanged, including negative numbers.
                                    int score = reader.ReadInt32();
                                    dto.score = score;
                                }
                            }
                            else
                            {
                                if (dto == null)
                                {
                                    var created = new RankByGlamourForManDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                string guild_name = reader.ReadString();
                                // Only a non-null result replaces the current value, so merging
                                // into an existing instance never clears a guild_name it already
                                // holds.
                                if (guild_name != null)
                                {
                                    dto.guild_name = guild_name;
                                }
                            }
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new RankByGlamourForManDto();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            int guild_id = reader.ReadInt32();
                            dto.guild_id = guild_id;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RankByGlamourForManDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        string player_name = reader.ReadString();
                        if (player_name != null)
                        {
                            dto.player_name = player_name;
                        }
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RankByGlamourForManDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int player_id = reader.ReadInt32();
                    dto.player_id = player_id;
                }
            }
            // Handles an empty message, with zero fields and a null dto. A fresh registered
            // instance is still returned, so this method never returns null.
            if (dto == null)
            {
                var created = new RankByGlamourForManDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Uses the same five-field layout as the glamour-for-man entry: 1 player_id, 2
        /// player_name, 3 guild_id, 4 guild_name, 5 score. Because the numbers and wire types
        /// match, the bytes of one type can be read as the other without error.
        /// </summary>
        private static void Write(RankByGlamourForWomenDto dto, ProtoWriter writer)
        {
            // The check is an exact type match, as in every message Write here. A derived instance
            // is rejected before any byte is written, so the writer is left untouched on failure.
            if (dto.GetType() != typeof(RankByGlamourForWomenDto))
            {
                ThrowUnexpectedSubtype(typeof(RankByGlamourForWomenDto), dto.GetType());
            }
            int playerId = dto.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerId, writer);
            string playerName = dto.player_name;
            if (playerName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(playerName, writer);
            }
            int guildId = dto.guild_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildId, writer);
            string guildName = dto.guild_name;
            if (guildName != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(guildName, writer);
            }
            int score = dto.score;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
            // Unknown fields kept from a previous Read are appended after score, in the same
            // trailing position as the other message types in this file.
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Mirrors the glamour-for-man reader field for field. If a field number changes here, the
        /// matching Write above must change with it, or values will land in the wrong member or be
        /// diverted into extension data.
        /// </summary>
        private static RankByGlamourForWomenDto Read(RankByGlamourForWomenDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    // Any field number outside 1 to 5 still forces the instance
                                    // into existence, because the extension data must be attached
                                    // to an object.
                                    if (dto == null)
                                    {
                                        var created = new RankByGlamourForWomenDto();
                                        ProtoReader.NoteObject(created, reader);
                                        dto = created;
                                    }
                                    reader.AppendExtensionData(dto);
                                }
                                else
                                {
                                    if (dto == null)
                                    {
                                        var created = new RankByGlamourForWomenDto();
                                        ProtoReader.NoteObject(created, reader);
                                        dto = created;
                                    }
                                    int score = reader.ReadInt32();
                                    dto.score = score;
                                }
                            }
                            else
                            {
                                if (dto == null)
                                {
                                    var created = new RankByGlamourForWomenDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                string guild_name = reader.ReadString();
                                // As in the other readers, a null string never overwrites an
                                // existing guild_name.
                                if (guild_name != null)
                                {
                                    dto.guild_name = guild_name;
                                }
                            }
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new RankByGlamourForWomenDto();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            int guild_id = reader.ReadInt32();
                            dto.guild_id = guild_id;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RankByGlamourForWomenDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        string player_name = reader.ReadString();
                        if (player_name != null)
                        {
                            dto.player_name = player_name;
                        }
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RankByGlamourForWomenDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int player_id = reader.ReadInt32();
                    dto.player_id = player_id;
                }
            }
            // An empty payload with no dto supplied still yields a new, registered
            // RankByGlamourForWomenDto.
            if (dto == null)
            {
                var created = new RankByGlamourForWomenDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Writes a guild entry whose layout differs from the player entries: field 1 is the guild
        /// name string, 2 is guild_level, 3 is guild_advance, and 4 is guild_id. Field numbers
        /// therefore mean different things in guild entries and player entries, and the two
        /// families are not interchangeable on the wire.
        /// </summary>
        private static void Write(RankByGuildAdvanceDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RankByGuildAdvanceDto))
            {
                ThrowUnexpectedSubtype(typeof(RankByGuildAdvanceDto), dto.GetType());
            }
            string guildName = dto.guild_name;
            // When guild_name is null, no field 1 is written, so the first bytes of the message
            // are the field 2 header.
            if (guildName != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(guildName, writer);
            }
            int guildLevel = dto.guild_level;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildLevel, writer);
            int guildAdvance = dto.guild_advance;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildAdvance, writer);
            int guildId = dto.guild_id;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildId, writer);
            // Extension data goes after field 4 and preserves any fields this code does not know
            // about.
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 guild_name, 2 guild_level, 3 guild_advance, 4
        /// guild_id; any other number goes to extension data. Example: a payload holding only field
        /// 3 = 15 produces an instance whose guild_advance is 15 and whose other members keep their
        /// constructor values.
        /// </summary>
        private static RankByGuildAdvanceDto Read(RankByGuildAdvanceDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                // Field numbers 5 and up, and any others not listed, end here.
                                if (dto == null)
                                {
                                    var created = new RankByGuildAdvanceDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                reader.AppendExtensionData(dto);
                            }
                            else
                            {
                                if (dto == null)
                                {
                                    var created = new RankByGuildAdvanceDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                int guild_id = reader.ReadInt32();
                                dto.guild_id = guild_id;
                            }
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new RankByGuildAdvanceDto();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            int guild_advance = reader.ReadInt32();
                            dto.guild_advance = guild_advance;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RankByGuildAdvanceDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        int guild_level = reader.ReadInt32();
                        dto.guild_level = guild_level;
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RankByGuildAdvanceDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    // ReadString consumes the length-prefixed payload of field 1. A null result
                    // leaves the existing name in place.
                    string guild_name = reader.ReadString();
                    if (guild_name != null)
                    {
                        dto.guild_name = guild_name;
                    }
                }
            }
            // An empty message still produces a non-null RankByGuildAdvanceDto, so the caller can
            // use the result without a null check.
            if (dto == null)
            {
                var created = new RankByGuildAdvanceDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Has the same shape as the guild-advance entry except that field 3 carries guild_degree
        /// instead of guild_advance. Both are plain varints, so bytes written for one type decode
        /// cleanly into the other, with the value landing in the differently named member.
        /// </summary>
        private static void Write(RankByGuildLevelDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RankByGuildLevelDto))
            {
                ThrowUnexpectedSubtype(typeof(RankByGuildLevelDto), dto.GetType());
            }
            string guildName = dto.guild_name;
            if (guildName != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(guildName, writer);
            }
            int guildLevel = dto.guild_level;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildLevel, writer);
            // guild_degree is always written as field 3, even when it is zero, because only
            // strings are conditional in this method.
            int guildDegree = dto.guild_degree;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildDegree, writer);
            int guildId = dto.guild_id;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildId, writer);
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 guild_name, 2 guild_level, 3 guild_degree, 4 guild_id;
        /// anything else goes to extension data. A merge into an existing instance keeps every
        /// member whose field is absent from the payload.
        /// </summary>
        private static RankByGuildLevelDto Read(RankByGuildLevelDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (dto == null)
                                {
                                    var created = new RankByGuildLevelDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                reader.AppendExtensionData(dto);
                            }
                            else
                            {
                                if (dto == null)
                                {
                                    var created = new RankByGuildLevelDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                int guild_id = reader.ReadInt32();
                                dto.guild_id = guild_id;
                            }
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new RankByGuildLevelDto();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            // Reads field 3 as a signed 32-bit integer into guild_degree,
                            // overwriting any value the instance already held.
                            int guild_degree = reader.ReadInt32();
                            dto.guild_degree = guild_degree;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RankByGuildLevelDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        int guild_level = reader.ReadInt32();
                        dto.guild_level = guild_level;
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RankByGuildLevelDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    string guild_name = reader.ReadString();
                    if (guild_name != null)
                    {
                        dto.guild_name = guild_name;
                    }
                }
            }
            if (dto == null)
            {
                var created = new RankByGuildLevelDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Writes a player level entry as 1 player_id, 2 player_name, 3 level and 4 profession.
        /// Fields 3 and 4 are always written, so a zero level or profession still costs a one-byte
        /// header and a one-byte value each.
        /// </summary>
        private static void Write(RankByLevelDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RankByLevelDto))
            {
                ThrowUnexpectedSubtype(typeof(RankByLevelDto), dto.GetType());
            }
            int playerId = dto.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerId, writer);
            string playerName = dto.player_name;
            if (playerName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(playerName, writer);
            }
            int level = dto.level;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
            // profession is sent as a raw integer. No enum mapping is applied here, unlike the
            // RankType and RareMonsterType overloads below, so every int value passes through
            // unchecked.
            int profession = dto.profession;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(profession, writer);
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 player_id, 2 player_name, 3 level, 4 profession; any
        /// other number goes to extension data. Fields may arrive in any order because each header
        /// is matched on its own.
        /// </summary>
        private static RankByLevelDto Read(RankByLevelDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (dto == null)
                                {
                                    var created = new RankByLevelDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                reader.AppendExtensionData(dto);
                            }
                            else
                            {
                                if (dto == null)
                                {
                                    var created = new RankByLevelDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                int profession = reader.ReadInt32();
                                dto.profession = profession;
                            }
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new RankByLevelDto();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            int level = reader.ReadInt32();
                            dto.level = level;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RankByLevelDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        string player_name = reader.ReadString();
                        if (player_name != null)
                        {
                            dto.player_name = player_name;
                        }
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RankByLevelDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int player_id = reader.ReadInt32();
                    dto.player_id = player_id;
                }
            }
            // With no fields and no dto supplied, the method returns a new RankByLevelDto whose
            // members are at their constructor values.
            if (dto == null)
            {
                var created = new RankByLevelDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Uses the same layout as the level entry, with sum_combat_value in field 3 instead of
        /// level. The value is a 32-bit int varint, so it is confined to the int range and sent
        /// exactly as stored.
        /// </summary>
        private static void Write(RankBySumCombatPropertyDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RankBySumCombatPropertyDto))
            {
                ThrowUnexpectedSubtype(typeof(RankBySumCombatPropertyDto), dto.GetType());
            }
            int playerId = dto.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerId, writer);
            string playerName = dto.player_name;
            if (playerName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(playerName, writer);
            }
            int sumCombatValue = dto.sum_combat_value;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sumCombatValue, writer);
            int profession = dto.profession;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(profession, writer);
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 player_id, 2 player_name, 3 sum_combat_value, 4
        /// profession; anything else goes to extension data.
        /// </summary>
        private static RankBySumCombatPropertyDto Read(RankBySumCombatPropertyDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (dto == null)
                                {
                                    var created = new RankBySumCombatPropertyDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                reader.AppendExtensionData(dto);
                            }
                            else
                            {
                                if (dto == null)
                                {
                                    var created = new RankBySumCombatPropertyDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                int profession = reader.ReadInt32();
                                dto.profession = profession;
                            }
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new RankBySumCombatPropertyDto();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            // A repeated field 3 in one payload leaves the last value read in
                            // sum_combat_value.
                            int sum_combat_value = reader.ReadInt32();
                            dto.sum_combat_value = sum_combat_value;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RankBySumCombatPropertyDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        string player_name = reader.ReadString();
                        if (player_name != null)
                        {
                            dto.player_name = player_name;
                        }
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RankBySumCombatPropertyDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int player_id = reader.ReadInt32();
                    dto.player_id = player_id;
                }
            }
            if (dto == null)
            {
                var created = new RankBySumCombatPropertyDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Writes the enum as field 1 followed by a fixed wire number for each member. The table is
        /// RT_SUM_COMBAT_VALUE 1, RT_GUILD_LEVEL 2, RT_GUILD_ADVANCE 3, RT_ARENA 4, RT_TEST 5,
        /// RT_DEFENDER 6, RT_POWERDEFENDER 7, RT_GLAMOUR_FOR_WOMEN 11, RT_GLAMOUR_FOR_MAN 12. The
        /// numbers 8 to 10 are never produced, and the table is explicit rather than taken from the
        /// enum's declared values.
        /// </summary>
        private static void Write(RankType value, ProtoWriter writer)
        {
            // The header is written before the value is checked. An unmapped value therefore
            // throws after the field 1 header is already in the writer.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (value != RankType.RT_SUM_COMBAT_VALUE)
            {
                if (value != RankType.RT_GUILD_LEVEL)
                {
                    if (value != RankType.RT_GUILD_ADVANCE)
                    {
                        if (value != RankType.RT_ARENA)
                        {
                            if (value != RankType.RT_TEST)
                            {
                                if (value != RankType.RT_DEFENDER)
                                {
                                    if (value != RankType.RT_POWERDEFENDER)
                                    {
                                        if (value != RankType.RT_GLAMOUR_FOR_WOMEN)
                                        {
                                            if (value != RankType.RT_GLAMOUR_FOR_MAN)
                                            {
                                                // Any value outside the nine mapped members, such as
                                                // an arbitrary integer cast to RankType, throws here
                                                // instead of being written as a guessed number.
                                                ProtoWriter.ThrowEnumException(writer, value);
                                            }
                                            else
                                            {
                                                // Example: RT_GLAMOUR_FOR_MAN fails every earlier
                                                // comparison and reaches this branch, producing a
                                                // field 1 varint with value 12.
                                                ProtoWriter.WriteInt32(12, writer);
                                            }
                                        }
                                        else
                                        {
                                            ProtoWriter.WriteInt32(11, writer);
                                        }
                                    }
                                    else
                                    {
                                        ProtoWriter.WriteInt32(7, writer);
                                    }
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(6, writer);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(5, writer);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(4, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }

        /// <summary>
        /// Reverses the table above. It reads one varint from a field whose header the caller has
        /// already consumed and maps 1 to 7, 11 and 12 back to members. Unlike Write, it does not
        /// read a header itself.
        /// </summary>
        private static RankType Read(RankType value, ProtoReader reader)
        {
            RankType result = default(RankType);
            // ReadInt32 takes the field's value at the reader's current position; the wire number
            // is then compared against the table below.
            int num = reader.ReadInt32();
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 11)
                                        {
                                            if (num != 12)
                                            {
                                                // Any number outside the table throws, naming the
                                                // enum type and the offending number. Example: 9
                                                // reaches this line and throws, while 11 returns
                                                // RT_GLAMOUR_FOR_WOMEN.
                                                reader.ThrowEnumException(typeof(RankType), num);
                                            }
                                            else
                                            {
                                                result = RankType.RT_GLAMOUR_FOR_MAN;
                                            }
                                        }
                                        else
                                        {
                                            result = RankType.RT_GLAMOUR_FOR_WOMEN;
                                        }
                                    }
                                    else
                                    {
                                        result = RankType.RT_POWERDEFENDER;
                                    }
                                }
                                else
                                {
                                    result = RankType.RT_DEFENDER;
                                }
                            }
                            else
                            {
                                result = RankType.RT_TEST;
                            }
                        }
                        else
                        {
                            result = RankType.RT_ARENA;
                        }
                    }
                    else
                    {
                        result = RankType.RT_GUILD_ADVANCE;
                    }
                }
                else
                {
                    result = RankType.RT_GUILD_LEVEL;
                }
            }
            else
            {
                result = RankType.RT_SUM_COMBAT_VALUE;
            }
            return result;
        }

        /// <summary>
        /// Writes two varints, 1 cfg_id and 2 rare_count. Both are always written, so even an
        /// all-zero count record produces both fields.
        /// </summary>
        private static void Write(RareMonsterCountDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RareMonsterCountDto))
            {
                ThrowUnexpectedSubtype(typeof(RareMonsterCountDto), dto.GetType());
            }
            int cfgId = dto.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cfgId, writer);
            int rareCount = dto.rare_count;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rareCount, writer);
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 cfg_id, 2 rare_count; any other number goes to
        /// extension data. Example: field 2 = 3 sets rare_count to 3 and leaves cfg_id untouched.
        /// </summary>
        private static RareMonsterCountDto Read(RareMonsterCountDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (dto == null)
                        {
                            var created = new RareMonsterCountDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        reader.AppendExtensionData(dto);
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RareMonsterCountDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        int rare_count = reader.ReadInt32();
                        dto.rare_count = rare_count;
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RareMonsterCountDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int cfg_id = reader.ReadInt32();
                    dto.cfg_id = cfg_id;
                }
            }
            // An empty payload yields a fresh RareMonsterCountDto rather than null.
            if (dto == null)
            {
                var created = new RareMonsterCountDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Always writes fields 1 to 3 (cfg_id, state, expiration_time) and writes field 4
        /// (monster_type) only when it is non-zero. A zero monster_type therefore puts no field 4
        /// on the wire, and a reader merging into an existing instance keeps that instance's
        /// monster_type.
        /// </summary>
        private static void Write(RareMonsterDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RareMonsterDto))
            {
                ThrowUnexpectedSubtype(typeof(RareMonsterDto), dto.GetType());
            }
            int cfgId = dto.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cfgId, writer);
            int state = dto.state;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(state, writer);
            // expiration_time travels as a plain 32-bit varint. This code applies no unit
            // conversion or offset in either direction.
            int expirationTime = dto.expiration_time;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(expirationTime, writer);
            int monsterType = dto.monster_type;
            // Zero is treated as the default and omitted, so the stream is byte-for-byte the same
            // as one from a sender that has no field 4 at all.
            if (monsterType != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(monsterType, writer);
            }
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 cfg_id, 2 state, 3 expiration_time, 4 monster_type;
        /// anything else goes to extension data.
        /// </summary>
        private static RareMonsterDto Read(RareMonsterDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (dto == null)
                                {
                                    var created = new RareMonsterDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                reader.AppendExtensionData(dto);
                            }
                            else
                            {
                                if (dto == null)
                                {
                                    var created = new RareMonsterDto();
                                    ProtoReader.NoteObject(created, reader);
                                    dto = created;
                                }
                                // monster_type is read as a plain Int32, not through the
                                // RareMonsterType mapping below, so any integer is accepted here
                                // without an enum check.
                                int monster_type = reader.ReadInt32();
                                dto.monster_type = monster_type;
                            }
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new RareMonsterDto();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            int expiration_time = reader.ReadInt32();
                            dto.expiration_time = expiration_time;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RareMonsterDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        int state = reader.ReadInt32();
                        dto.state = state;
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RareMonsterDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int cfg_id = reader.ReadInt32();
                    dto.cfg_id = cfg_id;
                }
            }
            // When no fields arrived and no dto was passed in, the new instance's monster_type
            // stays at its constructor value, matching what Write omits for zero.
            if (dto == null)
            {
                var created = new RareMonsterDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Writes 1 exchange_id and 2 exchange_time, both always, as 32-bit varints.
        /// </summary>
        private static void Write(RareMonsterExchangeInfoDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RareMonsterExchangeInfoDto))
            {
                ThrowUnexpectedSubtype(typeof(RareMonsterExchangeInfoDto), dto.GetType());
            }
            int exchangeId = dto.exchange_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangeId, writer);
            int exchangeTime = dto.exchange_time;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangeTime, writer);
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 exchange_id, 2 exchange_time; any other number goes to
        /// extension data.
        /// </summary>
        private static RareMonsterExchangeInfoDto Read(RareMonsterExchangeInfoDto dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (dto == null)
                        {
                            var created = new RareMonsterExchangeInfoDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        reader.AppendExtensionData(dto);
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new RareMonsterExchangeInfoDto();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        int exchange_time = reader.ReadInt32();
                        dto.exchange_time = exchange_time;
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new RareMonsterExchangeInfoDto();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int exchange_id = reader.ReadInt32();
                    dto.exchange_id = exchange_id;
                }
            }
            // Guarantees a non-null return for an empty payload, like every message Read here.
            if (dto == null)
            {
                var created = new RareMonsterExchangeInfoDto();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Maps RMT_DRAGON to wire 1 and RMT_GHOST to wire 2, both under field 1. Any other value
        /// throws after the header has been written, the same way the RankType overload does.
        /// </summary>
        private static void Write(RareMonsterType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (value != RareMonsterType.RMT_DRAGON)
            {
                if (value != RareMonsterType.RMT_GHOST)
                {
                    ProtoWriter.ThrowEnumException(writer, value);
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }

        /// <summary>
        /// Reads one value from an already-consumed header: 1 gives RMT_DRAGON, 2 gives RMT_GHOST,
        /// and anything else, such as 0 or 3, throws an enum exception.
        /// </summary>
        private static RareMonsterType Read(RareMonsterType value, ProtoReader reader)
        {
            RareMonsterType result = default(RareMonsterType);
            int num = reader.ReadInt32();
            if (num != 1)
            {
                if (num != 2)
                {
                    reader.ThrowEnumException(typeof(RareMonsterType), num);
                }
                else
                {
                    result = RareMonsterType.RMT_GHOST;
                }
            }
            else
            {
                result = RareMonsterType.RMT_DRAGON;
            }
            return result;
        }

        /// <summary>
        /// Writes 1 id, 2 progress and 3 star, each an always-present 32-bit varint, followed by
        /// any extension data.
        /// </summary>
        private static void Write(ReachAchievementPush dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(ReachAchievementPush))
            {
                ThrowUnexpectedSubtype(typeof(ReachAchievementPush), dto.GetType());
            }
            int id = dto.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
            int progress = dto.progress;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(progress, writer);
            int star = dto.star;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(star, writer);
            ProtoWriter.AppendExtensionData(dto, writer);
        }

        /// <summary>
        /// Dispatches on the field number: 1 id, 2 progress, 3 star; anything else goes to
        /// extension data. Example: field 2 = 50 followed by field 3 = 2 sets progress to 50 and
        /// star to 2.
        /// </summary>
        private static ReachAchievementPush Read(ReachAchievementPush dto, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (dto == null)
                            {
                                var created = new ReachAchievementPush();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            reader.AppendExtensionData(dto);
                        }
                        else
                        {
                            if (dto == null)
                            {
                                var created = new ReachAchievementPush();
                                ProtoReader.NoteObject(created, reader);
                                dto = created;
                            }
                            int star = reader.ReadInt32();
                            dto.star = star;
                        }
                    }
                    else
                    {
                        if (dto == null)
                        {
                            var created = new ReachAchievementPush();
                            ProtoReader.NoteObject(created, reader);
                            dto = created;
                        }
                        int progress = reader.ReadInt32();
                        dto.progress = progress;
                    }
                }
                else
                {
                    if (dto == null)
                    {
                        var created = new ReachAchievementPush();
                        ProtoReader.NoteObject(created, reader);
                        dto = created;
                    }
                    int id = reader.ReadInt32();
                    dto.id = id;
                }
            }
            // An empty payload still returns a new, registered ReachAchievementPush.
            if (dto == null)
            {
                var created = new ReachAchievementPush();
                ProtoReader.NoteObject(created, reader);
                dto = created;
            }
            return dto;
        }

        /// <summary>
        /// Writes the combat result as a win flag followed by zero or more reward sub-messages,
        /// then any extension data.
        /// </summary>
        private static void Write(RealPVPCombatResultDto dto, ProtoWriter writer)
        {
            if (dto.GetType() != typeof(RealPVPCombatResultDto))
            {
                ThrowUnexpectedSubtype(typeof(RealPVPCombatResultDto), dto.GetType());
            }
            // WriteBoolean emits a one-byte varint, 0 or 1. The field is always written, so a loss
            // still appears on the wire as field 1 = 0.
            bool is_win = dto.is_win;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(is_win, writer);
            List<RealPVPPlayerRewardDto> player_rewards = dto.player_rewards;
            // A null list and an empty list both produce no field 2 entries, so a reader cannot
            // tell the two apart.
            if (player_rewards != null)
            {
                // Each element becomes its own field 2 entry (repeated, not packed), in list
                // order. Example: three rewards produce three consecutive length-delimited field 2
                // blocks.
                foreach (RealPVPPlayerRewardDto reward in player_rewards)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem begins a length-prefixed block for the String wire type. The
                    // returned token must be passed to the matching EndSubItem in the same nesting
                    // order, which is where the block's length is settled once the nested content
                    // is known.
                    SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
                    // Overload resolution selects the Write for RealPVPPlayerRewardDto, which
                    // writes the reward's fields inside the open sub-item.
                    Write(reward, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data follows all rewards, so stored unknown fields come after the last
            // field 2 block.
            ProtoWriter.AppendExtensionData(dto, writer);
        }
    }
}
