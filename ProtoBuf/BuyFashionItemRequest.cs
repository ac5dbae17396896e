/*
 * Carries two integers as a protobuf-net contract: fashion_price_id is always serialized, while
 * fashion_id is optional and dropped from the output when it is zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyFashionItemRequest")]
    public class BuyFashionItemRequest : global::ProtoBuf.IExtensible
    {
        private int _fashion_price_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fashion_price_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashion_price_id
        {
            get { return _fashion_price_id; }
            set { _fashion_price_id = value; }
        }
        private int _fashion_id;
        /// <summary>
        /// Optional tag 2 with DefaultValue 0, so a zero is not written and a missing tag reads
        /// back as 0; zero and absent cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fashion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
