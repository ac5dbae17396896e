/*
 * Carries one friend entry as a protobuf-net message. player_id, name, profession and
 * clothes_cfg_id are required and always written. level, guild_id and relation are optional ints,
 * and online and two_way_friends are optional bools; each is omitted from the wire when it holds
 * its default of 0 or false. Tags 1 through 9 identify each value on the wire, so their numbers
 * must not change.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendDto")]
    public class FriendDto : global::ProtoBuf.IExtensible
    {
        private int _player_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        /// <summary>
        /// This reference field starts as null until it is set or read from a message. On the wire
        /// it is length-prefixed UTF-8 text.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _profession;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int profession
        {
            get { return _profession; }
            set { _profession = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private bool _online = default(bool);
        /// <summary>
        /// A bool with DataFormat.Default is a one-byte varint. Since false is the default, only
        /// true is ever written, and a missing tag reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool online
        {
            get { return _online; }
            set { _online = value; }
        }
        private bool _two_way_friends = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"two_way_friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool two_way_friends
        {
            get { return _two_way_friends; }
            set { _two_way_friends = value; }
        }
        private int _clothes_cfg_id;
        /// <summary>
        /// Tag 7 is required while its neighbours are optional. Readers locate fields by number, so
        /// this placement has no effect on decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"clothes_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clothes_cfg_id
        {
            get { return _clothes_cfg_id; }
            set { _clothes_cfg_id = value; }
        }
        private int _guild_id = default(int);
        /// <summary>
        /// A guild_id of 0 is not sent, so a receiver can't tell 0 apart from a friend message that
        /// carries no guild id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guild_id
        {
            get { return _guild_id; }
            set { _guild_id = value; }
        }
        private int _relation = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
