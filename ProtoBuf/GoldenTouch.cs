/*
 * Declares the protobuf-net contracts for two request and reply pairs: an empty request answered
 * by a list of OtherGoldenTouchCriticalInfoDto entries, and an empty request answered by a single
 * critical_times count. The DTO sits inside the list reply as length-delimited sub-messages, each
 * holding an id, a player_name and critical_times as required fields. Each class has its own
 * IExtensible slot for fields this contract does not declare.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using pb = global::ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace ProtoBuf{
  /// <summary>
  /// Has no declared fields. Encoding it produces an empty body unless extension data was kept.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherGoldenTouchCriticalInfoRequest")]
  public class GetOtherGoldenTouchCriticalInfoRequest : pb::IExtensible {
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOtherGoldenTouchCriticalInfoResponse")]
  public class GetOtherGoldenTouchCriticalInfoResponse : pb::IExtensible {
    /// <summary>
    /// A get-only list. Each DTO is written as its own length-delimited entry under field 1, and
    /// decoding appends entries in the order they arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OtherGoldenTouchCriticalInfoDto> _other_critical_info = new global::System.Collections.Generic.List<OtherGoldenTouchCriticalInfoDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"other_critical_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<OtherGoldenTouchCriticalInfoDto> other_critical_info {
      get { return _other_critical_info; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Used as the element of the list reply above. All three fields are required, so each entry
  /// carries an id, a name and a count even when they are 0 or empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherGoldenTouchCriticalInfoDto")]
  public class OtherGoldenTouchCriticalInfoDto : pb::IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
  
    /// <summary>
    /// Length-prefixed UTF-8 under field 2, written even when it is an empty string.
    /// </summary>
    private string _player_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name {
      get { return _player_name; }
      set { _player_name = value; }
    }
  
    private int _critical_times;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"critical_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critical_times {
      get { return _critical_times; }
      set { _critical_times = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no declared fields. Only the message type conveys the request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldenTouchRequest")]
  public class GoldenTouchRequest : pb::IExtensible {
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldenTouchResponse")]
  public class GoldenTouchResponse : pb::IExtensible {
    /// <summary>
    /// Required, so a count of 0 is still written, as a tag and a single zero byte.
    /// </summary>
    private int _critical_times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"critical_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critical_times {
      get { return _critical_times; }
      set { _critical_times = value; }
    }
  
    private pb::IExtension extensionObject;
    IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion
