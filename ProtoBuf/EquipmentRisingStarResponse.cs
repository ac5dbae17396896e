/*
 * Returns equipment_type and star as two required varint fields under tags 1 and 2, both emitted
 * on every serialization.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipmentRisingStarResponse")]
    public class EquipmentRisingStarResponse : global::ProtoBuf.IExtensible
    {
        private int _equipment_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipment_type
        {
            get { return _equipment_type; }
            set { _equipment_type = value; }
        }
        private int _star;
        /// <summary>
        /// With star 5 this field encodes as 0x10 0x05; a zero star is still written as 0x10 0x00
        /// because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        /// <summary>
        /// Unknown tags are retained here.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
