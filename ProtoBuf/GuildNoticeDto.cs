/*
 * Defines a guild notice for protobuf-net: a required guild id and notice id, plus an ordered list
 * of string parameters. Both ids are written even when 0. Unknown tags survive reserialization
 * through the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildNoticeDto")]
    public class GuildNoticeDto : global::ProtoBuf.IExtensible
    {

        private int _guild_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_id
        {
            get { return _guild_id; }
            set { _guild_id = value; }
        }

        private int _notice_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"notice_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int notice_id
        {
            get { return _notice_id; }
            set { _notice_id = value; }
        }

        private readonly List<string> _param = new List<string>();
        /// <summary>
        /// Each string is written as its own tag-3 entry, and on read each one is appended, so
        /// order and duplicates are preserved. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> param
        {
            get { return _param; }
        }

        /// <summary>
        /// Keeps fields with tags other than 1 to 3 for later reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
