/*
 * Describes one box as a protobuf-net message. It holds a type id and a position that are always
 * written, a repeated list of player ids, and an optional left_time that is dropped from the wire
 * when it is 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FallenWelfareBoxDto")]
    public class FallenWelfareBoxDto : global::ProtoBuf.IExtensible
    {
        private int _typeid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int typeid
        {
            get { return _typeid; }
            set { _typeid = value; }
        }
        private int _position;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// The list is created once and never replaced. Deserializing adds to it, so merging into a
        /// reused instance appends after the ids already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _player_id = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Tag 3 is not declared here, so data arriving under tag 3 lands in the extension object.
        /// The list is not marked packed, so each id carries its own tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> player_id
        {
            get { return _player_id; }
        }

        private int _left_time = default(int);
        /// <summary>
        /// With a default of 0, a value of 0 is omitted on write, and a message without tag 5 reads
        /// back as 0, so 0 and absent look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int left_time
        {
            get { return _left_time; }
            set { _left_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
