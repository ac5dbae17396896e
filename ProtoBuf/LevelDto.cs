/*
 * Defines per-level progress for protobuf-net: a config id, a star value, the remaining challenge
 * count and a buy count. All four are required, so each is written even when 0.
 */
using System;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelDto")]
    public class LevelDto : global::ProtoBuf.IExtensible
    {

        private int _cfg_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cfg_id
        {
            get { return _cfg_id; }
            set { _cfg_id = value; }
        }

        private int _easy_star;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"easy_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int easy_star
        {
            get { return _easy_star; }
            set { _easy_star = value; }
        }

        private int _challenge_count_left;
        /// <summary>
        /// The declared tags are 1, 2, 4 and 5. An incoming field numbered 3 matches no member, so
        /// protobuf-net stores it in the extension object rather than dropping it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"challenge_count_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int challenge_count_left
        {
            get { return _challenge_count_left; }
            set { _challenge_count_left = value; }
        }

        /// <summary>
        /// buy_count is a plain int with no limit. A count of 0 is still written, as 0x28 0x00.
        /// </summary>
        private int _buy_count;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buy_count
        {
            get { return _buy_count; }
            set { _buy_count = value; }
        }

        /// <summary>
        /// This is where undeclared tags such as 3 are held, so they are written back if the object
        /// is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
