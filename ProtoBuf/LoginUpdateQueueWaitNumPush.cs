/*
 * Push message with two required ints giving the queue size and this client's position, the same
 * pair that LoginLsResultPush carries as optional tags 5 and 6.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginUpdateQueueWaitNumPush")]
  public class LoginUpdateQueueWaitNumPush : global::ProtoBuf.IExtensible
  {
    public LoginUpdateQueueWaitNumPush() {}
    
    /// <summary>
    /// Here both fields are required, so zero values are written rather than omitted, and the tags
    /// are 1 and 2 instead of 5 and 6.
    /// </summary>
    private int _total_num_in_queue;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"total_num_in_queue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_num_in_queue
    {
      get { return _total_num_in_queue; }
      set { _total_num_in_queue = value; }
    }
    private int _my_pos_in_queue;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"my_pos_in_queue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int my_pos_in_queue
    {
      get { return _my_pos_in_queue; }
      set { _my_pos_in_queue = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
