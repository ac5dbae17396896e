/*
 * Carries an optional scene_id under tag 1; when it is zero nothing is written, so the payload can
 * be entirely empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetFallenWelfareBoxRequest")]
    public class GetFallenWelfareBoxRequest : global::ProtoBuf.IExtensible
    {
        private int _scene_id;
        /// <summary>
        /// A scene_id of 4 encodes as 0x08 0x04, whereas 0 and an unset value both encode as no
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
