/*
 * Sends a required equipment_id and a required bool save, both written on every serialization, so
 * a false save is sent explicitly.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SaveEquipmentRefinementRequest")]
    public class SaveEquipmentRefinementRequest : global::ProtoBuf.IExtensible
    {
        private int _equipment_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipment_id
        {
            get { return _equipment_id; }
            set { _equipment_id = value; }
        }
        private bool _save;
        /// <summary>
        /// A tag 2 bool: equipment_id 3 with save true encodes as 0x08 0x03 0x10 0x01, and with
        /// save false the last byte becomes 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"save", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool save
        {
            get { return _save; }
            set { _save = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
