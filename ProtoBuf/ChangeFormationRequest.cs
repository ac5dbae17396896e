/*
 * Sends a required move_type plus three optional integers, pet_id and two formation slots, each
 * left out of the encoding when it equals zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChangeFormationRequest")]
    public class ChangeFormationRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required tag 1, so it is emitted on every serialization, including a zero value.
        /// </summary>
        private MoveType _move_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"move_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MoveType move_type
        {
            get { return _move_type; }
            set { _move_type = value; }
        }
        private int _pet_id;
        /// <summary>
        /// An omitted pet_id and a pet_id of 0 produce the same bytes, so a receiver sees 0 in both
        /// cases.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_id
        {
            get { return _pet_id; }
            set { _pet_id = value; }
        }
        private int _formation_slot_1;
        /// <summary>
        /// Tags 3 and 4 use key bytes 0x18 and 0x20; setting formation_slot_1 to 7 and leaving slot
        /// 2 at 0 emits only 0x18 0x07 for the slots.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"formation_slot_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int formation_slot_1
        {
            get { return _formation_slot_1; }
            set { _formation_slot_1 = value; }
        }
        private int _formation_slot_2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"formation_slot_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int formation_slot_2
        {
            get { return _formation_slot_2; }
            set { _formation_slot_2 = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
