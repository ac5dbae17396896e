/*
 * Reads and writes the protocol buffer wire format for a run of message types, from a material-use
 * request through a battle-log record, as static overloads of one partial serializer. Each Read
 * overload loops over field headers and dispatches on the field number, creating its target object
 * on first use and routing unknown fields into extension data. Each Write overload rejects derived
 * instances, emits known fields in ascending field order, and finishes by replaying any stored
 * extension data. Nested and repeated messages are bracketed by sub-item tokens and handled by
 * calling the matching overload for the inner type, so the overloads call one another.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a UseMaterialRequest from the reader, merging into the passed instance when one is
        /// given and otherwise building a new one; fields missing from the stream keep whatever
        /// value the object already had.
        /// </summary>
        private static global::ProtoBuf.UseMaterialRequest Read(global::ProtoBuf.UseMaterialRequest value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader yields a positive field number per field and zero or less once the
			// current message or sub-item ends, which stops the loop.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						// The object is created lazily and registered with the reader through
						// NoteObject before any field is assigned to it; every case repeats this
						// guard because any field may arrive first.
						if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
						value.id = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
						value.num = source.ReadInt32();
						continue;
					case 3:
						if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
						// A null string from the reader is ignored, so an existing new_name is
						// kept rather than cleared.
						string tmp0 = source.ReadString();
						if (tmp0 != null) value.new_name = tmp0;
						continue;
					case 4:
						if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
						// x, y and z are read as 32-bit floats, so each of fields 4 to 6 is
						// expected as a fixed-width value rather than a varint.
						value.x = source.ReadSingle();
						continue;
					case 5:
						if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
						value.y = source.ReadSingle();
						continue;
					case 6:
						if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
						value.z = source.ReadSingle();
						continue;
					// Unrecognised field numbers are not dropped: AppendExtensionData stores their
					// raw bytes on the object, and the following break only leaves the switch, so
					// the loop goes on to the next header.
					default:
						if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			// An empty message never enters the switch, so this guard makes sure the caller still
			// gets a non-null, registered instance.
			if(value == null) { value = new global::ProtoBuf.UseMaterialRequest(); ProtoReader.NoteObject(value, source); }
			return value;
		}

	    /// <summary>
	    /// Reads a UseMaterialResponse; field 2 carries a numeric code that is translated case by
	    /// case into RenameResult rather than cast.
	    /// </summary>
	    private static global::ProtoBuf.UseMaterialResponse Read(global::ProtoBuf.UseMaterialResponse value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.UseMaterialResponse(); ProtoReader.NoteObject(value, source); }
						value.id = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.UseMaterialResponse(); ProtoReader.NoteObject(value, source); }
                        int tmp0 = source.ReadInt32();
                        // Wire codes 1 to 4 map in order to RenameSuccess, RenameAlreadyExist,
                        // RenameContainSensitiveWord and RenameIsEmpty; for example a varint of 3
                        // sets RenameContainSensitiveWord.
                        switch (tmp0)
                        {
                            case 1: value.rename_result = global::ProtoBuf.RenameResult.RenameSuccess; break;
                            case 2: value.rename_result = global::ProtoBuf.RenameResult.RenameAlreadyExist; break;
                            case 3: value.rename_result = global::ProtoBuf.RenameResult.RenameContainSensitiveWord; break;
                            case 4: value.rename_result = global::ProtoBuf.RenameResult.RenameIsEmpty; break;
                            // Any other code, such as 0 or 5, goes to ThrowEnumException with the
                            // enum type and the raw value instead of being stored.
                            default: source.ThrowEnumException(typeof(global::ProtoBuf.RenameResult), tmp0); break;
                        }
                        continue;
					default:
						if(value == null) { value = new global::ProtoBuf.UseMaterialResponse(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.UseMaterialResponse(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Writes a UseMaterialResponse, omitting fields that hold their default so the message
        /// stays short; a reader then leaves those fields at the new object's initial values.
        /// </summary>
        private static void Write(global::ProtoBuf.UseMaterialResponse obj, ProtoWriter dest)
        {

            // Only the exact type is accepted; a derived instance is passed to
            // ThrowUnexpectedSubtype instead of being written as if it were the base type.
            if (obj.GetType() != typeof(global::ProtoBuf.UseMaterialResponse)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.UseMaterialResponse), obj.GetType());
            int tmp0 = obj.id;
            // An id of 0 produces no bytes at all; any other value, negative included, is written
            // as field 1 with a varint.
            if (tmp0 != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp0, dest);
            }

            global::ProtoBuf.RenameResult tmp1 = obj.rename_result;
            // RenameSuccess is treated as the default and not written, so field 2 only appears for
            // the three failure outcomes; RenameIsEmpty, for instance, becomes header 2 followed
            // by the varint 4.
            if (tmp1 != global::ProtoBuf.RenameResult.RenameSuccess)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                switch (tmp1)
                {
                    case global::ProtoBuf.RenameResult.RenameSuccess: ProtoWriter.WriteInt32(1, dest); break;
                    case global::ProtoBuf.RenameResult.RenameAlreadyExist: ProtoWriter.WriteInt32(2, dest); break;
                    case global::ProtoBuf.RenameResult.RenameContainSensitiveWord: ProtoWriter.WriteInt32(3, dest); break;
                    case global::ProtoBuf.RenameResult.RenameIsEmpty: ProtoWriter.WriteInt32(4, dest); break;
                    // A value outside the four named members cannot be encoded and is reported
                    // through ThrowEnumException.
                    default: ProtoWriter.ThrowEnumException(dest, tmp1); break;
                }
            }

            // Extension data captured during a read is written back after the known fields, so
            // unknown fields survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a UseSkillPush with integer fields 1 and 2; the structure matches the other
	    /// readers in this class.
	    /// </summary>
	    private static global::ProtoBuf.UseSkillPush Read(global::ProtoBuf.UseSkillPush value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.UseSkillPush(); ProtoReader.NoteObject(value, source); }
						value.position_id = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.UseSkillPush(); ProtoReader.NoteObject(value, source); }
						value.skill_id = source.ReadInt32();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.UseSkillPush(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.UseSkillPush(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Unlike the conditional writers, both fields are always emitted here, even when they are
        /// 0, so a reader always sees fields 1 and 2.
        /// </summary>
        private static void Write(global::ProtoBuf.UseSkillPush obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.UseSkillPush)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.UseSkillPush), obj.GetType());
            int tmp0 = obj.position_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            int tmp1 = obj.skill_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp1, dest);

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a UseSkillRequest with three integer fields; later values for a repeated field
	    /// number overwrite earlier ones.
	    /// </summary>
	    private static global::ProtoBuf.UseSkillRequest Read(global::ProtoBuf.UseSkillRequest value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.UseSkillRequest(); ProtoReader.NoteObject(value, source); }
						value.position_id = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.UseSkillRequest(); ProtoReader.NoteObject(value, source); }
						value.skill_id = source.ReadInt32();
						continue;
					case 3:
						if(value == null) { value = new global::ProtoBuf.UseSkillRequest(); ProtoReader.NoteObject(value, source); }
						value.main_target_position = source.ReadInt32();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.UseSkillRequest(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.UseSkillRequest(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Fields 1 and 2 are written unconditionally, while field 3 is only written when it is
        /// non-zero.
        /// </summary>
        private static void Write(global::ProtoBuf.UseSkillRequest obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.UseSkillRequest)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.UseSkillRequest), obj.GetType());
            int tmp0 = obj.position_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            int tmp1 = obj.skill_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp1, dest);

            int tmp2 = obj.main_target_position;
            // A main_target_position of 0 is left out, which a reader cannot tell apart from the
            // field never having been set.
            if (tmp2 != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2, dest);
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a UseSkillResponse with four integer fields numbered 1 to 4.
	    /// </summary>
	    private static global::ProtoBuf.UseSkillResponse Read(global::ProtoBuf.UseSkillResponse value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.UseSkillResponse(); ProtoReader.NoteObject(value, source); }
						value.result = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.UseSkillResponse(); ProtoReader.NoteObject(value, source); }
						value.skill_id = source.ReadInt32();
						continue;
					case 3:
						if(value == null) { value = new global::ProtoBuf.UseSkillResponse(); ProtoReader.NoteObject(value, source); }
						value.left_energy = source.ReadInt32();
						continue;
					case 4:
						if(value == null) { value = new global::ProtoBuf.UseSkillResponse(); ProtoReader.NoteObject(value, source); }
						value.skill_cd = source.ReadInt32();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.UseSkillResponse(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.UseSkillResponse(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Fields 1 to 3 are always written; only field 4 is skipped at its default.
        /// </summary>
        private static void Write(global::ProtoBuf.UseSkillResponse obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.UseSkillResponse)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.UseSkillResponse), obj.GetType());
            int tmp0 = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            int tmp1 = obj.skill_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp1, dest);

            int tmp2 = obj.left_energy;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp2, dest);

            int tmp3 = obj.skill_cd;
            // A skill_cd of 0 writes nothing; a value such as 15 writes header 4 then the varint
            // 15.
            if (tmp3 != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp3, dest);
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a UseTreasureMapRequest whose only known field is cfg_id.
	    /// </summary>
	    private static global::ProtoBuf.UseTreasureMapRequest Read(global::ProtoBuf.UseTreasureMapRequest value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.UseTreasureMapRequest(); ProtoReader.NoteObject(value, source); }
						value.cfg_id = source.ReadInt32();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.UseTreasureMapRequest(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.UseTreasureMapRequest(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// cfg_id is written even when 0, so field 1 is always present in the output.
        /// </summary>
        private static void Write(global::ProtoBuf.UseTreasureMapRequest obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.UseTreasureMapRequest)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.UseTreasureMapRequest), obj.GetType());
            int tmp0 = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a UseTreasureMapResponse whose only known field is event_id.
	    /// </summary>
	    private static global::ProtoBuf.UseTreasureMapResponse Read(global::ProtoBuf.UseTreasureMapResponse value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.UseTreasureMapResponse(); ProtoReader.NoteObject(value, source); }
						value.event_id = source.ReadInt32();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.UseTreasureMapResponse(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.UseTreasureMapResponse(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// event_id is written unconditionally as field 1.
        /// </summary>
        private static void Write(global::ProtoBuf.UseTreasureMapResponse obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.UseTreasureMapResponse)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.UseTreasureMapResponse), obj.GetType());
            int tmp0 = obj.event_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a VipDetailDto; it is also called by the VipInfoDto reader for each element of
	    /// field 4.
	    /// </summary>
	    private static global::ProtoBuf.VipDetailDto Read(global::ProtoBuf.VipDetailDto value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.VipDetailDto(); ProtoReader.NoteObject(value, source); }
						value.vip_level = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.VipDetailDto(); ProtoReader.NoteObject(value, source); }
						// Booleans come in as varints; ReadBoolean turns the wire value into true
						// or false.
						value.free_item = source.ReadBoolean();
						continue;
					case 3:
						if(value == null) { value = new global::ProtoBuf.VipDetailDto(); ProtoReader.NoteObject(value, source); }
						value.buy_item = source.ReadBoolean();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.VipDetailDto(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.VipDetailDto(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Writes a VipDetailDto with all three fields always present; the VipInfoDto writer calls
        /// this for each detail entry inside a sub-item.
        /// </summary>
        private static void Write(global::ProtoBuf.VipDetailDto obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.VipDetailDto)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.VipDetailDto), obj.GetType());
            int tmp0 = obj.vip_level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            // Both flags are written even when false, so each one costs a header and a single
            // byte.
            bool tmp1 = obj.free_item;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp1, dest);

            bool tmp2 = obj.buy_item;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp2, dest);

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a VipInfoDto, including two repeated nested message fields and several optional
	    /// integers.
	    /// </summary>
	    private static global::ProtoBuf.VipInfoDto Read(global::ProtoBuf.VipInfoDto value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						value.vip_level = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						value.total_recharge = source.ReadInt32();
						continue;
					case 3:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						value.today_recharge = source.ReadInt32();
						continue;
					case 4:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						// Field 4 is a repeated message: starting from the existing detail list,
						// or a new one if that is null, elements are added in stream order.
						var tmp0 = value.detail;
						if(tmp0 == null) tmp0 = new global::System.Collections.Generic.List<global::ProtoBuf.VipDetailDto>();
                        {
                            // The current field number is kept so that TryReadFieldHeader keeps
                            // consuming the entries that follow with the same number, and stops
                            // without consuming the header once another field begins.
                            var tmp1 = tmp0; var tmp2 = source.FieldNumber; do
                            {
                                // Each element is framed by StartSubItem and EndSubItem; the null
                                // seed makes the nested reader build a fresh VipDetailDto for
                                // every entry.
                                var tmp3 = ProtoReader.StartSubItem(source); var tmp4 = Read((global::ProtoBuf.VipDetailDto)null, source);
                                ProtoReader.EndSubItem(tmp3, source);
                                tmp1.Add(tmp4);
                            } while (source.TryReadFieldHeader(tmp2));
                        };
                        continue;
					case 5:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						// Field 5 follows the same repeated sub-message pattern as field 4, using
						// the RechargeDto reader for each element.
						var tmp5 = value.recharged_rmbs;
						if(tmp5 == null) tmp5 = new global::System.Collections.Generic.List<global::ProtoBuf.RechargeDto>();
                        {
                            var tmp6 = tmp5; var tmp7 = source.FieldNumber; do
                            {
                                var tmp8 = ProtoReader.StartSubItem(source); var tmp9 = Read((global::ProtoBuf.RechargeDto)null, source);
                                ProtoReader.EndSubItem(tmp8, source);
                                tmp6.Add(tmp9);
                            } while (source.TryReadFieldHeader(tmp7));
                        };
                        continue;
					case 6:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						// The claim flag is read as a varint boolean; the writer only ever sends
						// it when it is true.
						value.claim_frist_recharge = source.ReadBoolean();
						continue;
					case 7:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						value.current_blue_diamond = source.ReadInt32();
						continue;
					case 8:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						value.recharge_rebate = source.ReadInt32();
						continue;
					case 9:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						value.current_red_diamond = source.ReadInt32();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.VipInfoDto(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Writes a VipInfoDto: fields 1 and 2 always, field 3 and fields 6 to 9 only when
        /// non-default, and the two lists one element at a time.
        /// </summary>
        private static void Write(global::ProtoBuf.VipInfoDto obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.VipInfoDto)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.VipInfoDto), obj.GetType());
            int tmp0 = obj.vip_level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            int tmp1 = obj.total_recharge;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp1, dest);

            int tmp2 = obj.today_recharge;
            // A today_recharge of 0 is omitted and reads back as the object's initial value.
            if (tmp2 != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp2, dest);
            }

            {
                global::System.Collections.Generic.List<global::ProtoBuf.VipDetailDto> tmp3 = obj.detail;
                // A null list writes nothing, and so does an empty list; the reader treats both
                // the same way.
                if (tmp3 != null) foreach(var tmp4 in tmp3)
                {
                    // Every element gets its own header with the length-delimited wire type, so
                    // the list is not packed; three entries produce three field-4 records.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // The token returned by StartSubItem must be handed back to EndSubItem once
                    // the nested Write has finished, so that the sub-item's length is closed
                    // around exactly the bytes that element wrote.
                    SubItemToken token = ProtoWriter.StartSubItem(tmp4, dest);
                    Write(tmp4, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            };

            {
                global::System.Collections.Generic.List<global::ProtoBuf.RechargeDto> tmp5 = obj.recharged_rmbs;
                // recharged_rmbs follows the same per-element pattern as field 4, writing each
                // entry as field 5 through the RechargeDto overload.
                if (tmp5 != null) foreach(var tmp6 in tmp5)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(tmp6, dest);
                    Write(tmp6, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            };

            bool tmp7 = obj.claim_frist_recharge;
            // The flag is written only when true; false and absent look the same on the wire.
            if (tmp7 == true)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp7, dest);
            }

            int tmp8 = obj.current_blue_diamond;
            // The three integers in fields 7 to 9 are each skipped at 0, so a fresh object with
            // nothing set writes none of them.
            if (tmp8 != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp8, dest);
            }

            int tmp9 = obj.recharge_rebate;
            if (tmp9 != default(int))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp9, dest);
            }

            int tmp10 = obj.current_red_diamond;
            if (tmp10 != default(int))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp10, dest);
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a VipInfoPush, whose single known field wraps a nested VipInfoDto.
	    /// </summary>
	    private static global::ProtoBuf.VipInfoPush Read(global::ProtoBuf.VipInfoPush value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.VipInfoPush(); ProtoReader.NoteObject(value, source); }
						{
                            var tmp0 = value.vip_info;
                            // The existing vip_info is passed in as the seed, so a second field-1
                            // record merges into the same object instead of replacing it.
                            var tmp1 = ProtoReader.StartSubItem(source); var tmp2 = Read(tmp0, source);
                            ProtoReader.EndSubItem(tmp1, source);
                            var tmp3 = tmp2;
                            // The result is stored only when non-null; because the nested reader
                            // always returns an instance, field 1 leaves vip_info set.
                            if (tmp3 != null) value.vip_info = tmp3;
                        };
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.VipInfoPush(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.VipInfoPush(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Writes a VipInfoPush by nesting the VipInfoDto writer inside a sub-item under field 1.
        /// </summary>
        private static void Write(global::ProtoBuf.VipInfoPush obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.VipInfoPush)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.VipInfoPush), obj.GetType());
            {
                global::ProtoBuf.VipInfoDto tmp0 = obj.vip_info;
                // When vip_info is null, field 1 is left out entirely and only extension data is
                // written.
                if (tmp0 != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(tmp0, dest);
                    Write(tmp0, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            };

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a VirtualBattleGiftDto with an id, a progress counter and a claim flag.
	    /// </summary>
	    private static global::ProtoBuf.VirtualBattleGiftDto Read(global::ProtoBuf.VirtualBattleGiftDto value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleGiftDto(); ProtoReader.NoteObject(value, source); }
						value.id = source.ReadInt32();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleGiftDto(); ProtoReader.NoteObject(value, source); }
						value.progress = source.ReadInt32();
						continue;
					case 3:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleGiftDto(); ProtoReader.NoteObject(value, source); }
						value.isClaim = source.ReadBoolean();
						continue;
					default:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleGiftDto(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.VirtualBattleGiftDto(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// All three fields are written unconditionally, including a zero id or progress and a
        /// false isClaim.
        /// </summary>
        private static void Write(global::ProtoBuf.VirtualBattleGiftDto obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.VirtualBattleGiftDto)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.VirtualBattleGiftDto), obj.GetType());
            int tmp0 = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp0, dest);

            int tmp1 = obj.progress;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp1, dest);

            bool tmp2 = obj.isClaim;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp2, dest);

            ProtoWriter.AppendExtensionData(obj, dest);
        }

	    /// <summary>
	    /// Reads a VirtualBattleLogDto: a result flag, a repeated string field and a repeated
	    /// nested ItemDto field.
	    /// </summary>
	    private static global::ProtoBuf.VirtualBattleLogDto Read(global::ProtoBuf.VirtualBattleLogDto value, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
				switch (fieldNumber)
		        {
					case 1:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleLogDto(); ProtoReader.NoteObject(value, source); }
						value.winOrLost = source.ReadBoolean();
						continue;
					case 2:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleLogDto(); ProtoReader.NoteObject(value, source); }
						// rivals starts from the existing list, or a new one when that is null,
						// and strings are added in stream order.
						var tmp0 = value.rivals;
						if(tmp0 == null) tmp0 = new global::System.Collections.Generic.List<string>();
                        {
                            // One string is read per header, and consecutive field-2 headers are
                            // consumed in the same pass; a log with two rivals on the wire adds
                            // two strings.
                            var tmp1 = tmp0; var tmp2 = source.FieldNumber; do tmp1.Add(source.ReadString()); while (source.TryReadFieldHeader(tmp2));
                        };
                        continue;
					case 3:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleLogDto(); ProtoReader.NoteObject(value, source); }
						// items is filled the same way as the VipInfoDto lists, each element
						// framed as a sub-item and read with a null seed.
						var tmp3 = value.items;
						if(tmp3 == null) tmp3 = new global::System.Collections.Generic.List<global::ProtoBuf.ItemDto>();
                        {
                            var tmp4 = tmp3; var tmp5 = source.FieldNumber; do
                            {
                                var tmp6 = ProtoReader.StartSubItem(source); var tmp7 = Read((global::ProtoBuf.ItemDto)null, source);
                                ProtoReader.EndSubItem(tmp6, source);
                                tmp4.Add(tmp7);
                            } while (source.TryReadFieldHeader(tmp5));
                        };
                        continue;
					default:
						if(value == null) { value = new global::ProtoBuf.VirtualBattleLogDto(); ProtoReader.NoteObject(value, source); }
						source.AppendExtensionData(value);
						break;
				}
			}
			if(value == null) { value = new global::ProtoBuf.VirtualBattleLogDto(); ProtoReader.NoteObject(value, source); }
			return value;
		}

        /// <summary>
        /// Writes a VirtualBattleLogDto: the flag always, then each rival and item as its own
        /// record.
        /// </summary>
        private static void Write(global::ProtoBuf.VirtualBattleLogDto obj, ProtoWriter dest)
        {

            if (obj.GetType() != typeof(global::ProtoBuf.VirtualBattleLogDto)) ThrowUnexpectedSubtype(typeof(global::ProtoBuf.VirtualBattleLogDto), obj.GetType());
            // winOrLost is written even when false, so field 1 is always present.
            bool tmp0 = obj.winOrLost;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp0, dest);

            {
                global::System.Collections.Generic.List<string> tmp1 = obj.rivals;
                // Each rival string is written as its own length-delimited field-2 record; a null
                // list writes none.
                if (tmp1 != null) foreach(var tmp2 in tmp1)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(tmp2, dest);
                }
            };

            {
                global::System.Collections.Generic.List<global::ProtoBuf.ItemDto> tmp3 = obj.items;
                // Each ItemDto is written as a field-3 sub-item through the matching Write
                // overload, bracketed by its own token.
                if (tmp3 != null) foreach(var tmp4 in tmp3)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(tmp4, dest);
                    Write(tmp4, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            };

            // Stored unknown fields are written last, after both repeated fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
