/*
 * A server push that advances a purchase activity: the new current step, the items granted and the
 * activity id. Its tags 1 and 3 line up with the step and id of OpenPurchasePanelResponse, though
 * in a different order there.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"PurcharseProcessPush")]
    public class PurcharseProcessPush : IExtensible
    {

        private MoneyPurcharseGiftCfgDto _current_process;
        /// <summary>
        /// This is optional with a default of null, so it is not written when there is no step.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"current_process", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MoneyPurcharseGiftCfgDto current_process
        {
            get => _current_process;
            set => _current_process = value;
        }

        /// <summary>
        /// The list is readonly and never null. Each decoded tag-2 item is appended to it, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<ItemDto> _items = new List<ItemDto>();
        [ProtoMember(2, Name = @"items", DataFormat = DataFormat.Default)]
        public List<ItemDto> items => _items;

        private int _activity_id;
        /// <summary>
        /// A value of 0 is left out under the default rule, so a push without an id decodes as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int activity_id
        {
            get => _activity_id;
            set => _activity_id = value;
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
