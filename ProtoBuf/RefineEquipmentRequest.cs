/*
 * Sends a required equipment_id with a repeated list of bool flags named locked under tag 2, whose
 * element order is kept on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RefineEquipmentRequest")]
    public class RefineEquipmentRequest : global::ProtoBuf.IExtensible
    {
        private int _equipment_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipment_id
        {
            get { return _equipment_id; }
            set { _equipment_id = value; }
        }
        private readonly List<bool> _locked = new List<bool>();
        /// <summary>
        /// Not packed, so each flag is written as its own 0x10 key and value: the entries true,
        /// false, true become 0x10 0x01 0x10 0x00 0x10 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bool> locked
        {
            get { return _locked; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
