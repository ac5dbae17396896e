/*
 * Holds the static Write and Read routines that turn each request and response message into
 * protobuf wire format and back, as part of the serializer type model. Each Write first refuses
 * any runtime subtype, writes the known fields in field-number order, writes nested messages
 * inside a StartSubItem/EndSubItem pair, and finishes by replaying stored extension data. Each
 * Read pulls field headers until ReadFieldHeader returns 0 and creates its object lazily with
 * NoteObject, so an empty message still yields an instance. Repeated fields are read in a do/while
 * run of matching headers, and unrecognised fields are kept as extension data, so unknown content
 * survives a read followed by a write.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf {
	public sealed partial class MessageSerializer : TypeModel {
		/// <summary>
		/// Fills obj when one is passed in, and otherwise builds a new one. A non-positive header
		/// ends the loop at the end of the message or sub-item.
		/// </summary>
		static GetGiftBagRequest Read(GetGiftBagRequest obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						// The instance is created only once a field arrives and is registered with
						// the reader through NoteObject. Each case repeats this check because any
						// field may come first.
						if (obj == null) ProtoReader.NoteObject(obj = new GetGiftBagRequest(), source);
						string tmp = source.ReadString();
						// A null read leaves any gift_code already on obj unchanged, so reading
						// into an existing instance keeps its prior value.
						if (tmp != null) obj.gift_code = tmp;
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGiftBagRequest(), source);
						// Any field number other than 1 is stored on obj as extension data rather
						// than skipped, so a later Write can emit it again.
						source.AppendExtensionData(obj);
						break;
				}
			// Input with no fields at all still returns a fresh instance, so callers never get
			// null back.
			if (obj == null) ProtoReader.NoteObject(obj = new GetGiftBagRequest(), source);
			return obj;
		}
		static void Write(GetGiftBagResponse obj, ProtoWriter dest) {
			// Only the exact type is accepted. A derived instance throws here rather than being
			// written with just the base fields.
			if (obj.GetType() != typeof(GetGiftBagResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGiftBagResponse), obj.GetType());
			// write error_code
			GiftBagErrorCode value = obj.error_code;
			// The header is written every time, even for the enum's default member, so field 1 is
			// always on the wire for this message.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Each named member is written as its own int. Any other numeric value cast to
			// GiftBagErrorCode falls to default and throws, so for example (GiftBagErrorCode)99 is
			// never written as 99.
			switch ((int)value) {
				case (int)GiftBagErrorCode.Unknown:
					ProtoWriter.WriteInt32((int)GiftBagErrorCode.Unknown, dest);
					break;
				case (int)GiftBagErrorCode.InvalidGift:
					ProtoWriter.WriteInt32((int)GiftBagErrorCode.InvalidGift, dest);
					break;
				case (int)GiftBagErrorCode.AlreadyGet:
					ProtoWriter.WriteInt32((int)GiftBagErrorCode.AlreadyGet, dest);
					break;
				case (int)GiftBagErrorCode.Success:
					ProtoWriter.WriteInt32((int)GiftBagErrorCode.Success, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, value);
					break;
			}
			// Unknown fields captured during Read are appended after the known fields, which keeps
			// them across a read and write round trip.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGiftBagResponse Read(GetGiftBagResponse obj, ProtoReader source) {
			int num;
			// tmp lives outside the loop, so if field 1 appears twice, the last value read is the
			// one stored.
			GiftBagErrorCode tmp = default(GiftBagErrorCode);
			while ((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGiftBagResponse(), source);
						// The raw varint is mapped back through the same member list that Write
						// uses. A number outside that list throws instead of being stored as an
						// undefined enum value.
						int val = source.ReadInt32();
						switch (val) {
							case (int)GiftBagErrorCode.Unknown:
								tmp = GiftBagErrorCode.Unknown;
								break;
							case (int)GiftBagErrorCode.InvalidGift:
								tmp = GiftBagErrorCode.InvalidGift;
								break;
							case (int)GiftBagErrorCode.AlreadyGet:
								tmp = GiftBagErrorCode.AlreadyGet;
								break;
							case (int)GiftBagErrorCode.Success:
								tmp = GiftBagErrorCode.Success;
								break;
							default:
								source.ThrowEnumException(typeof(GiftBagErrorCode), val);
								break;
						}
						obj.error_code = tmp;
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGiftBagResponse(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGiftBagResponse(), source);
			return obj;
		}
		static void Write(GetGmOpenActivityInfoRequest obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGmOpenActivityInfoRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGmOpenActivityInfoRequest), obj.GetType());
			// The message has no declared fields, so only stored extension data is written.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// No case matches a known field here, so every incoming field becomes extension data on
		/// the instance.
		/// </summary>
		static GetGmOpenActivityInfoRequest Read(GetGmOpenActivityInfoRequest obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGmOpenActivityInfoRequest(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGmOpenActivityInfoRequest(), source);
			return obj;
		}
		static void Write(GetGmOpenActivityInfoResponse obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGmOpenActivityInfoResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGmOpenActivityInfoResponse), obj.GetType());
			// write the lists
			if (obj.gm_activity_dto != null)
				foreach (GmOpenActivityDto sub in obj.gm_activity_dto) {
					// Each element goes out as its own length-delimited field 1, one header per
					// item. A null list writes nothing, and so does an empty list.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// The token ties this start to the EndSubItem below, so the writer can
					// complete the nested message's length prefix after the element's fields are
					// written.
					SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
					Write(sub, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGmOpenActivityInfoResponse Read(GetGmOpenActivityInfoResponse obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGmOpenActivityInfoResponse(), source);
						// When obj already holds a list, new elements are added to it rather than
						// replacing it. For example, two existing items plus three on the wire
						// leave five.
						var tmp = obj.gm_activity_dto ?? new System.Collections.Generic.List<GmOpenActivityDto>();
						// The current field number is saved so the do/while can keep taking
						// back-to-back occurrences of the same field in one pass.
						int field = source.FieldNumber;
						do {
							var tmp2 = tmp;
							SubItemToken tmp3 = ProtoReader.StartSubItem(source);
							// Every element is read into a fresh instance, because null is passed,
							// so elements never share an object.
							var tmp4 = Read((GmOpenActivityDto)null, source);
							ProtoReader.EndSubItem(tmp3, source);
							tmp2.Add(tmp4);
						} while (source.TryReadFieldHeader(field));
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGmOpenActivityInfoResponse(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGmOpenActivityInfoResponse(), source);
			return obj;
		}
		static void Write(GetGuildApplyMemberInfoRequest obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildApplyMemberInfoRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildApplyMemberInfoRequest), obj.GetType());
			// write is_member
			bool value3 = obj.is_member;
			// is_member is written as a varint on field 1, including when it is false.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value3, dest);
			// write start
			int value4 = obj.start;
			// start and end are written unconditionally as fields 2 and 3. Nothing here checks how
			// they relate to each other.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value4, dest);
			// write end
			int value5 = obj.end;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value5, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Fields are handled in whatever order they arrive. A field that is absent leaves the
		/// property at the value obj or the constructor already gave it.
		/// </summary>
		static GetGuildApplyMemberInfoRequest Read(GetGuildApplyMemberInfoRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoRequest(), source);
						bool tmp = source.ReadBoolean();
						obj.is_member = tmp;
						break;
					case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoRequest(), source);
						// WriteInt32 sends a negative value as a full-length varint, and ReadInt32
						// turns it back into the same negative int.
						int tmp4 = source.ReadInt32();
						obj.start = tmp4;
						break;
					case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoRequest(), source);
						int tmp5 = source.ReadInt32();
						obj.end = tmp5;
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoRequest(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoRequest(), source);
			return obj;
		}
		static void Write(GetGuildApplyMemberInfoResponse obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildApplyMemberInfoResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildApplyMemberInfoResponse), obj.GetType());
			// write is_member
			bool value9 = obj.is_member;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// The flag is written first as field 1, and the applicant list follows as repeated
			// field 2.
			ProtoWriter.WriteBoolean(value9, dest);
			// write the lists
			if (obj.apply_member != null)
				foreach (GuildApplyMemberDto sub in obj.apply_member) {
					// Each applicant is written as a separate field-2 entry wrapped as a sub-item.
					// A null or empty apply_member adds nothing.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token5 = ProtoWriter.StartSubItem(sub, dest);
					Write(sub, dest);
					ProtoWriter.EndSubItem(token5, dest);
				}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildApplyMemberInfoResponse Read(GetGuildApplyMemberInfoResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoResponse(), source);
						bool tmp11 = source.ReadBoolean();
						obj.is_member = tmp11;
						break;
					case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoResponse(), source);
						// An existing apply_member list is extended. Field 2 arriving in two
						// separate runs, such as 2, 1, 2, reaches this case twice and appends both
						// times.
						var tmp12 = obj.apply_member ?? new System.Collections.Generic.List<GuildApplyMemberDto>();
						int field5 = source.FieldNumber;
						do {
							var tmp13 = tmp12;
							SubItemToken tmp14 = ProtoReader.StartSubItem(source);
							// Each applicant entry starts from null, so a new instance is built
							// for every element.
							var tmp15 = Read((GuildApplyMemberDto)null, source);
							ProtoReader.EndSubItem(tmp14, source);
							tmp13.Add(tmp15);
						} while (source.TryReadFieldHeader(field5));
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoResponse(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildApplyMemberInfoResponse(), source);
			return obj;
		}
		static void Write(GetGuildBasicInfoRequest obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildBasicInfoRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildBasicInfoRequest), obj.GetType());
			// write guild_id
			int value5 = obj.guild_id;
			// guild_id is always written as field 1, even when it is 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value5, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildBasicInfoRequest Read(GetGuildBasicInfoRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildBasicInfoRequest(), source);
						int tmp = source.ReadInt32();
						obj.guild_id = tmp;
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildBasicInfoRequest(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildBasicInfoRequest(), source);
			return obj;
		}
		static void Write(GetGuildBasicInfoResponse obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildBasicInfoResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildBasicInfoResponse), obj.GetType());
			// write a nested object
			if (obj.guild != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// The nested guild is bracketed by StartSubItem and EndSubItem so it is written as
				// one length-delimited field.
				SubItemToken token1 = ProtoWriter.StartSubItem(obj.guild, dest);
				Write(obj.guild, dest);
				ProtoWriter.EndSubItem(token1, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildBasicInfoResponse Read(GetGuildBasicInfoResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildBasicInfoResponse(), source);
						// Unlike list elements, which start from null, the current guild is handed
						// to the nested Read along with the reader.
						GuildBasicInfoDto tmp2 = obj.guild;
						SubItemToken token = ProtoReader.StartSubItem(source);
						var tmp3 = Read(tmp2, source);
						ProtoReader.EndSubItem(token, source);
						GuildBasicInfoDto tmp = tmp3;
						// The stored guild is replaced only when the nested Read returns a
						// non-null instance.
						if (tmp != null) obj.guild = tmp;
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildBasicInfoResponse(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildBasicInfoResponse(), source);
			return obj;
		}
		static void Write(GetGuildEventRequest obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildEventRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildEventRequest), obj.GetType());
			// This request has no declared fields, so only extension data is written.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// This Read has only the default case, so each field on the wire ends up as extension
		/// data.
		/// </summary>
		static GetGuildEventRequest Read(GetGuildEventRequest obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildEventRequest(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildEventRequest(), source);
			return obj;
		}
		static void Write(GetGuildEventResponse obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildEventResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildEventResponse), obj.GetType());
			// write the lists
			if (obj.guild_event != null)
				foreach (GuildEventDto sub in obj.guild_event) {
					// Each event is written as its own field-1 sub-item, and a null guild_event
					// list is skipped.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
					Write(sub, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildEventResponse Read(GetGuildEventResponse obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildEventResponse(), source);
						// An existing guild_event list on obj is added to rather than cleared.
						var tmp = obj.guild_event ?? new System.Collections.Generic.List<GuildEventDto>();
						int field = source.FieldNumber;
						do {
							var tmp2 = tmp;
							SubItemToken tmp3 = ProtoReader.StartSubItem(source);
							// Every event entry is read into a new GuildEventDto instance.
							var tmp4 = Read((GuildEventDto)null, source);
							ProtoReader.EndSubItem(tmp3, source);
							tmp2.Add(tmp4);
						} while (source.TryReadFieldHeader(field));
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildEventResponse(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildEventResponse(), source);
			return obj;
		}
		static void Write(GetGuildFightFirstGuildIdRequest obj, ProtoWriter dest) {
			// This message also has no fields of its own, so Write only checks the type and
			// appends extension data.
			if (obj.GetType() != typeof(GetGuildFightFirstGuildIdRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildFightFirstGuildIdRequest), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildFightFirstGuildIdRequest Read(GetGuildFightFirstGuildIdRequest obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightFirstGuildIdRequest(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightFirstGuildIdRequest(), source);
			return obj;
		}
		static void Write(GetGuildFightFirstGuildIdResponse obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildFightFirstGuildIdResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildFightFirstGuildIdResponse), obj.GetType());
			// write guildId
			int value2 = obj.guildId;
			// guildId is always written as a varint on field 1, zero included.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value2, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildFightFirstGuildIdResponse Read(GetGuildFightFirstGuildIdResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightFirstGuildIdResponse(), source);
						// If field 1 repeats, each read overwrites guildId, so the last value
						// wins.
						int tmp = source.ReadInt32();
						obj.guildId = tmp;
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightFirstGuildIdResponse(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightFirstGuildIdResponse(), source);
			return obj;
		}
		static void Write(GetGuildFightRivalInfoRequest obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildFightRivalInfoRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildFightRivalInfoRequest), obj.GetType());
			// This request is empty on the wire apart from extension data.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildFightRivalInfoRequest Read(GetGuildFightRivalInfoRequest obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightRivalInfoRequest(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightRivalInfoRequest(), source);
			return obj;
		}
		static void Write(GetGuildFightRivalInfoResponse obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildFightRivalInfoResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildFightRivalInfoResponse), obj.GetType());
			// write the lists
			if (obj.rival != null)
				foreach (GuildFightRivalDto sub in obj.rival) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
					Write(sub, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			if (obj.rival_hot_log != null)
				foreach (GuildFightRivalDto sub in obj.rival_hot_log) {
					// rival_hot_log entries use field 2, so a reader can tell them apart from
					// rival entries.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
					Write(sub, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			if (obj.rival_formal_log != null)
				foreach (GuildFightRivalDto sub in obj.rival_formal_log) {
					// rival_formal_log entries use field 3, the last of the three lists.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(sub, dest);
					Write(sub, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildFightRivalInfoResponse Read(GetGuildFightRivalInfoResponse obj, ProtoReader source) {
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch (fieldNumber) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightRivalInfoResponse(), source);
						// Field 1 feeds rival. An existing list is extended, and its elements come
						// from the do/while run below.
						var tmp = obj.rival ?? new System.Collections.Generic.List<GuildFightRivalDto>();
						int field = source.FieldNumber;
						do {
							var tmp2 = tmp;
							SubItemToken tmp3 = ProtoReader.StartSubItem(source);
							var tmp4 = Read((GuildFightRivalDto)null, source);
							ProtoReader.EndSubItem(tmp3, source);
							tmp2.Add(tmp4);
						} while (source.TryReadFieldHeader(field));
						break;
					case 2:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightRivalInfoResponse(), source);
						// Field 2 feeds rival_hot_log the same way, with its own saved field
						// number, so a run of field 2 never takes in field 1 or field 3 entries.
						var tmp5 = obj.rival_hot_log ?? new System.Collections.Generic.List<GuildFightRivalDto>();
						int field6 = source.FieldNumber;
						do {
							var tmp6 = tmp5;
							SubItemToken tmp7 = ProtoReader.StartSubItem(source);
							var tmp8 = Read((GuildFightRivalDto)null, source);
							ProtoReader.EndSubItem(tmp7, source);
							tmp6.Add(tmp8);
						} while (source.TryReadFieldHeader(field6));
						break;
					case 3:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightRivalInfoResponse(), source);
						// Field 3 feeds rival_formal_log. If the fields interleave, as in 1, 3, 1,
						// each run goes through the outer loop separately.
						var tmp9 = obj.rival_formal_log ?? new System.Collections.Generic.List<GuildFightRivalDto>();
						int field8 = source.FieldNumber;
						do {
							var tmp10 = tmp9;
							SubItemToken tmp11 = ProtoReader.StartSubItem(source);
							var tmp12 = Read((GuildFightRivalDto)null, source);
							ProtoReader.EndSubItem(tmp11, source);
							tmp10.Add(tmp12);
						} while (source.TryReadFieldHeader(field8));
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightRivalInfoResponse(), source);
						// Any field other than 1, 2 or 3 is kept as extension data.
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightRivalInfoResponse(), source);
			return obj;
		}
		static void Write(GetGuildFightTopGuildInfoRequest obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildFightTopGuildInfoRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildFightTopGuildInfoRequest), obj.GetType());
			// write type
			int value5 = obj.type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value5, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		static GetGuildFightTopGuildInfoRequest Read(GetGuildFightTopGuildInfoRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightTopGuildInfoRequest(), source);
						// Whatever int arrives is stored in type as it is, with no check on its
						// range.
						int tmp = source.ReadInt32();
						obj.type = tmp;
						break;
					default:
						if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightTopGuildInfoRequest(), source);
						source.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoReader.NoteObject(obj = new GetGuildFightTopGuildInfoRequest(), source);
			return obj;
		}
		static void Write(GetGuildFightTopGuildInfoResponse obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(GetGuildFightTopGuildInfoResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetGuildFightTopGuildInfoResponse), obj.GetType());
			// write type
			int value7 = obj.type;
			// type is written as field 1, before the list that follows as field 2.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value7, dest);
			// write the lists
			if (obj.guild_info != null)
				foreach (GuildFightTopGuildDto sub in obj.guild_info) {
					// Each GuildFightTopGuildDto goes out as its own field-2 sub-item, and a null
					// guild_info list writes no entries.
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(sub, dest);
					Write(sub, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			// Extension data is appended after the list, in the same order that every other Write
			// in this class uses.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
}
