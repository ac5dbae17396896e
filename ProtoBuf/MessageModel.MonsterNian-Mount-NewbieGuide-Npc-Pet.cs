/*
 * Declares protobuf-net message contracts, with no game logic, for request, response and push
 * messages covering MonsterNian rewards and state, mounts, the newbie guide, NPC collection and
 * dialog, and pets. Each class maps its properties to numbered wire fields through ProtoMember, so
 * the tag numbers, not the property names or declaration order, define the binary format and must
 * stay stable. Every class implements IExtensible by keeping one private extension slot that
 * Extensible fills lazily, which lets fields with unknown tags survive a read and rewrite.
 * Repeated fields are getter-only lists created at construction, so the serializer adds decoded
 * items into them.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProtoBuf
{
	/// <summary>
	/// Request carrying one required int. Because of IsRequired, the value is written even when it
	/// is 0, so cfg_id = 0 still costs two bytes, 08 00, on the wire.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GetMonsterNianRewardRequest")]
	public class GetMonsterNianRewardRequest : IExtensible
	{
		private int _cfg_id;

		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement encodes the int as a plain varint. For example, 300 becomes tag byte 08
		/// followed by AC 02, while any negative value sign-extends to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "cfg_id", DataFormat = DataFormat.TwosComplement)]
		public int cfg_id
		{
			get
			{
				return this._cfg_id;
			}
			set
			{
				this._cfg_id = value;
			}
		}

		/// <summary>
		/// Explicit interface member, reachable only through an IExtensible reference. With
		/// createIfMissing false it returns null when no unknown field was ever stored; with true
		/// it allocates the store into extensionObject on first use and reuses it afterwards.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has no members of its own, so a fresh instance serializes to zero bytes, and any fields a
	/// peer sends are kept only in the extension store.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GetMonsterNianRewardResponse")]
	public class GetMonsterNianRewardResponse : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Request with no fields; sending a new instance as-is produces an empty payload.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GetMonsterNianStateRequest")]
	public class GetMonsterNianStateRequest : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Response whose only payload is a repeated list of MonsterNianStateDto entries under tag 1.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GetMonsterNianStateResponse")]
	public class GetMonsterNianStateResponse : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Readonly list with no setter. Deserialization appends each decoded MonsterNianStateDto
		/// to this same instance, and merging into an existing response adds to the entries already
		/// present rather than replacing them.
		/// </summary>
		private readonly List<MonsterNianStateDto> _monster_nian_state = new List<MonsterNianStateDto>();

		/// <summary>
		/// No IsRequired here, so an empty list writes nothing. Each element is written as its own
		/// length-delimited field 1 entry.
		/// </summary>
		[ProtoMember(1, Name = "monster_nian_state", DataFormat = DataFormat.Default)]
		public List<MonsterNianStateDto> monster_nian_state
		{
			get
			{
				return this._monster_nian_state;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Both required fields are written in tag order, so mount_id = 5 with is_equip = true encodes
	/// as 08 05 10 01.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "EquipMountRequest")]
	public class EquipMountRequest : IExtensible
	{
		private int _mount_id;

		private bool _is_equip;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "mount_id", DataFormat = DataFormat.TwosComplement)]
		public int mount_id
		{
			get
			{
				return this._mount_id;
			}
			set
			{
				this._mount_id = value;
			}
		}

		/// <summary>
		/// A bool travels as varint 0 or 1 under tag byte 10 (field 2, wire type 0). Being
		/// required, false is written as 10 00 instead of being dropped.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "is_equip", DataFormat = DataFormat.Default)]
		public bool is_equip
		{
			get
			{
				return this._is_equip;
			}
			set
			{
				this._is_equip = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Shares the name and tag 1 of EquipMountRequest.mount_id, and adds a second required id,
	/// mount_cfg_id, under tag 2.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "EquipMountResponse")]
	public class EquipMountResponse : IExtensible
	{
		private int _mount_id;

		private int _mount_cfg_id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "mount_id", DataFormat = DataFormat.TwosComplement)]
		public int mount_id
		{
			get
			{
				return this._mount_id;
			}
			set
			{
				this._mount_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "mount_cfg_id", DataFormat = DataFormat.TwosComplement)]
		public int mount_cfg_id
		{
			get
			{
				return this._mount_cfg_id;
			}
			set
			{
				this._mount_cfg_id = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Holds only the is_ride flag and names no mount, unlike RideMountPush, which also carries
	/// player_id and mount_cfg_id.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "RideMountRequest")]
	public class RideMountRequest : IExtensible
	{
		private bool _is_ride;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "is_ride", DataFormat = DataFormat.Default)]
		public bool is_ride
		{
			get
			{
				return this._is_ride;
			}
			set
			{
				this._is_ride = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Field-less response; its only wire content is whatever unknown fields the extension store
	/// keeps.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "RideMountResponse")]
	public class RideMountResponse : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Three required fields tagged 1 to 3. A full message with player_id 7, mount_cfg_id 2 and
	/// is_ride true is 08 07 10 02 18 01.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "RideMountPush")]
	public class RideMountPush : IExtensible
	{
		private int _player_id;

		private int _mount_cfg_id;

		private bool _is_ride;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
		public int player_id
		{
			get
			{
				return this._player_id;
			}
			set
			{
				this._player_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "mount_cfg_id", DataFormat = DataFormat.TwosComplement)]
		public int mount_cfg_id
		{
			get
			{
				return this._mount_cfg_id;
			}
			set
			{
				this._mount_cfg_id = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "is_ride", DataFormat = DataFormat.Default)]
		public bool is_ride
		{
			get
			{
				return this._is_ride;
			}
			set
			{
				this._is_ride = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries a single required guide_id, while the CompleteNewbieGuideResponse type that follows
	/// has no fields.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CompleteNewbieGuideRequest")]
	public class CompleteNewbieGuideRequest : IExtensible
	{
		private int _guide_id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "guide_id", DataFormat = DataFormat.TwosComplement)]
		public int guide_id
		{
			get
			{
				return this._guide_id;
			}
			set
			{
				this._guide_id = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "CompleteNewbieGuideResponse")]
	public class CompleteNewbieGuideResponse : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "GetNewbieGuideInfoRequest")]
	public class GetNewbieGuideInfoRequest : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "GetNewbieGuideInfoResponse")]
	public class GetNewbieGuideInfoResponse : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// A list of ints sent as repeated, unpacked varints. Values 3 and 7 appear as 08 03 08 07,
		/// one tag per element, and the reader appends them in that order.
		/// </summary>
		private readonly List<int> _no_complete_cfg_id = new List<int>();

		[ProtoMember(1, Name = "no_complete_cfg_id", DataFormat = DataFormat.TwosComplement)]
		public List<int> no_complete_cfg_id
		{
			get
			{
				return this._no_complete_cfg_id;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "CollectNpcRequest")]
	public class CollectNpcRequest : IExtensible
	{
		private int _cfg_id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "cfg_id", DataFormat = DataFormat.TwosComplement)]
		public int cfg_id
		{
			get
			{
				return this._cfg_id;
			}
			set
			{
				this._cfg_id = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// ok is required while npc is optional, so a reader of this type gets npc as null whenever the
	/// field was absent.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CollectNpcResponse")]
	public class CollectNpcResponse : IExtensible
	{
		private bool _ok;

		private CollectionNpcDto _npc;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "ok", DataFormat = DataFormat.Default)]
		public bool ok
		{
			get
			{
				return this._ok;
			}
			set
			{
				this._ok = value;
			}
		}

		/// <summary>
		/// DefaultValue(null) with IsRequired false means a null npc is simply not written. A set
		/// npc is written as tag byte 12 followed by the length of its encoded CollectionNpcDto.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name = "npc", DataFormat = DataFormat.Default)]
		public CollectionNpcDto npc
		{
			get
			{
				return this._npc;
			}
			set
			{
				this._npc = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "NpcCollectedPush")]
	public class NpcCollectedPush : IExtensible
	{
		private CollectionNpcDto _npc;

		private IExtension extensionObject;

		/// <summary>
		/// Marked required under tag 1, unlike the optional npc at tag 2 in CollectNpcResponse. The
		/// same CollectionNpcDto type is written in both as a length-delimited nested message.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "npc", DataFormat = DataFormat.Default)]
		public CollectionNpcDto npc
		{
			get
			{
				return this._npc;
			}
			set
			{
				this._npc = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Query keyed by a single required map_id, written under tag 1 even when it is 0.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GetCollectionNpcListRequest")]
	public class GetCollectionNpcListRequest : IExtensible
	{
		private int _map_id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "map_id", DataFormat = DataFormat.TwosComplement)]
		public int map_id
		{
			get
			{
				return this._map_id;
			}
			set
			{
				this._map_id = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "GetCollectionNpcListResponse")]
	public class GetCollectionNpcListResponse : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Repeated npc field at tag 1; the name is singular but the getter returns the whole list.
		/// The list is created empty, so callers can iterate it without a null check even when
		/// nothing was received.
		/// </summary>
		private readonly List<CollectionNpcDto> _npc = new List<CollectionNpcDto>();

		[ProtoMember(1, Name = "npc", DataFormat = DataFormat.Default)]
		public List<CollectionNpcDto> npc
		{
			get
			{
				return this._npc;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "NpcDialogRequest")]
	public class NpcDialogRequest : IExtensible
	{
		private int _cfg_id;

		private int _npc_location;

		private IExtension extensionObject;

		/// <summary>
		/// Both fields are optional with default 0, so a value of 0 is not written. A request with
		/// cfg_id 0 and npc_location 0 encodes to zero bytes, and one with only npc_location 4
		/// encodes to 10 04.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "cfg_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int cfg_id
		{
			get
			{
				return this._cfg_id;
			}
			set
			{
				this._cfg_id = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = "npc_location", DataFormat = DataFormat.TwosComplement)]
		public int npc_location
		{
			get
			{
				return this._npc_location;
			}
			set
			{
				this._npc_location = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "NpcDialogResponse")]
	public class NpcDialogResponse : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ChangePetNameRequest")]
	public class ChangePetNameRequest : IExtensible
	{
		private int _pet_id;

		private string _pet_name;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "pet_id", DataFormat = DataFormat.TwosComplement)]
		public int pet_id
		{
			get
			{
				return this._pet_id;
			}
			set
			{
				this._pet_id = value;
			}
		}

		/// <summary>
		/// Required string at tag 2, written as tag byte 12, a varint byte length and the UTF-8
		/// bytes, so "ab" becomes 12 02 61 62. The length counts bytes, so non-ASCII names take
		/// more than one byte per character.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "pet_name", DataFormat = DataFormat.Default)]
		public string pet_name
		{
			get
			{
				return this._pet_name;
			}
			set
			{
				this._pet_name = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ChangePetNameResponse")]
	public class ChangePetNameResponse : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ChangePetPlaceRequest")]
	public class ChangePetPlaceRequest : IExtensible
	{
		private int _optionType;

		private IExtension extensionObject;

		/// <summary>
		/// pet_id carries tag 1, so it precedes optionType on the wire. It is a repeated list that
		/// may be empty, while optionType is required.
		/// </summary>
		private readonly List<int> _pet_id = new List<int>();

		[ProtoMember(1, Name = "pet_id", DataFormat = DataFormat.TwosComplement)]
		public List<int> pet_id
		{
			get
			{
				return this._pet_id;
			}
		}

		/// <summary>
		/// A plain int with no enum attached, so serialization passes any value through unchecked.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "optionType", DataFormat = DataFormat.TwosComplement)]
		public int optionType
		{
			get
			{
				return this._optionType;
			}
			set
			{
				this._optionType = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ChangePetPlaceResponse")]
	public class ChangePetPlaceResponse : IExtensible
	{
		private int _optionType;

		private int _result;

		private IExtension extensionObject;

		private readonly List<SimplePetDto> _simplePet = new List<SimplePetDto>();

		private readonly List<PetDto> _pet = new List<PetDto>();

		/// <summary>
		/// This response has its own optionType at tag 1 and a required int result at tag 2,
		/// alongside two lists, simplePet at tag 3 and pet at tag 4, each of which may arrive
		/// empty.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "optionType", DataFormat = DataFormat.TwosComplement)]
		public int optionType
		{
			get
			{
				return this._optionType;
			}
			set
			{
				this._optionType = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		/// <summary>
		/// Two separate repeated fields carry pets in different shapes, SimplePetDto and PetDto.
		/// Nothing in this class links entries of one list to the other.
		/// </summary>
		[ProtoMember(3, Name = "simplePet", DataFormat = DataFormat.Default)]
		public List<SimplePetDto> simplePet
		{
			get
			{
				return this._simplePet;
			}
		}

		[ProtoMember(4, Name = "pet", DataFormat = DataFormat.Default)]
		public List<PetDto> pet
		{
			get
			{
				return this._pet;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ChangeProtectionLockRequest")]
	public class ChangeProtectionLockRequest : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Each ProtectionLockDto entry pairs one pet_id with a status, repeated at tag 1. A
		/// request can carry several pets, including the same pet_id more than once, since nothing
		/// here removes duplicates.
		/// </summary>
		private readonly List<ProtectionLockDto> _change_pet_protection = new List<ProtectionLockDto>();

		[ProtoMember(1, Name = "change_pet_protection", DataFormat = DataFormat.Default)]
		public List<ProtectionLockDto> change_pet_protection
		{
			get
			{
				return this._change_pet_protection;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ChangeProtectionLockResponse")]
	public class ChangeProtectionLockResponse : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Entry type used by ChangeProtectionLockRequest. Both fields are required, so even a pet_id
	/// of 0 or a status whose number is 0 is written.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "ProtectionLockDto")]
	public class ProtectionLockDto : IExtensible
	{
		private int _pet_id;

		private PetProtectionStatus _protection_status;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "pet_id", DataFormat = DataFormat.TwosComplement)]
		public int pet_id
		{
			get
			{
				return this._pet_id;
			}
			set
			{
				this._pet_id = value;
			}
		}

		/// <summary>
		/// The enum is written as its numeric value in a varint, and protobuf-net maps between that
		/// number and PetProtectionStatus members when reading and writing.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "protection_status", DataFormat = DataFormat.TwosComplement)]
		public PetProtectionStatus protection_status
		{
			get
			{
				return this._protection_status;
			}
			set
			{
				this._protection_status = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries one required task_id; the response type below carries a task_id together with a
	/// ClaimTargetRewardResult.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "ClaimPetTargetRewardRequest")]
	public class ClaimPetTargetRewardRequest : IExtensible
	{
		private int _task_id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "task_id", DataFormat = DataFormat.TwosComplement)]
		public int task_id
		{
			get
			{
				return this._task_id;
			}
			set
			{
				this._task_id = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ClaimPetTargetRewardResponse")]
	public class ClaimPetTargetRewardResponse : IExtensible
	{
		private int _task_id;

		/// <summary>
		/// Typed with the enum nested inside this class. Left unset, it holds numeric 0, which no
		/// member of ClaimTargetRewardResult names.
		/// </summary>
		private ClaimPetTargetRewardResponse.ClaimTargetRewardResult _result;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "task_id", DataFormat = DataFormat.TwosComplement)]
		public int task_id
		{
			get
			{
				return this._task_id;
			}
			set
			{
				this._task_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
		public ClaimPetTargetRewardResponse.ClaimTargetRewardResult result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Nested so the type name is scoped to this response. Each member's ProtoEnum Value is the
		/// number used on the wire, independent of the member name.
		/// </summary>
		[ProtoContract(Name = "ClaimTargetRewardResult")]
		public enum ClaimTargetRewardResult
		{
			/// <summary>
			/// Explicit start at 1. The next three members take 2, 3 and 4 by C# auto-increment,
			/// matching their ProtoEnum Value attributes.
			/// </summary>
			[ProtoEnum(Name = "CLAIM_OK", Value = 1)]
			CLAIM_OK = 1,
			[ProtoEnum(Name = "CLAIM_NOT_FINISH", Value = 2)]
			CLAIM_NOT_FINISH,
			[ProtoEnum(Name = "CLAIM_REPEATED_REWARD", Value = 3)]
			CLAIM_REPEATED_REWARD,
			[ProtoEnum(Name = "CLAIM_IS_NOT_TURN", Value = 4)]
			CLAIM_IS_NOT_TURN,

			[global::ProtoBuf.ProtoEnum(Name=@"CLAIM_ALREADY_GOT", Value=2)]
			CLAIM_ALREADY_GOT = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"TASK_NOT_FINISH", Value=3)]
			TASK_NOT_FINISH = 3,

			[global::ProtoBuf.ProtoEnum(Name=@"TASK_OVERDUE", Value=4)]
			TASK_OVERDUE = 4
		}
	}

	[Serializable]
	[ProtoContract(Name = "ComposePetRequest")]
	public class ComposePetRequest : IExtensible
	{
		private int _pet_quality;

		private IExtension extensionObject;

		private readonly List<int> _pet_id = new List<int>();

		/// <summary>
		/// Repeated pet ids at tag 1, with a required pet_quality at tag 2. An empty pet_id list
		/// writes no field 1 at all, so the message then holds only pet_quality, for example 10 03
		/// for quality 3.
		/// </summary>
		[ProtoMember(1, Name = "pet_id", DataFormat = DataFormat.TwosComplement)]
		public List<int> pet_id
		{
			get
			{
				return this._pet_id;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "pet_quality", DataFormat = DataFormat.TwosComplement)]
		public int pet_quality
		{
			get
			{
				return this._pet_quality;
			}
			set
			{
				this._pet_quality = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "ComposePetResponse")]
	public class ComposePetResponse : IExtensible
	{
		private IExtension extensionObject;

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "EvolvePetRequest")]
	public class EvolvePetRequest : IExtensible
	{
		private int _eater_pet_id;

		private IExtension extensionObject;

		/// <summary>
		/// Each listed id is a separate tag-2 entry after the required eater_pet_id. With eater 5
		/// and ate ids 11 and 12, the message encodes as 08 05 10 0B 10 0C.
		/// </summary>
		private readonly List<int> _ate_pet_id = new List<int>();

		[ProtoMember(1, IsRequired = true, Name = "eater_pet_id", DataFormat = DataFormat.TwosComplement)]
		public int eater_pet_id
		{
			get
			{
				return this._eater_pet_id;
			}
			set
			{
				this._eater_pet_id = value;
			}
		}

		[ProtoMember(2, Name = "ate_pet_id", DataFormat = DataFormat.TwosComplement)]
		public List<int> ate_pet_id
		{
			get
			{
				return this._ate_pet_id;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "EvolvePetResponse")]
	public class EvolvePetResponse : IExtensible
	{
		private bool _is_success;

		private bool _is_crit;

		private int _new_extra_qualification;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "is_success", DataFormat = DataFormat.Default)]
		public bool is_success
		{
			get
			{
				return this._is_success;
			}
			set
			{
				this._is_success = value;
			}
		}

		/// <summary>
		/// Optional with default false, so only true is written, as 18 01. A reader sees false both
		/// when the sender wrote false and when the field was absent.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "is_crit", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool is_crit
		{
			get
			{
				return this._is_crit;
			}
			set
			{
				this._is_crit = value;
			}
		}

		/// <summary>
		/// The same rule applies to this int: 0 is dropped on write and reads back as 0, so a zero
		/// new_extra_qualification cannot be told apart from a missing one.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = "new_extra_qualification", DataFormat = DataFormat.TwosComplement)]
		public int new_extra_qualification
		{
			get
			{
				return this._new_extra_qualification;
			}
			set
			{
				this._new_extra_qualification = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Single required pet_id; GetPetFeatureListRequest below has the same shape under the same
	/// tag.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GetPetDetailRequest")]
	public class GetPetDetailRequest : IExtensible
	{
		private int _pet_id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "pet_id", DataFormat = DataFormat.TwosComplement)]
		public int pet_id
		{
			get
			{
				return this._pet_id;
			}
			set
			{
				this._pet_id = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "GetPetDetailResponse")]
	public class GetPetDetailResponse : IExtensible
	{
		private PetDto _pet_dto;

		private IExtension extensionObject;

		/// <summary>
		/// A required nested message at tag 1, written as tag byte 0A followed by the length and
		/// bytes of the encoded PetDto.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "pet_dto", DataFormat = DataFormat.Default)]
		public PetDto pet_dto
		{
			get
			{
				return this._pet_dto;
			}
			set
			{
				this._pet_dto = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "GetPetFeatureListRequest")]
	public class GetPetFeatureListRequest : IExtensible
	{
		private int _pet_id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "pet_id", DataFormat = DataFormat.TwosComplement)]
		public int pet_id
		{
			get
			{
				return this._pet_id;
			}
			set
			{
				this._pet_id = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "GetPetFeatureListResponse")]
	public class GetPetFeatureListResponse : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Feature entries arrive as repeated tag-1 messages, appended in wire order to the list
		/// created at construction.
		/// </summary>
		private readonly List<PetFeatureDto> _feature = new List<PetFeatureDto>();

		[ProtoMember(1, Name = "feature", DataFormat = DataFormat.Default)]
		public List<PetFeatureDto> feature
		{
			get
			{
				return this._feature;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name = "GetPetListRequest")]
	public class GetPetListRequest : IExtensible
	{
		private PetListType _list_type;

		private IExtension extensionObject;

		/// <summary>
		/// The list type travels as the varint of its enum number under tag 1. Being required, even
		/// a numeric value of 0 is written, as 08 00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "list_type", DataFormat = DataFormat.TwosComplement)]
		public PetListType list_type
		{
			get
			{
				return this._list_type;
			}
			set
			{
				this._list_type = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
