/*
 * Response with a required activity_day int (tag 1), a repeated SignInDto list (tag 2) and a
 * required bool reward (tag 3).
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetSignInInfoResponse")]
  public class GetSignInInfoResponse : IExtensible
  {
    public GetSignInInfoResponse() {}

    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    private int _activity_day;
    [ProtoMember(1, IsRequired = true, Name="activity_day", DataFormat = DataFormat.TwosComplement)]
    public int activity_day
    {
      get { return _activity_day; }
      set { _activity_day = value; }
    }
    /// <summary>
    /// Each SignInDto carries its own day and status; the list is created empty with the object and
    /// is filled by decoding.
    /// </summary>
    private readonly List<SignInDto> _day_signs = new List<SignInDto>();
    [ProtoMember(2, Name="day_signs", DataFormat = DataFormat.Default)]
    public List<SignInDto> day_signs
    {
      get { return _day_signs; }
    }

    /// <summary>
    /// Required, so false is written as a 0 varint rather than left out.
    /// </summary>
    private bool _reward;
    [ProtoMember(3, IsRequired = true, Name="reward", DataFormat = DataFormat.Default)]
    public bool reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
