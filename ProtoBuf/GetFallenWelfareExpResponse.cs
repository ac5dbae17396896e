/*
 * Returns a repeated drop list of FallenWelfareDropDto under tag 1; an empty list writes no bytes
 * and reads back as an empty, non-null list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetFallenWelfareExpResponse")]
    public class GetFallenWelfareExpResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only, so callers add entries with Add rather than replacing the list.
        /// </summary>
        private readonly List<FallenWelfareDropDto> _drop = new List<FallenWelfareDropDto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FallenWelfareDropDto> drop
        {
            get { return _drop; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
