/*
 * A wire enum for an item's lock flag. is_lock is 0, so an unset ItemState reads as is_lock.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ItemState")]
  public enum ItemState
  {
    [global::ProtoBuf.ProtoEnum(Name=@"is_lock", Value=0)]
    is_lock = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"is_unlock", Value=1)]
    is_unlock = 1
  }
}
