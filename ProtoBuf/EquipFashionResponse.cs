/*
 * Holds a single required fashion_id under tag 1, which is written even when it is zero.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipFashionResponse")]
    public class EquipFashionResponse : global::ProtoBuf.IExtensible
    {
        private int _fashion_id;
        /// <summary>
        /// TwosComplement varint: values up to 127 take one byte, and a negative id takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fashion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }
        /// <summary>
        /// Keeps unrecognised tags across a read and a later write.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
