/*
 * Converts a set of request, response and push message types, plus two enums, to and from the
 * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each Write method takes
 * a non-null message of exactly its declared type, emits every known field as a varint with its
 * fixed field number, then re-emits any unknown fields it kept. Each Read method loops over field
 * headers until the reader reports the end of the message, filling the instance it was given, or
 * one it creates on first need. Fields it does not know are parked as extension data on the
 * message, so a Write can pass them on again. The enum methods map each named member to a fixed
 * wire integer and throw on anything else.
 */
using ProtoBuf.Meta;
using ProtoBuf;
namespace ProtoBuf {
	public sealed partial class MessageSerializer : TypeModel {
		/// <summary>
		/// Merges the incoming fields into a when it is non-null, and otherwise into a new
		/// instance, so callers can read into an existing object or start fresh. Field 1 is the
		/// only known field and goes to config_id; every other field number is kept as extension
		/// data.
		/// </summary>
		private static BuyMysteryItemRequest Read(BuyMysteryItemRequest a, ProtoReader b) {
			int num;
			// ReadFieldHeader returns the next field number, and 0 once the message or stream is
			// exhausted, which ends the loop.
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					// The instance is created lazily inside each branch, so a caller-supplied
					// object is never replaced and a new one is built only when the first field
					// arrives.
					if (a == null) {
						BuyMysteryItemRequest created = new BuyMysteryItemRequest();
						// The fresh instance is registered with the reader before any field is
						// stored in it, as protobuf-net expects for objects it builds itself.
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					// The unread field is copied into a's extension store, which needs a to
					// implement IExtensible; without this the field would be lost on a later
					// Write.
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						BuyMysteryItemRequest created = new BuyMysteryItemRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					// If field 1 appears more than once, each occurrence overwrites the last, so
					// the final value on the wire wins.
					int value = b.ReadInt32();
					a.config_id = value;
				}
			}
			// Reached with a still null only when the message held no fields at all; an empty
			// message then yields a default instance rather than null.
			if (a == null) {
				BuyMysteryItemRequest created = new BuyMysteryItemRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// a must be non-null, since GetType() is called on it. Known fields are written first,
		/// then the stored extension data.
		/// </summary>
		private static void Write(BuyMysteryItemResponse a, ProtoWriter b) {
			// An exact type match is required; a subclass would have its extra state silently
			// dropped, so it is refused with an exception instead.
			if (a.GetType() != typeof(BuyMysteryItemResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(BuyMysteryItemResponse), a.GetType());
			}
			int configId = a.config_id;
			// The field is written even when it holds 0, so config_id 0 still costs two bytes on
			// the wire: header 0x08 (field 1, varint) and value 0x00.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(configId, b);
			// Re-emits any unknown fields captured by an earlier Read, so messages from a newer
			// schema pass through intact.
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Same loop as the request reader: field 1 fills config_id, any other field number goes to
		/// extension data, and an empty message returns a new default instance.
		/// </summary>
		private static BuyMysteryItemResponse Read(BuyMysteryItemResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						BuyMysteryItemResponse created = new BuyMysteryItemResponse();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						BuyMysteryItemResponse created = new BuyMysteryItemResponse();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.config_id = value;
				}
			}
			if (a == null) {
				BuyMysteryItemResponse created = new BuyMysteryItemResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Writes config_id as field 1 and amount as field 2, both as varints. For example,
		/// config_id 7 and amount 3 encode as bytes 08 07 10 03.
		/// </summary>
		private static void Write(BuyNormalItemRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(BuyNormalItemRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(BuyNormalItemRequest), a.GetType());
			}
			int configId = a.config_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(configId, b);
			int amount = a.amount;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(amount, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Fields may arrive in any order; the nested tests send 1 to config_id, 2 to amount, and
		/// anything else to extension data. A field missing from the stream keeps whatever value a
		/// already held, or 0 on a new instance.
		/// </summary>
		private static BuyNormalItemRequest Read(BuyNormalItemRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					// Reached for every field number other than 1; only 2 is known here.
					if (num != 2) {
						if (a == null) {
							BuyNormalItemRequest created = new BuyNormalItemRequest();
							ProtoReader.NoteObject(created, b);
							a = created;
						}
						b.AppendExtensionData((IExtensible) a);
					} else {
						if (a == null) {
							BuyNormalItemRequest created = new BuyNormalItemRequest();
							ProtoReader.NoteObject(created, b);
							a = created;
						}
						// amount is the field-2 value; a repeated field 2 overwrites earlier ones.
						int value = b.ReadInt32();
						a.amount = value;
					}
				} else {
					if (a == null) {
						BuyNormalItemRequest created = new BuyNormalItemRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					// config_id is the field-1 value; as with amount, the last occurrence wins.
					int value = b.ReadInt32();
					a.config_id = value;
				}
			}
			if (a == null) {
				BuyNormalItemRequest created = new BuyNormalItemRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Same two-field layout as the request: config_id as field 1, then amount as field 2, each
		/// written even when 0.
		/// </summary>
		private static void Write(BuyNormalItemResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(BuyNormalItemResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(BuyNormalItemResponse), a.GetType());
			}
			int configId = a.config_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(configId, b);
			int amount = a.amount;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(amount, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Mirrors the request reader field for field, so the request and response decode
		/// identically for fields 1 and 2.
		/// </summary>
		private static BuyNormalItemResponse Read(BuyNormalItemResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (a == null) {
							BuyNormalItemResponse created = new BuyNormalItemResponse();
							ProtoReader.NoteObject(created, b);
							a = created;
						}
						b.AppendExtensionData((IExtensible) a);
					} else {
						if (a == null) {
							BuyNormalItemResponse created = new BuyNormalItemResponse();
							ProtoReader.NoteObject(created, b);
							a = created;
						}
						int value = b.ReadInt32();
						a.amount = value;
					}
				} else {
					if (a == null) {
						BuyNormalItemResponse created = new BuyNormalItemResponse();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.config_id = value;
				}
			}
			if (a == null) {
				BuyNormalItemResponse created = new BuyNormalItemResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// spend is written as a plain int32 varint, so a negative value takes the full ten bytes
		/// the protobuf format uses for negative int32.
		/// </summary>
		private static void Write(BuyPhysicalPowerRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(BuyPhysicalPowerRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(BuyPhysicalPowerRequest), a.GetType());
			}
			int spend = a.spend;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(spend, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Field 1 fills spend; other fields are kept as extension data, and an empty message
		/// yields a new instance with spend 0.
		/// </summary>
		private static BuyPhysicalPowerRequest Read(BuyPhysicalPowerRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						BuyPhysicalPowerRequest created = new BuyPhysicalPowerRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						BuyPhysicalPowerRequest created = new BuyPhysicalPowerRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.spend = value;
				}
			}
			if (a == null) {
				BuyPhysicalPowerRequest created = new BuyPhysicalPowerRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// new_power goes out as field 1, written even when 0.
		/// </summary>
		private static void Write(BuyPhysicalPowerResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(BuyPhysicalPowerResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(BuyPhysicalPowerResponse), a.GetType());
			}
			int newPower = a.new_power;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(newPower, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Field 1 fills new_power; a repeated field 1 leaves the last value, and unknown fields
		/// are kept.
		/// </summary>
		private static BuyPhysicalPowerResponse Read(BuyPhysicalPowerResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						BuyPhysicalPowerResponse created = new BuyPhysicalPowerResponse();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						BuyPhysicalPowerResponse created = new BuyPhysicalPowerResponse();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.new_power = value;
				}
			}
			if (a == null) {
				BuyPhysicalPowerResponse created = new BuyPhysicalPowerResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// item_id goes out as field 1 as a varint, even when it is 0.
		/// </summary>
		private static void Write(BuyTradeItemRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(BuyTradeItemRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(BuyTradeItemRequest), a.GetType());
			}
			int itemId = a.item_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(itemId, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Field 1 fills item_id; every other field goes to extension data.
		/// </summary>
		private static BuyTradeItemRequest Read(BuyTradeItemRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						BuyTradeItemRequest created = new BuyTradeItemRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						BuyTradeItemRequest created = new BuyTradeItemRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.item_id = value;
				}
			}
			if (a == null) {
				BuyTradeItemRequest created = new BuyTradeItemRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// result is written as field 1 through a fixed table rather than its numeric enum value,
		/// so the wire numbers do not change if the C# enum's values do.
		/// </summary>
		private static void Write(BuyTradeItemResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(BuyTradeItemResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(BuyTradeItemResponse), a.GetType());
			}
			BuyTradeItemResponse.Result result = a.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Success maps to 1 and the rest follow in order up to LimitReached at 5; no member
			// maps to 0.
			switch (result) {
				case BuyTradeItemResponse.Result.Success:
					ProtoWriter.WriteInt32(1, b);
					break;
				case BuyTradeItemResponse.Result.Invalid:
					ProtoWriter.WriteInt32(2, b);
					break;
				case BuyTradeItemResponse.Result.NotEnoughCoins:
					ProtoWriter.WriteInt32(3, b);
					break;
				case BuyTradeItemResponse.Result.NotEnoughStones:
					ProtoWriter.WriteInt32(4, b);
					break;
				case BuyTradeItemResponse.Result.LimitReached:
					ProtoWriter.WriteInt32(5, b);
					break;
				// Any value outside the five named members throws here, so nothing is written for
				// it.
				default:
					ProtoWriter.ThrowEnumException(b, result);
					break;
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Field 1 is decoded through the reverse of the Write table; other fields go to extension
		/// data.
		/// </summary>
		private static BuyTradeItemResponse Read(BuyTradeItemResponse a, ProtoReader b) {
			// Holds the decoded member between the switch and the assignment to a.result.
			BuyTradeItemResponse.Result result = default(BuyTradeItemResponse.Result);
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						BuyTradeItemResponse created = new BuyTradeItemResponse();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						BuyTradeItemResponse created = new BuyTradeItemResponse();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					// For example, wire value 3 becomes NotEnoughCoins; 0, 6 or any other unlisted
					// number throws instead of being stored.
					switch (value) {
						case 1:
							result = BuyTradeItemResponse.Result.Success;
							break;
						case 2:
							result = BuyTradeItemResponse.Result.Invalid;
							break;
						case 3:
							result = BuyTradeItemResponse.Result.NotEnoughCoins;
							break;
						case 4:
							result = BuyTradeItemResponse.Result.NotEnoughStones;
							break;
						case 5:
							result = BuyTradeItemResponse.Result.LimitReached;
							break;
						default:
							b.ThrowEnumException(typeof(BuyTradeItemResponse.Result), value);
							break;
					}
					// Set once per field-1 occurrence, so the last occurrence on the wire wins; if
					// field 1 never appears, a.result keeps its prior or default value.
					a.result = result;
				}
			}
			if (a == null) {
				BuyTradeItemResponse created = new BuyTradeItemResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Writes a bare Result as field 1 with the same 1 to 5 table as the message writer,
		/// throwing for unnamed values.
		/// </summary>
		private static void Write(BuyTradeItemResponse.Result a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (a) {
				case BuyTradeItemResponse.Result.Success:
					ProtoWriter.WriteInt32(1, b);
					break;
				case BuyTradeItemResponse.Result.Invalid:
					ProtoWriter.WriteInt32(2, b);
					break;
				case BuyTradeItemResponse.Result.NotEnoughCoins:
					ProtoWriter.WriteInt32(3, b);
					break;
				case BuyTradeItemResponse.Result.NotEnoughStones:
					ProtoWriter.WriteInt32(4, b);
					break;
				case BuyTradeItemResponse.Result.LimitReached:
					ProtoWriter.WriteInt32(5, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, a);
					break;
			}
		}
		/// <summary>
		/// Reads only the varint value; the field header must already have been consumed. The
		/// returned member comes solely from the wire number, using the same 1 to 5 table, and
		/// unknown numbers throw.
		/// </summary>
		private static BuyTradeItemResponse.Result Read(BuyTradeItemResponse.Result a, ProtoReader b) {
			BuyTradeItemResponse.Result result = default(BuyTradeItemResponse.Result);
			int num = b.ReadInt32();
			switch (num) {
				case 1:
					result = BuyTradeItemResponse.Result.Success;
					break;
				case 2:
					result = BuyTradeItemResponse.Result.Invalid;
					break;
				case 3:
					result = BuyTradeItemResponse.Result.NotEnoughCoins;
					break;
				case 4:
					result = BuyTradeItemResponse.Result.NotEnoughStones;
					break;
				case 5:
					result = BuyTradeItemResponse.Result.LimitReached;
					break;
				default:
					b.ThrowEnumException(typeof(BuyTradeItemResponse.Result), num);
					break;
			}
			return result;
		}
		/// <summary>
		/// player_id goes out as field 1 as a varint, written even when 0.
		/// </summary>
		private static void Write(CancelDeletePlayerRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelDeletePlayerRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelDeletePlayerRequest), a.GetType());
			}
			int playerId = a.player_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(playerId, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Field 1 fills player_id; every other field is kept as extension data.
		/// </summary>
		private static CancelDeletePlayerRequest Read(CancelDeletePlayerRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						CancelDeletePlayerRequest created = new CancelDeletePlayerRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						CancelDeletePlayerRequest created = new CancelDeletePlayerRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.player_id = value;
				}
			}
			if (a == null) {
				CancelDeletePlayerRequest created = new CancelDeletePlayerRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// The message has no known fields, so only stored extension data is written; a message
		/// with none encodes as zero bytes.
		/// </summary>
		private static void Write(CancelDeletePlayerResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelDeletePlayerResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelDeletePlayerResponse), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// With no known fields, every field read is passed to extension data, which lets this type
		/// carry fields it does not itself define.
		/// </summary>
		private static CancelDeletePlayerResponse Read(CancelDeletePlayerResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelDeletePlayerResponse created = new CancelDeletePlayerResponse();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelDeletePlayerResponse created = new CancelDeletePlayerResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// guild_id goes out as field 1 as a varint.
		/// </summary>
		private static void Write(CancelDismissGuildRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelDismissGuildRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelDismissGuildRequest), a.GetType());
			}
			int guildId = a.guild_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(guildId, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Field 1 fills guild_id; others go to extension data; an empty message gives a new
		/// instance.
		/// </summary>
		private static CancelDismissGuildRequest Read(CancelDismissGuildRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						CancelDismissGuildRequest created = new CancelDismissGuildRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						CancelDismissGuildRequest created = new CancelDismissGuildRequest();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.guild_id = value;
				}
			}
			if (a == null) {
				CancelDismissGuildRequest created = new CancelDismissGuildRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// No known fields: only the stored extension data is emitted.
		/// </summary>
		private static void Write(CancelDismissGuildResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelDismissGuildResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelDismissGuildResponse), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Every incoming field goes to extension data, and a new instance is still returned for an
		/// empty message.
		/// </summary>
		private static CancelDismissGuildResponse Read(CancelDismissGuildResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelDismissGuildResponse created = new CancelDismissGuildResponse();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelDismissGuildResponse created = new CancelDismissGuildResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// gm_notice_id goes out as field 1 as a varint, even when 0.
		/// </summary>
		private static void Write(CancelGmNoticePush a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelGmNoticePush)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelGmNoticePush), a.GetType());
			}
			int gmNoticeId = a.gm_notice_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(gmNoticeId, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Field 1 fills gm_notice_id; any other field is kept as extension data.
		/// </summary>
		private static CancelGmNoticePush Read(CancelGmNoticePush a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (a == null) {
						CancelGmNoticePush created = new CancelGmNoticePush();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					b.AppendExtensionData((IExtensible) a);
				} else {
					if (a == null) {
						CancelGmNoticePush created = new CancelGmNoticePush();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.gm_notice_id = value;
				}
			}
			if (a == null) {
				CancelGmNoticePush created = new CancelGmNoticePush();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Another message with no known fields, so the write is the type check plus extension
		/// data.
		/// </summary>
		private static void Write(CancelMapExplorationRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelMapExplorationRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelMapExplorationRequest), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// All fields become extension data; a zero-length message yields a new default instance.
		/// </summary>
		private static CancelMapExplorationRequest Read(CancelMapExplorationRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelMapExplorationRequest created = new CancelMapExplorationRequest();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelMapExplorationRequest created = new CancelMapExplorationRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Writes only extension data after the exact-type check.
		/// </summary>
		private static void Write(CancelMapExplorationResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelMapExplorationResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelMapExplorationResponse), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Every field is stored as extension data on the lazily created instance.
		/// </summary>
		private static CancelMapExplorationResponse Read(CancelMapExplorationResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelMapExplorationResponse created = new CancelMapExplorationResponse();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelMapExplorationResponse created = new CancelMapExplorationResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// No known fields; output is the stored extension data alone.
		/// </summary>
		private static void Write(CancelMatchTeamRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelMatchTeamRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelMatchTeamRequest), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// All incoming fields are kept as extension data.
		/// </summary>
		private static CancelMatchTeamRequest Read(CancelMatchTeamRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelMatchTeamRequest created = new CancelMatchTeamRequest();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelMatchTeamRequest created = new CancelMatchTeamRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Writes only extension data after the exact-type check.
		/// </summary>
		private static void Write(CancelMatchTeamResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelMatchTeamResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelMatchTeamResponse), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Every field becomes extension data; an empty message still returns an instance.
		/// </summary>
		private static CancelMatchTeamResponse Read(CancelMatchTeamResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelMatchTeamResponse created = new CancelMatchTeamResponse();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelMatchTeamResponse created = new CancelMatchTeamResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// No known fields; only extension data is written.
		/// </summary>
		private static void Write(CancelRealPvpMatchRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelRealPvpMatchRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelRealPvpMatchRequest), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// All fields are kept as extension data on the instance.
		/// </summary>
		private static CancelRealPvpMatchRequest Read(CancelRealPvpMatchRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelRealPvpMatchRequest created = new CancelRealPvpMatchRequest();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelRealPvpMatchRequest created = new CancelRealPvpMatchRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Writes only extension data after the exact-type check.
		/// </summary>
		private static void Write(CancelRealPvpMatchResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelRealPvpMatchResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelRealPvpMatchResponse), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Every field is routed to extension data.
		/// </summary>
		private static CancelRealPvpMatchResponse Read(CancelRealPvpMatchResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelRealPvpMatchResponse created = new CancelRealPvpMatchResponse();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelRealPvpMatchResponse created = new CancelRealPvpMatchResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// No known fields; output is the extension data alone.
		/// </summary>
		private static void Write(CancelTransformationRequest a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelTransformationRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelTransformationRequest), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// All fields are stored as extension data; an empty message yields a new instance.
		/// </summary>
		private static CancelTransformationRequest Read(CancelTransformationRequest a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelTransformationRequest created = new CancelTransformationRequest();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelTransformationRequest created = new CancelTransformationRequest();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Writes only extension data after the exact-type check.
		/// </summary>
		private static void Write(CancelTransformationResponse a, ProtoWriter b) {
			if (a.GetType() != typeof(CancelTransformationResponse)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(CancelTransformationResponse), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Every incoming field becomes extension data.
		/// </summary>
		private static CancelTransformationResponse Read(CancelTransformationResponse a, ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				if (a == null) {
					CancelTransformationResponse created = new CancelTransformationResponse();
					ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.AppendExtensionData((IExtensible) a);
			}
			if (a == null) {
				CancelTransformationResponse created = new CancelTransformationResponse();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			return a;
		}
		/// <summary>
		/// Unlike Result, this table starts at 0: Normal writes 0 and FateStone writes 4, each as
		/// field 1; any other value throws.
		/// </summary>
		private static void Write(CapsuleToysType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (a) {
				case CapsuleToysType.Normal:
					ProtoWriter.WriteInt32(0, b);
					break;
				case CapsuleToysType.Equipment:
					ProtoWriter.WriteInt32(1, b);
					break;
				case CapsuleToysType.Gemstone:
					ProtoWriter.WriteInt32(2, b);
					break;
				case CapsuleToysType.XiuLianItem:
					ProtoWriter.WriteInt32(3, b);
					break;
				case CapsuleToysType.FateStone:
					ProtoWriter.WriteInt32(4, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, a);
					break;
			}
		}
		/// <summary>
		/// Reads only the varint value, the header having been consumed already. For example, wire
		/// 2 becomes Gemstone, while 5 or -1 throws instead of producing an unnamed member.
		/// </summary>
		private static CapsuleToysType Read(CapsuleToysType a, ProtoReader b) {
			CapsuleToysType result = default(CapsuleToysType);
			int num = b.ReadInt32();
			switch (num) {
				case 0:
					result = CapsuleToysType.Normal;
					break;
				case 1:
					result = CapsuleToysType.Equipment;
					break;
				case 2:
					result = CapsuleToysType.Gemstone;
					break;
				case 3:
					result = CapsuleToysType.XiuLianItem;
					break;
				case 4:
					result = CapsuleToysType.FateStone;
					break;
				default:
					b.ThrowEnumException(typeof(CapsuleToysType), num);
					break;
			}
			return result;
		}
	}
}
