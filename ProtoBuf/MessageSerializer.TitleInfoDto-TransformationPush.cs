/*
 * Hand-written protobuf-net read and write routines for several message classes and enums, all
 * kept as static overloads on one TypeModel partial. Each message Write first rejects any runtime
 * subclass. It then emits the known fields as numbered protobuf fields, writing nested messages as
 * length-prefixed sub-items through the overload for their type, and ends by appending stored
 * extension data. Each message Read loops over field headers until the reader returns 0, creates
 * the object lazily and routes unknown field numbers into extension data. Enum Write/Read pairs
 * translate members to and from fixed integer wire values and throw on anything unmapped.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf {
	public sealed partial class MessageSerializer : TypeModel
	{
	/// <summary>
	/// Merges the fields found in source into instance, which may be null. A new object is built
	/// only when first needed, and a field absent from the stream keeps whatever value the object
	/// already had. The result is never null: an empty message still yields a fresh object from the
	/// check after the loop.
	/// </summary>
	private static TitleInfoDto Read(TitleInfoDto instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop; each positive value selects a case below, so fields may arrive in any order.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// Scalar fields are assigned directly, so if a field number appears twice the later
			// value replaces the earlier one.
			switch(fieldNumber)
			{
				case 1:
					// Every case repeats this lazy creation because any field can be the first one
					// read. NoteObject registers the new object with the reader straight after
					// construction and before any value is stored in it.
					if(instance == null) {TitleInfoDto ___x = new TitleInfoDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_title_id = default(int);
					val_title_id = source.ReadInt32();
					instance.title_id = val_title_id;
					break;
				case 2:
					if(instance == null) {TitleInfoDto ___x = new TitleInfoDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_endTime = default(int);
					val_endTime = source.ReadInt32();
					instance.endTime = val_endTime;
					break;
				case 3:
					if(instance == null) {TitleInfoDto ___x = new TitleInfoDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					bool val_equip = default(bool);
					val_equip = source.ReadBoolean();
					instance.equip = val_equip;
					break;
				case 4:
					if(instance == null) {TitleInfoDto ___x = new TitleInfoDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_expired_type = default(int);
					val_expired_type = source.ReadInt32();
					instance.expired_type = val_expired_type;
					break;
				default:
					if(instance == null) {TitleInfoDto ___x = new TitleInfoDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					// Any field number other than 1-4 is kept in the instance's extension data
					// instead of being dropped, so a later write through AppendExtensionData can
					// emit it again.
					source.AppendExtensionData(instance);
					break;
			}
		}
		// Reached with a null instance only when the message had no fields at all, so callers such
		// as nested-message reads always get an object back.
		if(instance == null) {TitleInfoDto ___x = new TitleInfoDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
		return instance;
	}
	/// <summary>
	/// Writes a TitleType as field 1 followed by its wire integer. The wire values are not
	/// contiguous: male ranks use 2-8, female ranks use 11-16 and the last three members use 22-24.
	/// For example, FemaleRank1 is sent as 11 and FirstWoMan as 24.
	/// </summary>
	private static void Write(TitleType value, ProtoWriter dest)
	{
		// The header goes out before the value is checked, so an unmapped value reaches
		// ThrowEnumException after the header has already been written to dest.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case TitleType.Notitle:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TitleType.MaleRank1:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TitleType.MaleRank2:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TitleType.MaleRank3:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TitleType.MaleRank4:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case TitleType.MaleRank5:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case TitleType.MaleRank6:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case TitleType.MaleRank7:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case TitleType.FemaleRank1:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case TitleType.FemaleRank2:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case TitleType.FemaleRank3:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case TitleType.FemaleRank4:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case TitleType.FemaleRank5:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case TitleType.FemaleRank6:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case TitleType.AddFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case TitleType.FirstMan:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case TitleType.FirstWoMan:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// Inverse of the Write above. It reads no field header itself, so the caller must already have
	/// consumed the header for this field. The incoming value is only overwritten. For example,
	/// wire 23 becomes FirstMan, while 9, 10, 17-21 or any value outside the table reach
	/// ThrowEnumException.
	/// </summary>
	private static TitleType Read(TitleType value, ProtoReader source)
	{
		int wireValue = source.ReadInt32();
		switch(wireValue)
		{
			case 1:
				value = TitleType.Notitle;
				break;
			case 2:
				value = TitleType.MaleRank1;
				break;
			case 3:
				value = TitleType.MaleRank2;
				break;
			case 4:
				value = TitleType.MaleRank3;
				break;
			case 5:
				value = TitleType.MaleRank4;
				break;
			case 6:
				value = TitleType.MaleRank5;
				break;
			case 7:
				value = TitleType.MaleRank6;
				break;
			case 8:
				value = TitleType.MaleRank7;
				break;
			case 11:
				value = TitleType.FemaleRank1;
				break;
			case 12:
				value = TitleType.FemaleRank2;
				break;
			case 13:
				value = TitleType.FemaleRank3;
				break;
			case 14:
				value = TitleType.FemaleRank4;
				break;
			case 15:
				value = TitleType.FemaleRank5;
				break;
			case 16:
				value = TitleType.FemaleRank6;
				break;
			case 22:
				value = TitleType.AddFriend;
				break;
			case 23:
				value = TitleType.FirstMan;
				break;
			case 24:
				value = TitleType.FirstWoMan;
				break;
			default:
				source.ThrowEnumException(typeof(TitleType), wireValue);
				break;
		}
		return value;
	}
	/// <summary>
	/// Fields 1-3 are written even when they are zero. Field 4 is written only when today_rmb is
	/// non-zero, so a reader sees no field 4 at all in that case and keeps its own current value.
	/// </summary>
	private static void Write(TopUpResultPush instance, ProtoWriter dest)
	{
		// The comparison is on the exact runtime type: an instance of any subclass is passed to
		// ThrowUnexpectedSubtype before anything is written.
		Type type = instance.GetType();
		if(type != typeof(TopUpResultPush))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TopUpResultPush), type);
		}
		int num = instance.current_rmb;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.total_rmb;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.vip_level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.today_rmb;
		if(num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// Re-emits the unknown fields that a Read stored on this instance, after all known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Same shape as the TitleInfoDto reader: fields 1-4 fill the four integers, and any other
	/// number goes to extension data.
	/// </summary>
	private static TopUpResultPush Read(TopUpResultPush instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:
					if(instance == null) {TopUpResultPush ___x = new TopUpResultPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_current_rmb = default(int);
					val_current_rmb = source.ReadInt32();
					instance.current_rmb = val_current_rmb;
					break;
				case 2:
					if(instance == null) {TopUpResultPush ___x = new TopUpResultPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_total_rmb = default(int);
					val_total_rmb = source.ReadInt32();
					instance.total_rmb = val_total_rmb;
					break;
				case 3:
					if(instance == null) {TopUpResultPush ___x = new TopUpResultPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_vip_level = default(int);
					val_vip_level = source.ReadInt32();
					instance.vip_level = val_vip_level;
					break;
				case 4:
					if(instance == null) {TopUpResultPush ___x = new TopUpResultPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_today_rmb = default(int);
					val_today_rmb = source.ReadInt32();
					instance.today_rmb = val_today_rmb;
					break;
				default:
					if(instance == null) {TopUpResultPush ___x = new TopUpResultPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) {TopUpResultPush ___x = new TopUpResultPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
		return instance;
	}
	/// <summary>
	/// Fields 1-6 are always written. The nested messages in fields 7-9 are written only when
	/// non-null, fields 10, 11, 14 and 15 only when non-zero, and field 13 only when true. No field
	/// 12 is written; on read, a 12 falls to the default case.
	/// </summary>
	private static void Write(TradeItemDto instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if(type != typeof(TradeItemDto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TradeItemDto), type);
		}
		int val_id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val_id, dest);
		int val_cfg_id = instance.cfg_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val_cfg_id, dest);
		int val_amount = instance.amount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val_amount, dest);
		int val_unit_price = instance.unit_price;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val_unit_price, dest);
		int val_publish_time = instance.publish_time;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val_publish_time, dest);
		// Maps status inline rather than calling Write(TradeItemStatus), because that overload
		// writes its own field-1 header and here the header must be 6. The table matches it: Opend
		// 0, Trading 1, Auctioning 3, WaitSellerConfirm 4, with no member on 2.
		TradeItemStatus val_status = instance.status;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		switch(val_status)
		{
			case TradeItemStatus.Opend:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case TradeItemStatus.Trading:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case TradeItemStatus.Auctioning:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case TradeItemStatus.WaitSellerConfirm:
				ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, val_status);
				break;
		}
		PetDto val_pet = instance.pet;
		if(val_pet != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			// With WireType.String the nested message is length-prefixed. The token from
			// StartSubItem must be handed back to EndSubItem after the inner Write so the writer
			// can close that sub-item.
			SubItemToken token = ProtoWriter.StartSubItem(val_pet, dest);
			MessageSerializer.Write(val_pet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		PetSpiritDto val_pet_spirit = instance.pet_spirit;
		if(val_pet_spirit != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(val_pet_spirit, dest);
			MessageSerializer.Write(val_pet_spirit, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		SignetDto val_signet = instance.signet;
		if(val_signet != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(val_signet, dest);
			MessageSerializer.Write(val_signet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int val_maxPlayerId = instance.maxPlayerId;
		if(val_maxPlayerId != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val_maxPlayerId, dest);
		}
		int val_maxPrice = instance.maxPrice;
		if(val_maxPrice != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val_maxPrice, dest);
		}
		bool val_has_pay = instance.has_pay;
		// Only true is written; false leaves field 13 off the wire entirely.
		if(val_has_pay)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val_has_pay, dest);
		}
		int val_end_time = instance.end_time;
		if(val_end_time != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val_end_time, dest);
		}
		int val_auction_hour = instance.auction_hour;
		if(val_auction_hour != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val_auction_hour, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads fields 1-15 except 12, merging into instance as in the other readers. Any unknown
	/// number, including 12, goes to extension data.
	/// </summary>
	private static TradeItemDto Read(TradeItemDto instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_id = default(int);
					val_id = source.ReadInt32();
					instance.id = val_id;
					break;
				case 2:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_cfg_id = default(int);
					val_cfg_id = source.ReadInt32();
					instance.cfg_id = val_cfg_id;
					break;
				case 3:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_amount = default(int);
					val_amount = source.ReadInt32();
					instance.amount = val_amount;
					break;
				case 4:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_unit_price = default(int);
					val_unit_price = source.ReadInt32();
					instance.unit_price = val_unit_price;
					break;
				case 5:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_publish_time = default(int);
					val_publish_time = source.ReadInt32();
					instance.publish_time = val_publish_time;
					break;
				case 6:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					TradeItemStatus val_status = default(TradeItemStatus);
					int val_status_wire = source.ReadInt32();
					// Inline copy of the Read(TradeItemStatus) table. For example, wire 3 gives
					// Auctioning, while wire 2 or anything outside 0, 1, 3 and 4 reaches
					// ThrowEnumException.
					switch(val_status_wire)
					{
						case 0:
							val_status = TradeItemStatus.Opend;
							break;
						case 1:
							val_status = TradeItemStatus.Trading;
							break;
						case 3:
							val_status = TradeItemStatus.Auctioning;
							break;
						case 4:
							val_status = TradeItemStatus.WaitSellerConfirm;
							break;
						default:
							source.ThrowEnumException(typeof(TradeItemStatus), val_status_wire);
							break;
					}
					instance.status = val_status;
					break;
				case 7:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					// The current pet is passed in, so a repeated field 7 merges into the existing
					// object rather than replacing it. StartSubItem bounds the nested read by its
					// length prefix, so the inner loop's ReadFieldHeader returns 0 at the
					// sub-message's end.
					PetDto val_pet = instance.pet;
					SubItemToken token_pet = ProtoReader.StartSubItem(source);
					val_pet = MessageSerializer.Read(val_pet, source);
					ProtoReader.EndSubItem(token_pet, source);
					// The result is assigned only when non-null, so a nested read can never clear
					// a pet that is already set.
					if(val_pet != null)
					{
						instance.pet = val_pet;
					}
					break;
				case 8:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					PetSpiritDto val_pet_spirit = instance.pet_spirit;
					SubItemToken token_pet_spirit = ProtoReader.StartSubItem(source);
					val_pet_spirit = MessageSerializer.Read(val_pet_spirit, source);
					ProtoReader.EndSubItem(token_pet_spirit, source);
					if(val_pet_spirit != null)
					{
						instance.pet_spirit = val_pet_spirit;
					}
					break;
				case 9:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					SignetDto val_signet = instance.signet;
					SubItemToken token_signet = ProtoReader.StartSubItem(source);
					val_signet = MessageSerializer.Read(val_signet, source);
					ProtoReader.EndSubItem(token_signet, source);
					if(val_signet != null)
					{
						instance.signet = val_signet;
					}
					break;
				case 10:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_maxPlayerId = default(int);
					val_maxPlayerId = source.ReadInt32();
					instance.maxPlayerId = val_maxPlayerId;
					break;
				case 11:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_maxPrice = default(int);
					val_maxPrice = source.ReadInt32();
					instance.maxPrice = val_maxPrice;
					break;
				case 13:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					// Field 13 is read straight into has_pay; as with the other scalars, a later
					// duplicate overwrites it.
					instance.has_pay = source.ReadBoolean();
					break;
				case 14:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_end_time = source.ReadInt32();
					instance.end_time = val_end_time;
					break;
				case 15:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					instance.auction_hour = source.ReadInt32();
					break;
				default:
					if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) {TradeItemDto ___x = new TradeItemDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
		return instance;
	}
	/// <summary>
	/// Maps the four sort members to wire values 1-4 in the order listed. For example, AmountDays
	/// is sent as 1 and UnitPriceDesc as 4. The field-1 header is written before validation.
	/// </summary>
	private static void Write(TradeItemSortPropertyType value, ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case TradeItemSortPropertyType.AmountDays:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TradeItemSortPropertyType.AmountAsc:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TradeItemSortPropertyType.UnitPriceAsc:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TradeItemSortPropertyType.UnitPriceDesc:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// Inverse of the Write above. It reads the value without a header, so the caller must have
	/// consumed the header first. Wire values outside 1-4 reach ThrowEnumException.
	/// </summary>
	private static TradeItemSortPropertyType Read(TradeItemSortPropertyType value, ProtoReader source)
	{
		int wireValue = source.ReadInt32();
		switch(wireValue)
		{
			case 1:
				value = TradeItemSortPropertyType.AmountDays;
				break;
			case 2:
				value = TradeItemSortPropertyType.AmountAsc;
				break;
			case 3:
				value = TradeItemSortPropertyType.UnitPriceAsc;
				break;
			case 4:
				value = TradeItemSortPropertyType.UnitPriceDesc;
				break;
			default:
				source.ThrowEnumException(typeof(TradeItemSortPropertyType), wireValue);
				break;
		}
		return value;
	}
	/// <summary>
	/// Two members only: PetsExpAsc is sent as 1 and SpritsExpAsc as 2. Any other value throws
	/// after the header has been written.
	/// </summary>
	private static void Write(TradeItemSortType value, ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case TradeItemSortType.PetsExpAsc:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TradeItemSortType.SpritsExpAsc:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// Accepts wire values 1 and 2 only. As with the other enum readers, the field header must
	/// already have been read by the caller.
	/// </summary>
	private static TradeItemSortType Read(TradeItemSortType value, ProtoReader source)
	{
		int wireValue = source.ReadInt32();
		switch(wireValue)
		{
			case 1:
				value = TradeItemSortType.PetsExpAsc;
				break;
			case 2:
				value = TradeItemSortType.SpritsExpAsc;
				break;
			default:
				source.ThrowEnumException(typeof(TradeItemSortType), wireValue);
				break;
		}
		return value;
	}
	/// <summary>
	/// Standalone form of the status table used inside the TradeItemDto writer. Opend maps to 0 but
	/// is still written explicitly with a field-1 header, so it is not omitted the way zero
	/// integers are elsewhere.
	/// </summary>
	private static void Write(TradeItemStatus value, ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case TradeItemStatus.Opend:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TradeItemStatus.Trading:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TradeItemStatus.Auctioning:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TradeItemStatus.WaitSellerConfirm:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// Wire 0 gives Opend and wire 4 gives WaitSellerConfirm. Wire 2 has no member and throws, the
	/// same as any other value outside the table.
	/// </summary>
	private static TradeItemStatus Read(TradeItemStatus value, ProtoReader source)
	{
		int wireValue = source.ReadInt32();
		switch(wireValue)
		{
			case 0:
				value = TradeItemStatus.Opend;
				break;
			case 1:
				value = TradeItemStatus.Trading;
				break;
			case 3:
				value = TradeItemStatus.Auctioning;
				break;
			case 4:
				value = TradeItemStatus.WaitSellerConfirm;
				break;
			default:
				source.ThrowEnumException(typeof(TradeItemStatus), wireValue);
				break;
		}
		return value;
	}
	/// <summary>
	/// Maps the four item kinds to wire values 1-4. For example, Seignors is sent as 3. An unmapped
	/// value throws after the header has been written.
	/// </summary>
	private static void Write(TradeItemType value, ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(value)
		{
			case TradeItemType.PetsOnSale:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TradeItemType.SpiritsOnSale:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TradeItemType.Seignors:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TradeItemType.GoldenCans:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// Inverse of the Write above, covering wire values 1-4. The caller must already have read the
	/// field header.
	/// </summary>
	private static TradeItemType Read(TradeItemType value, ProtoReader source)
	{
		int wireValue = source.ReadInt32();
		switch(wireValue)
		{
			case 1:
				value = TradeItemType.PetsOnSale;
				break;
			case 2:
				value = TradeItemType.SpiritsOnSale;
				break;
			case 3:
				value = TradeItemType.Seignors;
				break;
			case 4:
				value = TradeItemType.GoldenCans;
				break;
			default:
				source.ThrowEnumException(typeof(TradeItemType), wireValue);
				break;
		}
		return value;
	}
	/// <summary>
	/// Both fields hold a TeamOpPlayerDto and are told apart only by field number: 1 for old_leader
	/// and 2 for new_leader. Each is written only when non-null, through the same TeamOpPlayerDto
	/// overload.
	/// </summary>
	private static void Write(TransferLeaderPush instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if(type != typeof(TransferLeaderPush))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TransferLeaderPush), type);
		}
		TeamOpPlayerDto val_old_leader = instance.old_leader;
		if(val_old_leader != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(val_old_leader, dest);
			MessageSerializer.Write(val_old_leader, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		TeamOpPlayerDto val_new_leader = instance.new_leader;
		if(val_new_leader != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(val_new_leader, dest);
			MessageSerializer.Write(val_new_leader, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Each leader field merges into the object already present on the instance, and only a
	/// non-null result is stored. Other field numbers go to extension data.
	/// </summary>
	private static TransferLeaderPush Read(TransferLeaderPush instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:
					if(instance == null) {TransferLeaderPush ___x = new TransferLeaderPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					// The existing old_leader is passed to the nested Read, so a repeated field 1
					// updates the same object.
					TeamOpPlayerDto val_old_leader = instance.old_leader;
					SubItemToken token_old_leader = ProtoReader.StartSubItem(source);
					val_old_leader = MessageSerializer.Read(val_old_leader, source);
					ProtoReader.EndSubItem(token_old_leader, source);
					if(val_old_leader != null)
					{
						instance.old_leader = val_old_leader;
					}
					break;
				case 2:
					if(instance == null) {TransferLeaderPush ___x = new TransferLeaderPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					TeamOpPlayerDto val_new_leader = instance.new_leader;
					SubItemToken token_new_leader = ProtoReader.StartSubItem(source);
					val_new_leader = MessageSerializer.Read(val_new_leader, source);
					ProtoReader.EndSubItem(token_new_leader, source);
					if(val_new_leader != null)
					{
						instance.new_leader = val_new_leader;
					}
					break;
				default:
					if(instance == null) {TransferLeaderPush ___x = new TransferLeaderPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) {TransferLeaderPush ___x = new TransferLeaderPush(); ProtoReader.NoteObject(___x, source); instance = ___x;}
		return instance;
	}
	/// <summary>
	/// The single field is written unconditionally, so a to_player_id of 0 still appears on the
	/// wire as field 1.
	/// </summary>
	private static void Write(TransferLeaderRequest instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if(type != typeof(TransferLeaderRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TransferLeaderRequest), type);
		}
		int num = instance.to_player_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Only field 1 is known; every other field number goes to extension data.
	/// </summary>
	private static TransferLeaderRequest Read(TransferLeaderRequest instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:
					if(instance == null) {TransferLeaderRequest ___x = new TransferLeaderRequest(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_to_player_id = default(int);
					val_to_player_id = source.ReadInt32();
					instance.to_player_id = val_to_player_id;
					break;
				default:
					if(instance == null) {TransferLeaderRequest ___x = new TransferLeaderRequest(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) {TransferLeaderRequest ___x = new TransferLeaderRequest(); ProtoReader.NoteObject(___x, source); instance = ___x;}
		return instance;
	}
	/// <summary>
	/// ok is always written, so false is sent explicitly rather than being omitted.
	/// </summary>
	private static void Write(TransferLeaderResponse instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if(type != typeof(TransferLeaderResponse))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TransferLeaderResponse), type);
		}
		bool val_ok = instance.ok;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(val_ok, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into ok; if the field is absent, ok keeps the object's current value.
	/// </summary>
	private static TransferLeaderResponse Read(TransferLeaderResponse instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:
					if(instance == null) {TransferLeaderResponse ___x = new TransferLeaderResponse(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					bool val_ok = default(bool);
					val_ok = source.ReadBoolean();
					instance.ok = val_ok;
					break;
				default:
					if(instance == null) {TransferLeaderResponse ___x = new TransferLeaderResponse(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) {TransferLeaderResponse ___x = new TransferLeaderResponse(); ProtoReader.NoteObject(___x, source); instance = ___x;}
		return instance;
	}
	/// <summary>
	/// Both fields are omitted when zero. An instance with both fields at zero therefore produces
	/// no known fields, only whatever extension data it carries.
	/// </summary>
	private static void Write(TransFormationDto instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if(type != typeof(TransFormationDto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TransFormationDto), type);
		}
		int num = instance.transfer_cfg_id;
		if(num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		
		int num2 = instance.finish_time;
		if(num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads the two integer fields and sends all others to extension data, returning a new object
	/// even for an empty sub-message.
	/// </summary>
	private static TransFormationDto Read(TransFormationDto instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch(fieldNumber)
			{
				case 1:
					if(instance == null) {TransFormationDto ___x = new TransFormationDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_transfer_cfg_id = default(int);
					val_transfer_cfg_id = source.ReadInt32();
					instance.transfer_cfg_id = val_transfer_cfg_id;
					break;
				case 2:
					if(instance == null) {TransFormationDto ___x = new TransFormationDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					int val_finish_time = default(int);
					val_finish_time = source.ReadInt32();
					instance.finish_time = val_finish_time;
					break;
				default:
					if(instance == null) {TransFormationDto ___x = new TransFormationDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) {TransFormationDto ___x = new TransFormationDto(); ProtoReader.NoteObject(___x, source); instance = ___x;}
		return instance;
	}
	/// <summary>
	/// player_id is always written as field 1. now_statues goes into field 2 as a length-prefixed
	/// sub-item through Write(TransFormationDto), and only when it is non-null.
	/// </summary>
	private static void Write(TransformationPush instance, ProtoWriter dest)
	{
		SubItemToken token;
		Type type = instance.GetType();
		if(type != typeof(TransformationPush))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TransformationPush), type);
		}
		int num = instance.player_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// A non-null now_statues whose two fields are both zero is still written as field 2 with
		// an empty body. On the wire this differs from a null, which writes no field 2 at all.
		TransFormationDto val_now_statues = instance.now_statues;
		if(val_now_statues != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			token = ProtoWriter.StartSubItem(val_now_statues, dest);
			MessageSerializer.Write(val_now_statues, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		
		// Extension data follows the known fields, so unknown fields captured on read are written
		// back after player_id and now_statues.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	}
}
