/*
 * Wraps a single required result of type BuyFashionResult under tag 1, encoded as a varint, and
 * holds no other data.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyFashionItemResponse")]
    public class BuyFashionItemResponse : global::ProtoBuf.IExtensible
    {
        private BuyFashionResult _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BuyFashionResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Holds fields with unknown tags read during deserialization, so they are written back out
        /// when the message is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
