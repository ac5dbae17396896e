/*
 * Holds one required bool, is_opened, under tag 1, so a false value is still written as 0x08 0x00
 * rather than left out.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetFallenWelfareActivityStateResponse")]
    public class GetFallenWelfareActivityStateResponse : global::ProtoBuf.IExtensible
    {
        private bool _is_opened;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"is_opened", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_opened
        {
            get { return _is_opened; }
            set { _is_opened = value; }
        }
        /// <summary>
        /// Stays null until Extensible.GetExtensionObject runs with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
