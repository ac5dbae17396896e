/*
 * Returns one required bool result under tag 1, so false is sent explicitly as 0x08 0x00 rather
 * than omitted.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpenFallenWelfareBoxResponse")]
    public class OpenFallenWelfareBoxResponse : global::ProtoBuf.IExtensible
    {
        private bool _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Keeps unknown tags from a read so that a re-serialized reply retains them.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
