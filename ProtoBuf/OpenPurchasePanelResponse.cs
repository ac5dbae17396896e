/*
 * Reports the state of a purchase activity: a finished flag, the current step's settings and the
 * activity id. All three are optional and dropped at their defaults. PurcharseProcessPush reuses
 * the same settings type and the same activity_id tag, 3, so the two can update one shared view.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"OpenPurchasePanelResponse")]
    public class OpenPurchasePanelResponse : IExtensible
    {

        private bool _finish;
        /// <summary>
        /// The default is false, so only a true value is written. A missing tag 1 decodes as false.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"finish", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool finish
        {
            get => _finish;
            set => _finish = value;
        }

        private MoneyPurcharseGiftCfgDto _current_process;
        /// <summary>
        /// A null step is omitted, so readers must check for null before using it. Nothing here
        /// ties it to finish.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"current_process", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public MoneyPurcharseGiftCfgDto current_process
        {
            get => _current_process;
            set => _current_process = value;
        }

        private int _activity_id;
        /// <summary>
        /// An id of 0 is not written and reads back as 0.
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
