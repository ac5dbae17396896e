/*
 * Returns a repeated fashion_info list of FashionDto under tag 1, each element serialized as a
 * separate length-delimited entry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetFashionInfoResponse")]
    public class GetFashionInfoResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created at construction and never replaced, so the list is non-null even when the
        /// payload holds no entries.
        /// </summary>
        private readonly List<FashionDto> _fashion_info = new List<FashionDto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"fashion_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FashionDto> fashion_info
        {
            get { return _fashion_info; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
