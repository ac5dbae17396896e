/*
 * Converts player-related message objects to and from the protocol buffers wire format. Each Write
 * overload emits its fields in ascending field-number order. For nested messages it calls the
 * matching Write overload between StartSubItem and EndSubItem, and it finishes with any unknown
 * fields kept from an earlier read. Each Read overload loops over field headers until the current
 * message or sub-message ends. It creates its target only when the first field arrives and assigns
 * each value onto it, so callers may pass null or an existing instance to merge into. The
 * overloads share no state beyond the ProtoWriter or ProtoReader passed in.
 */
using System;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Scalar fields 2 to 8 and 23 are written even when zero. Every other field is skipped at
        /// its default value: zero, false, null, or, for team_tag, also the empty string. A reader
        /// that never sees a header for a skipped field keeps whatever that member already held.
        /// Field numbers 14 and 32 are never emitted by this overload.
        /// </summary>
        private static void Write(PlayerDto obj, ProtoWriter dest)
        {
            // Only the exact PlayerDto type is accepted. An instance of a derived type is rejected
            // through ThrowUnexpectedSubtype instead of being written with just the PlayerDto
            // fields.
            if (obj.GetType() != typeof(PlayerDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerDto), obj.GetType());
            }
            // A nested message uses the length-delimited wire type, so field 1 gets tag (1 << 3) |
            // 2 = 10. A null public_info writes nothing at all, not an empty sub-message.
            PublicPlayerInfo property = obj.public_info;
            // One token variable serves every nested message and list element below. This works
            // because each StartSubItem is matched by its EndSubItem before the next sub-item
            // opens.
            SubItemToken token;
            if (property != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the body written by Write(PublicPlayerInfo)
                // so its length can precede it on the wire. The header must already be written
                // before StartSubItem is called.
                token = ProtoWriter.StartSubItem(property, dest);
                MessageSerializer.Write(property, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Fields 2 to 8 are unconditional, so a zero still costs a tag byte and a value byte.
            // Worked example: xp = 300 gives tag (2 << 3) | 0 = 16, then varint bytes 0xAC 0x02.
            // The 7-bit groups are 44 and 2, low group first, with the continuation bit set on the
            // first byte.
            int num = obj.xp;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.blue_diamond;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            int num3 = obj.red_diamond;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
            int num4 = obj.gold;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
            int num5 = obj.essence;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
            int num6 = obj.scene_id;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num6, dest);
            int num7 = obj.talent;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num7, dest);
            // From stamina on, most scalar fields are guarded by a non-zero test. With stamina = 0
            // no bytes are produced, and Read leaves stamina at the value the target instance
            // already has.
            int num8 = obj.stamina;
            if (num8 != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num8, dest);
            }
            // properties_dto is nested as field 10 through Write(CombatPropertiesDto), using the
            // same null-skip pattern as field 1.
            CombatPropertiesDto property2 = obj.properties_dto;
            if (property2 != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                token = ProtoWriter.StartSubItem(property2, dest);
                MessageSerializer.Write(property2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // physical_power and vip_level follow the optional pattern: header and varint only
            // when the value is non-zero. A negative int32 is written as a ten-byte varint because
            // WriteInt32 sign-extends it to 64 bits.
            int num9 = obj.physical_power;
            if (num9 != 0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num9, dest);
            }
            int num10 = obj.vip_level;
            if (num10 != 0)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num10, dest);
            }
            // team_tag is skipped for both null and the empty string, so on the wire an empty tag
            // and an absent tag look the same. When written, its tag is (13 << 3) | 2 = 106,
            // followed by the UTF-8 length and bytes.
            string str = obj.team_tag;
            if (str != null)
            {
                if(str != "")
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                    ProtoWriter.WriteString(str, dest);
                }
            }
            // Field numbers jump from 13 to 15 here; nothing in this overload writes field 14.
            int num11 = obj.hunt_count;
            if (num11 != 0)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num11, dest);
            }
            // Fields 16 to 18 are daily counters, each skipped at zero like the other optional
            // scalars.
            int num12 = obj.daily_buy_specia_key_count;
            if (num12 != 0)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num12, dest);
            }
            int num13 = obj.daily_buy_physical_power_count;
            if (num13 != 0)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num13, dest);
            }
            int num14 = obj.daily_buy_gold_count;
            if (num14 != 0)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num14, dest);
            }
            // Booleans are written only when true. Since false is never sent, reading into an
            // instance whose flag is already true leaves it true.
            bool flag = obj.compete_is_closed;
            if (flag)
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(flag, dest);
            }
            // refused_to_be_queried, field 20, follows the same true-only rule as field 19.
            bool flag2 = obj.refused_to_be_queried;
            if (flag2)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(flag2, dest);
            }
            // slot_info is a repeated message written unpacked: every element gets its own header.
            // The tag (21 << 3) | 2 = 170 needs two varint bytes, 0xAA 0x01, followed by the
            // element's length-delimited body. An empty list writes nothing, the same as null.
            List<EquipmentSlotInfoDto> list = obj.slot_info;
            if (list != null)
            {
                foreach (EquipmentSlotInfoDto value in list)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(value, dest);
                    // Each element is written by Write(EquipmentSlotInfoDto) inside its own
                    // sub-item. Elements appear on the wire in list order.
                    MessageSerializer.Write(value, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // The reward list is written as one varint field per element, not as a packed block.
            // For [1, 2, 5] that is three pairs, each beginning with tag (22 << 3) | 0 = 176,
            // encoded as 0xB0 0x01. Read accepts both this form and the packed form.
            List<int> list2 = obj.claimedLevelingActivityReward;
            if (list2 != null)
            {
                foreach (int value2 in list2)
                {
                    ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value2, dest);
                }
            }
            // top_up_rmb, field 23, is always written, even at zero, unlike the optional fields
            // around it.
            int num15 = obj.top_up_rmb;
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num15, dest);
            // Fields 24 to 31 are optional integers, each written only when non-zero.
            int num16 = obj.auxiliary_pet_id;
            if (num16 != 0)
            {
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num16, dest);
            }
            int num17 = obj.equip_wing_id;
            if (num17 != 0)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num17, dest);
            }
            int num18 = obj.share_state_type;
            if (num18 != 0)
            {
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num18, dest);
            }
            int num19 = obj.advancedpvpScore;
            if (num19 != 0)
            {
                ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num19, dest);
            }
            int num20 = obj.virtualPvpScore;
            if (num20 != 0)
            {
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num20, dest);
            }
            int num21 = obj.daily_buy_city_ruins_key_count;
            if (num21 != 0)
            {
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num21, dest);
            }
            int num22 = obj.use_normal_treasure_map_count;
            if (num22 != 0)
            {
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num22, dest);
            }
            int num23 = obj.use_golden_treasure_map_count;
            if (num23 != 0)
            {
                ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num23, dest);
            }
            // Field numbers skip from 31 to 33. Field 32 is never written, and when read it falls
            // into the default branch.
            int num24 = obj.daily_buy_guild_war_token_count;
            if (num24 != 0)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num24, dest);
            }
            int num25 = obj.fashion_weapon_id;
            if (num25 != 0)
            {
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num25, dest);
            }
            int num26 = obj.fashion_clothes_id;
            if (num26 != 0)
            {
                ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num26, dest);
            }
            int num27 = obj.pet_soul;
            if (num27 != 0)
            {
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num27, dest);
            }
            int num28 = obj.extra_hunt_reward_count;
            if (num28 != 0)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num28, dest);
            }
            // month_card_info, field 38, is nested through Write(MonthCardInfoDto) and skipped
            // when null, like fields 1 and 10.
            MonthCardInfoDto property3 = obj.month_card_info;
            if (property3 != null)
            {
                ProtoWriter.WriteFieldHeader(38, WireType.String, dest);
                token = ProtoWriter.StartSubItem(property3, dest);
                MessageSerializer.Write(property3, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Fields 39 to 42 close the known fields with the usual skip-at-zero rule.
            int num29 = obj.eternal_tower_assist_count;
            if (num29 != 0)
            {
                ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num29, dest);
            }
            int num30 = obj.guild_contribution;
            if (num30 != 0)
            {
                ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num30, dest);
            }
            int num31 = obj.limit_blue_diamond;
            if (num31 != 0)
            {
                ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num31, dest);
            }
            int num32 = obj.equip_mount_id;
            if (num32 != 0)
            {
                ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num32, dest);
            }
            // Unknown fields stored on obj during an earlier Read are appended after all known
            // fields. A message read and written again by this serializer therefore carries along
            // field numbers it does not map, such as 14 and 32.
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads a PlayerDto from the current message or sub-message, merging into obj when obj is
        /// non-null. ReadFieldHeader returns 0 at the end of the data or of the enclosing sub-item,
        /// which ends the loop. Fields may arrive in any order. A scalar field seen twice is simply
        /// assigned twice, so the last occurrence wins.
        /// </summary>
        private static PlayerDto Read(PlayerDto obj, ProtoReader source)
        {
            int fieldNum;
            // The header just read also sets the reader's current field number and wire type,
            // which the list cases below depend on.
            while ((fieldNum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNum)
                {
                    // Each case first creates obj if it is still null, so an instance passed by
                    // the caller is reused and a new one appears only once data arrives.
                    case 1:
                        if (obj == null)
                        {
                            PlayerDto playerDto2;
                            // NoteObject registers the newly created instance with the reader
                            // before any of its fields are filled.
                            ProtoReader.NoteObject(playerDto2 = new PlayerDto(), source);
                            obj = playerDto2;
                        }
                        // The existing nested value is handed to Read(PublicPlayerInfo), so
                        // incoming fields merge into it instead of replacing it. The result is
                        // stored only when non-null, which keeps the old reference otherwise.
                        PublicPlayerInfo property16 = obj.public_info;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. EndSubItem must follow with the same token to return to the
                        // outer message.
                        SubItemToken token8 = ProtoReader.StartSubItem(source);
                        PublicPlayerInfo publicPlayerInfo2 = MessageSerializer.Read(property16, source);
                        ProtoReader.EndSubItem(token8, source);
                        PublicPlayerInfo property17 = publicPlayerInfo2;
                        if (property17 != null)
                        {
                            obj.public_info = property17;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            PlayerDto playerDto3;
                            ProtoReader.NoteObject(playerDto3 = new PlayerDto(), source);
                            obj = playerDto3;
                        }
                        // ReadInt32 decodes the varint. For the bytes 0xAC 0x02 from the writer's
                        // example this gives 44 + 2 * 128 = 300.
                        int num7 = source.ReadInt32();
                        obj.xp = num7;
                        break;
                    case 3:
                        if (obj == null)
                        {
                            PlayerDto playerDto4;
                            ProtoReader.NoteObject(playerDto4 = new PlayerDto(), source);
                            obj = playerDto4;
                        }
                        int num8 = source.ReadInt32();
                        obj.blue_diamond = num8;
                        break;
                    case 4:
                        if (obj == null)
                        {
                            PlayerDto playerDto5;
                            ProtoReader.NoteObject(playerDto5 = new PlayerDto(), source);
                            obj = playerDto5;
                        }
                        int num9 = source.ReadInt32();
                        obj.red_diamond = num9;
                        break;
                    case 5:
                        if (obj == null)
                        {
                            PlayerDto playerDto6;
                            ProtoReader.NoteObject(playerDto6 = new PlayerDto(), source);
                            obj = playerDto6;
                        }
                        int num10 = source.ReadInt32();
                        obj.gold = num10;
                        break;
                    case 6:
                        if (obj == null)
                        {
                            PlayerDto playerDto7;
                            ProtoReader.NoteObject(playerDto7 = new PlayerDto(), source);
                            obj = playerDto7;
                        }
                        int num11 = source.ReadInt32();
                        obj.essence = num11;
                        break;
                    case 7:
                        if (obj == null)
                        {
                            PlayerDto playerDto8;
                            ProtoReader.NoteObject(playerDto8 = new PlayerDto(), source);
                            obj = playerDto8;
                        }
                        int num12 = source.ReadInt32();
                        obj.scene_id = num12;
                        break;
                    case 8:
                        if (obj == null)
                        {
                            PlayerDto playerDto9;
                            ProtoReader.NoteObject(playerDto9 = new PlayerDto(), source);
                            obj = playerDto9;
                        }
                        int num13 = source.ReadInt32();
                        obj.talent = num13;
                        break;
                    case 9:
                        if (obj == null)
                        {
                            PlayerDto playerDto10;
                            ProtoReader.NoteObject(playerDto10 = new PlayerDto(), source);
                            obj = playerDto10;
                        }
                        // stamina is assigned whenever its header appears, even though Write only
                        // emits it when non-zero.
                        int num14 = source.ReadInt32();
                        obj.stamina = num14;
                        break;
                    case 10:
                        if (obj == null)
                        {
                            PlayerDto playerDto11;
                            ProtoReader.NoteObject(playerDto11 = new PlayerDto(), source);
                            obj = playerDto11;
                        }
                        // properties_dto merges the same way as public_info: the existing instance
                        // is read into and reassigned only if non-null.
                        CombatPropertiesDto property18 = obj.properties_dto;
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        CombatPropertiesDto combatPropertiesDto3 = MessageSerializer.Read(property18, source);
                        ProtoReader.EndSubItem(token9, source);
                        CombatPropertiesDto property19 = combatPropertiesDto3;
                        if (property19 != null)
                        {
                            obj.properties_dto = property19;
                        }
                        break;
                    case 11:
                        if (obj == null)
                        {
                            PlayerDto playerDto12;
                            ProtoReader.NoteObject(playerDto12 = new PlayerDto(), source);
                            obj = playerDto12;
                        }
                        int num15 = source.ReadInt32();
                        obj.physical_power = num15;
                        break;
                    case 12:
                        if (obj == null)
                        {
                            PlayerDto playerDto13;
                            ProtoReader.NoteObject(playerDto13 = new PlayerDto(), source);
                            obj = playerDto13;
                        }
                        int num16 = source.ReadInt32();
                        obj.vip_level = num16;
                        break;
                    case 13:
                        {
                            if (obj == null)
                            {
                                PlayerDto playerDto14;
                                ProtoReader.NoteObject(playerDto14 = new PlayerDto(), source);
                                obj = playerDto14;
                            }
                            // team_tag is overwritten only when ReadString returns non-null. An
                            // empty string from another writer would be assigned here, although
                            // Write in this class never sends one.
                            string text = source.ReadString();
                            if (text != null)
                            {
                                obj.team_tag = text;
                            }
                            break;
                        }
                    // There is no case 14, so a field 14 header reaches the default branch and is
                    // stored as extension data.
                    case 15:
                        if (obj == null)
                        {
                            PlayerDto playerDto15;
                            ProtoReader.NoteObject(playerDto15 = new PlayerDto(), source);
                            obj = playerDto15;
                        }
                        int num17 = source.ReadInt32();
                        obj.hunt_count = num17;
                        break;
                    case 16:
                        if (obj == null)
                        {
                            PlayerDto playerDto16;
                            ProtoReader.NoteObject(playerDto16 = new PlayerDto(), source);
                            obj = playerDto16;
                        }
                        int num18 = source.ReadInt32();
                        obj.daily_buy_specia_key_count = num18;
                        break;
                    case 17:
                        if (obj == null)
                        {
                            PlayerDto playerDto17;
                            ProtoReader.NoteObject(playerDto17 = new PlayerDto(), source);
                            obj = playerDto17;
                        }
                        int num19 = source.ReadInt32();
                        obj.daily_buy_physical_power_count = num19;
                        break;
                    case 18:
                        if (obj == null)
                        {
                            PlayerDto playerDto18;
                            ProtoReader.NoteObject(playerDto18 = new PlayerDto(), source);
                            obj = playerDto18;
                        }
                        int num20 = source.ReadInt32();
                        obj.daily_buy_gold_count = num20;
                        break;
                    case 19:
                        if (obj == null)
                        {
                            PlayerDto playerDto19;
                            ProtoReader.NoteObject(playerDto19 = new PlayerDto(), source);
                            obj = playerDto19;
                        }
                        // A boolean arrives as a varint. Because Write only sends true, a false
                        // value here comes only from some other writer.
                        bool flag = source.ReadBoolean();
                        obj.compete_is_closed = flag;
                        break;
                    case 20:
                        if (obj == null)
                        {
                            PlayerDto playerDto20;
                            ProtoReader.NoteObject(playerDto20 = new PlayerDto(), source);
                            obj = playerDto20;
                        }
                        bool flag2 = source.ReadBoolean();
                        obj.refused_to_be_queried = flag2;
                        break;
                    case 21:
                        {
                            if (obj == null)
                            {
                                PlayerDto playerDto21;
                                ProtoReader.NoteObject(playerDto21 = new PlayerDto(), source);
                                obj = playerDto21;
                            }
                            // Repeated message field. The first header was already consumed by
                            // ReadFieldHeader, so the do-while body runs once before any check for
                            // more elements.
                            List<EquipmentSlotInfoDto> list2 = obj.slot_info;
                            if (list2 == null)
                            {
                                list2 = new List<EquipmentSlotInfoDto>();
                            }
                            // fieldNum is refreshed from the reader so TryReadFieldHeader consumes
                            // the next header only when it repeats field 21. Any other header is
                            // left in place for the outer while loop.
                            fieldNum = source.FieldNumber;
                            do
                            {
                                List<EquipmentSlotInfoDto> member5 = list2;
                                SubItemToken token10 = ProtoReader.StartSubItem(source);
                                // Each element is read with a null target, so every entry is a new
                                // EquipmentSlotInfoDto rather than a merge into an existing item.
                                // Elements are added in wire order.
                                EquipmentSlotInfoDto item = MessageSerializer.Read((EquipmentSlotInfoDto)null, source);
                                ProtoReader.EndSubItem(token10, source);
                                member5.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNum));
                            break;
                        }
                    case 22:
                        {
                            if (obj == null)
                            {
                                PlayerDto playerDto22;
                                ProtoReader.NoteObject(playerDto22 = new PlayerDto(), source);
                                obj = playerDto22;
                            }
                            // Repeated int32 field. The branch taken depends on the wire type of
                            // the header just read.
                            List<int> list3 = obj.claimedLevelingActivityReward;
                            if (list3 == null)
                            {
                                list3 = new List<int>();
                            }
                            // A header that is not length-delimited means unpacked encoding: one
                            // varint per header, collected while the following headers repeat
                            // field 22, exactly as Write produces.
                            if (source.WireType != WireType.String)
                            {
                                fieldNum = source.FieldNumber;
                                do
                                {
                                    list3.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(fieldNum));
                                break;
                            }
                            // A length-delimited header means packed encoding. Worked example:
                            // bytes 0xB2 0x01 (tag 178 = (22 << 3) | 2), then length 0x03, then
                            // 0x01 0x02 0x05. These add 1, 2 and 5, after which HasSubValue finds
                            // no data left inside the three-byte limit.
                            SubItemToken token11 = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                list3.Add(source.ReadInt32());
                            }
                            // EndSubItem closes the packed block so the outer loop resumes right
                            // after its last byte.
                            ProtoReader.EndSubItem(token11, source);
                            break;
                        }
                    case 23:
                        if (obj == null)
                        {
                            PlayerDto playerDto23;
                            ProtoReader.NoteObject(playerDto23 = new PlayerDto(), source);
                            obj = playerDto23;
                        }
                        // top_up_rmb is assigned from any field 23 header. Write always sends it,
                        // so a message from that writer always sets it, including to zero.
                        int num21 = source.ReadInt32();
                        obj.top_up_rmb = num21;
                        break;
                    case 24:
                        if (obj == null)
                        {
                            PlayerDto playerDto24;
                            ProtoReader.NoteObject(playerDto24 = new PlayerDto(), source);
                            obj = playerDto24;
                        }
                        int num22 = source.ReadInt32();
                        obj.auxiliary_pet_id = num22;
                        break;
                    case 25:
                        if (obj == null)
                        {
                            PlayerDto playerDto25;
                            ProtoReader.NoteObject(playerDto25 = new PlayerDto(), source);
                            obj = playerDto25;
                        }
                        int num23 = source.ReadInt32();
                        obj.equip_wing_id = num23;
                        break;
                    case 26:
                        if (obj == null)
                        {
                            PlayerDto playerDto26;
                            ProtoReader.NoteObject(playerDto26 = new PlayerDto(), source);
                            obj = playerDto26;
                        }
                        int num24 = source.ReadInt32();
                        obj.share_state_type = num24;
                        break;
                    case 27:
                        if (obj == null)
                        {
                            PlayerDto playerDto27;
                            ProtoReader.NoteObject(playerDto27 = new PlayerDto(), source);
                            obj = playerDto27;
                        }
                        int num25 = source.ReadInt32();
                        obj.advancedpvpScore = num25;
                        break;
                    case 28:
                        if (obj == null)
                        {
                            PlayerDto playerDto28;
                            ProtoReader.NoteObject(playerDto28 = new PlayerDto(), source);
                            obj = playerDto28;
                        }
                        int num26 = source.ReadInt32();
                        obj.virtualPvpScore = num26;
                        break;
                    case 29:
                        if (obj == null)
                        {
                            PlayerDto playerDto29;
                            ProtoReader.NoteObject(playerDto29 = new PlayerDto(), source);
                            obj = playerDto29;
                        }
                        int num27 = source.ReadInt32();
                        obj.daily_buy_city_ruins_key_count = num27;
                        break;
                    case 30:
                        if (obj == null)
                        {
                            PlayerDto playerDto30;
                            ProtoReader.NoteObject(playerDto30 = new PlayerDto(), source);
                            obj = playerDto30;
                        }
                        int num28 = source.ReadInt32();
                        obj.use_normal_treasure_map_count = num28;
                        break;
                    case 31:
                        if (obj == null)
                        {
                            PlayerDto playerDto31;
                            ProtoReader.NoteObject(playerDto31 = new PlayerDto(), source);
                            obj = playerDto31;
                        }
                        int num29 = source.ReadInt32();
                        obj.use_golden_treasure_map_count = num29;
                        break;
                    // Case 33 directly follows case 31; field 32 is routed to the default branch.
                    case 33:
                        if (obj == null)
                        {
                            PlayerDto playerDto32;
                            ProtoReader.NoteObject(playerDto32 = new PlayerDto(), source);
                            obj = playerDto32;
                        }
                        int num30 = source.ReadInt32();
                        obj.daily_buy_guild_war_token_count = num30;
                        break;
                    case 34:
                        if (obj == null)
                        {
                            PlayerDto playerDto33;
                            ProtoReader.NoteObject(playerDto33 = new PlayerDto(), source);
                            obj = playerDto33;
                        }
                        int num31 = source.ReadInt32();
                        obj.fashion_weapon_id = num31;
                        break;
                    case 35:
                        if (obj == null)
                        {
                            PlayerDto playerDto34;
                            ProtoReader.NoteObject(playerDto34 = new PlayerDto(), source);
                            obj = playerDto34;
                        }
                        int num32 = source.ReadInt32();
                        obj.fashion_clothes_id = num32;
                        break;
                    case 36:
                        if (obj == null)
                        {
                            PlayerDto playerDto35;
                            ProtoReader.NoteObject(playerDto35 = new PlayerDto(), source);
                            obj = playerDto35;
                        }
                        int num33 = source.ReadInt32();
                        obj.pet_soul = num33;
                        break;
                    case 37:
                        if (obj == null)
                        {
                            PlayerDto playerDto36;
                            ProtoReader.NoteObject(playerDto36 = new PlayerDto(), source);
                            obj = playerDto36;
                        }
                        int num34 = source.ReadInt32();
                        obj.extra_hunt_reward_count = num34;
                        break;
                    case 38:
                        if (obj == null)
                        {
                            PlayerDto playerDto37;
                            ProtoReader.NoteObject(playerDto37 = new PlayerDto(), source);
                            obj = playerDto37;
                        }
                        MonthCardInfoDto property20 = obj.month_card_info;
                        SubItemToken token12 = ProtoReader.StartSubItem(source);
                        // month_card_info merges into the current MonthCardInfoDto, if any, with
                        // the same non-null guard as the other nested fields.
                        MonthCardInfoDto monthCardInfoDto2 = MessageSerializer.Read(property20, source);
                        ProtoReader.EndSubItem(token12, source);
                        MonthCardInfoDto property21 = monthCardInfoDto2;
                        if (property21 != null)
                        {
                            obj.month_card_info = property21;
                        }
                        break;
                    case 39:
                        if (obj == null)
                        {
                            PlayerDto playerDto38;
                            ProtoReader.NoteObject(playerDto38 = new PlayerDto(), source);
                            obj = playerDto38;
                        }
                        int num35 = source.ReadInt32();
                        obj.eternal_tower_assist_count = num35;
                        break;
                    case 40:
                        if (obj == null)
                        {
                            PlayerDto playerDto39;
                            ProtoReader.NoteObject(playerDto39 = new PlayerDto(), source);
                            obj = playerDto39;
                        }
                        int num36 = source.ReadInt32();
                        obj.guild_contribution = num36;
                        break;
                    case 41:
                        if (obj == null)
                        {
                            PlayerDto playerDto40;
                            ProtoReader.NoteObject(playerDto40 = new PlayerDto(), source);
                            obj = playerDto40;
                        }
                        int num37 = source.ReadInt32();
                        obj.limit_blue_diamond = num37;
                        break;
                    case 42:
                        if (obj == null)
                        {
                            PlayerDto playerDto41;
                            ProtoReader.NoteObject(playerDto41 = new PlayerDto(), source);
                            obj = playerDto41;
                        }
                        int num38 = source.ReadInt32();
                        obj.equip_mount_id = num38;
                        break;
                    // Unknown field numbers are not dropped. AppendExtensionData stores them on
                    // obj, which must implement IExtensible for the cast to succeed, and
                    // Write(PlayerDto) later re-emits them.
                    default:
                        if (obj == null)
                        {
                            PlayerDto playerDto42;
                            ProtoReader.NoteObject(playerDto42 = new PlayerDto(), source);
                            obj = playerDto42;
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // An empty message, such as a zero-length sub-item, yields no headers, so obj is
            // created here. With a null argument this method returns a new instance and never
            // null.
            if (obj == null)
            {
                PlayerDto playerDto43;
                ProtoReader.NoteObject(playerDto43 = new PlayerDto(), source);
                obj = playerDto43;
            }
            return obj;
        }

        /// <summary>
        /// Fields 1 and 3 to 6 are always written. name, field 2, is written whenever it is
        /// non-null. Fields 7 to 9 are written only when non-zero, followed by any stored unknown
        /// fields.
        /// </summary>
        private static void Write(PlayerInfo obj, ProtoWriter dest)
        {
            // As with PlayerDto, an instance of a derived type is rejected instead of being
            // written with only the PlayerInfo fields.
            if (obj.GetType() != typeof(PlayerInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerInfo), obj.GetType());
            }
            int num = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            // Unlike team_tag in PlayerDto, name is written even when empty. That produces tag 18,
            // which is (2 << 3) | 2, followed by a single zero length byte.
            string str = obj.name;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            int num2 = obj.profession;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            int num3 = obj.level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
            int num4 = obj.weapon_cfg_id;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
            int num5 = obj.clothes_cfg_id;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
            // delete_time_left and the two configuration ids are skipped at zero, so a reader
            // leaves those members untouched in that case.
            int num6 = obj.delete_time_left;
            if (num6 != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num6, dest);
            }
            int num7 = obj.auxiliary_pet_cfg_id;
            if (num7 != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num7, dest);
            }
            int num8 = obj.equip_wing_cfg_id;
            if (num8 != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num8, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads PlayerInfo with the same lazy-creation and merge rules as the PlayerDto reader.
        /// Fields 1 to 9 map to members; any other number becomes extension data on obj.
        /// </summary>
        private static PlayerInfo Read(PlayerInfo obj, ProtoReader source)
        {
            int fieldNum;
            while ((fieldNum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNum)
                {
                    case 1:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo2;
                            // NoteObject registers the instance created on the first field, as in
                            // the PlayerDto reader.
                            ProtoReader.NoteObject(playerInfo2 = new PlayerInfo(), source);
                            obj = playerInfo2;
                        }
                        int num3 = source.ReadInt32();
                        obj.id = num3;
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                PlayerInfo playerInfo3;
                                ProtoReader.NoteObject(playerInfo3 = new PlayerInfo(), source);
                                obj = playerInfo3;
                            }
                            // A null string leaves name unchanged, while an empty string from the
                            // wire replaces it. This matches Write sending empty names.
                            string text = source.ReadString();
                            if (text != null)
                            {
                                obj.name = text;
                            }
                            break;
                        }
                    case 3:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo4;
                            ProtoReader.NoteObject(playerInfo4 = new PlayerInfo(), source);
                            obj = playerInfo4;
                        }
                        int num4 = source.ReadInt32();
                        obj.profession = num4;
                        break;
                    case 4:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo5;
                            ProtoReader.NoteObject(playerInfo5 = new PlayerInfo(), source);
                            obj = playerInfo5;
                        }
                        int num5 = source.ReadInt32();
                        obj.level = num5;
                        break;
                    case 5:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo6;
                            ProtoReader.NoteObject(playerInfo6 = new PlayerInfo(), source);
                            obj = playerInfo6;
                        }
                        int num6 = source.ReadInt32();
                        obj.weapon_cfg_id = num6;
                        break;
                    case 6:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo7;
                            ProtoReader.NoteObject(playerInfo7 = new PlayerInfo(), source);
                            obj = playerInfo7;
                        }
                        int num7 = source.ReadInt32();
                        obj.clothes_cfg_id = num7;
                        break;
                    case 7:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo8;
                            ProtoReader.NoteObject(playerInfo8 = new PlayerInfo(), source);
                            obj = playerInfo8;
                        }
                        int num8 = source.ReadInt32();
                        obj.delete_time_left = num8;
                        break;
                    case 8:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo9;
                            ProtoReader.NoteObject(playerInfo9 = new PlayerInfo(), source);
                            obj = playerInfo9;
                        }
                        int num9 = source.ReadInt32();
                        obj.auxiliary_pet_cfg_id = num9;
                        break;
                    case 9:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo10;
                            ProtoReader.NoteObject(playerInfo10 = new PlayerInfo(), source);
                            obj = playerInfo10;
                        }
                        int num10 = source.ReadInt32();
                        obj.equip_wing_cfg_id = num10;
                        break;
                    default:
                        if (obj == null)
                        {
                            PlayerInfo playerInfo11;
                            ProtoReader.NoteObject(playerInfo11 = new PlayerInfo(), source);
                            obj = playerInfo11;
                        }
                        // Unmapped fields are kept through IExtensible so Write(PlayerInfo) can
                        // append them again.
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // No headers at all still produces a fresh PlayerInfo, so callers passing null always
            // get an object back.
            if (obj == null)
            {
                PlayerInfo playerInfo12;
                ProtoReader.NoteObject(playerInfo12 = new PlayerInfo(), source);
                obj = playerInfo12;
            }
            return obj;
        }

        /// <summary>
        /// Writes player_id as field 1 even when zero. position follows as nested field 2 through
        /// Write(PositionDto) when not null, then any stored unknown fields.
        /// </summary>
        private static void Write(PlayerMovePush obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PlayerMovePush))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMovePush), obj.GetType());
            }
            // A player_id of 0 still costs two bytes: tag 0x08, which is (1 << 3) | 0, then 0x00.
            int num = obj.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            PositionDto property = obj.position;
            if (property != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(property, dest);
                MessageSerializer.Write(property, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Reads a PlayerMovePush. An incoming position merges into any PositionDto already on obj,
        /// and unknown fields are kept as extension data.
        /// </summary>
        private static PlayerMovePush Read(PlayerMovePush obj, ProtoReader source)
        {
            int fieldNum;
            while ((fieldNum = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNum)
                {
                    case 1:
                        if (obj == null)
                        {
                            PlayerMovePush playerMovePush2;
                            // The instance is created and registered only when the first field
                            // arrives, or at the end if none arrive.
                            ProtoReader.NoteObject(playerMovePush2 = new PlayerMovePush(), source);
                            obj = playerMovePush2;
                        }
                        int num3 = source.ReadInt32();
                        obj.player_id = num3;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            PlayerMovePush playerMovePush3;
                            ProtoReader.NoteObject(playerMovePush3 = new PlayerMovePush(), source);
                            obj = playerMovePush3;
                        }
                        PositionDto property15 = obj.position;
                        SubItemToken token7 = ProtoReader.StartSubItem(source);
                        // Passing the current position means a second field 2 occurrence merges
                        // with the first instead of replacing it.
                        PositionDto positionDto2 = MessageSerializer.Read(property15, source);
                        ProtoReader.EndSubItem(token7, source);
                        PositionDto property16 = positionDto2;
                        if (property16 != null)
                        {
                            obj.position = property16;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            PlayerMovePush playerMovePush4;
                            ProtoReader.NoteObject(playerMovePush4 = new PlayerMovePush(), source);
                            obj = playerMovePush4;
                        }
                        // Unknown fields are stored on obj so Write(PlayerMovePush) can emit them
                        // again.
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // An empty message still returns a new PlayerMovePush rather than null.
            if (obj == null)
            {
                PlayerMovePush playerMovePush5;
                ProtoReader.NoteObject(playerMovePush5 = new PlayerMovePush(), source);
                obj = playerMovePush5;
            }
            return obj;
        }

        /// <summary>
        /// Writes only position as nested field 1, with tag (1 &lt;&lt; 3) | 2 = 10, when it is not
        /// null, then any stored unknown fields. A request with a null position and no stored
        /// extensions serializes to zero bytes.
        /// </summary>
        private static void Write(PlayerMoveRequest obj, ProtoWriter dest)
        {
            // The same exact-type check as the other writers applies here.
            if (obj.GetType() != typeof(PlayerMoveRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerMoveRequest), obj.GetType());
            }
            PositionDto property = obj.position;
            if (property != null)
            {
                // The header must come before StartSubItem so the length-delimited body is
                // attached to field 1.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(property, dest);
                MessageSerializer.Write(property, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Any extension data on the request is appended after position, so field numbers this
            // overload does not write are still passed along.
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }
    }
}
