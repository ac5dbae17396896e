/*
 * Holds one entry as three required fields, id, progress and is_claimed, all written on every
 * serialization, so an encoded message always carries at least six bytes: one key and one value
 * byte per field.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DailyTaskEvent")]
    public class DailyTaskEvent : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _progress;
        /// <summary>
        /// Stored with TwosComplement, so a negative progress costs ten bytes on the wire, while
        /// values below 128 fit in one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        private bool _is_claimed;
        /// <summary>
        /// A bool goes out as a varint of 0 or 1 under key 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"is_claimed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_claimed
        {
            get { return _is_claimed; }
            set { _is_claimed = value; }
        }
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
