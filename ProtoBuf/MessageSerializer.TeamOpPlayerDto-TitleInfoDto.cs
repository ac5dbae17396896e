/*
 * Serializes and deserializes a group of team, login, notice and activity message types in the
 * protobuf wire format, as static Write and Read overloads on a TypeModel subclass. Each message
 * Write first checks the exact runtime type, then emits known fields in ascending field-number
 * order as header-then-value pairs, and ends by appending any stored extension data. Each message
 * Read loops over field headers until the reader reports none left, assigns the matching member,
 * and routes unrecognised field numbers into the instance's extension data. Nested messages are
 * framed with StartSubItem/EndSubItem on both sides and dispatch to the overload for the member's
 * static type, so overloads for different types call into one another. Readers create their target
 * lazily, register it with the reader, and always return a non-null object.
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
        /// Fills a TeamOpPlayerDto from the current message, merging into instance when one is
        /// passed and building a new one otherwise. ReadFieldHeader returns 0 once the message or
        /// the enclosing sub-item ends, which stops the loop. Fields 1 to 6 map to members, and any
        /// other number is kept as extension data. If the same field number appears twice, the
        /// later value overwrites the earlier one, so the last occurrence wins.
        /// </summary>
        private static TeamOpPlayerDto Read(TeamOpPlayerDto instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // Creation waits until a field actually arrives. NoteObject then registers
                        // the new object with the reader at once, before any of its fields are
                        // read. Every branch repeats this guard because any field can be the first
                        // one seen.
                        if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.id = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.profession = source.ReadInt32();
                        break;
                    case 3:
                        if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.level = source.ReadInt32();
                        break;
                    case 4:
                        if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        // A null result from ReadString leaves the current name as it was instead
                        // of clearing it.
                        var projectedName = source.ReadString();
                        if (projectedName != null)
                            instance.name = projectedName;
                        break;
                    case 5:
                        if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.weapon_cfg_id = source.ReadInt32();
                        break;
                    case 6:
                        if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.clothes_cfg_id = source.ReadInt32();
                        break;
                    // Unknown field numbers are stored through AppendExtensionData rather than
                    // dropped, so a later Write of this same instance can emit them again.
                    default:
                        if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Handles an empty message. With no fields the loop never runs, but a fresh default
            // instance is still created and returned, so callers never get null back.
            if (instance == null) { instance = new TeamOpPlayerDto(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes the three int32 members as fields 1 to 3 with varint headers, whether or not they
        /// are zero. A zero member still costs two bytes: a one-byte tag and a one-byte value.
        /// </summary>
        private static void Write(TeamPetDto instance, ProtoWriter dest)
        {
            // Exact-type guard. An instance of a class derived from TeamPetDto throws here before
            // anything is written, because this overload knows only TeamPetDto's own members.
            if (instance.GetType() != typeof(TeamPetDto)) ThrowUnexpectedSubtype(typeof(TeamPetDto), instance.GetType());
            var player_id = instance.player_id;
            // The header byte is (field number << 3) | wire type. Field 1 as a varint therefore
            // becomes the single tag byte 8, and the varint value follows it.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(player_id, dest);
            var pet_id = instance.pet_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pet_id, dest);
            var cfg_id = instance.cfg_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cfg_id, dest);
            // Stored unknown fields are emitted after the known ones. This lets fields that this
            // code does not map survive a read-then-write round trip of the same object.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Uses the same merge-or-create loop as the other readers. An input with none of fields 1
        /// to 3 still yields a new TeamPetDto whose members keep their initial values.
        /// </summary>
        private static TeamPetDto Read(TeamPetDto instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new TeamPetDto(); ProtoReader.NoteObject(instance, source); }
                        instance.player_id = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { instance = new TeamPetDto(); ProtoReader.NoteObject(instance, source); }
                        instance.pet_id = source.ReadInt32();
                        break;
                    case 3:
                        if (instance == null) { instance = new TeamPetDto(); ProtoReader.NoteObject(instance, source); }
                        instance.cfg_id = source.ReadInt32();
                        break;
                    default:
                        if (instance == null) { instance = new TeamPetDto(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new TeamPetDto(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Fields 1 to 4, 6 and 7 are always written. Field 5 (name) is skipped only when null, and
        /// fields 8 to 12 are skipped when zero. A player with guild_id 0 and offline_time 0
        /// therefore produces no bytes for fields 9 and 8. A reader that merges into an existing
        /// object then keeps whatever values it already held for them.
        /// </summary>
        private static void Write(TeamPlayerDto instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(TeamPlayerDto)) ThrowUnexpectedSubtype(typeof(TeamPlayerDto), instance.GetType());
            var player_id = instance.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(player_id, dest);
            var profession = instance.profession;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(profession, dest);
            var level = instance.level;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
            var beast_id = instance.beast_id;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(beast_id, dest);
            var name = instance.name;
            // An empty name is still written as header byte 42 (field 5, string wire type) plus a
            // zero length byte. Only null is left out.
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            var online = instance.online;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            // WriteBoolean emits the varint 1 or 0, so online is present on the wire even when
            // false.
            ProtoWriter.WriteBoolean(online, dest);
            var clothes_id = instance.clothes_id;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(clothes_id, dest);
            var offline_time = instance.offline_time;
            // For this int member, default is 0. This is the zero check that guards each of fields
            // 8 through 12, so nonzero values, including negative ones, are written.
            if (offline_time != default)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(offline_time, dest);
            }
            var guild_id = instance.guild_id;
            if (guild_id != default)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(guild_id, dest);
            }
            var guild_position = instance.guild_position;
            if (guild_position != default)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(guild_position, dest);
            }
            var guild_war_token_num = instance.guild_war_token_num;
            if (guild_war_token_num != default)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(guild_war_token_num, dest);
            }
            var order_marriage_time = instance.order_marriage_time;
            if (order_marriage_time != default)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(order_marriage_time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields 1 to 12 into the matching members, with unknown numbers going to extension
        /// data. Fields absent from the wire are not touched. When an existing instance is passed
        /// in, values the writer left out as zero (such as guild_id) keep their previous contents
        /// instead of being reset.
        /// </summary>
        private static TeamPlayerDto Read(TeamPlayerDto instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.player_id = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.profession = source.ReadInt32();
                        break;
                    case 3:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.level = source.ReadInt32();
                        break;
                    case 4:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.beast_id = source.ReadInt32();
                        break;
                    case 5:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        // A null string leaves the existing name in place. An empty string read
                        // from the wire replaces it.
                        var projectedName = source.ReadString();
                        if (projectedName != null)
                            instance.name = projectedName;
                        break;
                    case 6:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        // Pairs with WriteBoolean in Write(TeamPlayerDto), so online round-trips
                        // through the varint on field 6.
                        instance.online = source.ReadBoolean();
                        break;
                    case 7:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.clothes_id = source.ReadInt32();
                        break;
                    case 8:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.offline_time = source.ReadInt32();
                        break;
                    case 9:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.guild_id = source.ReadInt32();
                        break;
                    case 10:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.guild_position = source.ReadInt32();
                        break;
                    case 11:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.guild_war_token_num = source.ReadInt32();
                        break;
                    case 12:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        instance.order_marriage_time = source.ReadInt32();
                        break;
                    default:
                        if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new TeamPlayerDto(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes cell1 and cell2 as length-delimited nested messages on fields 1 and 2, leaving
        /// each out when null. The nested bytes come from whichever Write overload matches the
        /// member's static type.
        /// </summary>
        private static void Write(TeamRowDto instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(TeamRowDto)) ThrowUnexpectedSubtype(typeof(TeamRowDto), instance.GetType());
            var subItemProjected = instance.cell1;
            if (subItemProjected != null)
            {
                // Nested messages use the String (length-delimited) wire type, so field 1 gets tag
                // byte 10 followed by a length prefix.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                // nested Write has finished. The two calls must bracket the nested Write exactly,
                // and the token from the first must be passed to the second.
                SubItemToken subItemToken = ProtoWriter.StartSubItem(subItemProjected, dest);
                Write(subItemProjected, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
            var subItemProjected1 = instance.cell2;
            if (subItemProjected1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(subItemProjected1, dest);
                Write(subItemProjected1, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Nested cells are merged, not replaced. The current cell1 or cell2 is handed to the
        /// nested Read, which fills that object in place when it is non-null or builds a new one
        /// when it is null.
        /// </summary>
        private static TeamRowDto Read(TeamRowDto instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new TeamRowDto(); ProtoReader.NoteObject(instance, source); }
                        var subItemProjected = instance.cell1;
                        {
                            // StartSubItem bounds the reader to the nested message's length. The
                            // nested Read loop then sees ReadFieldHeader return 0 at the
                            // sub-item's end instead of running on into the row's later fields.
                            // EndSubItem returns to the enclosing message.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            var readProjected1 = Read(subItemProjected, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            subItemProjected = readProjected1;
                        }
                        // The result of the nested Read is stored back only when it is non-null.
                        if (subItemProjected != null)
                            instance.cell1 = subItemProjected;
                        break;
                    case 2:
                        if (instance == null) { instance = new TeamRowDto(); ProtoReader.NoteObject(instance, source); }
                        // Field 2 follows the same merge pattern as field 1, starting from the
                        // current cell2.
                        var subItemProjected2 = instance.cell2;
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            var readProjected3 = Read(subItemProjected2, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            subItemProjected2 = readProjected3;
                        }
                        if (subItemProjected2 != null)
                            instance.cell2 = subItemProjected2;
                        break;
                    default:
                        if (instance == null) { instance = new TeamRowDto(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new TeamRowDto(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// TeamStartCombatPush has no mapped fields. After the type guard, the only output is the
        /// extension data the instance holds. An instance with none produces no bytes.
        /// </summary>
        private static void Write(TeamStartCombatPush instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(TeamStartCombatPush)) ThrowUnexpectedSubtype(typeof(TeamStartCombatPush), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Since no field number is recognised, every field goes through the default branch into
        /// extension data. An empty input still returns a new instance.
        /// </summary>
        private static TeamStartCombatPush Read(TeamStartCombatPush instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if (instance == null) { instance = new TeamStartCombatPush(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new TeamStartCombatPush(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Each of the five strings is written only when it is neither null nor empty, so both
        /// cases produce nothing on the wire. For example, token "abc" with every other member
        /// unset yields tag byte 10, length byte 3, then the three UTF-8 bytes of the text.
        /// </summary>
        private static void Write(ThirdPlatformLoginDto instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(ThirdPlatformLoginDto)) ThrowUnexpectedSubtype(typeof(ThirdPlatformLoginDto), instance.GetType());
            var token = instance.token;
            if (token != null)
            {
                // Empty strings are treated like null here. This differs from Write(TeamPlayerDto)
                // and Write(TimedNoticeDto), which do write an empty name or text.
                if (token != "")
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(token, dest);
                }
            }
            var usedId = instance.usedId;
            if (usedId != null)
            {
                if (usedId != "")
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(usedId, dest);
                }
            }
            var sign = instance.sign;
            if (sign != null)
            {
                if (sign != "")
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(sign, dest);
                }
            }
            var account_name = instance.account_name;
            if (account_name != null)
            {
                if (account_name != "")
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(account_name, dest);
                }
            }
            var device = instance.device;
            if (device != null)
            {
                if (device != "")
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(device, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads fields 1 to 5 into the five string members, keeping the current value whenever
        /// ReadString yields null. Write leaves out empty strings, so a member that was empty when
        /// sent is not present on the wire. It reads back as the member's initial value on a fresh
        /// object, or as the previous string when merging into an existing instance.
        /// </summary>
        private static ThirdPlatformLoginDto Read(ThirdPlatformLoginDto instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new ThirdPlatformLoginDto(); ProtoReader.NoteObject(instance, source); }
                        var projectedtoken = source.ReadString();
                        if (projectedtoken != null)
                            instance.token = projectedtoken;
                        break;
                    case 2:
                        if (instance == null) { instance = new ThirdPlatformLoginDto(); ProtoReader.NoteObject(instance, source); }
                        var projectedusedId = source.ReadString();
                        if (projectedusedId != null)
                            instance.usedId = projectedusedId;
                        break;
                    case 3:
                        if (instance == null) { instance = new ThirdPlatformLoginDto(); ProtoReader.NoteObject(instance, source); }
                        var projectedsign = source.ReadString();
                        if (projectedsign != null)
                            instance.sign = projectedsign;
                        break;
                    case 4:
                        if (instance == null) { instance = new ThirdPlatformLoginDto(); ProtoReader.NoteObject(instance, source); }
                        var projectedaccount_name = source.ReadString();
                        if (projectedaccount_name != null)
                            instance.account_name = projectedaccount_name;
                        break;
                    case 5:
                        if (instance == null) { instance = new ThirdPlatformLoginDto(); ProtoReader.NoteObject(instance, source); }
                        var projecteddevice = source.ReadString();
                        if (projecteddevice != null)
                            instance.device = projecteddevice;
                        break;
                    default:
                        if (instance == null) { instance = new ThirdPlatformLoginDto(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new ThirdPlatformLoginDto(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// id, start_time, end_time and space are always written, zeros included. Only text is
        /// conditional, and only on null.
        /// </summary>
        private static void Write(TimedNoticeDto instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(TimedNoticeDto)) ThrowUnexpectedSubtype(typeof(TimedNoticeDto), instance.GetType());
            var id = instance.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
            var text = instance.text;
            if (text != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(text, dest);
            }
            var start_time = instance.start_time;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(start_time, dest);
            var end_time = instance.end_time;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            // Fields are written in ascending number order, 1 to 5. The reader below accepts them
            // in any order because it dispatches on each header.
            ProtoWriter.WriteInt32(end_time, dest);
            var space = instance.space;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(space, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors Write(TimedNoticeDto): fields 1, 3, 4 and 5 are int32 varints and field 2 is a
        /// string. Because start_time and end_time are always sent, a merge into an existing
        /// instance overwrites them whenever the writer produced them.
        /// </summary>
        private static TimedNoticeDto Read(TimedNoticeDto instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new TimedNoticeDto(); ProtoReader.NoteObject(instance, source); }
                        instance.id = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { instance = new TimedNoticeDto(); ProtoReader.NoteObject(instance, source); }
                        var projectedtext = source.ReadString();
                        if (projectedtext != null)
                            instance.text = projectedtext;
                        break;
                    case 3:
                        if (instance == null) { instance = new TimedNoticeDto(); ProtoReader.NoteObject(instance, source); }
                        instance.start_time = source.ReadInt32();
                        break;
                    case 4:
                        if (instance == null) { instance = new TimedNoticeDto(); ProtoReader.NoteObject(instance, source); }
                        instance.end_time = source.ReadInt32();
                        break;
                    case 5:
                        if (instance == null) { instance = new TimedNoticeDto(); ProtoReader.NoteObject(instance, source); }
                        instance.space = source.ReadInt32();
                        break;
                    default:
                        if (instance == null) { instance = new TimedNoticeDto(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new TimedNoticeDto(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// timed_notice is written as a repeated nested field. Every element gets its own field-1
        /// header and length-prefixed body, in enumeration order, rather than one packed block. A
        /// two-element collection therefore produces two separate field-1 entries. notice and
        /// guild_notice follow as single nested messages on fields 2 and 3, each left out when
        /// null.
        /// </summary>
        private static void Write(TimedNoticePush instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(TimedNoticePush)) ThrowUnexpectedSubtype(typeof(TimedNoticePush), instance.GetType());
            var subItemProjected = instance.timed_notice;
            if (subItemProjected != null)
            {
                // The enumerator is walked directly. An empty collection writes nothing, the same
                // as a null one.
                var tmpEnumerator = subItemProjected.GetEnumerator();
                while (tmpEnumerator.MoveNext())
                {
                    var item = tmpEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(item, dest);
                    // The element's static type selects Write(TimedNoticeDto), which applies its
                    // own exact-type guard to each element.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            var subItemProjected1 = instance.notice;
            if (subItemProjected1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(subItemProjected1, dest);
                Write(subItemProjected1, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
            var subItemProjected2 = instance.guild_notice;
            if (subItemProjected2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(subItemProjected2, dest);
                Write(subItemProjected2, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the repeated field 1 element by element and merges fields 2 and 3 into their
        /// existing members. Unknown numbers go to extension data, and an empty message yields a
        /// new instance.
        /// </summary>
        private static TimedNoticePush Read(TimedNoticePush instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new TimedNoticePush(); ProtoReader.NoteObject(instance, source); }
                        // Entries are appended to lstProjected. When the instance already has a
                        // list, that existing list is used, so incoming field-1 data is added
                        // after its earlier contents rather than replacing them. When the member
                        // is null, a new list is created here.
                        var lstProjected = instance.timed_notice;
                        if (lstProjected == null)
                            lstProjected = new List<TimedNoticeDto>();
                        // FieldNumber still holds the number of the header just read (1).
                        // TryReadFieldHeader consumes the next header only if it carries that same
                        // number. The do-while therefore drains a run of consecutive field-1
                        // entries in one pass and leaves any other header for the outer loop. A
                        // later, separate run of field 1 re-enters this case.
                        int readFieldNumberProjected = source.FieldNumber;
                        do
                        {
                            TimedNoticeDto subItemProjected0 = default(TimedNoticeDto);
                            {
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                // Each element is read into a fresh TimedNoticeDto by passing
                                // null. Fields 2 and 3, in contrast, merge into the existing
                                // member objects.
                                var readProjected3 = Read(default(TimedNoticeDto), source);
                                ProtoReader.EndSubItem(subItemToken, source);
                                subItemProjected0 = readProjected3;
                            }
                            // Elements are added in wire order, so the order of entries in the
                            // written stream is kept in the list.
                            lstProjected.Add(subItemProjected0);
                        }
                        while (source.TryReadFieldHeader(readFieldNumberProjected));
                        break;
                    case 2:
                        if (instance == null) { instance = new TimedNoticePush(); ProtoReader.NoteObject(instance, source); }
                        // notice is merged like the row cells: the current object is filled in
                        // place, or a new one is built when it is null.
                        var subItemProjected1 = instance.notice;
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            var readProjected5 = Read(subItemProjected1, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            subItemProjected1 = readProjected5;
                        }
                        if (subItemProjected1 != null)
                            instance.notice = subItemProjected1;
                        break;
                    case 3:
                        if (instance == null) { instance = new TimedNoticePush(); ProtoReader.NoteObject(instance, source); }
                        // Same merge step as field 2, applied to guild_notice on field 3.
                        var subItemProjected2 = instance.guild_notice;
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            var readProjected7 = Read(subItemProjected2, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            subItemProjected2 = readProjected7;
                        }
                        if (subItemProjected2 != null)
                            instance.guild_notice = subItemProjected2;
                        break;
                    default:
                        if (instance == null) { instance = new TimedNoticePush(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new TimedNoticePush(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes field 1 and maps each named TimeLimitActivityType member to a fixed wire integer
        /// from 1 to 10. The mapping comes from the case labels, not the member's own numeric
        /// value, so renumbering the enum would not change the bytes. For example, Pet is written
        /// as tag byte 8 followed by 3. Any value outside the ten named cases goes to
        /// ThrowEnumException, after the field header has already been emitted.
        /// </summary>
        private static void Write(TimeLimitActivityType value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case TimeLimitActivityType.Starcraft:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case TimeLimitActivityType.Gift:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case TimeLimitActivityType.Pet:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case TimeLimitActivityType.Title:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case TimeLimitActivityType.SkinStarcraft:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case TimeLimitActivityType.ChapterCombat:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case TimeLimitActivityType.ChapterTimeAttack:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case TimeLimitActivityType.LimitedTimeOrder:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case TimeLimitActivityType.MallPicture:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case TimeLimitActivityType.PersonalCombat:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Ignores the incoming value and decodes the wire integer through the inverse of Write's
        /// table. For example, 7 becomes ChapterTimeAttack, while 0, 11 or any other unlisted
        /// integer reaches ThrowEnumException. It reads only the value, so the field header must
        /// already have been consumed by the caller.
        /// </summary>
        private static TimeLimitActivityType Read(TimeLimitActivityType value, ProtoReader source)
        {
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                case 1: return TimeLimitActivityType.Starcraft;
                case 2: return TimeLimitActivityType.Gift;
                case 3: return TimeLimitActivityType.Pet;
                case 4: return TimeLimitActivityType.Title;
                case 5: return TimeLimitActivityType.SkinStarcraft;
                case 6: return TimeLimitActivityType.ChapterCombat;
                case 7: return TimeLimitActivityType.ChapterTimeAttack;
                case 8: return TimeLimitActivityType.LimitedTimeOrder;
                case 9: return TimeLimitActivityType.MallPicture;
                case 10: return TimeLimitActivityType.PersonalCombat;
                default: source.ThrowEnumException(typeof(TimeLimitActivityType), wireValue);
                break;
            }
            // Reached only if ThrowEnumException returns, and gives the method a result on that
            // path.
            return default(TimeLimitActivityType);
        }

        /// <summary>
        /// activity_type is written with WriteInt32 as a plain integer, not through the
        /// TimeLimitActivityType mapping above, so no enum range check applies to it. is_opened is
        /// written even when false.
        /// </summary>
        private static void Write(TimeOpenActivityStatePush instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(TimeOpenActivityStatePush)) ThrowUnexpectedSubtype(typeof(TimeOpenActivityStatePush), instance.GetType());
            var activity_type = instance.activity_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(activity_type, dest);
            var is_opened = instance.is_opened;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(is_opened, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Field 1 is read back as a raw int32 and field 2 as a boolean. Any integer is accepted
        /// for activity_type, matching how Write sends it.
        /// </summary>
        private static TimeOpenActivityStatePush Read(TimeOpenActivityStatePush instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) { instance = new TimeOpenActivityStatePush(); ProtoReader.NoteObject(instance, source); }
                        instance.activity_type = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { instance = new TimeOpenActivityStatePush(); ProtoReader.NoteObject(instance, source); }
                        instance.is_opened = source.ReadBoolean();
                        break;
                    default:
                        if (instance == null) { instance = new TimeOpenActivityStatePush(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new TimeOpenActivityStatePush(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// All four members are always written, zero and false included, in field order 1 to 4,
        /// followed by any extension data. For example, title_id 5, endTime 0, equip true and
        /// expired_type 0 with no extension data give eight bytes: 08 05 10 00 18 01 20 00.
        /// </summary>
        private static void Write(TitleInfoDto instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(TitleInfoDto)) ThrowUnexpectedSubtype(typeof(TitleInfoDto), instance.GetType());
            var title_id = instance.title_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(title_id, dest);
            // Int32 varint encoding sign-extends negative numbers to 64 bits. A negative endTime
            // such as -1 therefore takes ten value bytes, while any value from 0 to 127 takes one.
            var endTime = instance.endTime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(endTime, dest);
            var equip = instance.equip;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(equip, dest);
            var expired_type = instance.expired_type;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(expired_type, dest);
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
