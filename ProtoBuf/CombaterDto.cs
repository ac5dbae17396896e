/*
 * Defines one combatant for protobuf-net. It has a required kind, position, hp, speed, energy and
 * max hp. It also has optional ids, equipment config ids, a name, a starting progress value, a
 * reduce_cd factor, a model index and a list of stage hp values. Required ints are always written.
 * Optional ones are skipped at 0 or "", so a reader cannot tell an unset optional field from a
 * zero. Tags 16 and 17 need two-byte keys. Unknown tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CombaterDto")]
    public class CombaterDto : global::ProtoBuf.IExtensible
    {

        private int _type;
        /// <summary>
        /// type is a plain required int with no enum behind it, so any value is written and read
        /// unchecked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _profession_id;
        /// <summary>
        /// The three ids below are all optional and default to 0. Which ones a sender fills is not
        /// constrained here, and each nonzero one is sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"profession_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int profession_id
        {
            get { return _profession_id; }
            set { _profession_id = value; }
        }

        private int _player_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        private int _config_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int config_id
        {
            get { return _config_id; }
            set { _config_id = value; }
        }

        private int _position_id;
        /// <summary>
        /// Tags 5 to 9 are required. position_id, hp, speed, energy and max_hp are written even
        /// when 0, for example a defeated combatant with hp 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int position_id
        {
            get { return _position_id; }
            set { _position_id = value; }
        }

        private int _hp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private int _speed;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private int _energy;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        private int _max_hp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int max_hp
        {
            get { return _max_hp; }
            set { _max_hp = value; }
        }

        private int _max_energy;
        /// <summary>
        /// Unlike max_hp, max_energy is optional. A max_energy of 0 is not written, and the reader
        /// sees 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_energy
        {
            get { return _max_energy; }
            set { _max_energy = value; }
        }

        private int _weapon_cfg_id;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"weapon_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weapon_cfg_id
        {
            get { return _weapon_cfg_id; }
            set { _weapon_cfg_id = value; }
        }

        private int _clothes_cfg_id;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clothes_cfg_id
        {
            get { return _clothes_cfg_id; }
            set { _clothes_cfg_id = value; }
        }

        private string _name = "";
        /// <summary>
        /// Starts as "" to match DefaultValue(""). An empty name is omitted, and an absent one
        /// reads as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _initial_progress;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"initial_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int initial_progress
        {
            get { return _initial_progress; }
            set { _initial_progress = value; }
        }

        private readonly List<int> _multi_stage_hp = new List<int>();
        /// <summary>
        /// There is no IsPacked flag, so every element carries its own key byte 0x78. For example,
        /// three stages [100, 200, 300] cost 1+1 + 1+2 + 1+2 = 8 bytes. Elements are appended to
        /// the readonly list in wire order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name=@"multi_stage_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> multi_stage_hp
        {
            get { return _multi_stage_hp; }
        }

        private float _reduce_cd;
        /// <summary>
        /// Tag 16 with fixed encoding uses a two-byte key, (16 &lt;&lt; 3) | 5 = 133, plus four
        /// float bytes. A value of 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"reduce_cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float reduce_cd
        {
            get { return _reduce_cd; }
            set { _reduce_cd = value; }
        }

        private int _pet_model_index;
        /// <summary>
        /// The key for tag 17 is (17 &lt;&lt; 3) | 0 = 136, which needs two bytes. A nonzero index
        /// such as 2 is sent as three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pet_model_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_model_index
        {
            get { return _pet_model_index; }
            set { _pet_model_index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
