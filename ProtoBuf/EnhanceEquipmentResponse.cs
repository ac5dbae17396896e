/*
 * Returns three required integers, equipment_type, enhanced_level and enhanced_progress, each
 * written on every serialization under tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnhanceEquipmentResponse")]
    public class EnhanceEquipmentResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required tag 1, emitted even at zero so the receiver always gets an explicit value.
        /// </summary>
        private int _equipment_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipment_type
        {
            get { return _equipment_type; }
            set { _equipment_type = value; }
        }
        private int _enhanced_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"enhanced_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int enhanced_level
        {
            get { return _enhanced_level; }
            set { _enhanced_level = value; }
        }
        private int _enhanced_progress;
        /// <summary>
        /// With enhanced_level 2 and enhanced_progress 150 the tail encodes as 0x10 0x02 0x18 0x96
        /// 0x01, since 150 needs two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"enhanced_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int enhanced_progress
        {
            get { return _enhanced_progress; }
            set { _enhanced_progress = value; }
        }
        /// <summary>
        /// Unknown tags land here and are written back on re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
