/*
 * Names the two guilds of a merge as optional strings defaulting to null. protobuf-net writes a
 * string field only when it is not null, so a receiver that gets no field 1 or 2 leaves that name
 * null rather than empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MergeGuildDto")]
  public class MergeGuildDto : global::ProtoBuf.IExtensible
  {
    public MergeGuildDto() {}
    
    private string _host_guild_name = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"host_guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string host_guild_name
    {
      get { return _host_guild_name; }
      set { _host_guild_name = value; }
    }
    private string _be_merged_guild_name = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"be_merged_guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string be_merged_guild_name
    {
      get { return _be_merged_guild_name; }
      set { _be_merged_guild_name = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
