/*
 * Sends a required fashion_id together with a required bool equip, so both tags appear on every
 * serialization even for 0 and false.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipFashionRequest")]
    public class EquipFashionRequest : global::ProtoBuf.IExtensible
    {
        private int _fashion_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fashion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }
        private bool _equip;
        /// <summary>
        /// Encoded as a tag 2 varint, so equip true becomes 0x10 0x01 and false becomes 0x10 0x00
        /// rather than being omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool equip
        {
            get { return _equip; }
            set { _equip = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
