/*
 * Protobuf enum of codes in several groups whose numbers overlap: COMBAT_TARGET_BUSY through
 * COMBAT_TOWN_COOLDOWN_CANNOT_CHALLENGE take 0 to 19, NONE through QUIZ_RESET take 0 to 19 again,
 * and CHALLENGE_OK, MONSTER_IS_COMBAT and the guardian and map codes reuse 0 and 4 and add 21 to
 * 24. Only the number is written, so names that share a number cannot be told apart after a round
 * trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"CombatChallengeFailType")]
  public enum CombatChallengeFailType
  {
    /// <summary>
    /// First group, rising by one from 0 in declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_BUSY", Value=0)]
    COMBAT_TARGET_BUSY = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_SYSTEM_BUSY", Value=1)]
    COMBAT_SYSTEM_BUSY = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_LVL_TOO_LOW", Value=2)]
    COMBAT_TARGET_LVL_TOO_LOW = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_CONTRIBUTION_TOO_LOW", Value=3)]
    COMBAT_TARGET_CONTRIBUTION_TOO_LOW = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_ON_GAME", Value=4)]
    COMBAT_TARGET_ON_GAME = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_OFFLINE", Value=5)]
    COMBAT_OFFLINE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_CHALLENGE_LIMIT", Value=6)]
    COMBAT_CHALLENGE_LIMIT = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_BANNED", Value=7)]
    COMBAT_BANNED = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_ENERGY_NOT_ENOUGH", Value=8)]
    COMBAT_TARGET_ENERGY_NOT_ENOUGH = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_ON_PRODUCTION", Value=9)]
    COMBAT_TARGET_ON_PRODUCTION = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_OTHER_GAMESERVER", Value=10)]
    COMBAT_TARGET_OTHER_GAMESERVER = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_COST_EP", Value=11)]
    COMBAT_COST_EP = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_SELF_UNDER_PROTECTED", Value=12)]
    COMBAT_SELF_UNDER_PROTECTED = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_UNDER_PROTECTED", Value=13)]
    COMBAT_TARGET_UNDER_PROTECTED = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_SELF_UNDER_FIRST_PROTECT", Value=14)]
    COMBAT_SELF_UNDER_FIRST_PROTECT = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_SELF_ENERGY_NOT_ENOUGH", Value=15)]
    COMBAT_SELF_ENERGY_NOT_ENOUGH = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_SELF_SILENCE", Value=16)]
    COMBAT_SELF_SILENCE = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TARGET_SILENCE", Value=17)]
    COMBAT_TARGET_SILENCE = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_MAINTASK_TIME_LIMIT_ERROR", Value=18)]
    COMBAT_MAINTASK_TIME_LIMIT_ERROR = 18,

    /// <summary>
    /// 19 closes the first group and is shared with QUIZ_RESET in the second.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TOWN_COOLDOWN_CANNOT_CHALLENGE", Value=19)]
    COMBAT_TOWN_COOLDOWN_CANNOT_CHALLENGE = 19,

    /// <summary>
    /// Second group restarts at 0: NONE equals COMBAT_TARGET_BUSY and BP equals COMBAT_SYSTEM_BUSY,
    /// so a switch on this enum cannot list both as case labels, and Enum.ToString on a shared
    /// number may give either name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"BP", Value=1)]
    BP = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY", Value=2)]
    ACTIVITY = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"STAGE", Value=3)]
    STAGE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE", Value=4)]
    CHALLENGE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_WAVE", Value=5)]
    CHALLENGE_WAVE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"COURSE", Value=6)]
    COURSE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAPTER", Value=7)]
    CHAPTER = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_CAMP", Value=8)]
    PLAYER_CAMP = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"RESET", Value=9)]
    RESET = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"GIVE_UP", Value=10)]
    GIVE_UP = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"RETREAT", Value=11)]
    RETREAT = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"OVERTIME", Value=12)]
    OVERTIME = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_CANDIDATE", Value=13)]
    STAR_CANDIDATE = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"DATA_HAS_UPDATE", Value=14)]
    DATA_HAS_UPDATE = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"SCENE_UNFINISHED", Value=15)]
    SCENE_UNFINISHED = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_DIE", Value=16)]
    PLAYER_DIE = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"PARTMENT_RETREAT", Value=17)]
    PARTMENT_RETREAT = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"PARTMENT_PLAYER_DIE", Value=18)]
    PARTMENT_PLAYER_DIE = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"QUIZ_RESET", Value=19)]
    QUIZ_RESET = 19,

    /// <summary>
    /// CHALLENGE_OK is a third name for 0 and MONSTER_IS_COMBAT a third for 4, alongside
    /// COMBAT_TARGET_ON_GAME and CHALLENGE; a received 4 compares equal to all three.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_OK", Value=0)]
    CHALLENGE_OK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"MONSTER_IS_COMBAT", Value=4)]
    MONSTER_IS_COMBAT = 4,

    /// <summary>
    /// 21 to 24 belong to this group alone; 20 has no name, so it maps to no member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUARDIAN_OFFLINE", Value=21)]
    GUARDIAN_OFFLINE = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"GURADIAN_NOT_READY", Value=22)]
    GURADIAN_NOT_READY = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"GURADIAN_KEYS_NOT_ENOUGH", Value=23)]
    GURADIAN_KEYS_NOT_ENOUGH = 23,

    /// <summary>
    /// MAP_NOT_OPEN, at 24, is the highest number defined.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAP_NOT_OPEN", Value=24)]
    MAP_NOT_OPEN = 24
  }
}
