/*
 * Sends a single required equipment_slot_id under tag 1, keyed by equipment_slot_id where
 * EquipEquipmentRequest uses equipment_id.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UnequipEquipmentRequest")]
    public class UnequipEquipmentRequest : global::ProtoBuf.IExtensible
    {
        private int _equipment_slot_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipment_slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipment_slot_id
        {
            get { return _equipment_slot_id; }
            set { _equipment_slot_id = value; }
        }
        /// <summary>
        /// Stays null until Extensible.GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
