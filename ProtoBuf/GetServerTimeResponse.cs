/*
 * Returns the server's current time and time zone as two required 32-bit ints.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"GetServerTimeResponse")]
    public class GetServerTimeResponse : IExtensible
    {
        private int _now_time;
        /// <summary>
        /// A required int is written even when it is 0, so a reader can always rely on tag 1 being
        /// present in a well-formed reply.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"now_time", DataFormat = DataFormat.TwosComplement)]
        public int now_time
        {
            get => _now_time;
            set => _now_time = value;
        }

        private int _time_zone;
        /// <summary>
        /// As a plain varint rather than zigzag, any negative value here costs ten bytes on the
        /// wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"time_zone", DataFormat = DataFormat.TwosComplement)]
        public int time_zone
        {
            get => _time_zone;
            set => _time_zone = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
