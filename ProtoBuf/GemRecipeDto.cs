/*
 * Carries a gem recipe as a protobuf-net message of six required varints under tags 1 to 6, in
 * declaration order: a config id, a quality and four gem config ids. Because every field is
 * required, a 0 in any gem slot is still sent explicitly.
 */
using ProtoBuf;
using System;
namespace ProtoBuf
{
  [Serializable, ProtoContract(Name=@"GemRecipeDto")]
  public class GemRecipeDto : IExtensible
  {
    private int _cfg_id;
    private int _quality;
    private int _gem1_cfg;
    private int _gem2_cfg;
    private int _gem3_cfg;
    private int _gem4_cfg;
    [ProtoMember(1, IsRequired = true, Name=@"cfg_id", DataFormat = DataFormat.TwosComplement)]
    public int cfg_id
    {
      get { return this._cfg_id; }
      set { this._cfg_id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
    public int quality
    {
      get { return this._quality; }
      set { this._quality = value; }
    }
    /// <summary>
    /// The four gem slots are separate fixed tags 3 to 6 rather than a repeated field, so each
    /// message carries exactly four slots. A fifth slot would need a new tag, not a longer list.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"gem1_cfg", DataFormat = DataFormat.TwosComplement)]
    public int gem1_cfg
    {
      get { return this._gem1_cfg; }
      set { this._gem1_cfg = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"gem2_cfg", DataFormat = DataFormat.TwosComplement)]
    public int gem2_cfg
    {
      get { return this._gem2_cfg; }
      set { this._gem2_cfg = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"gem3_cfg", DataFormat = DataFormat.TwosComplement)]
    public int gem3_cfg
    {
      get { return this._gem3_cfg; }
      set { this._gem3_cfg = value; }
    }
    [ProtoMember(6, IsRequired = true, Name=@"gem4_cfg", DataFormat = DataFormat.TwosComplement)]
    public int gem4_cfg
    {
      get { return this._gem4_cfg; }
      set { this._gem4_cfg = value; }
    }
    /// <summary>
    /// Keeps any fields the reader did not recognise, so a read followed by a re-serialize
    /// preserves them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
