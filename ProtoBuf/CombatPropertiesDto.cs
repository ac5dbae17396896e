/*
 * Defines a combat stat block for protobuf-net: five int stats and fifteen float factors under
 * tags 1 to 20. Every member is required, so each serialization writes all twenty fields even when
 * a value is 0, and the message never shrinks for zero stats. Ints use varint encoding, and floats
 * always take four bytes. A message that lacks a tag leaves that field at 0 on the new instance.
 * Fields with tags above 20 are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CombatPropertiesDto")]
    public class CombatPropertiesDto : global::ProtoBuf.IExtensible
    {

        private int _attack;
        /// <summary>
        /// Varint after tag byte 0x08. For example, an attack of 1000 is sent as 0x08 0xE8 0x07,
        /// and a negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private int _defense;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        private int _hp;
        /// <summary>
        /// hp is a plain int with no range check. Any int, including 0 or a negative value, is
        /// written unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private int _speed;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private float _hit_odds;
        /// <summary>
        /// Each float factor is a fixed 4-byte value. Tags 5 through 14 fit a one-byte key, so each
        /// of these ten floats costs five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"hit_odds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hit_odds
        {
            get { return _hit_odds; }
            set { _hit_odds = value; }
        }

        private float _dodge_odds;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"dodge_odds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float dodge_odds
        {
            get { return _dodge_odds; }
            set { _dodge_odds = value; }
        }

        private float _critical_odds;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"critical_odds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float critical_odds
        {
            get { return _critical_odds; }
            set { _critical_odds = value; }
        }

        private float _toughness_odds;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"toughness_odds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float toughness_odds
        {
            get { return _toughness_odds; }
            set { _toughness_odds = value; }
        }

        private float _parry_odds;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"parry_odds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float parry_odds
        {
            get { return _parry_odds; }
            set { _parry_odds = value; }
        }

        private float _wreck_odds;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"wreck_odds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float wreck_odds
        {
            get { return _wreck_odds; }
            set { _wreck_odds = value; }
        }

        private float _criti_damage_factor;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"criti_damage_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float criti_damage_factor
        {
            get { return _criti_damage_factor; }
            set { _criti_damage_factor = value; }
        }

        private float _damage_add;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"damage_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float damage_add
        {
            get { return _damage_add; }
            set { _damage_add = value; }
        }

        private float _damage_reduce;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"damage_reduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float damage_reduce
        {
            get { return _damage_reduce; }
            set { _damage_reduce = value; }
        }

        private float _remedy_adjust;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"remedy_adjust", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float remedy_adjust
        {
            get { return _remedy_adjust; }
            set { _remedy_adjust = value; }
        }

        private int _pierce_level;
        /// <summary>
        /// This is the only int among the later tags. Its key (15 &lt;&lt; 3) | 0 = 120 still fits
        /// in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"pierce_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pierce_level
        {
            get { return _pierce_level; }
            set { _pierce_level = value; }
        }

        private float _damage_kill;
        /// <summary>
        /// From tag 16 on, the key (16 &lt;&lt; 3) | 5 = 133 exceeds 127 and needs two bytes. Tags
        /// 16 to 20 therefore cost six bytes each, and with tags 5 to 14 the floats total 10 × 5 +
        /// 5 × 6 = 80 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"damage_kill", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float damage_kill
        {
            get { return _damage_kill; }
            set { _damage_kill = value; }
        }

        private float _kill_fly;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"kill_fly", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float kill_fly
        {
            get { return _kill_fly; }
            set { _kill_fly = value; }
        }

        private float _clean_buff;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"clean_buff", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float clean_buff
        {
            get { return _clean_buff; }
            set { _clean_buff = value; }
        }

        private float _reduce_cd;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"reduce_cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float reduce_cd
        {
            get { return _reduce_cd; }
            set { _reduce_cd = value; }
        }

        private float _attack_interval;
        /// <summary>
        /// This is the last declared tag. Any higher tag read from the wire goes into the extension
        /// object below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"attack_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attack_interval
        {
            get { return _attack_interval; }
            set { _attack_interval = value; }
        }

        /// <summary>
        /// Stores fields with undeclared tags so reserialization reproduces them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
