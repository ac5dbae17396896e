/*
 * Carries one required FallenWelfareBoxDto under tag 1, written as a length-delimited embedded
 * message with key byte 0x0A; it holds a single box rather than a list.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpenFallenWelfareBoxPush")]
    public class OpenFallenWelfareBoxPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null until the setter or deserialization assigns it.
        /// </summary>
        private FallenWelfareBoxDto _dto;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FallenWelfareBoxDto dto
        {
            get { return _dto; }
            set { _dto = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
