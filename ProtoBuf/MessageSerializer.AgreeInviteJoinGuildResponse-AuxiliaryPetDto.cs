/*
 * Converts a set of message classes and enums to and from protocol buffer wire data as overloads
 * inside a protobuf-net TypeModel subclass. Each message Write first rejects subclasses, then
 * writes its fields by number, writes nested DTOs as length-prefixed sub-items through the
 * matching Write overload, and finally appends any stored extension data. Each message Read loops
 * over field headers until the reader reports none left, creates the target instance on first need
 * and registers it with the reader, and keeps unknown fields as extension data. Enum overloads map
 * each member to a fixed integer and throw on any value outside that mapping.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Field 1 (result) is always written, even for Success, because its header has no
		/// condition, while field 2 is left out when it is zero; for example AlreadyInGuild with a
		/// left time of 0 produces only field 1 carrying the value 2.
		/// </summary>
		private static void Write(AgreeInviteJoinGuildResponse a, ProtoWriter b)
		{
			// The check compares exact types, so an instance of a derived class throws here
			// instead of being written with this layout; a null argument fails at GetType before
			// anything is written.
			if (a.GetType() != typeof(AgreeInviteJoinGuildResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(AgreeInviteJoinGuildResponse), a.GetType());  }
			AgreeInviteJoinGuildResult c = a.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// The do/while(false) block acts as a switch: a matching member writes its wire number
			// and breaks out, and reaching the end means the value is none of the three members,
			// which throws after field 1's header has already been written.
			do { AgreeInviteJoinGuildResult d = c; if (d != AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Success){} else { ProtoWriter.WriteInt32(0, b); break;} if (d != AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild){} else { ProtoWriter.WriteInt32(1, b); break;} if (d != AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInGuild){} else { ProtoWriter.WriteInt32(2, b); break;} ProtoWriter.ThrowEnumException(b, c);  } while (false);
			int e = a.leave_guild_left_time;
			// Zero is skipped on the wire, so a reader fills this field only when the sender's
			// value was non-zero.
			if (e != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(e, b);  } else {}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// The parameter may be null or an existing instance; when it is not null, decoded fields
		/// overwrite the matching members and members missing from the data keep their values.
		/// </summary>
		private static AgreeInviteJoinGuildResponse Read(AgreeInviteJoinGuildResponse a, ProtoReader b)
		{
			AgreeInviteJoinGuildResult c = default(AgreeInviteJoinGuildResult);
			int d;
			// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
			// which is what ends the loop.
			while ((d = b.ReadFieldHeader()) > 0)
			{
				int e;
				// The instance is created lazily and passed to NoteObject so the reader records
				// it; wire values 0, 1 and 2 map back to the three members and any other value
				// throws instead of storing an undefined enum.
				if (d == 1) { if (a == null) { ProtoReader.NoteObject(a = new AgreeInviteJoinGuildResponse(), b);  } e = b.ReadInt32(); do { if (e != 0){} else { c = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Success; break;} if (e != 1){} else { c = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild; break;} if (e != 2){} else { c = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInGuild; break;} b.ThrowEnumException(typeof(AgreeInviteJoinGuildResult), e);  } while (false); a.result = c; continue; }
				if (d == 2) { if (a == null) { ProtoReader.NoteObject(a = new AgreeInviteJoinGuildResponse(), b);  } e = b.ReadInt32(); a.leave_guild_left_time = e; continue; }
				// A field number this method does not recognise still needs an instance, because
				// the raw field is kept on it as extension data.
				if (a == null) { ProtoReader.NoteObject(a = new AgreeInviteJoinGuildResponse(), b);  }
				// Keeping unknown fields here lets AppendExtensionData in Write emit them again,
				// so fields that this layout does not cover survive a read followed by a write.
				b.AppendExtensionData(a);
			}
			// An empty message, or a null target with no fields, still returns a fresh instance,
			// so callers never receive null.
			if (a == null) { ProtoReader.NoteObject(a = new AgreeInviteJoinGuildResponse(), b);  }
			return a;
		}
		/// <summary>
		/// The enum written on its own is framed as field 1 with the same 0 to 2 mapping used
		/// inside the response.
		/// </summary>
		private static void Write(AgreeInviteJoinGuildResult a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			do { if (a != AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Success){} else { ProtoWriter.WriteInt32(0, b); break;} if (a != AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild){} else { ProtoWriter.WriteInt32(1, b); break;} if (a != AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInGuild){} else { ProtoWriter.WriteInt32(2, b); break;} ProtoWriter.ThrowEnumException(b, a);  } while (false);
		}
		/// <summary>
		/// The parameter is not used and no field header is read, so the caller must already be
		/// positioned on the value.
		/// </summary>
		private static AgreeInviteJoinGuildResult Read(AgreeInviteJoinGuildResult a, ProtoReader b)
		{
			AgreeInviteJoinGuildResult c = default(AgreeInviteJoinGuildResult);
			int d = b.ReadInt32();
			do { if (d != 0){} else { c = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Success; break;} if (d != 1){} else { c = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInLimitedTimeGuild; break;} if (d != 2){} else { c = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInGuild; break;} b.ThrowEnumException(typeof(AgreeInviteJoinGuildResult), d);  } while (false);
			return c;
		}
		/// <summary>
		/// Both integers are written without a zero check, so a zero quesitonId or result still
		/// appears on the wire.
		/// </summary>
		private static void Write(AnswerQuestionRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AnswerQuestionRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(AnswerQuestionRequest), a.GetType());  }
			int c = a.quesitonId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(c, b);
			int d = a.result;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(d, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static AnswerQuestionRequest Read(AnswerQuestionRequest a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				// Each field check creates the instance on demand, so a message with no fields
				// goes straight to the creation after the loop.
				if (c == 1) { if (a == null) { ProtoReader.NoteObject(a = new AnswerQuestionRequest(), b);  } a.quesitonId = b.ReadInt32(); continue; }
				if (c == 2) { if (a == null) { ProtoReader.NoteObject(a = new AnswerQuestionRequest(), b);  } a.result = b.ReadInt32(); continue; }
				if (a == null) { ProtoReader.NoteObject(a = new AnswerQuestionRequest(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AnswerQuestionRequest(), b);  }
			return a;
		}
		/// <summary>
		/// A null quesition_info is simply left out, and a reader then leaves that member
		/// untouched.
		/// </summary>
		private static void Write(AnswerQuestionResponse a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AnswerQuestionResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(AnswerQuestionResponse), a.GetType());  }
			PlayerQuestionActivityInfoDto c = a.quesition_info;
			// WireType.String marks a length-delimited payload; StartSubItem and EndSubItem must
			// bracket the nested Write so that the length prefix matches the bytes written in
			// between.
			if (c != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); SubItemToken d = ProtoWriter.StartSubItem(c, b); Write(c, b); ProtoWriter.EndSubItem(d, b);  } else {}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static AnswerQuestionResponse Read(AnswerQuestionResponse a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				// The current quesition_info is passed in so a repeated field 1 merges into the
				// same object; the result is assigned only when non-null, so an existing value is
				// never replaced with null.
				if (c == 1) { if (a == null) {ProtoReader.NoteObject(a = new AnswerQuestionResponse(), b);} SubItemToken d = ProtoReader.StartSubItem(b); PlayerQuestionActivityInfoDto e = Read(a.quesition_info, b); ProtoReader.EndSubItem(d, b); if (e != null) { a.quesition_info = e; } continue; }
				if (a == null) { ProtoReader.NoteObject(a = new AnswerQuestionResponse(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AnswerQuestionResponse(), b);  }
			return a;
		}
		private static void Write(ApplyJoinGuildPush a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ApplyJoinGuildPush)) { TypeModel.ThrowUnexpectedSubtype(typeof(ApplyJoinGuildPush), a.GetType());  }
			// The same nested-item rule applies: the applicant is written only when present, as a
			// length-prefixed sub-item.
			GuildApplyMemberDto c = a.apply_member;
			if (c != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); SubItemToken d = ProtoWriter.StartSubItem(c, b); Write(c, b); ProtoWriter.EndSubItem(d, b);  } else {}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static ApplyJoinGuildPush Read(ApplyJoinGuildPush a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				// Reading the nested applicant stays inside the StartSubItem/EndSubItem pair so
				// that the inner loop stops at the sub-item's length.
				if (c == 1) { if (a == null) {ProtoReader.NoteObject(a = new ApplyJoinGuildPush(), b);} SubItemToken d = ProtoReader.StartSubItem(b); GuildApplyMemberDto e = Read(a.apply_member, b); ProtoReader.EndSubItem(d, b); if (e != null) { a.apply_member = e; } continue; }
				if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildPush(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildPush(), b);  }
			return a;
		}
		private static void Write(ApplyJoinGuildRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ApplyJoinGuildRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(ApplyJoinGuildRequest), a.GetType());  }
			// guild_id is always written, including zero.
			int c = a.guild_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(c, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static ApplyJoinGuildRequest Read(ApplyJoinGuildRequest a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				if (c == 1) { if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildRequest(), b);  } a.guild_id = b.ReadInt32(); continue; }
				if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildRequest(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildRequest(), b);  }
			return a;
		}
		/// <summary>
		/// This response has the same layout as the agree-invite response, but its result enum has
		/// only two members, with wire values 0 and 1.
		/// </summary>
		private static void Write(ApplyJoinGuildResponse a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ApplyJoinGuildResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(ApplyJoinGuildResponse), a.GetType());  }
			ApplyJoinGuildResult c = a.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Any result other than the two listed members throws after field 1's header has been
			// written.
			do { ApplyJoinGuildResult d = c; if (d != ApplyJoinGuildResult.JoinGuildResult_Success){} else { ProtoWriter.WriteInt32(0, b); break;} if (d != ApplyJoinGuildResult.JoinGuildResult_Failed_AlreadyJoinGuild){} else { ProtoWriter.WriteInt32(1, b); break;} ProtoWriter.ThrowEnumException(b, c);  } while (false);
			int e = a.leave_guild_left_time;
			if (e != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(e, b);  } else {}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static ApplyJoinGuildResponse Read(ApplyJoinGuildResponse a, ProtoReader b)
		{
			ApplyJoinGuildResult c = default(ApplyJoinGuildResult);
			int d;
			while ((d = b.ReadFieldHeader()) > 0)
			{
				int e;
				// Wire values other than 0 and 1 throw, so a result code this enum cannot express
				// is not accepted silently.
				if (d == 1) { if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildResponse(), b);  } e = b.ReadInt32(); do { if (e != 0){} else { c = ApplyJoinGuildResult.JoinGuildResult_Success; break;} if (e != 1){} else { c = ApplyJoinGuildResult.JoinGuildResult_Failed_AlreadyJoinGuild; break;} b.ThrowEnumException(typeof(ApplyJoinGuildResult), e);  } while (false); a.result = c; continue; }
				// Field 2 is absent on the wire whenever the sender's value was zero, so an
				// existing instance keeps its previous left time in that case.
				if (d == 2) { if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildResponse(), b);  } e = b.ReadInt32(); a.leave_guild_left_time = e; continue; }
				if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildResponse(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new ApplyJoinGuildResponse(), b);  }
			return a;
		}
		private static void Write(ApplyJoinGuildResult a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			do { if (a != ApplyJoinGuildResult.JoinGuildResult_Success){} else { ProtoWriter.WriteInt32(0, b); break;} if (a != ApplyJoinGuildResult.JoinGuildResult_Failed_AlreadyJoinGuild){} else { ProtoWriter.WriteInt32(1, b); break;} ProtoWriter.ThrowEnumException(b, a);  } while (false);
		}
		/// <summary>
		/// This reads a bare integer without a field header, like the other standalone enum reads,
		/// and maps 0 and 1 back to the members.
		/// </summary>
		private static ApplyJoinGuildResult Read(ApplyJoinGuildResult a, ProtoReader b)
		{
			ApplyJoinGuildResult c = default(ApplyJoinGuildResult);
			int d = b.ReadInt32();
			do { if (d != 0){} else { c = ApplyJoinGuildResult.JoinGuildResult_Success; break;} if (d != 1){} else { c = ApplyJoinGuildResult.JoinGuildResult_Failed_AlreadyJoinGuild; break;} b.ThrowEnumException(typeof(ApplyJoinGuildResult), d);  } while (false);
			return c;
		}
		private static void Write(AskRechargeActivityIsOpenRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AskRechargeActivityIsOpenRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(AskRechargeActivityIsOpenRequest), a.GetType());  }
			// activity_cfg_id is written unconditionally, so zero is sent explicitly.
			int c = a.activity_cfg_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(c, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static AskRechargeActivityIsOpenRequest Read(AskRechargeActivityIsOpenRequest a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				if (c == 1) { if (a == null) { ProtoReader.NoteObject(a = new AskRechargeActivityIsOpenRequest(), b);  } a.activity_cfg_id = b.ReadInt32(); continue; }
				if (a == null) { ProtoReader.NoteObject(a = new AskRechargeActivityIsOpenRequest(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AskRechargeActivityIsOpenRequest(), b);  }
			return a;
		}
		private static void Write(AskRechargeActivityIsOpenResponse a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AskRechargeActivityIsOpenResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(AskRechargeActivityIsOpenResponse), a.GetType());  }
			// The flag is always written, so false is sent as an explicit field rather than being
			// omitted.
			bool c = a.is_open;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(c, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static AskRechargeActivityIsOpenResponse Read(AskRechargeActivityIsOpenResponse a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				// ReadBoolean decodes the variant value; a message without field 1 leaves is_open
				// at whatever the instance already held.
				if (c == 1) { if (a == null) { ProtoReader.NoteObject(a = new AskRechargeActivityIsOpenResponse(), b);  } bool d = b.ReadBoolean(); a.is_open = d; continue; }
				if (a == null) { ProtoReader.NoteObject(a = new AskRechargeActivityIsOpenResponse(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AskRechargeActivityIsOpenResponse(), b);  }
			return a;
		}
		private static void Write(AuctionTradeItemFailPush a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AuctionTradeItemFailPush)) { TypeModel.ThrowUnexpectedSubtype(typeof(AuctionTradeItemFailPush), a.GetType());  }
			TradeItemDto c = a.item;
			// When item is null the push carries no fields apart from any extension data.
			if (c != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); SubItemToken d = ProtoWriter.StartSubItem(c, b); Write(c, b); ProtoWriter.EndSubItem(d, b);  } else {}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static AuctionTradeItemFailPush Read(AuctionTradeItemFailPush a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				// The existing item is handed to the nested Read so that its fields can be merged
				// rather than replaced.
				if (c == 1) { if (a == null) {ProtoReader.NoteObject(a = new AuctionTradeItemFailPush(), b);} SubItemToken d = ProtoReader.StartSubItem(b); TradeItemDto e = Read(a.item, b); ProtoReader.EndSubItem(d, b); if (e != null) { a.item = e; } continue; }
				if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemFailPush(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemFailPush(), b);  }
			return a;
		}
		private static void Write(AuctionTradeItemRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AuctionTradeItemRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(AuctionTradeItemRequest), a.GetType());  }
			// money is written under field 1 and trade_id under field 7; Read uses the same
			// numbers, so numbers 2 to 6 would end up in extension data.
			int c = a.money;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(c, b);
			int d = a.trade_id;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(d, b);
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static AuctionTradeItemRequest Read(AuctionTradeItemRequest a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				if (c == 1) { if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemRequest(), b);  } a.money = b.ReadInt32(); continue; }
				// Field 7 is matched directly; its position in the stream does not matter because
				// each header is checked on its own.
				if (c == 7) { if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemRequest(), b);  } a.trade_id = b.ReadInt32(); continue; }
				if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemRequest(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemRequest(), b);  }
			return a;
		}
		private static void Write(AuctionTradeItemResponse a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AuctionTradeItemResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(AuctionTradeItemResponse), a.GetType());  }
			// result is a plain int here and is written as is, with no check against the nested
			// Result enum.
			int c = a.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(c, b);
			TradeItemDto d = a.item;
			// The traded item goes under field 2 as a length-delimited sub-item and is left out
			// when null.
			if (d != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken e = ProtoWriter.StartSubItem(d, b); Write(d, b); ProtoWriter.EndSubItem(e, b);  } else {}
			ProtoWriter.AppendExtensionData(a, b);
		}
		private static AuctionTradeItemResponse Read(AuctionTradeItemResponse a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				if (c == 1) { if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemResponse(), b);  } a.result = b.ReadInt32(); continue; }
				// As with the other nested reads, a null result from the inner Read leaves the
				// current item in place.
				if (c == 2) { if (a == null) {ProtoReader.NoteObject(a = new AuctionTradeItemResponse(), b);} SubItemToken d = ProtoReader.StartSubItem(b); TradeItemDto e = Read(a.item, b); ProtoReader.EndSubItem(d, b); if (e != null) { a.item = e; } continue; }
				if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemResponse(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AuctionTradeItemResponse(), b);  }
			return a;
		}
		private static void Write(AuctionTradeItemResponse.Result a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// The six members map in order to 0 through 5, for example OutOfDate to 4; any other
			// value throws.
			do { if (a != AuctionTradeItemResponse.Result.Success){} else { ProtoWriter.WriteInt32(0, b); break;} if (a != AuctionTradeItemResponse.Result.HasNoTrade){} else { ProtoWriter.WriteInt32(1, b); break;} if (a != AuctionTradeItemResponse.Result.LackSaledGold){} else { ProtoWriter.WriteInt32(2, b); break;} if (a != AuctionTradeItemResponse.Result.HasNoMoney){} else { ProtoWriter.WriteInt32(3, b); break;} if (a != AuctionTradeItemResponse.Result.OutOfDate){} else { ProtoWriter.WriteInt32(4, b); break;} if (a != AuctionTradeItemResponse.Result.Failed){} else { ProtoWriter.WriteInt32(5, b); break;} ProtoWriter.ThrowEnumException(b, a);  } while (false);
		}
		private static AuctionTradeItemResponse.Result Read(AuctionTradeItemResponse.Result a, ProtoReader b)
		{
			AuctionTradeItemResponse.Result c = default(AuctionTradeItemResponse.Result);
			int d = b.ReadInt32();
			// Wire values outside 0 to 5 throw instead of producing an undefined Result value.
			do { if (d != 0){} else { c = AuctionTradeItemResponse.Result.Success; break;} if (d != 1){} else { c = AuctionTradeItemResponse.Result.HasNoTrade; break;} if (d != 2){} else { c = AuctionTradeItemResponse.Result.LackSaledGold; break;} if (d != 3){} else { c = AuctionTradeItemResponse.Result.HasNoMoney; break;} if (d != 4){} else { c = AuctionTradeItemResponse.Result.OutOfDate; break;} if (d != 5){} else { c = AuctionTradeItemResponse.Result.Failed; break;} b.ThrowEnumException(typeof(AuctionTradeItemResponse.Result), d);  } while (false);
			return c;
		}
		private static void Write(AuxiliaryEffectType a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// The mapping starts at 1, not 0: Type_Buff is 1 and Type_Title is 2, so no member
			// ever produces 0 on the wire.
			do { if (a != AuxiliaryEffectType.Type_Buff){} else { ProtoWriter.WriteInt32(1, b); break;} if (a != AuxiliaryEffectType.Type_Title){} else { ProtoWriter.WriteInt32(2, b); break;} ProtoWriter.ThrowEnumException(b, a);  } while (false);
		}
		private static AuxiliaryEffectType Read(AuxiliaryEffectType a, ProtoReader b)
		{
			AuxiliaryEffectType c = default(AuxiliaryEffectType);
			int d = b.ReadInt32();
			// Because 0 is not mapped, a wire value of 0 throws here, just as any value above 2
			// does.
			do { if (d != 1){} else { c = AuxiliaryEffectType.Type_Buff; break;} if (d != 2){} else { c = AuxiliaryEffectType.Type_Title; break;} b.ThrowEnumException(typeof(AuxiliaryEffectType), d);  } while (false);
			return c;
		}
		/// <summary>
		/// id and cfg_id are always written, while expiration, useState and expire_type are left
		/// out when zero; for example id 5, cfg_id 12, expiration 0, useState 1, expire_type 0
		/// produces fields 1, 2 and 4 only.
		/// </summary>
		private static void Write(AuxiliaryPetDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(AuxiliaryPetDto)) { TypeModel.ThrowUnexpectedSubtype(typeof(AuxiliaryPetDto), a.GetType());  }
			int c = a.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(c, b);
			int d = a.cfg_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(d, b);
			int e = a.expiration;
			if (e != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(e, b);  } else {}
			int f = a.useState;
			if (f != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(f, b);  } else {}
			int g = a.expire_type;
			if (g != default(int)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(g, b);  } else {}
			ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Fields are accepted in any order, and if a field number repeats, the last value read
		/// wins.
		/// </summary>
		private static AuxiliaryPetDto Read(AuxiliaryPetDto a, ProtoReader b)
		{
			int c;
			while ((c = b.ReadFieldHeader()) > 0)
			{
				if (c == 1) { if (a == null) { ProtoReader.NoteObject(a = new AuxiliaryPetDto(), b);  } a.id = b.ReadInt32(); continue; }
				if (c == 2) { if (a == null) { ProtoReader.NoteObject(a = new AuxiliaryPetDto(), b);  } a.cfg_id = b.ReadInt32(); continue; }
				// The three optional fields are set only when present, so a zero value omitted by
				// Write does not reset them when the data is read into an existing instance.
				if (c == 3) { if (a == null) { ProtoReader.NoteObject(a = new AuxiliaryPetDto(), b);  } a.expiration = b.ReadInt32(); continue; }
				if (c == 4) { if (a == null) { ProtoReader.NoteObject(a = new AuxiliaryPetDto(), b);  } a.useState = b.ReadInt32(); continue; }
				if (c == 5) { if (a == null) { ProtoReader.NoteObject(a = new AuxiliaryPetDto(), b);  } a.expire_type = b.ReadInt32(); continue; }
				// Unrecognised field numbers are kept as extension data on the pet object and
				// written again by its Write.
				if (a == null) { ProtoReader.NoteObject(a = new AuxiliaryPetDto(), b);  }
				b.AppendExtensionData(a);
			}
			if (a == null) { ProtoReader.NoteObject(a = new AuxiliaryPetDto(), b);  }
			return a;
		}
	}
}
