/*
 * Pairs an equipment_id with an achievement_id, both required varint fields, so each is written on
 * every serialization even when it is zero.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChangeAchievementRequest")]
    public class ChangeAchievementRequest : global::ProtoBuf.IExtensible
    {
        private int _equipment_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipment_id
        {
            get { return _equipment_id; }
            set { _equipment_id = value; }
        }
        private int _achievement_id;
        /// <summary>
        /// Tag 2 gives a key byte of 0x10, so an achievement_id of 3 encodes as 0x10 0x03, after
        /// tag 1's key 0x08 and its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"achievement_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int achievement_id
        {
            get { return _achievement_id; }
            set { _achievement_id = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
