/*
 * Sends a required typeid and position plus an optional type; of the three, only type is dropped
 * from the encoding when it is zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpenFallenWelfareBoxRequest")]
    public class OpenFallenWelfareBoxRequest : global::ProtoBuf.IExtensible
    {
        private int _typeid;
        /// <summary>
        /// Required tag 1 with key byte 0x08, emitted on every serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int typeid
        {
            get { return _typeid; }
            set { _typeid = value; }
        }
        private int _position;
        /// <summary>
        /// Required tag 2, so a position of 0 is still written as 0x10 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        private int _type;
        /// <summary>
        /// Optional tag 3 with DefaultValue 0, so with typeid 2, position 5 and type 0 the message
        /// encodes as 0x08 0x02 0x10 0x05 only.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
