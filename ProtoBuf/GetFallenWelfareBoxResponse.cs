/*
 * Returns a repeated list of FallenWelfareBoxDto under tag 1, the same element type that
 * FallenWelfareBoxPush and OpenFallenWelfareBoxPush carry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetFallenWelfareBoxResponse")]
    public class GetFallenWelfareBoxResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no setter, so readers fill this existing list, and deserializing into a reused
        /// instance adds to entries already present.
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
