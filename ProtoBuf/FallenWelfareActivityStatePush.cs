/*
 * Carries one required bool, open, under tag 1, so both true and false are sent explicitly, as
 * 0x08 0x01 or 0x08 0x00.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FallenWelfareActivityStatePush")]
    public class FallenWelfareActivityStatePush : global::ProtoBuf.IExtensible
    {
        private bool _open;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool open
        {
            get { return _open; }
            set { _open = value; }
        }
        /// <summary>
        /// Unrecognised tags read into this object are written back when the message is serialized
        /// again.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
