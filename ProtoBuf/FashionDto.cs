/*
 * Describes one fashion item as a protobuf-net message. fashion_id and fashion_cfg are always
 * written, while use_state, expiration_time and expiration_type are optional and left off the wire
 * when they equal 0. A reader that gets no value for an optional field sees 0, so a sender can't
 * mark an explicit zero apart from an absent one.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionDto")]
    public class FashionDto : global::ProtoBuf.IExtensible
    {
        private int _fashion_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fashion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }
        private int _fashion_cfg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fashion_cfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fashion_cfg
        {
            get { return _fashion_cfg; }
            set { _fashion_cfg = value; }
        }
        private int _use_state = default(int);
        /// <summary>
        /// DefaultValue and the initializer are both 0. protobuf-net skips writing a value equal to
        /// DefaultValue, and on read an absent field keeps the initializer, so the two must agree
        /// for a value to survive a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"use_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int use_state
        {
            get { return _use_state; }
            set { _use_state = value; }
        }
        private int _expiration_time = default(int);
        /// <summary>
        /// This is a plain int under TwosComplement, so a negative value grows the encoding to ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"expiration_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expiration_time
        {
            get { return _expiration_time; }
            set { _expiration_time = value; }
        }
        private int _expiration_type = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"expiration_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expiration_type
        {
            get { return _expiration_type; }
            set { _expiration_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
