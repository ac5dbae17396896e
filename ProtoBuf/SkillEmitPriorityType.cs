/*
 * Numbers skill emit priorities from 11 to 24 in two descending runs of names. Each value from 12
 * to 24 belongs to two members and 11 belongs to three, so 29 names share 14 numbers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SkillEmitPriorityType")]
  public enum SkillEmitPriorityType
  {
    /// <summary>
    /// Declared highest first. The wire carries only the number, so a sender using SKILL_CD_DOUBLE
    /// and one using TWICE_ATTACK produce the same bytes, and the receiver cannot tell which name
    /// was meant.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_CD_DOUBLE", Value=24)]
    SKILL_CD_DOUBLE = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"ADD_CRIT_COUNT", Value=23)]
    ADD_CRIT_COUNT = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"ADD_ATTACK_COUNT", Value=22)]
    ADD_ATTACK_COUNT = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"RUN_AWAY", Value=21)]
    RUN_AWAY = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"BOUNCE_SHIELD", Value=20)]
    BOUNCE_SHIELD = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"HIT_BEAST_EMIT_NEW", Value=19)]
    HIT_BEAST_EMIT_NEW = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"DA_FANGCHEN_TO_ADD_TIME_BUFF", Value=18)]
    DA_FANGCHEN_TO_ADD_TIME_BUFF = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"ADD_ENERGY_AND_OPO_ENERGY", Value=17)]
    ADD_ENERGY_AND_OPO_ENERGY = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"ADD_BUFF_COUNT", Value=16)]
    ADD_BUFF_COUNT = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"MU_GUIXUE_GET_TARGET_HP_COPY", Value=15)]
    MU_GUIXUE_GET_TARGET_HP_COPY = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"MU_GUIXUE_ADD_ATTACTER_BUFF", Value=14)]
    MU_GUIXUE_ADD_ATTACTER_BUFF = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"ADD_ENERGY_RATE_BY_POSITION", Value=13)]
    ADD_ENERGY_RATE_BY_POSITION = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"ADD_BUFF", Value=12)]
    ADD_BUFF = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"ADD_ENERGY", Value=11)]
    ADD_ENERGY = 11,

    /// <summary>
    /// This second run starts again at 24 and reuses every value of the first run. C# allows this,
    /// but because the members are equal, a switch cannot list both names of one value as separate
    /// cases.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TWICE_ATTACK", Value=24)]
    TWICE_ATTACK = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF", Value=23)]
    TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"CRIT_DMG", Value=22)]
    CRIT_DMG = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"CONTROL_BUFF", Value=21)]
    CONTROL_BUFF = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"BRAND_BUFF", Value=20)]
    BRAND_BUFF = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"ONE_HIT_DIE_BUFF", Value=19)]
    ONE_HIT_DIE_BUFF = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"UNTARGETABLE_BUFF", Value=18)]
    UNTARGETABLE_BUFF = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"CONTROL_BUFF_UNBREAKABLE", Value=17)]
    CONTROL_BUFF_UNBREAKABLE = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"BRAND_BUFF_DAMAGE", Value=16)]
    BRAND_BUFF_DAMAGE = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"DEFENSE_ONE_TIME", Value=15)]
    DEFENSE_ONE_TIME = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"DEFENSE_ALL_ROUND", Value=14)]
    DEFENSE_ALL_ROUND = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"DEFENSE_IMMUNITY", Value=13)]
    DEFENSE_IMMUNITY = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"EMIT_SECOND_SKILL_BUFF", Value=12)]
    EMIT_SECOND_SKILL_BUFF = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=11)]
    NORMAL = 11,

    /// <summary>
    /// The third name for 11, alongside ADD_ENERGY and NORMAL. ToString on a value of 11 may return
    /// any of the three, so lookups must not rely on the name text.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AI_ATTACK_COMMON", Value=11)]
    AI_ATTACK_COMMON = 11
  }
}
