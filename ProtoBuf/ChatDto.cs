/*
 * Defines one chat message that protobuf-net can serialize: a required channel, optional text and
 * sender fields, an optional nested NoticeDto, optional sound bytes with an id and a float time, a
 * map id, a profession-style id, and a list of ChatHyperlinkDto entries. An optional member whose
 * value equals its DefaultValue is left off the wire. A reader that finds it absent keeps the
 * field initializer, so zero, empty and null cannot be told apart from absence. The required
 * channel is always written. Tags this class does not declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatDto")]
    public class ChatDto : global::ProtoBuf.IExtensible
    {

        private ChannelType _channel;
        /// <summary>
        /// Because this member is required, it is written even when the enum value is 0. The enum
        /// travels as a varint of its numeric value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChannelType channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// The "" initializer matches DefaultValue(""). When tag 2 is absent, msg stays empty
        /// rather than null, and an empty msg is never sent.
        /// </summary>
        private string _msg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        private int _player_id;
        /// <summary>
        /// Encoded as a varint after tag byte 0x18, which is (3 &lt;&lt; 3) | 0. For example, 300
        /// becomes 0x18 0xAC 0x02. A value of 0 is omitted, and a negative value takes ten varint
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        private string _player_name = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }

        private bool _top;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"top", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool top
        {
            get { return _top; }
            set { _top = value; }
        }

        /// <summary>
        /// Null by default, and a null notice is not written. When set, it goes out as a
        /// length-delimited nested message under tag 6.
        /// </summary>
        private NoticeDto _notice;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public NoticeDto notice
        {
            get { return _notice; }
            set { _notice = value; }
        }

        private byte[] _sound;
        /// <summary>
        /// Null by default and then not written. When set, the bytes are copied length-prefixed
        /// under tag 7, so an empty array and null both arrive as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] sound
        {
            get { return _sound; }
            set { _sound = value; }
        }

        private int _sound_id;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sound_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sound_id
        {
            get { return _sound_id; }
            set { _sound_id = value; }
        }

        private int _map_id;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }

        private float _sound_time;
        /// <summary>
        /// FixedSize stores the float as four raw bytes after tag byte 0x55, which is (10 &lt;&lt;
        /// 3) | 5. That is five bytes for any nonzero value, while 0 is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sound_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float sound_time
        {
            get { return _sound_time; }
            set { _sound_time = value; }
        }

        /// <summary>
        /// The list is created with the object and has no setter, so protobuf-net fills it by
        /// adding one element per tag-11 entry in arrival order. An empty list writes nothing.
        /// </summary>
        private readonly List<ChatHyperlinkDto> _hyper_link = new List<ChatHyperlinkDto>();
        [global::ProtoBuf.ProtoMember(11, Name=@"hyper_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ChatHyperlinkDto> hyper_link
        {
            get { return _hyper_link; }
        }

        private int _pro_id;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pro_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pro_id
        {
            get { return _pro_id; }
            set { _pro_id = value; }
        }

        /// <summary>
        /// Holds fields read with tags this class does not declare, so they are written back out if
        /// the object is serialized again. With createIfMissing false, the call can return null
        /// when no such field was seen.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
