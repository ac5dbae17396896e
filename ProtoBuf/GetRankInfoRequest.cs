/*
 * Asks for one ranking, selected by an enum value under tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetRankInfoRequest")]
    public class GetRankInfoRequest : IExtensible
    {
        private RankType _rank_type;
        /// <summary>
        /// TwosComplement on an enum writes its numeric value as a varint. Because the field is
        /// required, the first enum value, 0, is also sent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"rank_type", DataFormat = DataFormat.TwosComplement)]
        public RankType rank_type
        {
            get => _rank_type;
            set => _rank_type = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
