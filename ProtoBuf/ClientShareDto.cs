/*
 * Defines one share record for protobuf-net: a required share type, player id and player name,
 * plus an optional pet config id and pet name. The three required members are always written. The
 * two optional ones are skipped when they are 0 or empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientShareDto")]
    public class ClientShareDto : global::ProtoBuf.IExtensible
    {

        private ClientShareType _share_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"share_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ClientShareType share_type
        {
            get { return _share_type; }
            set { _share_type = value; }
        }

        private int _player_id;
        /// <summary>
        /// Required, so 0 is still written, as the two bytes 0x10 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Unlike pet_name, this has no initializer. When tag 3 is absent from the input,
        /// player_name stays null rather than "".
        /// </summary>
        private string _player_name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }

        private int _pet_cfg_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pet_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_cfg_id
        {
            get { return _pet_cfg_id; }
            set { _pet_cfg_id = value; }
        }

        /// <summary>
        /// Starts as "" to match DefaultValue(""). An empty pet name is not sent, and a missing one
        /// reads back as "".
        /// </summary>
        private string _pet_name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pet_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pet_name
        {
            get { return _pet_name; }
            set { _pet_name = value; }
        }

        /// <summary>
        /// Holds any fields with tags outside 1 to 5, so they survive reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
