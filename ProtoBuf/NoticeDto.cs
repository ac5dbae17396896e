/*
 * Defines a notice for protobuf-net: a required notice id, an ordered list of string parameters
 * and an optional message text. Only the id is always written. The list and msg add bytes only
 * when they are non-empty.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NoticeDto")]
    public class NoticeDto : global::ProtoBuf.IExtensible
    {

        private int _notice_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"notice_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int notice_id
        {
            get { return _notice_id; }
            set { _notice_id = value; }
        }

        private readonly List<string> _param = new List<string>();
        /// <summary>
        /// The list is read-only and created with the object. Each tag-2 string is appended in wire
        /// order, and an empty list is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> param
        {
            get { return _param; }
        }

        private string _msg = "";
        /// <summary>
        /// Starts as "" to match DefaultValue(""), so an empty msg is not sent and a missing one
        /// reads back as "" rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// Holds fields with tags other than 1 to 3 so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
