/*
 * Pairs a formation slot number with a repeated list of nested PetDto messages, serialized by
 * protobuf-net.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FormationDto")]
    public class FormationDto : global::ProtoBuf.IExtensible
    {
        private int _player_formation_slot;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"player_formation_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_formation_slot
        {
            get { return _player_formation_slot; }
            set { _player_formation_slot = value; }
        }

        /// <summary>
        /// The list is getter-only and created once. protobuf-net adds each decoded PetDto to it,
        /// so it is never null, and a merge into an existing instance appends to the pets already
        /// present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PetDto> _front_pet = new global::System.Collections.Generic.List<PetDto>();
        /// <summary>
        /// DataFormat.Default writes each PetDto as its own length-prefixed entry under tag 2, in
        /// list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"front_pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PetDto> front_pet
        {
            get { return _front_pet; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
