/*
 * Result codes for a mail operation, in which three groups of names reuse the same values 1, 2 and
 * 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"OperateMailResultType")]
  public enum OperateMailResultType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"OperateSuccess", Value=1)]
    OperateSuccess = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MailNotFound", Value=2)]
    MailNotFound = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"OperateOther", Value=3)]
    OperateOther = 3,

    /// <summary>
    /// Shares value 1 with OperateSuccess and ok, so these names compare equal and the wire carries
    /// only the number, never which name was chosen. Enum.ToString may return any of them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPERATE_MAIL_RESULT_TYPE_UNSPECIFIED", Value=1)]
    OPERATE_MAIL_RESULT_TYPE_UNSPECIFIED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"OPERATE_MAIL_RESULT_TYPE_PART_SUCCESS", Value=2)]
    OPERATE_MAIL_RESULT_TYPE_PART_SUCCESS = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"OPERATE_MAIL_RESULT_TYPE_ALL_FAIL", Value=3)]
    OPERATE_MAIL_RESULT_TYPE_ALL_FAIL = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ok", Value=1)]
    ok = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"no_exist_mail", Value=2)]
    no_exist_mail = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"full", Value=3)]
    full = 3
  }
}
