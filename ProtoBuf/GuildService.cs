using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace ProtoBuf
{
	
	/// <summary>
	/// Both fields are required, so protobuf-net writes them even when they are zero. Each protobuf
	/// key is (field number &lt;&lt; 3) | wire type, and varint is wire type 0. For example,
	/// shop_item_id 5 and shop_item_num 2 encode as 08 05 10 02.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyGuildShopItemRequest")]
	public class BuyGuildShopItemRequest : IExtensible
	{
		private int _shop_item_id;
		/// <summary>
		/// TwosComplement is the plain protobuf int32 varint. Small non-negative values take one or
		/// two bytes, but any negative value is sign-extended to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shop_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shop_item_id
		{
			get { return _shop_item_id; }
			set { _shop_item_id = value; }
		}
		private int _shop_item_num;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"shop_item_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shop_item_num
		{
			get { return _shop_item_num; }
			set { _shop_item_num = value; }
		}
		/// <summary>
		/// Lazily created store for fields whose numbers this class does not declare. protobuf-net
		/// fills it while decoding and writes it back out when the object is serialized again.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates the store in the field on
		/// demand when createIfMissing is true. When createIfMissing is false and nothing unknown
		/// was read, the result can be null.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Has no declared fields, so an instance encodes to zero bytes unless its extension store
	/// holds retained unknown data. Receiving the message is the whole reply.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyGuildShopItemResponse")]
	public class BuyGuildShopItemResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries only the required guild_id as field 1. Id 12 encodes as 08 0C.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CancelDismissGuildRequest")]
	public class CancelDismissGuildRequest : IExtensible
	{
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement paired with CancelDismissGuildRequest. It has the same zero-byte
	/// encoding as the other field-less responses.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CancelDismissGuildResponse")]
	public class CancelDismissGuildResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// new_manifesto is a length-delimited string, wire type 2, so its key is 0x0A, followed by a
	/// varint byte length and the UTF-8 bytes. For example, "hi" encodes as 0A 02 68 69.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeGuildManifestoRequest")]
	public class ChangeGuildManifestoRequest : IExtensible
	{
		private string _new_manifesto;
		/// <summary>
		/// Being required, the string is written even when it is empty. An empty string encodes as
		/// 0A 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_manifesto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string new_manifesto
		{
			get { return _new_manifesto; }
			set { _new_manifesto = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement for a manifesto change.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeGuildManifestoResponse")]
	public class ChangeGuildManifestoResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Pairs a varint player_id (field 1) with a GuildPosition enum (field 2).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangePositionRequest")]
	public class ChangePositionRequest : IExtensible
	{
		private int _player_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}
		/// <summary>
		/// The enum is sent as its numeric value, using the same varint encoding as an int. The
		/// binary format identifies the field only by number 2. Renaming the property or the Name
		/// string leaves the bytes unchanged, but changing the number breaks compatibility with the
		/// other side.
		/// </summary>
		private GuildPosition _positon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"positon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildPosition positon
		{
			get { return _positon; }
			set { _positon = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement for ChangePositionRequest.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangePositionResponse")]
	public class ChangePositionResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Sends one required varint index as field 1. The shown code does not fix its range.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimTaskCountRewardRequest")]
	public class ClaimTaskCountRewardRequest : IExtensible
	{
		private int _index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement for the reward claim.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimTaskCountRewardResponse")]
	public class ClaimTaskCountRewardResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Mixes a required id, a repeated list and an optional flag. Each uses different write rules,
	/// described below.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompleteGuildTaskRequest")]
	public class CompleteGuildTaskRequest : IExtensible
	{
		private int _guild_task_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id
		{
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}
		/// <summary>
		/// Getter-only readonly list. protobuf-net adds decoded items into this existing instance
		/// instead of replacing it. The field is not packed, so each element gets its own key:
		/// pet_ids [3, 7] encodes as 10 03 10 07. An empty list writes nothing.
		/// </summary>
		private readonly List<int> _pet_ids = new List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"pet_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> pet_ids
		{
			get { return _pet_ids; }
		}
		
		/// <summary>
		/// Optional with DefaultValue false. A false value is left off the wire, and a message
		/// without field 3 decodes as false. The receiver therefore cannot tell "sent false" from
		/// "not sent".
		/// </summary>
		private bool _quick_complete;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quick_complete", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool quick_complete
		{
			get { return _quick_complete; }
			set { _quick_complete = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reports the task id, a GuildTaskStatus enum and a star count. All three are required
	/// varints, so each is written even when zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompleteGuildTaskResponse")]
	public class CompleteGuildTaskResponse : IExtensible
	{
		private int _guild_task_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id
		{
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}
		private GuildTaskStatus _guild_status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildTaskStatus guild_status
		{
			get { return _guild_status; }
			set { _guild_status = value; }
		}
		/// <summary>
		/// Required, so a star value of 0 is still written, as 18 00.
		/// </summary>
		private int _star;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Single required id sent as field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContributeToGuildRequest")]
	public class ContributeToGuildRequest : IExtensible
	{
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement for a contribution.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContributeToGuildResponse")]
	public class ContributeToGuildResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Three required fields plus an optional manifesto. guild_name uses key 0A, required_respond
	/// uses 10 and required_gold uses 18.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateGuildRequest")]
	public class CreateGuildRequest : IExtensible
	{
		private string _guild_name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guild_name
		{
			get { return _guild_name; }
			set { _guild_name = value; }
		}
		private int _required_respond;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"required_respond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int required_respond
		{
			get { return _required_respond; }
			set { _required_respond = value; }
		}
		private int _required_gold;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"required_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int required_gold
		{
			get { return _required_gold; }
			set { _required_gold = value; }
		}
		/// <summary>
		/// The initializer "" matches DefaultValue(""). A fresh instance and one decoded without
		/// field 4 therefore both hold "", and an empty manifesto is never written.
		/// </summary>
		private string _manifesto = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"manifesto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string manifesto
		{
			get { return _manifesto; }
			set { _manifesto = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Returns a CreateGuildResult enum and, optionally, the new guild as a nested message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateGuildResponse")]
	public class CreateGuildResponse : IExtensible
	{
		private CreateGuildResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public CreateGuildResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Defaults to null with DefaultValue(null), so a null guild is omitted from the wire. When
		/// it is set, it is written as a length-delimited field 2 (key 12) that wraps the nested
		/// message's own bytes.
		/// </summary>
		private NotFinishedGuildDto _guild = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NotFinishedGuildDto guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Carries the guild id and the target GuildStatus. GuildStatus is the same enum that
	/// GuildStatusPush.status uses.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DismissGuildRequest")]
	public class DismissGuildRequest : IExtensible
	{
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private GuildStatus _toStatus;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"toStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildStatus toStatus
		{
			get { return _toStatus; }
			set { _toStatus = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement for DismissGuildRequest.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DismissGuildResponse")]
	public class DismissGuildResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Three required fields: a bool selector and two varint bounds, start and end. The shown code
	/// sets no rule on their order or range.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildApplyMemberInfoRequest")]
	public class GetGuildApplyMemberInfoRequest : IExtensible
	{
		/// <summary>
		/// Bools use DataFormat.Default, which encodes them as a varint 0 or 1. Because the field
		/// is required, false is still written as 08 00.
		/// </summary>
		private bool _is_member;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_member
		{
			get { return _is_member; }
			set { _is_member = value; }
		}
		private int _start;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start
		{
			get { return _start; }
			set { _start = value; }
		}
		private int _end;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int end
		{
			get { return _end; }
			set { _end = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Repeats is_member in field 1 next to the list in field 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildApplyMemberInfoResponse")]
	public class GetGuildApplyMemberInfoResponse : IExtensible
	{
		private bool _is_member;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_member
		{
			get { return _is_member; }
			set { _is_member = value; }
		}
		/// <summary>
		/// Each GuildApplyMemberDto is written as a separate length-delimited field-2 entry, in
		/// list order. An empty list writes nothing, so zero entries and an absent field decode the
		/// same way.
		/// </summary>
		private readonly List<GuildApplyMemberDto> _apply_member = new List<GuildApplyMemberDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"apply_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildApplyMemberDto> apply_member
		{
			get { return _apply_member; }
		}
		
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Asks for one guild's basic info by the required guild_id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildBasicInfoRequest")]
	public class GetGuildBasicInfoRequest : IExtensible
	{
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Returns the requested GuildBasicInfoDto as a required nested message in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildBasicInfoResponse")]
	public class GetGuildBasicInfoResponse : IExtensible
	{
		private GuildBasicInfoDto _guild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildBasicInfoDto guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Has no fields, so the request is only its message type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildEventRequest")]
	public class GetGuildEventRequest : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Returns the event history as a repeated list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildEventResponse")]
	public class GetGuildEventResponse : IExtensible
	{
		/// <summary>
		/// Decoded entries are appended to this readonly instance. Order on the wire is kept, and
		/// an empty history encodes to no bytes.
		/// </summary>
		private readonly List<GuildEventDto> _guild_event = new List<GuildEventDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"guild_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildEventDto> guild_event
		{
			get { return _guild_event; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Server-pushed single event. It uses the same GuildEventDto type that GetGuildEventResponse
	/// lists, so one handler can process both.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildEventPush")]
	public class GuildEventPush : IExtensible
	{
		private GuildEventDto _guild_event;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildEventDto guild_event
		{
			get { return _guild_event; }
			set { _guild_event = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Requests full guild details by the required guild_id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildInfoRequest")]
	public class GetGuildInfoRequest : IExtensible
	{
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Returns a GuildDto, which is a different type from the GuildBasicInfoDto returned by
	/// GetGuildBasicInfoResponse.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildInfoResponse")]
	public class GetGuildInfoResponse : IExtensible
	{
		private GuildDto _guild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildDto guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Push that carries a guild id and its GuildStatus. Both are required varints, so status 0 is
	/// still sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildStatusPush")]
	public class GuildStatusPush : IExtensible
	{
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private GuildStatus _status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildStatus status
		{
			get { return _status; }
			set { _status = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// The required int type is written as a varint. The values it can take are not defined here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildListRequest")]
	public class GetGuildListRequest : IExtensible
	{
		private int _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Two independent repeated fields. Each keeps its own order, and either one may be empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildListResponse")]
	public class GetGuildListResponse : IExtensible
	{
		/// <summary>
		/// Field 1 entries hold GuildBasicInfoDto, the same type that GetGuildBasicInfoResponse
		/// returns.
		/// </summary>
		private readonly List<GuildBasicInfoDto> _finished_guild = new List<GuildBasicInfoDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"finished_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildBasicInfoDto> finished_guild
		{
			get { return _finished_guild; }
		}

		/// <summary>
		/// Field 2 holds NotFinishedGuildDto, the same type that CreateGuildResponse.guild carries.
		/// Its items are appended during decoding.
		/// </summary>
		private readonly List<NotFinishedGuildDto> _not_finished_guild = new List<NotFinishedGuildDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"not_finished_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<NotFinishedGuildDto> not_finished_guild
		{
			get { return _not_finished_guild; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Requests members using required start (field 1) and end (field 2) varints. Any bounds
	/// convention belongs to the code that reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildMemberInfoRequest")]
	public class GetGuildMemberInfoRequest : IExtensible
	{
		private int _start;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start
		{
			get { return _start; }
			set { _start = value; }
		}
		private int _end;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int end
		{
			get { return _end; }
			set { _end = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Returns the members as a repeated GuildMemberBasicDto list in field 1. An empty list sends
	/// no bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildMemberInfoResponse")]
	public class GetGuildMemberInfoResponse : IExtensible
	{
		private readonly List<GuildMemberBasicDto> _member = new List<GuildMemberBasicDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildMemberBasicDto> member
		{
			get { return _member; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Has no fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildShopInfoRequest")]
	public class GetGuildShopInfoRequest : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Each shop item is a separate field-1 entry, kept in list order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildShopInfoResponse")]
	public class GetGuildShopInfoResponse : IExtensible
	{
		private readonly List<GuildShopItemDto> _guild_shop_item = new List<GuildShopItemDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"guild_shop_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildShopItemDto> guild_shop_item
		{
			get { return _guild_shop_item; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Has no fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildTaskInfoRequest")]
	public class GetGuildTaskInfoRequest : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Five required fields (1 to 5), one optional int and one repeated int list. Each required
	/// value is written even when it is zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetGuildTaskInfoResponse")]
	public class GetGuildTaskInfoResponse : IExtensible
	{
		private int _guild_task_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id
		{
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}
		private GuildTaskStatus _guild_status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildTaskStatus guild_status
		{
			get { return _guild_status; }
			set { _guild_status = value; }
		}
		private int _guild_star;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_star
		{
			get { return _guild_star; }
			set { _guild_star = value; }
		}
		private int _weekly_finished_count;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weekly_finished_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weekly_finished_count
		{
			get { return _weekly_finished_count; }
			set { _weekly_finished_count = value; }
		}
		/// <summary>
		/// Required int sent as a varint. A negative value would take ten bytes on the wire.
		/// </summary>
		private int _refresh_countdown;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"refresh_countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refresh_countdown
		{
			get { return _refresh_countdown; }
			set { _refresh_countdown = value; }
		}
		private int _task_progress;
		/// <summary>
		/// Optional with DefaultValue 0. A progress of 0 is not written, and a message without
		/// field 6 decodes as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"task_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int task_progress
		{
			get { return _task_progress; }
			set { _task_progress = value; }
		}
		/// <summary>
		/// Not packed, so each entry is sent as key 38 plus its varint. For example, [1, 2] encodes
		/// as 38 01 38 02.
		/// </summary>
		private readonly List<int> _guild_count_reward = new List<int>();
		[global::ProtoBuf.ProtoMember(7, Name=@"guild_count_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> guild_count_reward
		{
			get { return _guild_count_reward; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Sends the required next_level as a varint in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildLevelUpRequest")]
	public class GuildLevelUpRequest : IExtensible
	{
		private int _next_level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_level
		{
			get { return _next_level; }
			set { _next_level = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement for GuildLevelUpRequest.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildLevelUpResponse")]
	public class GuildLevelUpResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Has no fields. The request is only its type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImpeachPresidentRequest")]
	public class ImpeachPresidentRequest : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Empty acknowledgement paired with ImpeachPresidentRequest.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImpeachPresidentResponse")]
	public class ImpeachPresidentResponse : IExtensible
	{
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
