/*
 * Answers a dex request with three things: a list of entries, a required star total and a required
 * nested combat-property block. A single entry can later arrive on its own through
 * PokeDexInfoPush, which uses the same entry type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetPokeDexInfoResponse")]
    public class GetPokeDexInfoResponse : IExtensible
    {
        /// <summary>
        /// The list is readonly and created up front, so it is never null. Decoding appends each
        /// repeated tag-1 entry to it, and an empty list writes no bytes at all.
        /// </summary>
        private readonly List<PokeDexInfoDto> _pokedex = new List<PokeDexInfoDto>();
        [ProtoMember(1, Name = @"pokedex", DataFormat = DataFormat.Default)]
        public List<PokeDexInfoDto> pokedex => _pokedex;

        private int _total_star;
        /// <summary>
        /// Because this is required, a total of 0 is still written, so a reader always gets a value
        /// for tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"total_star", DataFormat = DataFormat.TwosComplement)]
        public int total_star
        {
            get => _total_star;
            set => _total_star = value;
        }

        private CombatPropertiesDto _properties;
        /// <summary>
        /// The nested message goes under tag 3 in length-prefixed form.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"properties", DataFormat = DataFormat.Default)]
        public CombatPropertiesDto properties
        {
            get => _properties;
            set => _properties = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
