/*
 * Serializes and deserializes a set of request and response messages to and from the protobuf wire
 * format, with one static Write and one static Read overload per message type in this part of the
 * MessageSerializer class. Each Write first rejects subclasses, then emits the fields in ascending
 * field-number order, and ends by re-emitting any unknown fields held as extension data. Each Read
 * loops over field headers until the reader reports the end of the current message or sub-item. It
 * creates the target object only when needed and stores unrecognised fields as extension data.
 * Nested and repeated messages go through StartSubItem/EndSubItem pairs and recurse into the Write
 * or Read overload for the element's type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace ProtoBuf {
	public sealed partial class MessageSerializer : TypeModel {
		/// <summary>
		/// Writes the single int field as field 1. The header is emitted even when the value is 0,
		/// so the field is always present on the wire.
		/// </summary>
		private static void Write(GetBestAchievementProcessRequest message, ProtoWriter writer) {
			// Only the exact type is accepted; a subclass instance throws instead of being written
			// with its extra members dropped silently.
			if (message.GetType() != typeof(GetBestAchievementProcessRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBestAchievementProcessRequest), message.GetType());
			}
			int achievementType = message.achievement_type;
			// A varint header for field 1 is (1 << 3) | 0 = 0x08, so achievement_type 5 becomes
			// the two bytes 08 05. A negative value is sign-extended and takes ten bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(achievementType, writer);
			// Re-emits any unknown fields captured by an earlier Read, after the known fields, so
			// data this code does not understand survives a read-then-write round trip.
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Fills an existing instance when one is passed; a null input causes a new instance to be
		/// allocated. If field 1 appears more than once, the last value read wins.
		/// </summary>
		private static GetBestAchievementProcessRequest Read(GetBestAchievementProcessRequest message, ProtoReader reader) {
			int field;
			// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
			// ends the loop; field numbers are always positive.
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					// The object is created lazily on the first field and registered with
					// NoteObject straight away, so the reader's reference tracking sees it before
					// any of its contents are read.
					if (message == null) {
						message = new GetBestAchievementProcessRequest();
						ProtoReader.NoteObject(message, reader);
					}
					int achievementType = reader.ReadInt32();
					message.achievement_type = achievementType;
				} else {
					if (message == null) {
						message = new GetBestAchievementProcessRequest();
						ProtoReader.NoteObject(message, reader);
					}
					// Any field number other than 1 is not skipped. It is stored on the message as
					// extension data, so Write can emit it again later.
					reader.AppendExtensionData(message);
				}
			}
			// Empty input still yields a fresh, registered instance, so callers never receive null
			// from this method.
			if (message == null) {
				message = new GetBestAchievementProcessRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Same shape as the request writer: score is always written as varint field 1, even when
		/// it is zero.
		/// </summary>
		private static void Write(GetBestAchievementProcessResponse message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetBestAchievementProcessResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBestAchievementProcessResponse), message.GetType());
			}
			int score = message.score;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(score, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static GetBestAchievementProcessResponse Read(GetBestAchievementProcessResponse message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (message == null) {
						message = new GetBestAchievementProcessResponse();
						ProtoReader.NoteObject(message, reader);
					}
					int score = reader.ReadInt32();
					message.score = score;
				} else {
					if (message == null) {
						message = new GetBestAchievementProcessResponse();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null) {
				message = new GetBestAchievementProcessResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// This message has no known fields, so the only output is whatever extension data the
		/// instance carries. A freshly made instance produces zero bytes.
		/// </summary>
		private static void Write(GetBossCombatInfoRequest message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetBossCombatInfoRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBossCombatInfoRequest), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Because no field numbers are known, every field read is routed to extension data.
		/// </summary>
		private static GetBossCombatInfoRequest Read(GetBossCombatInfoRequest message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (message == null) {
					message = new GetBossCombatInfoRequest();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null) {
				message = new GetBossCombatInfoRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Field 1 is a nested message written only when present. Fields 2 and 3 are always
		/// written, and field 2 must hold one of the three accepted enum values.
		/// </summary>
		private static void Write(GetBossCombatInfoResponse message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetBossCombatInfoResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBossCombatInfoResponse), message.GetType());
			}
			WorldBossCombatDto bossInfo = message.boss_info;
			// A null boss_info writes nothing, so on the receiving side boss_info keeps whatever
			// value the target object already had.
			if (bossInfo != null) {
				// WireType.String is the length-delimited type; for field 1 its header byte is
				// 0x0A, followed by the length of the nested bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The token from StartSubItem must be handed back to EndSubItem for the same
				// writer, which is how the nested message's length prefix gets resolved.
				SubItemToken token = ProtoWriter.StartSubItem(bossInfo, writer);
				Write(bossInfo, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			InspireBossType inspireBossType = message.inspire_boss_type;
			// The header is written before the value is checked, so an invalid enum throws partway
			// through the message, after field 2's header is already in the output.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Only the raw values 1, 2 and 3 are written. Any other value, including 0 (the enum's
			// default), goes to ThrowEnumException. For example, value 2 becomes the bytes 10 02.
			switch ((int)inspireBossType) {
			case 1:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case 2:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case 3:
				ProtoWriter.WriteInt32(3, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, inspireBossType);
				break;
			}
			// Always written as varint field 3, even when it is zero.
			int inspireBuffCount = message.inspire_buff_count;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(inspireBuffCount, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Dispatches on field number through nested ifs. Fields 2 and 3 are handled inside the
		/// chain and then continue, while field 1 falls through to the nested-message code below
		/// the chain.
		/// </summary>
		private static GetBossCombatInfoResponse Read(GetBossCombatInfoResponse message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				// Field numbers other than 1, 2 and 3 reach the innermost branch and are kept as
				// extension data.
				if (field != 1) {
					if (field != 2) {
						if (field != 3) {
							if (message == null) {
								message = new GetBossCombatInfoResponse();
								ProtoReader.NoteObject(message, reader);
							}
							reader.AppendExtensionData(message);
						} else {
							if (message == null) {
								message = new GetBossCombatInfoResponse();
								ProtoReader.NoteObject(message, reader);
							}
							int inspireBuffCount = reader.ReadInt32();
							message.inspire_buff_count = inspireBuffCount;
						}
					} else {
						if (message == null) {
							message = new GetBossCombatInfoResponse();
							ProtoReader.NoteObject(message, reader);
						}
						// Starts from the enum default and only replaces it for 1, 2 or 3. Any
						// other wire value is passed to ThrowEnumException, mirroring the values
						// the writer accepts.
						InspireBossType inspireBossType = default(InspireBossType);
						int value = reader.ReadInt32();
						switch (value) {
						case 1:
						case 2:
						case 3:
							inspireBossType = (InspireBossType)value;
							break;
						default:
							reader.ThrowEnumException(typeof(InspireBossType), value);
							break;
						}
						message.inspire_boss_type = inspireBossType;
					}
					// Skips the field-1 handling below, since this header has already been fully
					// consumed.
					continue;
				}
				if (message == null) {
					message = new GetBossCombatInfoResponse();
					ProtoReader.NoteObject(message, reader);
				}
				// The nested message is bounded by its own length prefix. Inside it,
				// ReadFieldHeader returns 0 at the sub-item's end, and EndSubItem then moves back
				// to the outer message.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Passing the current boss_info makes a repeated field 1 merge into the existing
				// object rather than replace it. The result is stored only when it is non-null.
				WorldBossCombatDto bossInfo = Read(message.boss_info, reader);
				ProtoReader.EndSubItem(token, reader);
				if (bossInfo != null) {
					message.boss_info = bossInfo;
				}
			}
			if (message == null) {
				message = new GetBossCombatInfoResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// No known fields; the writer emits only the instance's extension data.
		/// </summary>
		private static void Write(GetBossOpenInfoRequest message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetBossOpenInfoRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBossOpenInfoRequest), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Every field on the wire is stored as extension data.
		/// </summary>
		private static GetBossOpenInfoRequest Read(GetBossOpenInfoRequest message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (message == null) {
					message = new GetBossOpenInfoRequest();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null) {
				message = new GetBossOpenInfoRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Fields 1 and 2 are always written. Field 3 is written only when it is non-zero.
		/// </summary>
		private static void Write(GetBossOpenInfoResponse message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetBossOpenInfoResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBossOpenInfoResponse), message.GetType());
			}
			int open_time_left = message.open_time_left;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(open_time_left, writer);
			int boss_level = message.boss_level;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(boss_level, writer);
			int combat_time_left = message.combat_time_left;
			// A combat_time_left of 0 writes no bytes for field 3. The reader then leaves the
			// property at its existing value, which is 0 for a new object, so 0 and "absent"
			// cannot be told apart.
			if (combat_time_left != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(combat_time_left, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads fields 1 to 3 as int32 varints; any other field number goes to extension data.
		/// </summary>
		private static GetBossOpenInfoResponse Read(GetBossOpenInfoResponse message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field != 1) {
					if (field != 2) {
						if (field != 3) {
							if (message == null) {
								message = new GetBossOpenInfoResponse();
								ProtoReader.NoteObject(message, reader);
							}
							reader.AppendExtensionData(message);
						} else {
							if (message == null) {
								message = new GetBossOpenInfoResponse();
								ProtoReader.NoteObject(message, reader);
							}
							int combat_time_left = reader.ReadInt32();
							message.combat_time_left = combat_time_left;
						}
					} else {
						if (message == null) {
							message = new GetBossOpenInfoResponse();
							ProtoReader.NoteObject(message, reader);
						}
						int boss_level = reader.ReadInt32();
						message.boss_level = boss_level;
					}
					continue;
				}
				if (message == null) {
					message = new GetBossOpenInfoResponse();
					ProtoReader.NoteObject(message, reader);
				}
				int open_time_left = reader.ReadInt32();
				message.open_time_left = open_time_left;
			}
			if (message == null) {
				message = new GetBossOpenInfoResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// No known fields; only extension data is written.
		/// </summary>
		private static void Write(GetBossPreviousRankInfoRequest message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetBossPreviousRankInfoRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBossPreviousRankInfoRequest), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// All incoming fields are kept as extension data.
		/// </summary>
		private static GetBossPreviousRankInfoRequest Read(GetBossPreviousRankInfoRequest message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (message == null) {
					message = new GetBossPreviousRankInfoRequest();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null) {
				message = new GetBossPreviousRankInfoRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Each list element is written as its own length-delimited field 1 entry rather than as a
		/// packed block. A null list and an empty list both produce no field-1 bytes.
		/// </summary>
		private static void Write(GetBossPreviousRankInfoResponse message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetBossPreviousRankInfoResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetBossPreviousRankInfoResponse), message.GetType());
			}
			List<WorldBossRankDto> previous_rank = message.previous_rank;
			if (previous_rank != null) {
				// Elements are written in list order, and the reader appends them in wire order,
				// so the order is preserved.
				foreach (WorldBossRankDto current in previous_rank) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 entries are read as a run of nested WorldBossRankDto messages and appended to a
		/// list; other fields go to extension data.
		/// </summary>
		private static GetBossPreviousRankInfoResponse Read(GetBossPreviousRankInfoResponse message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (message == null) {
						message = new GetBossPreviousRankInfoResponse();
						ProtoReader.NoteObject(message, reader);
					}
					List<WorldBossRankDto> previousRank = message.previous_rank;
					if (previousRank == null) {
						previousRank = new List<WorldBossRankDto>();
					}
					// Captures the number of the header just read so the inner loop can keep
					// consuming only headers with that same number.
					int fieldNumber = reader.FieldNumber;
					// The first element's header was already consumed by the outer loop, hence
					// do-while. TryReadFieldHeader consumes the next header only when its number
					// matches. A field-1 run interrupted by another field is handled again when
					// the outer loop sees field 1 again.
					do {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes each element a fresh object instead of a merge into a
						// previous one.
						WorldBossRankDto rank = Read((WorldBossRankDto)null, reader);
						ProtoReader.EndSubItem(token, reader);
						previousRank.Add(rank);
					} while (reader.TryReadFieldHeader(fieldNumber));
				} else {
					if (message == null) {
						message = new GetBossPreviousRankInfoResponse();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null) {
				message = new GetBossPreviousRankInfoResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// No known fields; only extension data is written.
		/// </summary>
		private static void Write(GetCampfireInfoRequest message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetCampfireInfoRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetCampfireInfoRequest), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Every field goes to extension data.
		/// </summary>
		private static GetCampfireInfoRequest Read(GetCampfireInfoRequest message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (message == null) {
					message = new GetCampfireInfoRequest();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null) {
				message = new GetCampfireInfoRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Fields 1 and 2 are always written. Fields 3 to 7 are written only when non-zero, so a
		/// zero in any of them is indistinguishable from an absent field on read.
		/// </summary>
		private static void Write(GetCampfireInfoResponse message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetCampfireInfoResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetCampfireInfoResponse), message.GetType());
			}
			int left_count = message.left_count;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(left_count, writer);
			bool is_daily_open = message.is_daily_open;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Booleans go out as a one-byte varint, 0 or 1. For example, true becomes 10 01 under
			// field 2's header.
			ProtoWriter.WriteBoolean(is_daily_open, writer);
			int left_time = message.left_time;
			if (left_time != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(left_time, writer);
			}
			int level = message.level;
			if (level != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(level, writer);
			}
			int exp = message.exp;
			if (exp != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(exp, writer);
			}
			int left_donate_times = message.left_donate_times;
			if (left_donate_times != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(left_donate_times, writer);
			}
			int donate_cd = message.donate_cd;
			if (donate_cd != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(donate_cd, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Seven known fields, dispatched through the nested if chain. Field 1 falls through to the
		/// bottom, and each value read overwrites the property.
		/// </summary>
		private static GetCampfireInfoResponse Read(GetCampfireInfoResponse message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field != 1) {
					if (field != 2) {
						if (field != 3) {
							if (field != 4) {
								if (field != 5) {
									if (field != 6) {
										if (field != 7) {
											if (message == null) {
												message = new GetCampfireInfoResponse();
												ProtoReader.NoteObject(message, reader);
											}
											reader.AppendExtensionData(message);
										} else {
											if (message == null) {
												message = new GetCampfireInfoResponse();
												ProtoReader.NoteObject(message, reader);
											}
											int donate_cd = reader.ReadInt32();
											message.donate_cd = donate_cd;
										}
									} else {
										if (message == null) {
											message = new GetCampfireInfoResponse();
											ProtoReader.NoteObject(message, reader);
										}
										int left_donate_times = reader.ReadInt32();
										message.left_donate_times = left_donate_times;
									}
								} else {
									if (message == null) {
										message = new GetCampfireInfoResponse();
										ProtoReader.NoteObject(message, reader);
									}
									int exp = reader.ReadInt32();
									message.exp = exp;
								}
							} else {
								if (message == null) {
									message = new GetCampfireInfoResponse();
									ProtoReader.NoteObject(message, reader);
								}
								int level = reader.ReadInt32();
								message.level = level;
							}
						} else {
							if (message == null) {
								message = new GetCampfireInfoResponse();
								ProtoReader.NoteObject(message, reader);
							}
							int left_time = reader.ReadInt32();
							message.left_time = left_time;
						}
					} else {
						if (message == null) {
							message = new GetCampfireInfoResponse();
							ProtoReader.NoteObject(message, reader);
						}
						// Read as a varint and converted to bool by the reader.
						bool is_daily_open = reader.ReadBoolean();
						message.is_daily_open = is_daily_open;
					}
					continue;
				}
				if (message == null) {
					message = new GetCampfireInfoResponse();
					ProtoReader.NoteObject(message, reader);
				}
				int left_count = reader.ReadInt32();
				message.left_count = left_count;
			}
			if (message == null) {
				message = new GetCampfireInfoResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// No known fields; only extension data is written.
		/// </summary>
		private static void Write(GetChapterCombatResultRequest message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetChapterCombatResultRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetChapterCombatResultRequest), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Every field goes to extension data.
		/// </summary>
		private static GetChapterCombatResultRequest Read(GetChapterCombatResultRequest message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (message == null) {
					message = new GetChapterCombatResultRequest();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null) {
				message = new GetChapterCombatResultRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// is_win is always written as field 1. star, drop_cfg_id, item_cfg_id and item_count are
		/// written only when non-zero. A loss with no drops therefore encodes as just 08 00 plus
		/// any extension data.
		/// </summary>
		private static void Write(GetChapterCombatResultResponse message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetChapterCombatResultResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetChapterCombatResultResponse), message.GetType());
			}
			bool is_win = message.is_win;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(is_win, writer);
			int star = message.star;
			if (star != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(star, writer);
			}
			int drop_cfg_id = message.drop_cfg_id;
			if (drop_cfg_id != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(drop_cfg_id, writer);
			}
			int item_cfg_id = message.item_cfg_id;
			if (item_cfg_id != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item_cfg_id, writer);
			}
			int item_count = message.item_count;
			if (item_count != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item_count, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads fields 1 to 5 into the matching properties; any other number goes to extension
		/// data.
		/// </summary>
		private static GetChapterCombatResultResponse Read(GetChapterCombatResultResponse message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field != 1) {
					if (field != 2) {
						if (field != 3) {
							if (field != 4) {
								if (field != 5) {
									if (message == null) {
										message = new GetChapterCombatResultResponse();
										ProtoReader.NoteObject(message, reader);
									}
									reader.AppendExtensionData(message);
								} else {
									if (message == null) {
										message = new GetChapterCombatResultResponse();
										ProtoReader.NoteObject(message, reader);
									}
									int item_count = reader.ReadInt32();
									message.item_count = item_count;
								}
							} else {
								if (message == null) {
									message = new GetChapterCombatResultResponse();
									ProtoReader.NoteObject(message, reader);
								}
								int item_cfg_id = reader.ReadInt32();
								message.item_cfg_id = item_cfg_id;
							}
						} else {
							if (message == null) {
								message = new GetChapterCombatResultResponse();
								ProtoReader.NoteObject(message, reader);
							}
							int drop_cfg_id = reader.ReadInt32();
							message.drop_cfg_id = drop_cfg_id;
						}
					} else {
						if (message == null) {
							message = new GetChapterCombatResultResponse();
							ProtoReader.NoteObject(message, reader);
						}
						int star = reader.ReadInt32();
						message.star = star;
					}
					continue;
				}
				if (message == null) {
					message = new GetChapterCombatResultResponse();
					ProtoReader.NoteObject(message, reader);
				}
				// Field 1 is reached only after the if chain, whose branches all end in continue.
				bool is_win = reader.ReadBoolean();
				message.is_win = is_win;
			}
			if (message == null) {
				message = new GetChapterCombatResultResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// No known fields; only extension data is written.
		/// </summary>
		private static void Write(GetChapterListRequest message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetChapterListRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetChapterListRequest), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Every field goes to extension data.
		/// </summary>
		private static GetChapterListRequest Read(GetChapterListRequest message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (message == null) {
					message = new GetChapterListRequest();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null) {
				message = new GetChapterListRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Repeated ChapterDto entries, each written with its own field-1 header and length prefix,
		/// in list order. A null or empty list writes nothing.
		/// </summary>
		private static void Write(GetChapterListResponse message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetChapterListResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetChapterListResponse), message.GetType());
			}
			List<ChapterDto> chapter = message.chapter;
			if (chapter != null) {
				foreach (ChapterDto current in chapter) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Same run-reading scheme as the rank list: the outer loop consumes the first field-1
		/// header, and TryReadFieldHeader continues the run.
		/// </summary>
		private static GetChapterListResponse Read(GetChapterListResponse message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field == 1) {
					if (message == null) {
						message = new GetChapterListResponse();
						ProtoReader.NoteObject(message, reader);
					}
					List<ChapterDto> chapters = message.chapter;
					if (chapters == null) {
						chapters = new List<ChapterDto>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each chapter is read into a new object rather than merged.
						ChapterDto chapter = Read((ChapterDto)null, reader);
						ProtoReader.EndSubItem(token, reader);
						chapters.Add(chapter);
					} while (reader.TryReadFieldHeader(fieldNumber));
				} else {
					if (message == null) {
						message = new GetChapterListResponse();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null) {
				message = new GetChapterListResponse();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// player_id is always written as field 1. The four other ids are written only when
		/// non-zero, so a request usually carries just player_id and whichever other id is set.
		/// </summary>
		private static void Write(GetChatHyperLinkInfoRequest message, ProtoWriter writer) {
			if (message.GetType() != typeof(GetChatHyperLinkInfoRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(GetChatHyperLinkInfoRequest), message.GetType());
			}
			int player_id = message.player_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_id, writer);
			int pet_id = message.pet_id;
			if (pet_id != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(pet_id, writer);
			}
			int pet_spirit_id = message.pet_spirit_id;
			if (pet_spirit_id != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(pet_spirit_id, writer);
			}
			int trade_item_id = message.trade_item_id;
			if (trade_item_id != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trade_item_id, writer);
			}
			int signet_id = message.signet_id;
			if (signet_id != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(signet_id, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads fields 1 to 5 as int32 varints; ids not present on the wire keep the target
		/// object's existing values.
		/// </summary>
		private static GetChatHyperLinkInfoRequest Read(GetChatHyperLinkInfoRequest message, ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				if (field != 1) {
					if (field != 2) {
						if (field != 3) {
							if (field != 4) {
								if (field != 5) {
									if (message == null) {
										message = new GetChatHyperLinkInfoRequest();
										ProtoReader.NoteObject(message, reader);
									}
									reader.AppendExtensionData(message);
								} else {
									if (message == null) {
										message = new GetChatHyperLinkInfoRequest();
										ProtoReader.NoteObject(message, reader);
									}
									int signet_id = reader.ReadInt32();
									message.signet_id = signet_id;
								}
							} else {
								if (message == null) {
									message = new GetChatHyperLinkInfoRequest();
									ProtoReader.NoteObject(message, reader);
								}
								int trade_item_id = reader.ReadInt32();
								message.trade_item_id = trade_item_id;
							}
						} else {
							if (message == null) {
								message = new GetChatHyperLinkInfoRequest();
								ProtoReader.NoteObject(message, reader);
							}
							int pet_spirit_id = reader.ReadInt32();
							message.pet_spirit_id = pet_spirit_id;
						}
					} else {
						if (message == null) {
							message = new GetChatHyperLinkInfoRequest();
							ProtoReader.NoteObject(message, reader);
						}
						int pet_id = reader.ReadInt32();
						message.pet_id = pet_id;
					}
					continue;
				}
				if (message == null) {
					message = new GetChatHyperLinkInfoRequest();
					ProtoReader.NoteObject(message, reader);
				}
				int player_id = reader.ReadInt32();
				message.player_id = player_id;
			}
			// As in every reader here, an empty payload still returns a new, registered instance.
			if (message == null) {
				message = new GetChatHyperLinkInfoRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
	}
}
