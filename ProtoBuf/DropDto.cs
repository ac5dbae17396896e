/*
 * Carries a config id and a count as one protobuf-net message. Both are required fields written as
 * plain varints, and any field numbers the class does not declare are kept in its extension
 * object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DropDto")]
    public class DropDto : global::ProtoBuf.IExtensible
    {
        private int _cfg_id;
        /// <summary>
        /// Tag 1 is this value's identity on the wire, so renumbering it breaks compatibility with
        /// peers. IsRequired makes the value go out even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cfg_id
        {
            get { return _cfg_id; }
            set { _cfg_id = value; }
        }
        private int _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
