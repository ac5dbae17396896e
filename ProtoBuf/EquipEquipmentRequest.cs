/*
 * Sends one required equipment_id under tag 1, so an id of 12 encodes as the two bytes 0x08 0x0C.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipEquipmentRequest")]
    public class EquipEquipmentRequest : global::ProtoBuf.IExtensible
    {
        private int _equipment_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipment_id
        {
            get { return _equipment_id; }
            set { _equipment_id = value; }
        }
        /// <summary>
        /// Stays null until Extensible.GetExtensionObject is called with createIfMissing set to
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
