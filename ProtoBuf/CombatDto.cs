/*
 * Defines the setup of one combat for protobuf-net: two required nested CombatTeamDto teams, a
 * required position, optional starting anger for each side, optional beast ids, and a list of
 * WatcherDto. The teams are written as length-delimited sub-messages under tags 1 and 2, each
 * carrying its own combater list. Optional ints equal to 0 are left out and read back as 0.
 * Unknown tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ProtoBuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CombatDto")]
    public class CombatDto : global::ProtoBuf.IExtensible
    {

        private CombatTeamDto _host_team;
        /// <summary>
        /// Required and with no initializer, the team is null on a new instance until it is
        /// assigned or read from tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"host_team", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CombatTeamDto host_team
        {
            get { return _host_team; }
            set { _host_team = value; }
        }

        private CombatTeamDto _guest_team;
        /// <summary>
        /// Same rules as host_team. The guest team is read and written independently under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guest_team", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CombatTeamDto guest_team
        {
            get { return _guest_team; }
            set { _guest_team = value; }
        }

        private int _my_position;
        /// <summary>
        /// Required, so a position of 0 is written rather than skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"my_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int my_position
        {
            get { return _my_position; }
            set { _my_position = value; }
        }

        private int _init_guest_anger;
        /// <summary>
        /// The initial anger values default to 0 and are omitted at 0. A value of 50, for example,
        /// is sent as 0x20 0x32 under tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"init_guest_anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int init_guest_anger
        {
            get { return _init_guest_anger; }
            set { _init_guest_anger = value; }
        }

        private int _init_host_anger;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"init_host_anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int init_host_anger
        {
            get { return _init_host_anger; }
            set { _init_host_anger = value; }
        }

        private int _host_beast_id;
        /// <summary>
        /// Beast ids are optional. A side with no beast is sent as 0, which is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"host_beast_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int host_beast_id
        {
            get { return _host_beast_id; }
            set { _host_beast_id = value; }
        }

        private int _guest_beast_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guest_beast_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guest_beast_id
        {
            get { return _guest_beast_id; }
            set { _guest_beast_id = value; }
        }

        /// <summary>
        /// Read-only and preallocated, so protobuf-net appends one WatcherDto per tag-8 entry. No
        /// watchers means no bytes.
        /// </summary>
        private readonly List<WatcherDto> _watchers = new List<WatcherDto>();
        [global::ProtoBuf.ProtoMember(8, Name=@"watchers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<WatcherDto> watchers
        {
            get { return _watchers; }
        }

        /// <summary>
        /// Unknown tags read into this instance are stored here and emitted again on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
