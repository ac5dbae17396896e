/*
 * Carries a repeated list of FallenWelfareBoxDto under tag 1, each element written as its own
 * length-delimited entry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FallenWelfareBoxPush")]
    public class FallenWelfareBoxPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so deserialization appends into this list, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly List<FallenWelfareBoxDto> _dto = new List<FallenWelfareBoxDto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FallenWelfareBoxDto> dto
        {
            get { return _dto; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
