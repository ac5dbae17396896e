/*
 * A server-pushed update carrying one dex entry of the same type as the elements of
 * GetPokeDexInfoResponse.pokedex.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"PokeDexInfoPush")]
    public class PokeDexInfoPush : IExtensible
    {
        private PokeDexInfoDto _pokedex;
        /// <summary>
        /// The entry is required and nested under tag 1. A receiver can match it to a list entry by
        /// that entry's own fields.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"pokedex", DataFormat = DataFormat.Default)]
        public PokeDexInfoDto pokedex
        {
            get => _pokedex;
            set => _pokedex = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
