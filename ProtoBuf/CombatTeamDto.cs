/*
 * Wraps a list of CombaterDto entries as one message under tag 1. An empty team serializes to zero
 * bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CombatTeamDto")]
    public class CombatTeamDto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Get-only and created with the object, the list receives one CombaterDto per tag-1 entry
        /// in wire order.
        /// </summary>
        private readonly List<CombaterDto> _combater = new List<CombaterDto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"combater", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CombaterDto> combater
        {
            get { return _combater; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
