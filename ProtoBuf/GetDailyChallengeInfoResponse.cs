/*
 * Returns the daily challenges as repeated DailyChallengeDto items under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDailyChallengeInfoResponse")]
  public class GetDailyChallengeInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetDailyChallengeInfoResponse() {}
    
    /// <summary>
    /// Readonly and getter-only, so protobuf-net adds decoded entries to this list. It is never
    /// null, and when empty it contributes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DailyChallengeDto> _daily_challenge = new global::System.Collections.Generic.List<DailyChallengeDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"daily_challenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyChallengeDto> daily_challenge
    {
      get { return _daily_challenge; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
