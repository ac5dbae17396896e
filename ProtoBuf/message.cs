/*
 * Declares protobuf-net data contracts: plain classes whose properties carry ProtoMember field
 * numbers, so the library can turn each instance into protobuf bytes and back without any code of
 * their own. A call such as Serializer.Serialize reads the attributes and writes the tagged
 * members in field-number order. Serializer.Deserialize creates the object through its
 * parameterless constructor, then sets each property whose field number it finds in the input.
 * Every class implements IExtensible and keeps a private extensionObject, so fields whose numbers
 * a class does not declare are stored there instead of being lost. Several classes nest other
 * contract types from the same namespace, either as sub-messages or as repeated lists.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using System.Collections.Generic;
namespace ProtoBuf
{
    /// <summary>
    /// The whole body is one nested message under tag 1. Its own fields are encoded inside a
    /// length-prefixed block, so their numbers never clash with the numbers used by this class.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"OpenGuildFightBoxPush")]
    public class OpenGuildFightBoxPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The empty body runs after the field initializers, so a deserialized instance starts from
        /// the same defaults as one built by hand. Only the fields found in the input then
        /// overwrite those defaults.
        /// </summary>
        public OpenGuildFightBoxPush() {}
        
        /// <summary>
        /// Starts as null, and nothing in this class creates a FallenWelfareBoxDto. A caller must
        /// assign one before relying on dto.
        /// </summary>
        private ProtoBuf.FallenWelfareBoxDto _dto;
        /// <summary>
        /// IsRequired = true marks field 1 as always expected. DataFormat.Default on a class-typed
        /// member encodes it as a length-delimited sub-message with wire type 2, so its tag byte is
        /// 0x0A.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoBuf.FallenWelfareBoxDto dto
        {
            // The attributes sit on the property, not on the field, so the serializer goes through
            // these accessors. Any logic added here would run on every serialize and deserialize.
            get { return _dto; }
            set { _dto = value; }
        }
        /// <summary>
        /// Storage for fields read from the input whose numbers this class does not declare. It
        /// stays null until protobuf-net asks for it with createIfMissing set to true. Whatever it
        /// holds is written back on the next serialize, so a message carrying extra fields survives
        /// a round trip through this type.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store through the ref
        /// parameter when createIfMissing is true, and otherwise returns whatever is there, which
        /// may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One required int is the whole body, so every serialized instance has at least the tag byte
    /// and one value byte.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"DonateCampfireRequest")]
    public class DonateCampfireRequest : global::ProtoBuf.IExtensible
    {
        public DonateCampfireRequest() {}
        
        private int _id;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. With the tag byte 0x08, id = 300
        /// encodes as 08 AC 02 (three bytes). Any negative id is sign-extended to 64 bits and
        /// always takes ten value bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"DonateCampfireResponse")]
    public class DonateCampfireResponse : global::ProtoBuf.IExtensible
    {
        public DonateCampfireResponse() {}
        
        /// <summary>
        /// Both members of this class are optional, with a default of 0, so protobuf-net leaves out
        /// any member whose value is 0. An empty payload therefore reads back as left_donate_times
        /// = 0 and donate_cd = 0, the same as values that were really 0.
        /// </summary>
        private int _left_donate_times = default(int);
        /// <summary>
        /// The DefaultValue attribute and the field initializer must agree. The initializer gives
        /// the value a missing field reads as, while the attribute tells the serializer which value
        /// to skip when writing. If they differed, a round trip could change the value.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"left_donate_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_donate_times
        {
            get { return _left_donate_times; }
            set { _left_donate_times = value; }
        }
        private int _donate_cd = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"donate_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int donate_cd
        {
            get { return _donate_cd; }
            set { _donate_cd = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields, so a fresh instance serializes to zero bytes. Anything read into it
    /// lands in extensionObject.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GetCampfireInfoRequest")]
    public class GetCampfireInfoRequest : global::ProtoBuf.IExtensible
    {
        public GetCampfireInfoRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Fields 1 and 2 are required and always written, while fields 3 to 7 are left out when 0. A
    /// response with only left_count = 4 and is_daily_open = false encodes as 08 04 10 00, which is
    /// four bytes.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GetCampfireInfoResponse")]
    public class GetCampfireInfoResponse : global::ProtoBuf.IExtensible
    {
        public GetCampfireInfoResponse() {}
        
        private int _left_count;
        [ProtoMember(1, IsRequired = true, Name=@"left_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_count
        {
            get { return _left_count; }
            set { _left_count = value; }
        }
        /// <summary>
        /// A bool travels as a varint 0 or 1. Because the member is required, false is still
        /// written as 10 00 rather than left out.
        /// </summary>
        private bool _is_daily_open;
        [ProtoMember(2, IsRequired = true, Name=@"is_daily_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_daily_open
        {
            get { return _is_daily_open; }
            set { _is_daily_open = value; }
        }
        /// <summary>
        /// The order of the attributes above a property does not matter. Only the number in
        /// ProtoMember fixes where the value sits on the wire.
        /// </summary>
        private int _left_time = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int left_time
        {
            get { return _left_time; }
            set { _left_time = value; }
        }
        private int _level = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _exp = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// These two names also appear in DonateCampfireResponse, but here they use field numbers 6
        /// and 7 instead of 1 and 2. Numbers, not names, decide the wire layout, so bytes of one
        /// class do not read correctly as the other.
        /// </summary>
        private int _left_donate_times = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"left_donate_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_donate_times
        {
            get { return _left_donate_times; }
            set { _left_donate_times = value; }
        }
        private int _donate_cd = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"donate_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int donate_cd
        {
            get { return _donate_cd; }
            set { _donate_cd = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both members are optional with a default of 0. A push whose level and event_type are both 0
    /// serializes to an empty payload and reads back unchanged.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GuildCampfirePush")]
    public class GuildCampfirePush : global::ProtoBuf.IExtensible
    {
        public GuildCampfirePush() {}
        
        private int _level = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// event_type is a plain int, not the nested enum below. The serializer therefore passes
        /// any number through without checking it against the enum's names, and code comparing it
        /// to those names must cast.
        /// </summary>
        private int _event_type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"event_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int event_type
        {
            get { return _event_type; }
            set { _event_type = value; }
        }
    
        /// <summary>
        /// Values 1, 2 and 3 each carry two names, which C# allows. A value cast from event_type
        /// equals both names of its pair, and a switch on this enum can list only one name per
        /// value, because two case labels with the same constant do not compile.
        /// </summary>
        [ProtoContract(Name=@"GuildCampFireEventType")]
        public enum GuildCampFireEventType
        {
            
            [ProtoEnum(Name=@"OPEN", Value=1)]
            OPEN = 1,
            
            [ProtoEnum(Name=@"LEVEL_UP", Value=2)]
            LEVEL_UP = 2,
            
            [ProtoEnum(Name=@"END", Value=3)]
            END = 3,

            [global::ProtoBuf.ProtoEnum(Name=@"GuildCampFire_MemberJoin", Value=1)]
            GuildCampFire_MemberJoin = 1,

            [global::ProtoBuf.ProtoEnum(Name=@"GuildCampFire_MemberReturn", Value=2)]
            GuildCampFire_MemberReturn = 2,

            [global::ProtoBuf.ProtoEnum(Name=@"GuildCampFire_MemberQuit", Value=3)]
            GuildCampFire_MemberQuit = 3
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four required members. Strings are written as UTF-8 bytes with a length prefix, so a
    /// five-letter ASCII sender_name costs seven bytes: tag 0x12, length 5, then the five letters.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CreateGuildRedPacketPush")]
    public class CreateGuildRedPacketPush : global::ProtoBuf.IExtensible
    {
        public CreateGuildRedPacketPush() {}
        
        /// <summary>
        /// Both string fields start null, and nothing in the class gives them a value. A sender
        /// fills them before serializing.
        /// </summary>
        private string _uuid;
        [ProtoMember(1, IsRequired = true, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        private string _sender_name;
        [ProtoMember(2, IsRequired = true, Name=@"sender_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sender_name
        {
            get { return _sender_name; }
            set { _sender_name = value; }
        }
        private int _red_packet_id;
        [ProtoMember(3, IsRequired = true, Name=@"red_packet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int red_packet_id
        {
            get { return _red_packet_id; }
            set { _red_packet_id = value; }
        }
        /// <summary>
        /// A non-negative int here takes one to five varint bytes. The largest, 2,147,483,647,
        /// needs 31 bits and therefore five bytes of seven bits each.
        /// </summary>
        private int _create_time;
        [ProtoMember(4, IsRequired = true, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int create_time
        {
            get { return _create_time; }
            set { _create_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Like every field-less class in this namespace, an instance encodes to zero bytes, and any
    /// fields read into it go to extensionObject.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GetGuildOnlineNumRequest")]
    public class GetGuildOnlineNumRequest : global::ProtoBuf.IExtensible
    {
        public GetGuildOnlineNumRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetGuildOnlineNumResponse")]
    public class GetGuildOnlineNumResponse : global::ProtoBuf.IExtensible
    {
        public GetGuildOnlineNumResponse() {}
        
        /// <summary>
        /// has_guild is the only member that is always written. online_num is left out when 0, so a
        /// reader sees 0 both for a sent 0 and for a message that never carried the field.
        /// </summary>
        private bool _has_guild;
        [ProtoMember(1, IsRequired = true, Name=@"has_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_guild
        {
            get { return _has_guild; }
            set { _has_guild = value; }
        }
        private int _online_num = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"online_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int online_num
        {
            get { return _online_num; }
            set { _online_num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single required string at field 1. An empty uuid still costs two bytes: tag 0x0A and
    /// length 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GetRedPacketRequest")]
    public class GetRedPacketRequest : global::ProtoBuf.IExtensible
    {
        public GetRedPacketRequest() {}
        
        private string _uuid;
        [ProtoMember(1, IsRequired = true, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetRedPacketResponse")]
    public class GetRedPacketResponse : global::ProtoBuf.IExtensible
    {
        public GetRedPacketResponse() {}
        
        /// <summary>
        /// result is stored as an int, not as GetRedPacketResult, so any number round-trips
        /// unchanged. Callers cast it to the nested enum to compare it with the named values.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _uuid;
        [ProtoMember(2, IsRequired = true, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
        /// <summary>
        /// Values 1 to 4 each have two names, so a result of 2 equals both NO_RED_PACKET and
        /// GET_RED_PACKET_NOT_SATISFIED after a cast. The number on the wire is the same whichever
        /// name the sender used.
        /// </summary>
        [ProtoContract(Name=@"GetRedPacketResult")]
        public enum GetRedPacketResult
        {
            
            [ProtoEnum(Name=@"GET_PACKET_SUCCESS", Value=1)]
            GET_PACKET_SUCCESS = 1,
            
            [ProtoEnum(Name=@"NO_RED_PACKET", Value=2)]
            NO_RED_PACKET = 2,
            
            [ProtoEnum(Name=@"GET_LATER", Value=3)]
            GET_LATER = 3,
            
            [ProtoEnum(Name=@"NO_GUILD", Value=4)]
            NO_GUILD = 4,

            [global::ProtoBuf.ProtoEnum(Name=@"GET_RED_PACKET_SUCCESS", Value=1)]
            GET_RED_PACKET_SUCCESS = 1,

            [global::ProtoBuf.ProtoEnum(Name=@"GET_RED_PACKET_NOT_SATISFIED", Value=2)]
            GET_RED_PACKET_NOT_SATISFIED = 2,

            [global::ProtoBuf.ProtoEnum(Name=@"GET_RED_PACKET_NOT_OPEN", Value=3)]
            GET_RED_PACKET_NOT_OPEN = 3,

            [global::ProtoBuf.ProtoEnum(Name=@"GET_RED_PACKET_ALREADY_GET", Value=4)]
            GET_RED_PACKET_ALREADY_GET = 4
        }

    }

    /// <summary>
    /// No fields, so the serialized body is always empty unless extension data was attached through
    /// extensionObject.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"AcceptHuntTaskRequest")]
    public class AcceptHuntTaskRequest : global::ProtoBuf.IExtensible
    {
        public AcceptHuntTaskRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as AcceptHuntTaskPush, AddNpcPush and RemoveNpcPush: one required int at field
    /// 1. Their bytes are identical for the same hunt_lib_id, since protobuf carries no type name,
    /// so only the type the receiver picks tells them apart.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"AcceptHuntTaskResponse")]
    public class AcceptHuntTaskResponse : global::ProtoBuf.IExtensible
    {
        public AcceptHuntTaskResponse() {}
        
        private int _hunt_lib_id;
        /// <summary>
        /// A hunt_lib_id of 7 encodes as 08 07. Values from 128 up take a second varint byte.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"hunt_lib_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hunt_lib_id
        {
            get { return _hunt_lib_id; }
            set { _hunt_lib_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"AcceptHuntTaskPush")]
    public class AcceptHuntTaskPush : global::ProtoBuf.IExtensible
    {
        public AcceptHuntTaskPush() {}
        
        private int _hunt_lib_id;
        [ProtoMember(1, IsRequired = true, Name=@"hunt_lib_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hunt_lib_id
        {
            get { return _hunt_lib_id; }
            set { _hunt_lib_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// CloseHuntUiRequest, CloseHuntUiResponse and CloseHuntUiPush have identical empty layouts.
    /// Each instance serializes to zero bytes, so the three are told apart only by the type the
    /// receiving side chooses.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CloseHuntUiRequest")]
    public class CloseHuntUiRequest : global::ProtoBuf.IExtensible
    {
        public CloseHuntUiRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"CloseHuntUiResponse")]
    public class CloseHuntUiResponse : global::ProtoBuf.IExtensible
    {
        public CloseHuntUiResponse() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"CloseHuntUiPush")]
    public class CloseHuntUiPush : global::ProtoBuf.IExtensible
    {
        public CloseHuntUiPush() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"AddNpcPush")]
    public class AddNpcPush : global::ProtoBuf.IExtensible
    {
        public AddNpcPush() {}
        
        private int _hunt_lib_id;
        [ProtoMember(1, IsRequired = true, Name=@"hunt_lib_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hunt_lib_id
        {
            get { return _hunt_lib_id; }
            set { _hunt_lib_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"RemoveNpcPush")]
    public class RemoveNpcPush : global::ProtoBuf.IExtensible
    {
        public RemoveNpcPush() {}
        
        private int _hunt_lib_id;
        [ProtoMember(1, IsRequired = true, Name=@"hunt_lib_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hunt_lib_id
        {
            get { return _hunt_lib_id; }
            set { _hunt_lib_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// item_cfg_id is required and sits at field 1, the same number and format that
    /// ClaimLadderRewardResponse uses for its member of the same name.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"ClaimLadderRewardRequest")]
    public class ClaimLadderRewardRequest : global::ProtoBuf.IExtensible
    {
        public ClaimLadderRewardRequest() {}
        
        private int _item_cfg_id;
        [ProtoMember(1, IsRequired = true, Name=@"item_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item_cfg_id
        {
            get { return _item_cfg_id; }
            set { _item_cfg_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"ClaimLadderRewardResponse")]
    public class ClaimLadderRewardResponse : global::ProtoBuf.IExtensible
    {
        public ClaimLadderRewardResponse() {}
        
        private int _item_cfg_id;
        [ProtoMember(1, IsRequired = true, Name=@"item_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item_cfg_id
        {
            get { return _item_cfg_id; }
            set { _item_cfg_id = value; }
        }
        private int _buy_count;
        /// <summary>
        /// buy_count is required, so it is written even when 0. Field 1 and field 2 are therefore
        /// always both present in the output.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buy_count
        {
            get { return _buy_count; }
            set { _buy_count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetLadderRewardInfoRequest")]
    public class GetLadderRewardInfoRequest : global::ProtoBuf.IExtensible
    {
        public GetLadderRewardInfoRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetLadderRewardInfoResponse")]
    public class GetLadderRewardInfoResponse : global::ProtoBuf.IExtensible
    {
        public GetLadderRewardInfoResponse() {}
        
        /// <summary>
        /// The list is created once and has no setter, so it is never replaced. protobuf-net fills
        /// it by adding to this instance, so deserializing into an object that already holds items
        /// appends to them. An empty list writes nothing, and a message without field 1 reads back
        /// as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoBuf.LadderRewardDto> _reward = new global::System.Collections.Generic.List<ProtoBuf.LadderRewardDto>();
        /// <summary>
        /// Repeated members take no IsRequired or DefaultValue. Each LadderRewardDto is written as
        /// its own length-delimited entry under tag 0x0A, in list order, and read back in that same
        /// order.
        /// </summary>
        [ProtoMember(1, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoBuf.LadderRewardDto> reward
        {
            get { return _reward; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetLadderRivalListRequest")]
    public class GetLadderRivalListRequest : global::ProtoBuf.IExtensible
    {
        public GetLadderRivalListRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetLadderRivalListResponse")]
    public class GetLadderRivalListResponse : global::ProtoBuf.IExtensible
    {
        public GetLadderRivalListResponse() {}
        
        /// <summary>
        /// Fields 1 to 5 are all required, so each is written even when 0. With every value under
        /// 128, those five take ten bytes before any rival entries.
        /// </summary>
        private int _my_rank;
        [ProtoMember(1, IsRequired = true, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int my_rank
        {
            get { return _my_rank; }
            set { _my_rank = value; }
        }
        private int _my_credits;
        [ProtoMember(2, IsRequired = true, Name=@"my_credits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int my_credits
        {
            get { return _my_credits; }
            set { _my_credits = value; }
        }
        private int _credits_cd;
        [ProtoMember(3, IsRequired = true, Name=@"credits_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int credits_cd
        {
            get { return _credits_cd; }
            set { _credits_cd = value; }
        }
        private int _my_stamina;
        [ProtoMember(4, IsRequired = true, Name=@"my_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int my_stamina
        {
            get { return _my_stamina; }
            set { _my_stamina = value; }
        }
        private int _stamina_cd;
        [ProtoMember(5, IsRequired = true, Name=@"stamina_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stamina_cd
        {
            get { return _stamina_cd; }
            set { _stamina_cd = value; }
        }
        /// <summary>
        /// Same rules as the reward list: it is never null, filled by appending, and each
        /// LadderRivalDto becomes its own length-delimited entry under field 6, whose tag byte is
        /// 0x32.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoBuf.LadderRivalDto> _rival = new global::System.Collections.Generic.List<ProtoBuf.LadderRivalDto>();
        [ProtoMember(6, Name=@"rival", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoBuf.LadderRivalDto> rival
        {
            get { return _rival; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetPkLogListRequest")]
    public class GetPkLogListRequest : global::ProtoBuf.IExtensible
    {
        public GetPkLogListRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GetPkLogListResponse")]
    public class GetPkLogListResponse : global::ProtoBuf.IExtensible
    {
        public GetPkLogListResponse() {}
        
        /// <summary>
        /// Field 1 is declared before rank at field 2, and protobuf-net writes members in ascending
        /// field number, so every log entry precedes rank on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoBuf.PkLogDto> _log = new global::System.Collections.Generic.List<ProtoBuf.PkLogDto>();
        [ProtoMember(1, Name=@"log", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoBuf.PkLogDto> log
        {
            get { return _log; }
        }
  
        private int _rank;
        [ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"PkLadderRivalRequest")]
    public class PkLadderRivalRequest : global::ProtoBuf.IExtensible
    {
        public PkLadderRivalRequest() {}
        
        private int _rival_id;
        [ProtoMember(1, IsRequired = true, Name=@"rival_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rival_id
        {
            get { return _rival_id; }
            set { _rival_id = value; }
        }
        /// <summary>
        /// revenge is required, so false is written as 10 00 rather than left out. Field 1 and
        /// field 2 therefore always travel together.
        /// </summary>
        private bool _revenge;
        [ProtoMember(2, IsRequired = true, Name=@"revenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool revenge
        {
            get { return _revenge; }
            set { _revenge = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"PkLadderRivalResponse")]
    public class PkLadderRivalResponse : global::ProtoBuf.IExtensible
    {
        public PkLadderRivalResponse() {}
        
        private bool _ok;
        [ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ok
        {
            get { return _ok; }
            set { _ok = value; }
        }
        /// <summary>
        /// combat starts null and has a default of null, so it is written only when set. A message
        /// without field 2 reads back with combat still null. Nothing in this class links combat to
        /// ok, so a null check is needed whatever ok holds.
        /// </summary>
        private ProtoBuf.CombatDto _combat = null;
        [ProtoMember(2, IsRequired = false, Name=@"combat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ProtoBuf.CombatDto))]
        public ProtoBuf.CombatDto combat
        {
            get { return _combat; }
            set { _combat = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GsLsExitGamePush")]
    public class GsLsExitGamePush : global::ProtoBuf.IExtensible
    {
        public GsLsExitGamePush() {}
        
        /// <summary>
        /// GsLsExitGamePush and GsLsReloginGamePush share this one-field layout. An account_id of 1
        /// encodes as 08 01 for either type.
        /// </summary>
        private int _account_id;
        [ProtoMember(1, IsRequired = true, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int account_id
        {
            get { return _account_id; }
            set { _account_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"GsLsReloginGamePush")]
    public class GsLsReloginGamePush : global::ProtoBuf.IExtensible
    {
        public GsLsReloginGamePush() {}
        
        private int _account_id;
        [ProtoMember(1, IsRequired = true, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int account_id
        {
            get { return _account_id; }
            set { _account_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"LsGsEnterGameRequest")]
    public class LsGsEnterGameRequest : global::ProtoBuf.IExtensible
    {
        public LsGsEnterGameRequest() {}
        
        private int _account_id;
        [ProtoMember(1, IsRequired = true, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int account_id
        {
            get { return _account_id; }
            set { _account_id = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute agree. A value equal to that default is
        /// not written, and a missing field 2 reads back as the initializer's value rather than
        /// null.
        /// </summary>
        private string _account_name = "";
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"account_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account_name
        {
            get { return _account_name; }
            set { _account_name = value; }
        }
        /// <summary>
        /// identifying_code and uid are required strings with no initializer, so both stay null
        /// until a caller assigns them.
        /// </summary>
        private string _identifying_code;
        [ProtoMember(3, IsRequired = true, Name=@"identifying_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string identifying_code
        {
            get { return _identifying_code; }
            set { _identifying_code = value; }
        }
        private string _uid;
        [ProtoMember(4, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Follows the same pattern as account_name: the initializer and the attribute match, so
        /// the default is both what gets skipped on write and what a missing field 5 reads as.
        /// </summary>
        private string _device = "";
        [ProtoMember(5, IsRequired = false, Name=@"device", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string device
        {
            get { return _device; }
            set { _device = value; }
        }
        /// <summary>
        /// device_type is optional and left out when 0. A request carrying only the required fields
        /// 1, 3 and 4 therefore has no bytes for fields 2, 5 or 6.
        /// </summary>
        private int _device_type = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int device_type
        {
            get { return _device_type; }
            set { _device_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"LsGsEnterGameResponse")]
    public class LsGsEnterGameResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// LsGsEnterGameResponse and LsGsLoadLoginInfoRequest both declare no fields and always
        /// serialize to an empty body.
        /// </summary>
        public LsGsEnterGameResponse() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"LsGsLoadLoginInfoRequest")]
    public class LsGsLoadLoginInfoRequest : global::ProtoBuf.IExtensible
    {
        public LsGsLoadLoginInfoRequest() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, ProtoContract(Name=@"LsGsLoadLoginInfoResponse")]
    public class LsGsLoadLoginInfoResponse : global::ProtoBuf.IExtensible
    {
        public LsGsLoadLoginInfoResponse() {}
        
        /// <summary>
        /// This repeated int has no IsPacked, so each id is written with its own tag. Ids 1, 2, 3
        /// encode as 08 01 08 02 08 03, which is six bytes. Deserializing adds to the existing list
        /// rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _account_id = new global::System.Collections.Generic.List<int>();
        [ProtoMember(1, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> account_id
        {
            // Only a getter is exposed. Callers change the contents with Add or Clear on the
            // returned list, and since the field is readonly the list is never null.
            get { return _account_id; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
