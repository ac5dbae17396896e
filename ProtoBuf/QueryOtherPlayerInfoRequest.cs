/*
 * Asks for another player's details by their id.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"QueryOtherPlayerInfoRequest")]
    public class QueryOtherPlayerInfoRequest : IExtensible
    {
        private int _player_id;
        /// <summary>
        /// The id is required, so even 0 is written as a varint under tag 1. A negative id would
        /// take ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get => _player_id;
            set => _player_id = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
