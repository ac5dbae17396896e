/*
 * Carries a required msg_id and three optional fields, msg_name, err_info and error_id, each
 * skipped on output when it holds its default of an empty string or zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ErrorPush")]
    public class ErrorPush : global::ProtoBuf.IExtensible
    {
        private int _msg_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"msg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int msg_id
        {
            get { return _msg_id; }
            set { _msg_id = value; }
        }
        /// <summary>
        /// Initialised to "" to match its DefaultValue, so a fresh instance reads as empty and the
        /// name is not written.
        /// </summary>
        private string _msg_name = "";
        /// <summary>
        /// Written with wire type 2 under key 0x12 as a length prefix followed by UTF-8 bytes, so
        /// "ab" becomes 0x12 0x02 0x61 0x62.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"msg_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string msg_name
        {
            get { return _msg_name; }
            set { _msg_name = value; }
        }
        private string _err_info = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"err_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string err_info
        {
            get { return _err_info; }
            set { _err_info = value; }
        }
        private int _error_id;
        /// <summary>
        /// Optional tag 4 with key 0x20; after reading, an error_id of 0 cannot be told apart from
        /// an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"error_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int error_id
        {
            get { return _error_id; }
            set { _error_id = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
