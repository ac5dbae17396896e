/*
 * Converts a group of game request and response messages to and from the protocol buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each Write first rejects any object
 * whose runtime type is not exactly the declared message type. It then emits the known fields in
 * field-number order, nests DTOs through MessageSerializer.Write inside length-prefixed sub-items,
 * and ends with any extension data stored on the object. Each Read loops over field headers until
 * the reader reports 0, creates the target only when a field arrives or at the end, and stores
 * unknown field numbers as extension data so a later Write emits them again. Every StartSubItem is
 * matched by an EndSubItem around a nested Write or Read, which keeps the reader and writer
 * aligned with the enclosing message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Reads a GetMyTradeInfoRequest, which has no known fields here, so every field in the
		/// input is kept as extension data. It returns the passed instance if one was given;
		/// otherwise it returns a new one, even when the input is empty.
		/// </summary>
		private static GetMyTradeInfoRequest Read(GetMyTradeInfoRequest value, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. The field number is not inspected because no field is mapped.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The object is created only when the first field arrives, so a caller-supplied
				// instance is filled in place and never replaced.
				if (value == null)
				{
					GetMyTradeInfoRequest value2 = new GetMyTradeInfoRequest();
					// NoteObject registers the new instance with the reader before any of its data
					// is consumed.
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				// Stores the raw bytes of the current field on the object, which also moves the
				// reader past that field.
				source.AppendExtensionData(value);
			}
			// Reached when the input held no fields and no instance was passed in; a fresh empty
			// request is returned so callers never receive null.
			if (value == null)
			{
				GetMyTradeInfoRequest value3 = new GetMyTradeInfoRequest();
				ProtoReader.NoteObject(value3, source);
				value = value3;
			}
			return value;
		}

		/// <summary>
		/// Writes broadcast_cd as field 1 and then each TradeItemDto in item as field 2, followed
		/// by any extension data.
		/// </summary>
		private static void Write(GetMyTradeInfoResponse GetMyTradeInfoResponse, ProtoWriter dest)
		{
			// Only the exact type is accepted; a subclass instance throws here because only the
			// base type's fields would be written.
			if (GetMyTradeInfoResponse.GetType() != typeof(GetMyTradeInfoResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetMyTradeInfoResponse), GetMyTradeInfoResponse.GetType());
			}
			// broadcast_cd is written even when it is 0. A value of 0 produces header byte 0x08
			// (field 1, varint) followed by a single 0 byte.
			int broadcast_cd = GetMyTradeInfoResponse.broadcast_cd;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(broadcast_cd, dest);
			// A null list and an empty list both write nothing for field 2. Otherwise each element
			// gets its own field 2 header, so three items write three separate length-delimited
			// entries.
			List<TradeItemDto> item = GetMyTradeInfoResponse.item;
			if (item != null)
			{
				List<TradeItemDto> list = item;
				foreach (TradeItemDto tradeItemDto in list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					// StartSubItem opens a length-prefixed region for the element, and EndSubItem
					// closes it and fixes its length. The two calls must stay paired around the
					// nested Write.
					SubItemToken token = ProtoWriter.StartSubItem(tradeItemDto, dest);
					MessageSerializer.Write(tradeItemDto, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Extension data is appended after the known fields, so unknown fields read earlier go
			// back out at the end of the message.
			ProtoWriter.AppendExtensionData(GetMyTradeInfoResponse, dest);
		}

		/// <summary>
		/// Reads a GetMyTradeInfoResponse. Field 1 sets broadcast_cd, field 2 adds TradeItemDto
		/// entries, and any other field number is kept as extension data.
		/// </summary>
		private static GetMyTradeInfoResponse Read(GetMyTradeInfoResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The nested conditions act as a switch on the field number: 1 is handled by the
				// else branch at the bottom, 2 by the inner else, and every other number goes to
				// extension data.
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							GetMyTradeInfoResponse value2 = new GetMyTradeInfoResponse();
							ProtoReader.NoteObject(value2, source);
							value = value2;
						}
						source.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							GetMyTradeInfoResponse value3 = new GetMyTradeInfoResponse();
							ProtoReader.NoteObject(value3, source);
							value = value3;
						}
						// New elements are appended after any entries the list already holds, so
						// reading into an existing instance extends its list rather than replacing
						// it.
						List<TradeItemDto> items = value.item;
						if (items == null)
						{
							items = new List<TradeItemDto>();
						}
						// The do-while reads consecutive headers with the same field number
						// without going back to the outer loop. Three field 2 entries in a row are
						// read in one pass; if a field 1 falls between them, the outer loop comes
						// back to this branch for the rest.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<TradeItemDto> list = items;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// A null target makes each element a new TradeItemDto, read only from
							// the bytes inside its sub-item.
							TradeItemDto item = MessageSerializer.Read((TradeItemDto)null, source);
							// Closing the sub-item leaves the reader at the end of the element's
							// length-delimited block, ready for the next header.
							ProtoReader.EndSubItem(token, source);
							list.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (value == null)
					{
						GetMyTradeInfoResponse value4 = new GetMyTradeInfoResponse();
						ProtoReader.NoteObject(value4, source);
						value = value4;
					}
					// If field 1 appears more than once, each read overwrites the previous value,
					// so the last one wins.
					int broadcast_cd = source.ReadInt32();
					value.broadcast_cd = broadcast_cd;
				}
			}
			if (value == null)
			{
				GetMyTradeInfoResponse value5 = new GetMyTradeInfoResponse();
				ProtoReader.NoteObject(value5, source);
				value = value5;
			}
			return value;
		}

		/// <summary>
		/// GetNewbieGuideInfoRequest has no known fields, so only the type check and the extension
		/// data are written; a plain instance produces an empty message.
		/// </summary>
		private static void Write(GetNewbieGuideInfoRequest GetNewbieGuideInfoRequest, ProtoWriter dest)
		{
			if (GetNewbieGuideInfoRequest.GetType() != typeof(GetNewbieGuideInfoRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetNewbieGuideInfoRequest), GetNewbieGuideInfoRequest.GetType());
			}
			ProtoWriter.AppendExtensionData(GetNewbieGuideInfoRequest, dest);
		}

		/// <summary>
		/// Reads a GetNewbieGuideInfoRequest in the same way as the other requests with no fields:
		/// every field becomes extension data, and an empty input still yields an instance.
		/// </summary>
		private static GetNewbieGuideInfoRequest Read(GetNewbieGuideInfoRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					GetNewbieGuideInfoRequest value2 = new GetNewbieGuideInfoRequest();
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				source.AppendExtensionData(value);
			}
			if (value == null)
			{
				GetNewbieGuideInfoRequest value3 = new GetNewbieGuideInfoRequest();
				ProtoReader.NoteObject(value3, source);
				value = value3;
			}
			return value;
		}

		/// <summary>
		/// Writes no_complete_cfg_id as repeated field 1 in unpacked form. For example, [3, 7]
		/// becomes 0x08 3 0x08 7: one header and one varint per element. A null or empty list
		/// writes nothing.
		/// </summary>
		private static void Write(GetNewbieGuideInfoResponse GetNewbieGuideInfoResponse, ProtoWriter dest)
		{
			if (GetNewbieGuideInfoResponse.GetType() != typeof(GetNewbieGuideInfoResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetNewbieGuideInfoResponse), GetNewbieGuideInfoResponse.GetType());
			}
			List<int> no_complete_cfg_id = GetNewbieGuideInfoResponse.no_complete_cfg_id;
			if (no_complete_cfg_id != null)
			{
				List<int> list = no_complete_cfg_id;
				foreach (int fieldValue in list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt32(fieldValue, dest);
				}
			}
			ProtoWriter.AppendExtensionData(GetNewbieGuideInfoResponse, dest);
		}

		/// <summary>
		/// Reads a GetNewbieGuideInfoResponse. Field 1 is accepted both as separate varints and as
		/// one packed block, so either encoding of the list is understood.
		/// </summary>
		private static GetNewbieGuideInfoResponse Read(GetNewbieGuideInfoResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GetNewbieGuideInfoResponse value2 = new GetNewbieGuideInfoResponse();
						ProtoReader.NoteObject(value2, source);
						value = value2;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						GetNewbieGuideInfoResponse value3 = new GetNewbieGuideInfoResponse();
						ProtoReader.NoteObject(value3, source);
						value = value3;
					}
					// Values are appended to whatever the list already contains, in the order they
					// appear in the input.
					List<int> list = value.no_complete_cfg_id;
					if (list == null)
					{
						list = new List<int>();
					}
					// A length-delimited wire type on field 1 means the packed form; any other
					// wire type is treated as individual varint entries.
					if (source.WireType != WireType.String)
					{
						// Unpacked path: this reads the current value, then keeps reading while
						// the next header is also field 1. For example, 0x08 3 0x08 7 adds 3 and 7
						// in one pass.
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed path: the whole list sits in one length-delimited block.
						// HasSubValue stays true until the block's length is used up, so a 2-byte
						// block holding 03 07 adds 3 and then 7.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						// Ending the sub-item moves the reader back to the enclosing message, just
						// past the packed block.
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			if (value == null)
			{
				GetNewbieGuideInfoResponse value4 = new GetNewbieGuideInfoResponse();
				ProtoReader.NoteObject(value4, source);
				value = value4;
			}
			return value;
		}

		/// <summary>
		/// GetOfflineExplorationRewardRequest carries no known fields; only its extension data is
		/// written after the exact-type check.
		/// </summary>
		private static void Write(GetOfflineExplorationRewardRequest GetOfflineExplorationRewardRequest, ProtoWriter dest)
		{
			if (GetOfflineExplorationRewardRequest.GetType() != typeof(GetOfflineExplorationRewardRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOfflineExplorationRewardRequest), GetOfflineExplorationRewardRequest.GetType());
			}
			ProtoWriter.AppendExtensionData(GetOfflineExplorationRewardRequest, dest);
		}

		/// <summary>
		/// Reads a GetOfflineExplorationRewardRequest. Every field is unknown to this method and is
		/// kept as extension data on the instance.
		/// </summary>
		private static GetOfflineExplorationRewardRequest Read(GetOfflineExplorationRewardRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					GetOfflineExplorationRewardRequest value2 = new GetOfflineExplorationRewardRequest();
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				source.AppendExtensionData(value);
			}
			if (value == null)
			{
				GetOfflineExplorationRewardRequest value3 = new GetOfflineExplorationRewardRequest();
				ProtoReader.NoteObject(value3, source);
				value = value3;
			}
			return value;
		}

		/// <summary>
		/// Writes combat_counts (field 1), map_config_id (2), offline_exploration_time (3) and each
		/// ItemDto in drop (4), in that order, followed by extension data.
		/// </summary>
		private static void Write(GetOfflineExplorationRewardResponse GetOfflineExplorationRewardResponse, ProtoWriter dest)
		{
			if (GetOfflineExplorationRewardResponse.GetType() != typeof(GetOfflineExplorationRewardResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOfflineExplorationRewardResponse), GetOfflineExplorationRewardResponse.GetType());
			}
			// combat_counts is written even when it is 0, unlike fields 2 and 3 below.
			int combat_counts = GetOfflineExplorationRewardResponse.combat_counts;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(combat_counts, dest);
			int map_config_id = GetOfflineExplorationRewardResponse.map_config_id;
			// A zero map_config_id is left out of the output, so after a read the field keeps its
			// default or existing value rather than being set from the input.
			if (map_config_id != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(map_config_id, dest);
			}
			// Same rule as field 2: 0 is omitted, and any non-zero value, negatives included, is
			// written as an Int32 varint.
			int offline_exploration_time = GetOfflineExplorationRewardResponse.offline_exploration_time;
			if (offline_exploration_time != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(offline_exploration_time, dest);
			}
			// Each dropped item is a separate field 4 entry with its own length prefix. A null
			// list writes nothing.
			List<ItemDto> drop = GetOfflineExplorationRewardResponse.drop;
			if (drop != null)
			{
				List<ItemDto> list = drop;
				foreach (ItemDto itemDto in list)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(itemDto, dest);
					MessageSerializer.Write(itemDto, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(GetOfflineExplorationRewardResponse, dest);
		}

		/// <summary>
		/// Reads a GetOfflineExplorationRewardResponse. Fields 1 to 3 set integers, field 4 adds
		/// ItemDto entries to drop, and anything else becomes extension data.
		/// </summary>
		private static GetOfflineExplorationRewardResponse Read(GetOfflineExplorationRewardResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The checks run from field 1 outward: 1, 2 and 3 are handled in their else
				// branches, and 4 in the innermost else.
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (value == null)
								{
									GetOfflineExplorationRewardResponse value2 = new GetOfflineExplorationRewardResponse();
									ProtoReader.NoteObject(value2, source);
									value = value2;
								}
								source.AppendExtensionData(value);
							}
							else
							{
								if (value == null)
								{
									GetOfflineExplorationRewardResponse value3 = new GetOfflineExplorationRewardResponse();
									ProtoReader.NoteObject(value3, source);
									value = value3;
								}
								List<ItemDto> items = value.drop;
								if (items == null)
								{
									items = new List<ItemDto>();
								}
								// Consecutive field 4 entries are read in one pass of the
								// do-while. Any later, non-consecutive field 4 entries re-enter
								// this branch and append to the same list.
								int fieldNumber = source.FieldNumber;
								do
								{
									List<ItemDto> list = items;
									SubItemToken token = ProtoReader.StartSubItem(source);
									// Each element is read into a new ItemDto, bounded by its own
									// sub-item.
									ItemDto item = MessageSerializer.Read((ItemDto)null, source);
									ProtoReader.EndSubItem(token, source);
									list.Add(item);
								}
								while (source.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (value == null)
							{
								GetOfflineExplorationRewardResponse value4 = new GetOfflineExplorationRewardResponse();
								ProtoReader.NoteObject(value4, source);
								value = value4;
							}
							// Each integer field is assigned directly, so a repeated field number
							// keeps the last value read.
							int offline_exploration_time = source.ReadInt32();
							value.offline_exploration_time = offline_exploration_time;
						}
					}
					else
					{
						if (value == null)
						{
							GetOfflineExplorationRewardResponse value5 = new GetOfflineExplorationRewardResponse();
							ProtoReader.NoteObject(value5, source);
							value = value5;
						}
						int map_config_id = source.ReadInt32();
						value.map_config_id = map_config_id;
					}
				}
				else
				{
					if (value == null)
					{
						GetOfflineExplorationRewardResponse value6 = new GetOfflineExplorationRewardResponse();
						ProtoReader.NoteObject(value6, source);
						value = value6;
					}
					int combat_counts = source.ReadInt32();
					value.combat_counts = combat_counts;
				}
			}
			if (value == null)
			{
				GetOfflineExplorationRewardResponse value7 = new GetOfflineExplorationRewardResponse();
				ProtoReader.NoteObject(value7, source);
				value = value7;
			}
			return value;
		}

		/// <summary>
		/// GetOpenRechargeActivitiesRequest has no known fields; the output holds only whatever
		/// extension data the object carries.
		/// </summary>
		private static void Write(GetOpenRechargeActivitiesRequest GetOpenRechargeActivitiesRequest, ProtoWriter dest)
		{
			if (GetOpenRechargeActivitiesRequest.GetType() != typeof(GetOpenRechargeActivitiesRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOpenRechargeActivitiesRequest), GetOpenRechargeActivitiesRequest.GetType());
			}
			ProtoWriter.AppendExtensionData(GetOpenRechargeActivitiesRequest, dest);
		}

		/// <summary>
		/// Reads a GetOpenRechargeActivitiesRequest. All fields become extension data, and an empty
		/// input still returns an instance.
		/// </summary>
		private static GetOpenRechargeActivitiesRequest Read(GetOpenRechargeActivitiesRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					GetOpenRechargeActivitiesRequest value2 = new GetOpenRechargeActivitiesRequest();
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				source.AppendExtensionData(value);
			}
			if (value == null)
			{
				GetOpenRechargeActivitiesRequest value3 = new GetOpenRechargeActivitiesRequest();
				ProtoReader.NoteObject(value3, source);
				value = value3;
			}
			return value;
		}

		/// <summary>
		/// Writes each RechargeActivityDto in the acitivity list as a separate length-delimited
		/// field 1 entry, then extension data. A null list writes no field 1 entries.
		/// </summary>
		private static void Write(GetOpenRechargeActivitiesResponse GetOpenRechargeActivitiesResponse, ProtoWriter dest)
		{
			if (GetOpenRechargeActivitiesResponse.GetType() != typeof(GetOpenRechargeActivitiesResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOpenRechargeActivitiesResponse), GetOpenRechargeActivitiesResponse.GetType());
			}
			List<RechargeActivityDto> acitivity = GetOpenRechargeActivitiesResponse.acitivity;
			if (acitivity != null)
			{
				List<RechargeActivityDto> list = acitivity;
				foreach (RechargeActivityDto rechargeActivityDto in list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(rechargeActivityDto, dest);
					MessageSerializer.Write(rechargeActivityDto, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(GetOpenRechargeActivitiesResponse, dest);
		}

		/// <summary>
		/// Reads a GetOpenRechargeActivitiesResponse. Field 1 entries are read as
		/// RechargeActivityDto sub-items and appended in order; other fields are kept as extension
		/// data.
		/// </summary>
		private static GetOpenRechargeActivitiesResponse Read(GetOpenRechargeActivitiesResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GetOpenRechargeActivitiesResponse value2 = new GetOpenRechargeActivitiesResponse();
						ProtoReader.NoteObject(value2, source);
						value = value2;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						GetOpenRechargeActivitiesResponse value3 = new GetOpenRechargeActivitiesResponse();
						ProtoReader.NoteObject(value3, source);
						value = value3;
					}
					List<RechargeActivityDto> items = value.acitivity;
					if (items == null)
					{
						items = new List<RechargeActivityDto>();
					}
					// The current field number, always 1 here, is stored so TryReadFieldHeader
					// only continues while the next entry is also field 1.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<RechargeActivityDto> list = items;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each element starts from null, so it is built only from the bytes of its
						// own sub-item.
						RechargeActivityDto item = MessageSerializer.Read((RechargeActivityDto)null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (value == null)
			{
				GetOpenRechargeActivitiesResponse value4 = new GetOpenRechargeActivitiesResponse();
				ProtoReader.NoteObject(value4, source);
				value = value4;
			}
			return value;
		}

		/// <summary>
		/// GetOtherGoldenTouchCriticalInfoRequest has no known fields, so writing emits only
		/// extension data after the exact-type check.
		/// </summary>
		private static void Write(GetOtherGoldenTouchCriticalInfoRequest GetOtherGoldenTouchCriticalInfoRequest, ProtoWriter dest)
		{
			if (GetOtherGoldenTouchCriticalInfoRequest.GetType() != typeof(GetOtherGoldenTouchCriticalInfoRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOtherGoldenTouchCriticalInfoRequest), GetOtherGoldenTouchCriticalInfoRequest.GetType());
			}
			ProtoWriter.AppendExtensionData(GetOtherGoldenTouchCriticalInfoRequest, dest);
		}

		/// <summary>
		/// Reads a GetOtherGoldenTouchCriticalInfoRequest. Every field is unknown here and is kept
		/// as extension data.
		/// </summary>
		private static GetOtherGoldenTouchCriticalInfoRequest Read(GetOtherGoldenTouchCriticalInfoRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					GetOtherGoldenTouchCriticalInfoRequest value2 = new GetOtherGoldenTouchCriticalInfoRequest();
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				source.AppendExtensionData(value);
			}
			if (value == null)
			{
				GetOtherGoldenTouchCriticalInfoRequest value3 = new GetOtherGoldenTouchCriticalInfoRequest();
				ProtoReader.NoteObject(value3, source);
				value = value3;
			}
			return value;
		}

		/// <summary>
		/// Writes each OtherGoldenTouchCriticalInfoDto in other_critical_info as its own
		/// length-delimited field 1 entry, followed by extension data.
		/// </summary>
		private static void Write(GetOtherGoldenTouchCriticalInfoResponse GetOtherGoldenTouchCriticalInfoResponse, ProtoWriter dest)
		{
			if (GetOtherGoldenTouchCriticalInfoResponse.GetType() != typeof(GetOtherGoldenTouchCriticalInfoResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOtherGoldenTouchCriticalInfoResponse), GetOtherGoldenTouchCriticalInfoResponse.GetType());
			}
			List<OtherGoldenTouchCriticalInfoDto> other_critical_info = GetOtherGoldenTouchCriticalInfoResponse.other_critical_info;
			if (other_critical_info != null)
			{
				List<OtherGoldenTouchCriticalInfoDto> list = other_critical_info;
				foreach (OtherGoldenTouchCriticalInfoDto otherGoldenTouchCriticalInfoDto in list)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(otherGoldenTouchCriticalInfoDto, dest);
					MessageSerializer.Write(otherGoldenTouchCriticalInfoDto, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(GetOtherGoldenTouchCriticalInfoResponse, dest);
		}

		/// <summary>
		/// Reads a GetOtherGoldenTouchCriticalInfoResponse. Field 1 entries become
		/// OtherGoldenTouchCriticalInfoDto items appended in order, and other numbers become
		/// extension data.
		/// </summary>
		private static GetOtherGoldenTouchCriticalInfoResponse Read(GetOtherGoldenTouchCriticalInfoResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GetOtherGoldenTouchCriticalInfoResponse value2 = new GetOtherGoldenTouchCriticalInfoResponse();
						ProtoReader.NoteObject(value2, source);
						value = value2;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						GetOtherGoldenTouchCriticalInfoResponse value3 = new GetOtherGoldenTouchCriticalInfoResponse();
						ProtoReader.NoteObject(value3, source);
						value = value3;
					}
					List<OtherGoldenTouchCriticalInfoDto> items = value.other_critical_info;
					if (items == null)
					{
						items = new List<OtherGoldenTouchCriticalInfoDto>();
					}
					// The do-while consumes a run of field 1 entries together; a different header
					// ends the run and is handled by the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<OtherGoldenTouchCriticalInfoDto> list = items;
						SubItemToken token = ProtoReader.StartSubItem(source);
						OtherGoldenTouchCriticalInfoDto item = MessageSerializer.Read((OtherGoldenTouchCriticalInfoDto)null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (value == null)
			{
				GetOtherGoldenTouchCriticalInfoResponse value4 = new GetOtherGoldenTouchCriticalInfoResponse();
				ProtoReader.NoteObject(value4, source);
				value = value4;
			}
			return value;
		}

		/// <summary>
		/// Writes player_id as field 1 even when it is 0, then extension data.
		/// </summary>
		private static void Write(GetOtherPlayerBasicInfoRequest GetOtherPlayerBasicInfoRequest, ProtoWriter dest)
		{
			if (GetOtherPlayerBasicInfoRequest.GetType() != typeof(GetOtherPlayerBasicInfoRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOtherPlayerBasicInfoRequest), GetOtherPlayerBasicInfoRequest.GetType());
			}
			int player_id = GetOtherPlayerBasicInfoRequest.player_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(player_id, dest);
			ProtoWriter.AppendExtensionData(GetOtherPlayerBasicInfoRequest, dest);
		}

		/// <summary>
		/// Reads a GetOtherPlayerBasicInfoRequest. Field 1 sets player_id, with the last occurrence
		/// winning, and any other field is kept as extension data.
		/// </summary>
		private static GetOtherPlayerBasicInfoRequest Read(GetOtherPlayerBasicInfoRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GetOtherPlayerBasicInfoRequest value2 = new GetOtherPlayerBasicInfoRequest();
						ProtoReader.NoteObject(value2, source);
						value = value2;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						GetOtherPlayerBasicInfoRequest value3 = new GetOtherPlayerBasicInfoRequest();
						ProtoReader.NoteObject(value3, source);
						value = value3;
					}
					int player_id = source.ReadInt32();
					value.player_id = player_id;
				}
			}
			if (value == null)
			{
				GetOtherPlayerBasicInfoRequest value4 = new GetOtherPlayerBasicInfoRequest();
				ProtoReader.NoteObject(value4, source);
				value = value4;
			}
			return value;
		}

		/// <summary>
		/// Writes up to nine fields. Integers equal to 0, strings that are null or empty, and
		/// booleans that are false are omitted, so an all-default response writes only its
		/// extension data.
		/// </summary>
		private static void Write(GetOtherPlayerBasicInfoResponse GetOtherPlayerBasicInfoResponse, ProtoWriter dest)
		{
			if (GetOtherPlayerBasicInfoResponse.GetType() != typeof(GetOtherPlayerBasicInfoResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetOtherPlayerBasicInfoResponse), GetOtherPlayerBasicInfoResponse.GetType());
			}
			int player_id = GetOtherPlayerBasicInfoResponse.player_id;
			if (player_id != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(player_id, dest);
			}
			string name = GetOtherPlayerBasicInfoResponse.name;
			// Both null and "" are skipped; a name of "" therefore produces no field 2 entry at
			// all.
			if (name != null && !(name == "") && name != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// WriteString writes a length prefix followed by the string's bytes under the
				// wire-type-String header written just before it.
				ProtoWriter.WriteString(name, dest);
			}
			int level = GetOtherPlayerBasicInfoResponse.level;
			if (level != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(level, dest);
			}
			int profession = GetOtherPlayerBasicInfoResponse.profession;
			if (profession != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(profession, dest);
			}
			int clothes_id = GetOtherPlayerBasicInfoResponse.clothes_id;
			if (clothes_id != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(clothes_id, dest);
			}
			bool is_in_team = GetOtherPlayerBasicInfoResponse.is_in_team;
			// A bool is written only when true, as header 0x30 (field 6, varint) followed by 1.
			// False is never written and is read back as the default.
			if (is_in_team)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_in_team, dest);
			}
			bool is_online = GetOtherPlayerBasicInfoResponse.is_online;
			if (is_online)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_online, dest);
			}
			int guild_id = GetOtherPlayerBasicInfoResponse.guild_id;
			if (guild_id != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(guild_id, dest);
			}
			string guild_name = GetOtherPlayerBasicInfoResponse.guild_name;
			// guild_name follows the same rule as name: null or "" leaves field 9 out.
			if (guild_name != null && !(guild_name == "") && guild_name != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				ProtoWriter.WriteString(guild_name, dest);
			}
			ProtoWriter.AppendExtensionData(GetOtherPlayerBasicInfoResponse, dest);
		}

		/// <summary>
		/// Reads a GetOtherPlayerBasicInfoResponse. Fields 1 to 9 map to player_id, name, level,
		/// profession, clothes_id, is_in_team, is_online, guild_id and guild_name; any other number
		/// becomes extension data.
		/// </summary>
		private static GetOtherPlayerBasicInfoResponse Read(GetOtherPlayerBasicInfoResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// Each test peels off one field number, so the matching assignment sits in the
				// else branch paired with that number's check.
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
											if (num != 8)
											{
												if (num != 9)
												{
													if (value == null)
													{
														GetOtherPlayerBasicInfoResponse value2 = new GetOtherPlayerBasicInfoResponse();
														ProtoReader.NoteObject(value2, source);
														value = value2;
													}
													source.AppendExtensionData(value);
												}
												else
												{
													if (value == null)
													{
														GetOtherPlayerBasicInfoResponse value3 = new GetOtherPlayerBasicInfoResponse();
														ProtoReader.NoteObject(value3, source);
														value = value3;
													}
													// The string is assigned only when ReadString
													// returns non-null, so a null result leaves any
													// earlier guild_name in place.
													string guild_name = source.ReadString();
													if (guild_name != null)
													{
														value.guild_name = guild_name;
													}
												}
											}
											else
											{
												if (value == null)
												{
													GetOtherPlayerBasicInfoResponse value4 = new GetOtherPlayerBasicInfoResponse();
													ProtoReader.NoteObject(value4, source);
													value = value4;
												}
												int guild_id = source.ReadInt32();
												value.guild_id = guild_id;
											}
										}
										else
										{
											if (value == null)
											{
												GetOtherPlayerBasicInfoResponse value5 = new GetOtherPlayerBasicInfoResponse();
												ProtoReader.NoteObject(value5, source);
												value = value5;
											}
											// ReadBoolean reads a varint; fields left out of the
											// input keep the object's existing or default value.
											bool is_online = source.ReadBoolean();
											value.is_online = is_online;
										}
									}
									else
									{
										if (value == null)
										{
											GetOtherPlayerBasicInfoResponse value6 = new GetOtherPlayerBasicInfoResponse();
											ProtoReader.NoteObject(value6, source);
											value = value6;
										}
										bool is_in_team = source.ReadBoolean();
										value.is_in_team = is_in_team;
									}
								}
								else
								{
									if (value == null)
									{
										GetOtherPlayerBasicInfoResponse value7 = new GetOtherPlayerBasicInfoResponse();
										ProtoReader.NoteObject(value7, source);
										value = value7;
									}
									int clothes_id = source.ReadInt32();
									value.clothes_id = clothes_id;
								}
							}
							else
							{
								if (value == null)
								{
									GetOtherPlayerBasicInfoResponse value8 = new GetOtherPlayerBasicInfoResponse();
									ProtoReader.NoteObject(value8, source);
									value = value8;
								}
								int profession = source.ReadInt32();
								value.profession = profession;
							}
						}
						else
						{
							if (value == null)
							{
								GetOtherPlayerBasicInfoResponse value9 = new GetOtherPlayerBasicInfoResponse();
								ProtoReader.NoteObject(value9, source);
								value = value9;
							}
							int level = source.ReadInt32();
							value.level = level;
						}
					}
					else
					{
						if (value == null)
						{
							GetOtherPlayerBasicInfoResponse value10 = new GetOtherPlayerBasicInfoResponse();
							ProtoReader.NoteObject(value10, source);
							value = value10;
						}
						// Same rule as guild_name: name changes only when a non-null string is
						// read.
						string name = source.ReadString();
						if (name != null)
						{
							value.name = name;
						}
					}
				}
				else
				{
					if (value == null)
					{
						GetOtherPlayerBasicInfoResponse value11 = new GetOtherPlayerBasicInfoResponse();
						ProtoReader.NoteObject(value11, source);
						value = value11;
					}
					int player_id = source.ReadInt32();
					value.player_id = player_id;
				}
			}
			if (value == null)
			{
				GetOtherPlayerBasicInfoResponse value12 = new GetOtherPlayerBasicInfoResponse();
				ProtoReader.NoteObject(value12, source);
				value = value12;
			}
			return value;
		}

		/// <summary>
		/// Writes pet_id as field 1 even when it is 0, then extension data.
		/// </summary>
		private static void Write(GetPetDetailRequest GetPetDetailRequest, ProtoWriter dest)
		{
			if (GetPetDetailRequest.GetType() != typeof(GetPetDetailRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetPetDetailRequest), GetPetDetailRequest.GetType());
			}
			int pet_id = GetPetDetailRequest.pet_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pet_id, dest);
			ProtoWriter.AppendExtensionData(GetPetDetailRequest, dest);
		}

		/// <summary>
		/// Reads a GetPetDetailRequest. Field 1 sets pet_id, with the last occurrence winning;
		/// other fields are kept as extension data.
		/// </summary>
		private static GetPetDetailRequest Read(GetPetDetailRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GetPetDetailRequest value2 = new GetPetDetailRequest();
						ProtoReader.NoteObject(value2, source);
						value = value2;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						GetPetDetailRequest value3 = new GetPetDetailRequest();
						ProtoReader.NoteObject(value3, source);
						value = value3;
					}
					int pet_id = source.ReadInt32();
					value.pet_id = pet_id;
				}
			}
			if (value == null)
			{
				GetPetDetailRequest value4 = new GetPetDetailRequest();
				ProtoReader.NoteObject(value4, source);
				value = value4;
			}
			return value;
		}

		/// <summary>
		/// Writes pet_dto as a single length-delimited field 1 and leaves the field out when
		/// pet_dto is null, followed by extension data.
		/// </summary>
		private static void Write(GetPetDetailResponse GetPetDetailResponse, ProtoWriter dest)
		{
			if (GetPetDetailResponse.GetType() != typeof(GetPetDetailResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetPetDetailResponse), GetPetDetailResponse.GetType());
			}
			PetDto pet_dto = GetPetDetailResponse.pet_dto;
			if (pet_dto != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(pet_dto, dest);
				MessageSerializer.Write(pet_dto, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(GetPetDetailResponse, dest);
		}

		/// <summary>
		/// Reads a GetPetDetailResponse whose only known field is the nested PetDto in field 1.
		/// </summary>
		private static GetPetDetailResponse Read(GetPetDetailResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GetPetDetailResponse value2 = new GetPetDetailResponse();
						ProtoReader.NoteObject(value2, source);
						value = value2;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						GetPetDetailResponse value3 = new GetPetDetailResponse();
						ProtoReader.NoteObject(value3, source);
						value = value3;
					}
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The current pet_dto is passed in, so if field 1 appears twice the second
					// occurrence is read into the object from the first rather than into a new
					// PetDto.
					PetDto petDto = MessageSerializer.Read(value.pet_dto, source);
					ProtoReader.EndSubItem(token, source);
					PetDto petDto2 = petDto;
					// The field is assigned only when the nested Read returns a non-null PetDto,
					// so an existing value is never replaced by null.
					if (petDto2 != null)
					{
						value.pet_dto = petDto2;
					}
				}
			}
			if (value == null)
			{
				GetPetDetailResponse value4 = new GetPetDetailResponse();
				ProtoReader.NoteObject(value4, source);
				value = value4;
			}
			return value;
		}

		/// <summary>
		/// Writes pet_id as field 1 even when it is 0, followed by extension data.
		/// </summary>
		private static void Write(GetPetFeatureListRequest GetPetFeatureListRequest, ProtoWriter dest)
		{
			if (GetPetFeatureListRequest.GetType() != typeof(GetPetFeatureListRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetPetFeatureListRequest), GetPetFeatureListRequest.GetType());
			}
			int pet_id = GetPetFeatureListRequest.pet_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pet_id, dest);
			ProtoWriter.AppendExtensionData(GetPetFeatureListRequest, dest);
		}

		/// <summary>
		/// Reads a GetPetFeatureListRequest. Field 1 sets pet_id, with the last occurrence winning,
		/// other fields are kept as extension data, and an empty input still yields an instance.
		/// </summary>
		private static GetPetFeatureListRequest Read(GetPetFeatureListRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GetPetFeatureListRequest value2 = new GetPetFeatureListRequest();
						ProtoReader.NoteObject(value2, source);
						value = value2;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						GetPetFeatureListRequest value3 = new GetPetFeatureListRequest();
						ProtoReader.NoteObject(value3, source);
						value = value3;
					}
					int pet_id = source.ReadInt32();
					value.pet_id = pet_id;
				}
			}
			if (value == null)
			{
				GetPetFeatureListRequest value4 = new GetPetFeatureListRequest();
				ProtoReader.NoteObject(value4, source);
				value = value4;
			}
			return value;
		}
	}
}
