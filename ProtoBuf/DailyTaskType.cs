/*
 * Numbers each daily task kind from 1 to 17 with no gaps. The number, not the name, is what is
 * written, so existing members must keep their numbers and new kinds need unused ones.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// default(DailyTaskType) is 0, which matches no member. A variable of this type left unassigned
  /// therefore holds an unnamed value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DailyTaskType")]
  public enum DailyTaskType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_DISPATCH_MONSTER", Value=1)]
    DAILY_TASK_DISPATCH_MONSTER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_DISPATCH_TIME", Value=2)]
    DAILY_TASK_DISPATCH_TIME = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_BAG_COLOR_TYPE_GET", Value=3)]
    DAILY_TASK_BAG_COLOR_TYPE_GET = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_GUIDE_ENTER", Value=4)]
    DAILY_TASK_GUIDE_ENTER = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_GUIDE_MOBILITY", Value=5)]
    DAILY_TASK_GUIDE_MOBILITY = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SHOP_BUY", Value=6)]
    DAILY_TASK_SHOP_BUY = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_NPC_STORE_BUY", Value=7)]
    DAILY_TASK_NPC_STORE_BUY = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SHOP_VB_BUY", Value=8)]
    DAILY_TASK_SHOP_VB_BUY = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_FASHION_COMPOSE", Value=9)]
    DAILY_TASK_FASHION_COMPOSE = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_GEM_DECOMPOSE", Value=10)]
    DAILY_TASK_GEM_DECOMPOSE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SKILL_UP", Value=11)]
    DAILY_TASK_SKILL_UP = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SOCIAL_WORLD_CHAT_SEND", Value=12)]
    DAILY_TASK_SOCIAL_WORLD_CHAT_SEND = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SOCIAL_MATE_PK", Value=13)]
    DAILY_TASK_SOCIAL_MATE_PK = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SOCIAL_MATE_CHAT", Value=14)]
    DAILY_TASK_SOCIAL_MATE_CHAT = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SOCIAL_GUILD_CHAT", Value=15)]
    DAILY_TASK_SOCIAL_GUILD_CHAT = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_SOCIAL_STRENGT_BOSS_FRIEND", Value=16)]
    DAILY_TASK_SOCIAL_STRENGT_BOSS_FRIEND = 16,

    /// <summary>
    /// DAILY_TASK_CHALLENGE holds the highest value, 17. A new kind added after it would take 18 or
    /// another unused number, never one already listed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_TASK_CHALLENGE", Value=17)]
    DAILY_TASK_CHALLENGE = 17
  }
}
