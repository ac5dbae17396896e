/*
 * Returns a required current_tower and two optional integers, max_floor and step_max_floor; the
 * optional two are omitted from the encoding whenever they are zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetCurrentTowerResponse")]
    public class GetCurrentTowerResponse : global::ProtoBuf.IExtensible
    {
        private int _current_tower;
        /// <summary>
        /// Required tag 1, so even a zero current_tower is written as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"current_tower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int current_tower
        {
            get { return _current_tower; }
            set { _current_tower = value; }
        }
        private int _max_floor;
        /// <summary>
        /// Optional with DefaultValue 0, so absent on the wire and zero in memory mean the same
        /// thing and a reader cannot tell them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"max_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_floor
        {
            get { return _max_floor; }
            set { _max_floor = value; }
        }
        private int _step_max_floor;
        /// <summary>
        /// With max_floor 0 and step_max_floor 9, only 0x18 0x09 follows tag 1, since tag 2 is
        /// skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"step_max_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int step_max_floor
        {
            get { return _step_max_floor; }
            set { _step_max_floor = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
