/*
 * Returns daily task state as repeated DailyTaskEvent items under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDailyTaskInfoResponse")]
  public class GetDailyTaskInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetDailyTaskInfoResponse() {}
    
    /// <summary>
    /// The wire name keeps the capital T of Task_info. Decoded items are appended to this readonly
    /// list, which stays empty rather than null when none arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DailyTaskEvent> _Task_info = new global::System.Collections.Generic.List<DailyTaskEvent>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Task_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyTaskEvent> Task_info
    {
      get { return _Task_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
