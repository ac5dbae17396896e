/*
 * Converts a set of game message and enum types to and from the protobuf wire format by hand, as
 * one part of the MessageSerializer type model. Each message Write checks that the object is
 * exactly the expected type. It then writes the fields with explicit headers and finally re-emits
 * any unknown fields kept from an earlier read; nested messages go through their own Write
 * overload inside a length-prefixed sub-item. Each message Read loops over field headers until the
 * current message or sub-item ends, dispatches by field number, creates the target object lazily
 * and stores unrecognised fields as extension data. Enum values pass through explicit switch
 * tables in both directions, so a value outside a table fails instead of travelling as a raw
 * number. The standalone enum overloads write under field number 1, while enums inside messages
 * are written inline under that message's own field number.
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
		/// Writes the team invitation result as field 1, varint, mapping each listed member to a
		/// wire number from 1 to 9; for example LackMedal becomes the header byte 0x08 followed by
		/// 0x03. No member maps to 0, and any value not listed goes to the throwing branch.
		/// </summary>
		private static void Write(SendTeamInvitationResponse.Result svalue, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (svalue)
			{
				case SendTeamInvitationResponse.Result.InCd:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SendTeamInvitationResponse.Result.LackMoney:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case SendTeamInvitationResponse.Result.LackMedal:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case SendTeamInvitationResponse.Result.AlreadySend:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case SendTeamInvitationResponse.Result.LevelOutOfScope:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case SendTeamInvitationResponse.Result.FullNumber:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case SendTeamInvitationResponse.Result.IsLeasts:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case SendTeamInvitationResponse.Result.LackInvitation:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case SendTeamInvitationResponse.Result.Success:
					ProtoWriter.WriteInt32(9, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, svalue);
					break;
			}
		}

		/// <summary>
		/// Reads one varint and maps it back through the inverse of the Write table. existingValue
		/// is not consulted, so the result depends only on the wire. A number outside 1 to 9,
		/// including 0, goes to the throwing branch instead of returning the default-initialised
		/// local.
		/// </summary>
		private static SendTeamInvitationResponse.Result Read(SendTeamInvitationResponse.Result existingValue, ProtoReader reader)
		{
			SendTeamInvitationResponse.Result result = default(SendTeamInvitationResponse.Result);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 1:
					result = SendTeamInvitationResponse.Result.InCd;
					break;
				case 2:
					result = SendTeamInvitationResponse.Result.LackMoney;
					break;
				case 3:
					result = SendTeamInvitationResponse.Result.LackMedal;
					break;
				case 4:
					result = SendTeamInvitationResponse.Result.AlreadySend;
					break;
				case 5:
					result = SendTeamInvitationResponse.Result.LevelOutOfScope;
					break;
				case 6:
					result = SendTeamInvitationResponse.Result.FullNumber;
					break;
				case 7:
					result = SendTeamInvitationResponse.Result.IsLeasts;
					break;
				case 8:
					result = SendTeamInvitationResponse.Result.LackInvitation;
					break;
				case 9:
					result = SendTeamInvitationResponse.Result.Success;
					break;
				default:
					reader.ThrowEnumException(typeof(SendTeamInvitationResponse.Result), num);
					break;
			}
			return result;
		}

		/// <summary>
		/// Rejects subclasses through the exact-type check, because this method only knows the
		/// fields of this type. The log field is omitted when null. Otherwise it is written as
		/// field 1, length-delimited (header byte 0x0A). The nested WeddingGiftDto is serialized by
		/// its own Write overload between StartSubItem and EndSubItem, which supply the length
		/// prefix.
		/// </summary>
		private static void Write(SendWeddingGiftLogPush obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SendWeddingGiftLogPush))
			{
			        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SendWeddingGiftLogPush), obj.GetType());
			}
			WeddingGiftDto log = obj.log;
			if (log != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(log, writer);
				Write(log, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Re-emits unknown fields captured by AppendExtensionData during an earlier read,
			// after all known fields, so fields this code does not recognise survive a
			// read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads into obj when one is passed in, otherwise into a new instance created on the first
		/// field. Fields absent from the input keep whatever value obj already had. The loop ends
		/// when ReadFieldHeader returns 0 at the end of the current message or sub-item.
		/// </summary>
		private static SendWeddingGiftLogPush Read(SendWeddingGiftLogPush obj, ProtoReader reader)
		{
			WeddingGiftDto weddingGiftDto;
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					// Unknown field numbers still force the object into existence, because the
					// extension data needs an object to be stored on.
					if (obj == null)
					{
						obj = new SendWeddingGiftLogPush();
						// Registers the new instance with the reader as soon as it is created,
						// before any nested content is read.
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new SendWeddingGiftLogPush();
						ProtoReader.NoteObject(obj, reader);
					}
					// The current log, possibly null, is handed to the nested Read, so a repeated
					// field 1 merges into the same WeddingGiftDto instead of starting a new one.
					weddingGiftDto = obj.log;
					// StartSubItem limits the reader to the nested message's length prefix, so the
					// nested Read loop stops at its end. The matching EndSubItem then returns to
					// the outer message, so the two calls must stay paired.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					WeddingGiftDto weddingGiftDto2 = Read(weddingGiftDto, reader);
					ProtoReader.EndSubItem(token, reader);
					weddingGiftDto = weddingGiftDto2;
					if (weddingGiftDto != null)
					{
						obj.log = weddingGiftDto;
					}
				}
			}
			// An empty message has no fields, so the loop body never runs; this still returns a
			// fresh, registered instance rather than null.
			if (obj == null)
			{
				obj = new SendWeddingGiftLogPush();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes cfg_id as field 1 even when it is zero, so a request with cfg_id 7 becomes the
		/// bytes 0x08 0x07 followed by any extension data. A negative cfg_id takes a ten-byte
		/// varint, as protobuf does for signed 32-bit values.
		/// </summary>
		private static void Write(SendWeddingGiftRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SendWeddingGiftRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SendWeddingGiftRequest), obj.GetType());
			}
			int cfg_id = obj.cfg_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cfg_id, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 is read with ReadInt32 and replaces any earlier value, so if the field appears
		/// twice the last one wins.
		/// </summary>
		private static SendWeddingGiftRequest Read(SendWeddingGiftRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						obj = new SendWeddingGiftRequest();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new SendWeddingGiftRequest();
						ProtoReader.NoteObject(obj, reader);
					}
					int cfg_id = reader.ReadInt32();
					obj.cfg_id = cfg_id;
				}
			}
			if (obj == null)
			{
				obj = new SendWeddingGiftRequest();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes the result enum inline as field 1 with the same two-entry table as the standalone
		/// enum overload below: Success is 1 and LackMoney is 2. Any other value, including a
		/// numeric 0, reaches the throwing branch.
		/// </summary>
		private static void Write(SendWeddingGiftResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SendWeddingGiftResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SendWeddingGiftResponse), obj.GetType());
			}
			SendWeddingGiftResponse.SendWeddingGiftResult result = obj.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (result)
			{
				case SendWeddingGiftResponse.SendWeddingGiftResult.Success:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SendWeddingGiftResponse.SendWeddingGiftResult.LackMoney:
					ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, result);
					break;
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The local is declared outside the loop and reassigned on each field 1. It only reaches
		/// obj.result after a successful mapping.
		/// </summary>
		private static SendWeddingGiftResponse Read(SendWeddingGiftResponse obj, ProtoReader reader)
		{
			SendWeddingGiftResponse.SendWeddingGiftResult sendWeddingGiftResult = default(SendWeddingGiftResponse.SendWeddingGiftResult);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						obj = new SendWeddingGiftResponse();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new SendWeddingGiftResponse();
						ProtoReader.NoteObject(obj, reader);
					}
					// Wire 1 and 2 map back to Success and LackMoney; any other number throws
					// before obj.result is assigned.
					int num2 = reader.ReadInt32();
					switch (num2)
					{
						case 1:
							sendWeddingGiftResult = SendWeddingGiftResponse.SendWeddingGiftResult.Success;
							break;
						case 2:
							sendWeddingGiftResult = SendWeddingGiftResponse.SendWeddingGiftResult.LackMoney;
							break;
						default:
							reader.ThrowEnumException(typeof(SendWeddingGiftResponse.SendWeddingGiftResult), num2);
							break;
					}
					obj.result = sendWeddingGiftResult;
				}
			}
			if (obj == null)
			{
				obj = new SendWeddingGiftResponse();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes the wedding gift result on its own, always under field 1. Its table has to agree
		/// with the inline copy in the response writer above and with both readers.
		/// </summary>
		private static void Write(SendWeddingGiftResponse.SendWeddingGiftResult svalue, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (svalue)
			{
				case SendWeddingGiftResponse.SendWeddingGiftResult.Success:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SendWeddingGiftResponse.SendWeddingGiftResult.LackMoney:
					ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, svalue);
					break;
			}
		}

		/// <summary>
		/// Inverse of the table above. existingValue is ignored, and 0 or any number above 2
		/// throws.
		/// </summary>
		private static SendWeddingGiftResponse.SendWeddingGiftResult Read(SendWeddingGiftResponse.SendWeddingGiftResult existingValue, ProtoReader reader)
		{
			SendWeddingGiftResponse.SendWeddingGiftResult result = default(SendWeddingGiftResponse.SendWeddingGiftResult);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 1:
					result = SendWeddingGiftResponse.SendWeddingGiftResult.Success;
					break;
				case 2:
					result = SendWeddingGiftResponse.SendWeddingGiftResult.LackMoney;
					break;
				default:
					reader.ThrowEnumException(typeof(SendWeddingGiftResponse.SendWeddingGiftResult), num);
					break;
			}
			return result;
		}

		/// <summary>
		/// Maps None, IsDoing and EndDone to 0, 1 and 2 under field 1. Here 0 is a valid wire
		/// value, so None is written as 0x08 0x00 rather than being left out.
		/// </summary>
		private static void Write(ShareStateType svalue, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (svalue)
			{
				case ShareStateType.None:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case ShareStateType.IsDoing:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case ShareStateType.EndDone:
					ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, svalue);
					break;
			}
		}

		/// <summary>
		/// Accepts exactly 0, 1 and 2; a 3 or a negative number goes to the throwing branch.
		/// </summary>
		private static ShareStateType Read(ShareStateType existingValue, ProtoReader reader)
		{
			ShareStateType result = default(ShareStateType);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 0:
					result = ShareStateType.None;
					break;
				case 1:
					result = ShareStateType.IsDoing;
					break;
				case 2:
					result = ShareStateType.EndDone;
					break;
				default:
					reader.ThrowEnumException(typeof(ShareStateType), num);
					break;
			}
			return result;
		}

		/// <summary>
		/// cfg_id and buy_count are always written as fields 1 and 2, while expiration_time is
		/// written as field 3 only when nonzero. For cfg_id 4, buy_count 2 and expiration_time 0
		/// the output is 0x08 0x04 0x10 0x02 with no third field.
		/// </summary>
		private static void Write(ShopItemDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ShopItemDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShopItemDto), obj.GetType());
			}
			int cfg_id = obj.cfg_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cfg_id, writer);
			int buy_count = obj.buy_count;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(buy_count, writer);
			int expiration_time = obj.expiration_time;
			if (expiration_time != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(expiration_time, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Dispatches fields 1, 2 and 3 through nested number checks. A zero expiration_time is
		/// never written, so reading such a message does not assign expiration_time at all; it
		/// keeps the value obj already had or the value a new instance starts with.
		/// </summary>
		private static ShopItemDto Read(ShopItemDto obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (obj == null)
							{
								obj = new ShopItemDto();
								ProtoReader.NoteObject(obj, reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								obj = new ShopItemDto();
								ProtoReader.NoteObject(obj, reader);
							}
							int expiration_time = reader.ReadInt32();
							obj.expiration_time = expiration_time;
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new ShopItemDto();
							ProtoReader.NoteObject(obj, reader);
						}
						int buy_count = reader.ReadInt32();
						obj.buy_count = buy_count;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new ShopItemDto();
						ProtoReader.NoteObject(obj, reader);
					}
					int cfg_id = reader.ReadInt32();
					obj.cfg_id = cfg_id;
				}
			}
			if (obj == null)
			{
				obj = new ShopItemDto();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Wire numbers run from 2 to 5: Green is 2, Blue 3, Orange 4 and Purple 5. The switch
		/// lists them in descending order, which does not change the output, and no member is
		/// written as 0 or 1.
		/// </summary>
		private static void Write(SignetColor svalue, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (svalue)
			{
				case SignetColor.Purple:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case SignetColor.Orange:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case SignetColor.Blue:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case SignetColor.Green:
					ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, svalue);
					break;
			}
		}

		/// <summary>
		/// A wire 0 or 1 is not in the table and throws, even though the result local starts at the
		/// enum's default.
		/// </summary>
		private static SignetColor Read(SignetColor existingValue, ProtoReader reader)
		{
			SignetColor result = default(SignetColor);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 2:
					result = SignetColor.Green;
					break;
				case 3:
					result = SignetColor.Blue;
					break;
				case 4:
					result = SignetColor.Orange;
					break;
				case 5:
					result = SignetColor.Purple;
					break;
				default:
					reader.ThrowEnumException(typeof(SignetColor), num);
					break;
			}
			return result;
		}

		/// <summary>
		/// Writes id and cfgId as fields 1 and 2, each property as its own field 3 entry, then save
		/// and equiped as fields 4 and 5. The booleans are written even when false, as 0x20 0x00
		/// and 0x28 0x00.
		/// </summary>
		private static void Write(SignetDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SignetDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SignetDto), obj.GetType());
			}
			int id = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
			int cfgId = obj.cfgId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cfgId, writer);
			List<SignetPropertyDto> signet_property = obj.signet_property;
			// A null list writes nothing, and an empty list writes nothing either, so the two look
			// the same on the wire.
			if (signet_property != null)
			{
				List<SignetPropertyDto> list = signet_property;
				foreach (SignetPropertyDto obj2 in list)
				{
					// The list is repeated rather than packed. Every element gets its own header
					// byte 0x1A and its own length prefix, so two properties produce two separate
					// field 3 entries in list order.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(obj2, writer);
					Write(obj2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			bool save = obj.save;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(save, writer);
			bool equiped = obj.equiped;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(equiped, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads fields 1 to 5 through nested number checks, and unknown numbers go to extension
		/// data. Values already on obj are overwritten only for fields that appear in the input.
		/// </summary>
		private static SignetDto Read(SignetDto obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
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
									if (obj == null)
									{
										obj = new SignetDto();
										ProtoReader.NoteObject(obj, reader);
									}
									reader.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										obj = new SignetDto();
										ProtoReader.NoteObject(obj, reader);
									}
									bool equiped = reader.ReadBoolean();
									obj.equiped = equiped;
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new SignetDto();
									ProtoReader.NoteObject(obj, reader);
								}
								bool save = reader.ReadBoolean();
								obj.save = save;
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new SignetDto();
								ProtoReader.NoteObject(obj, reader);
							}
							List<SignetPropertyDto> list = obj.signet_property;
							if (list == null)
							{
								list = new List<SignetPropertyDto>();
							}
							// Keeps the current field number so the loop below can go on consuming
							// consecutive field 3 entries.
							int fieldNumber = reader.FieldNumber;
							// Each pass reads one length-delimited SignetPropertyDto into a fresh
							// instance and adds it to the list. TryReadFieldHeader consumes the
							// next header only if it is field 3 again; otherwise it leaves the
							// header for the outer loop. Three adjacent entries are therefore read
							// in one visit.
							do
							{
								List<SignetPropertyDto> list2 = list;
								SubItemToken token = ProtoReader.StartSubItem(reader);
								// Passing null means no element is reused; the cast picks the
								// SignetPropertyDto overload of Read.
								SignetPropertyDto item = Read((SignetPropertyDto)null, reader);
								ProtoReader.EndSubItem(token, reader);
								list2.Add(item);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new SignetDto();
							ProtoReader.NoteObject(obj, reader);
						}
						int cfgId = reader.ReadInt32();
						obj.cfgId = cfgId;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new SignetDto();
						ProtoReader.NoteObject(obj, reader);
					}
					int id = reader.ReadInt32();
					obj.id = id;
				}
			}
			if (obj == null)
			{
				obj = new SignetDto();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes lv and exp as fields 1 and 2, both always present; lv 3 with exp 0 gives 0x08
		/// 0x03 0x10 0x00.
		/// </summary>
		private static void Write(SignetLvInfoDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SignetLvInfoDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SignetLvInfoDto), obj.GetType());
			}
			int lv = obj.lv;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(lv, writer);
			int exp = obj.exp;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exp, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Each field assignment replaces the previous one, so a duplicated lv or exp keeps its
		/// last value.
		/// </summary>
		private static SignetLvInfoDto Read(SignetLvInfoDto obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							obj = new SignetLvInfoDto();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new SignetLvInfoDto();
							ProtoReader.NoteObject(obj, reader);
						}
						int exp = reader.ReadInt32();
						obj.exp = exp;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new SignetLvInfoDto();
						ProtoReader.NoteObject(obj, reader);
					}
					int lv = reader.ReadInt32();
					obj.lv = lv;
				}
			}
			if (obj == null)
			{
				obj = new SignetLvInfoDto();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes one element of SignetDto's property list. All three ints are always written, as
		/// fields 1, 2 and 3, even when zero.
		/// </summary>
		private static void Write(SignetPropertyDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SignetPropertyDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SignetPropertyDto), obj.GetType());
			}
			int signetAttribute = obj.signetAttribute;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(signetAttribute, writer);
			int signetQuality = obj.signetQuality;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(signetQuality, writer);
			int signetValue = obj.signetValue;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(signetValue, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// When called from the SignetDto reader obj is null, so the instance is created on the
		/// first field. An element with no fields at all still yields a new instance through the
		/// final check.
		/// </summary>
		private static SignetPropertyDto Read(SignetPropertyDto obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (obj == null)
							{
								obj = new SignetPropertyDto();
								ProtoReader.NoteObject(obj, reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								obj = new SignetPropertyDto();
								ProtoReader.NoteObject(obj, reader);
							}
							int signetValue = reader.ReadInt32();
							obj.signetValue = signetValue;
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new SignetPropertyDto();
							ProtoReader.NoteObject(obj, reader);
						}
						int signetQuality = reader.ReadInt32();
						obj.signetQuality = signetQuality;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new SignetPropertyDto();
						ProtoReader.NoteObject(obj, reader);
					}
					int signetAttribute = reader.ReadInt32();
					obj.signetAttribute = signetAttribute;
				}
			}
			if (obj == null)
			{
				obj = new SignetPropertyDto();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Maps TaiSui, TuTeng and SangMen to 1, 2 and 3 under field 1; no member maps to 0.
		/// </summary>
		private static void Write(SignetType svalue, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (svalue)
			{
				case SignetType.TaiSui:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SignetType.TuTeng:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case SignetType.SangMen:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, svalue);
					break;
			}
		}

		/// <summary>
		/// Inverse of the table above; 0 and any number above 3 throw.
		/// </summary>
		private static SignetType Read(SignetType existingValue, ProtoReader reader)
		{
			SignetType result = default(SignetType);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 1:
					result = SignetType.TaiSui;
					break;
				case 2:
					result = SignetType.TuTeng;
					break;
				case 3:
					result = SignetType.SangMen;
					break;
				default:
					reader.ThrowEnumException(typeof(SignetType), num);
					break;
			}
			return result;
		}

		/// <summary>
		/// Writes day as field 1 and status inline as field 2, using the same 0 to 3 table as the
		/// standalone SignInStatus overload. Day 5 with status Reissued produces 0x08 0x05 0x10
		/// 0x02.
		/// </summary>
		private static void Write(SignInDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SignInDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SignInDto), obj.GetType());
			}
			int day = obj.day;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(day, writer);
			SignInStatus status = obj.status;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			switch (status)
			{
				case SignInStatus.NotSigned:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case SignInStatus.Signed:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SignInStatus.Reissued:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case SignInStatus.UnSigned:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, status);
					break;
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The status table is inlined here, and the local sits outside the loop. A wire value
		/// outside 0 to 3 throws before obj.status is assigned.
		/// </summary>
		private static SignInDto Read(SignInDto obj, ProtoReader reader)
		{
			SignInStatus signInStatus = default(SignInStatus);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							obj = new SignInDto();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new SignInDto();
							ProtoReader.NoteObject(obj, reader);
						}
						int num2 = reader.ReadInt32();
						switch (num2)
						{
							case 0:
								signInStatus = SignInStatus.NotSigned;
								break;
							case 1:
								signInStatus = SignInStatus.Signed;
								break;
							case 2:
								signInStatus = SignInStatus.Reissued;
								break;
							case 3:
								signInStatus = SignInStatus.UnSigned;
								break;
							default:
								reader.ThrowEnumException(typeof(SignInStatus), num2);
								break;
						}
						obj.status = signInStatus;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new SignInDto();
						ProtoReader.NoteObject(obj, reader);
					}
					int day = reader.ReadInt32();
					obj.day = day;
				}
			}
			if (obj == null)
			{
				obj = new SignInDto();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// is_nomal is always written as field 1, even when false, so a false request still
		/// produces 0x08 0x00.
		/// </summary>
		private static void Write(SignInRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SignInRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SignInRequest), obj.GetType());
			}
			bool is_nomal = obj.is_nomal;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(is_nomal, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The value comes from ReadBoolean, and if field 1 appears more than once the last one
		/// decides the value.
		/// </summary>
		private static SignInRequest Read(SignInRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						obj = new SignInRequest();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new SignInRequest();
						ProtoReader.NoteObject(obj, reader);
					}
					bool is_nomal = reader.ReadBoolean();
					obj.is_nomal = is_nomal;
				}
			}
			if (obj == null)
			{
				obj = new SignInRequest();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// The response carries status under field 2, and field 1 is never written here, so Signed
		/// becomes 0x10 0x01.
		/// </summary>
		private static void Write(SignInResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SignInResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SignInResponse), obj.GetType());
			}
			SignInStatus status = obj.status;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			switch (status)
			{
				case SignInStatus.NotSigned:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case SignInStatus.Signed:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SignInStatus.Reissued:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case SignInStatus.UnSigned:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, status);
					break;
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Only field 2 is recognised, matching the Write side. A field 1 in the input is kept as
		/// extension data rather than read as a status.
		/// </summary>
		private static SignInResponse Read(SignInResponse obj, ProtoReader reader)
		{
			SignInStatus signInStatus = default(SignInStatus);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new SignInResponse();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new SignInResponse();
						ProtoReader.NoteObject(obj, reader);
					}
					int num2 = reader.ReadInt32();
					switch (num2)
					{
						case 0:
							signInStatus = SignInStatus.NotSigned;
							break;
						case 1:
							signInStatus = SignInStatus.Signed;
							break;
						case 2:
							signInStatus = SignInStatus.Reissued;
							break;
						case 3:
							signInStatus = SignInStatus.UnSigned;
							break;
						default:
							reader.ThrowEnumException(typeof(SignInStatus), num2);
							break;
					}
					obj.status = signInStatus;
				}
			}
			if (obj == null)
			{
				obj = new SignInResponse();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes SignInStatus on its own under field 1, unlike the SignInResponse writer, which
		/// uses field 2. The 0 to 3 table has to match the inline copies in the SignInDto and
		/// SignInResponse writers and readers.
		/// </summary>
		private static void Write(SignInStatus svalue, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (svalue)
			{
				case SignInStatus.NotSigned:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case SignInStatus.Signed:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case SignInStatus.Reissued:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case SignInStatus.UnSigned:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, svalue);
					break;
			}
		}

		/// <summary>
		/// Reads one varint and maps 0 to 3 back to the members. existingValue is ignored, and an
		/// out-of-range number throws rather than returning the initial default.
		/// </summary>
		private static SignInStatus Read(SignInStatus existingValue, ProtoReader reader)
		{
			SignInStatus result = default(SignInStatus);
			int num = reader.ReadInt32();
			switch (num)
			{
				case 0:
					result = SignInStatus.NotSigned;
					break;
				case 1:
					result = SignInStatus.Signed;
					break;
				case 2:
					result = SignInStatus.Reissued;
					break;
				case 3:
					result = SignInStatus.UnSigned;
					break;
				default:
					reader.ThrowEnumException(typeof(SignInStatus), num);
					break;
			}
			return result;
		}
	}
}
