/*
 * Sets whether others may query this player.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"RefusedToBeQueriedByOthersRequest")]
    public class RefusedToBeQueriedByOthersRequest : IExtensible
    {
        private bool _is_refused;
        /// <summary>
        /// Required, so false is written explicitly. This differs from
        /// QueryOtherPlayerInfoResponse, where the same-named optional flag leaves out false.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"is_refused", DataFormat = DataFormat.Default)]
        public bool is_refused
        {
            get => _is_refused;
            set => _is_refused = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
