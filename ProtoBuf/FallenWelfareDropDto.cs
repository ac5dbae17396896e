/*
 * Holds three required integers, typeid, num and everynum, as one protobuf-net message. Each is
 * written as a varint even when it is 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FallenWelfareDropDto")]
    public class FallenWelfareDropDto : global::ProtoBuf.IExtensible
    {
        private int _typeid;
        /// <summary>
        /// TwosComplement writes plain varints: a value like 5 takes one byte, while any negative
        /// value takes ten, unlike ZigZag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int typeid
        {
            get { return _typeid; }
            set { _typeid = value; }
        }
        private int _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _everynum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"everynum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int everynum
        {
            get { return _everynum; }
            set { _everynum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns the holder for unknown fields read from the wire, creating it on first demand
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
