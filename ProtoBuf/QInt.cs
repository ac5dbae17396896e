using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Named by the client only in using aliases.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QInt")]
  public class QInt
  {
  }
}
