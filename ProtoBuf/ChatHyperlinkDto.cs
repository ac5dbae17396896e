/*
 * Defines one hyperlink entry in a chat message's hyper_link list: a required enum kind plus eight
 * optional int fields for a text span and several ids. Each optional int defaults to 0 and is
 * skipped on the wire when 0, so a receiver reads 0 for both "unset" and "zero". No code here ties
 * the id fields to hyperlink_type: every nonzero one is written whatever the kind is. Unknown tags
 * survive a round trip through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatHyperlinkDto")]
    public class ChatHyperlinkDto : global::ProtoBuf.IExtensible
    {

        private ChatHyperlinkType _hyperlink_type;
        /// <summary>
        /// Required, so it is always written even when the enum value is 0. It has no DefaultValue
        /// and no initializer, so a new instance starts at the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"hyperlink_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChatHyperlinkType hyperlink_type
        {
            get { return _hyperlink_type; }
            set { _hyperlink_type = value; }
        }

        private int _start_index;
        /// <summary>
        /// A span starting at 0 is not written. For example, start_index 0 and length 5 serialize
        /// only tag 1 and then 0x18 0x05 for the length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_index
        {
            get { return _start_index; }
            set { _start_index = value; }
        }

        /// <summary>
        /// A length of 0 is omitted like every other default int here, so a reader sees 0 whether
        /// or not the sender set it.
        /// </summary>
        private int _length;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int length
        {
            get { return _length; }
            set { _length = value; }
        }

        /// <summary>
        /// The id fields from here on are independent optional varints. Setting several at once
        /// writes all of them, and the class enforces no relation between them.
        /// </summary>
        private int _pet_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_id
        {
            get { return _pet_id; }
            set { _pet_id = value; }
        }

        private int _pet_spirit_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pet_spirit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_spirit_id
        {
            get { return _pet_spirit_id; }
            set { _pet_spirit_id = value; }
        }

        private int _quality;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        private int _trade_item_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"trade_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int trade_item_id
        {
            get { return _trade_item_id; }
            set { _trade_item_id = value; }
        }

        private int _quick_function_id;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"quick_function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quick_function_id
        {
            get { return _quick_function_id; }
            set { _quick_function_id = value; }
        }

        private int _signet_id;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"signet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int signet_id
        {
            get { return _signet_id; }
            set { _signet_id = value; }
        }

        /// <summary>
        /// Keeps fields whose tags this class lacks, so they are written out again on
        /// reserialization. The call may return null when createIfMissing is false and none were
        /// read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
