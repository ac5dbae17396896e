/*
 * Returns one required result code, typed by the nested Result enum and written as a varint under
 * tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToCompareNotesResponse")]
  public class ReplyToCompareNotesResponse : global::ProtoBuf.IExtensible
  {
    public ReplyToCompareNotesResponse() {}
    
    private Result _result;
    /// <summary>
    /// Enum fields are encoded by their numeric value, so the wire carries only the numbers 1 to 8
    /// and the names below matter only in code.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Result result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result
    {
      [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
      Success = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"NotInMainMap", Value=2)]
      NotInMainMap = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"ExpirationTime", Value=3)]
      ExpirationTime = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"NotSameMap", Value=4)]
      NotSameMap = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"IsRefuse", Value=5)]
      IsRefuse = 5,

      [global::ProtoBuf.ProtoEnum(Name=@"AlreadyWithOthers", Value=6)]
      AlreadyWithOthers = 6,

      /// <summary>
      /// OK shares value 1 with Success, so either name matches a decoded 1; values 7 and 8
      /// continue after 6, so every number from 1 to 8 is in use.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_IS_OFFLINE", Value=7)]
      PLAYER_IS_OFFLINE = 7,

      [global::ProtoBuf.ProtoEnum(Name=@"OPPOSITE_TO_START", Value=8)]
      OPPOSITE_TO_START = 8
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
