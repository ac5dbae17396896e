/*
 * Protobuf enum whose names fall into five runs that reuse the same small numbers: COMBAT_TYPE_
 * names 0 to 21, a NORMAL run 0 to 21 without 2, a SINGLE_PVE run 0 to 21, seven COMBAT_ names
 * that repeat NORMAL-run numbers, and a last COMBAT_ run that fills the rest of 0 to 20. Only the
 * number travels, so every name sharing a number is the same value in code and on the wire, and
 * which one ToString reports is not fixed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"CombatType")]
  public enum CombatType
  {
    /// <summary>
    /// First run, COMBAT_TYPE_PVE at 0 rising by one to COMBAT_TYPE_ACTIVITY_PVP at 21.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_PVE", Value=0)]
    COMBAT_TYPE_PVE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_ESCORT", Value=1)]
    COMBAT_TYPE_ESCORT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_ARENA", Value=2)]
    COMBAT_TYPE_ARENA = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_PVP", Value=3)]
    COMBAT_TYPE_PVP = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_BOSS", Value=4)]
    COMBAT_TYPE_BOSS = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_GVE", Value=5)]
    COMBAT_TYPE_GVE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_EVE", Value=6)]
    COMBAT_TYPE_EVE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_GE", Value=7)]
    COMBAT_TYPE_GE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_GUILD", Value=8)]
    COMBAT_TYPE_GUILD = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_CASINO", Value=9)]
    COMBAT_TYPE_CASINO = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_ESEIZE", Value=10)]
    COMBAT_TYPE_ESEIZE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_EGUARD", Value=11)]
    COMBAT_TYPE_EGUARD = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_WUDAO_PVP", Value=12)]
    COMBAT_TYPE_WUDAO_PVP = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_WUDAO_PVE", Value=13)]
    COMBAT_TYPE_WUDAO_PVE = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_TOP_PVE", Value=14)]
    COMBAT_TYPE_TOP_PVE = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_TOP_PVP", Value=15)]
    COMBAT_TYPE_TOP_PVP = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_CEREMONY", Value=16)]
    COMBAT_TYPE_CEREMONY = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_GUIDANCE", Value=17)]
    COMBAT_TYPE_GUIDANCE = 17,

    /// <summary>
    /// 18 is shared with MAP_EXPLORATION, PILOT_CAMP and COMBAT_MAP_EXPLORATION.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CMBAT_TYPE_SURVIVAL", Value=18)]
    CMBAT_TYPE_SURVIVAL = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_TOP_PVP_TEAM", Value=19)]
    COMBAT_TYPE_TOP_PVP_TEAM = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_ACTIVITY_PVE", Value=20)]
    COMBAT_TYPE_ACTIVITY_PVE = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TYPE_ACTIVITY_PVP", Value=21)]
    COMBAT_TYPE_ACTIVITY_PVP = 21,

    /// <summary>
    /// Second run restarts at 0, so NORMAL equals COMBAT_TYPE_PVE; it skips 2, going from REAL_PVP
    /// at 1 to RESOURCE_WORLD at 3, and ends at REAL_PVP_ASSIST, 21.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=0)]
    NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"REAL_PVP", Value=1)]
    REAL_PVP = 1,

    /// <summary>
    /// 2 is held instead by COMBAT_TYPE_ARENA, STATE_BOSS and COMBAT_TREASURE_MAP.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RESOURCE_WORLD", Value=3)]
    RESOURCE_WORLD = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"NIGHTMARE_WORLD", Value=4)]
    NIGHTMARE_WORLD = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RAID", Value=5)]
    RAID = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"WRESTLE", Value=6)]
    WRESTLE = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD", Value=7)]
    GUILD = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"SEVEN", Value=8)]
    SEVEN = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAPTER_LEVEL", Value=9)]
    CHAPTER_LEVEL = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"MAP_GUARDIAN", Value=10)]
    MAP_GUARDIAN = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GUARDIAN", Value=11)]
    ACTIVITY_GUARDIAN = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"LEARN_SKILL", Value=12)]
    LEARN_SKILL = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"LADDER", Value=13)]
    LADDER = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"NTRAID", Value=14)]
    NTRAID = 14,

    /// <summary>
    /// A received 15 equals WORLD_BOSS, COMBAT_WORLD_BOSS, TRIAL_TOWER and COMBAT_TYPE_TOP_PVP;
    /// comparisons cannot tell them apart.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS", Value=15)]
    WORLD_BOSS = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"DEFAULT_COMBAT", Value=16)]
    DEFAULT_COMBAT = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"TOWER", Value=17)]
    TOWER = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"MAP_EXPLORATION", Value=18)]
    MAP_EXPLORATION = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"CITY_RUINS", Value=19)]
    CITY_RUINS = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_FIGHT", Value=20)]
    GUILD_FIGHT = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"REAL_PVP_ASSIST", Value=21)]
    REAL_PVP_ASSIST = 21,

    /// <summary>
    /// Third run restarts at 0 again with no gaps up to SUMMONER_RIFT at 21. Because C# enum
    /// members are plain constants, SINGLE_PVE == NORMAL == COMBAT_TYPE_PVE is true, and a switch
    /// cannot hold more than one of them as a case label.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SINGLE_PVE", Value=0)]
    SINGLE_PVE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"SECTOR_OCCUPY", Value=1)]
    SECTOR_OCCUPY = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"STATE_BOSS", Value=2)]
    STATE_BOSS = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIN_BOSS", Value=3)]
    MAIN_BOSS = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAPTER_CHALLENGE", Value=4)]
    CHAPTER_CHALLENGE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ARENA", Value=5)]
    ARENA = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"CORPS_BOSS", Value=6)]
    CORPS_BOSS = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"NECROPOLIS_CHALLENGE", Value=7)]
    NECROPOLIS_CHALLENGE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"OVERFULFIL", Value=8)]
    OVERFULFIL = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR", Value=9)]
    STAR = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"TRAVERSE", Value=10)]
    TRAVERSE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION", Value=11)]
    EXPEDITION = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"COMPETE", Value=12)]
    COMPETE = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_TASK", Value=13)]
    GUILD_TASK = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"STARTOWER_CHALLENGE", Value=14)]
    STARTOWER_CHALLENGE = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"TRIAL_TOWER", Value=15)]
    TRIAL_TOWER = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_WAR_OCCUPY", Value=16)]
    GUILD_WAR_OCCUPY = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_WAR_RIG", Value=17)]
    GUILD_WAR_RIG = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"PILOT_CAMP", Value=18)]
    PILOT_CAMP = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"MASTER_ROAD", Value=19)]
    MASTER_ROAD = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"SPRING_BREAK", Value=20)]
    SPRING_BREAK = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"SUMMONER_RIFT", Value=21)]
    SUMMONER_RIFT = 21,

    /// <summary>
    /// These seven are second names for second-run values: COMBAT_CITY_RUINS is 19 like CITY_RUINS,
    /// COMBAT_WORLD_BOSS 15 like WORLD_BOSS, then COMBAT_MAP_EXPLORATION 18, COMBAT_LADDER 13,
    /// COMBAT_REAL_PVP 1, COMBAT_CHAPTER_LEVEL 9 and COMBAT_MAP_GUARDIAN 10.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_CITY_RUINS", Value=19)]
    COMBAT_CITY_RUINS = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_WORLD_BOSS", Value=15)]
    COMBAT_WORLD_BOSS = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_MAP_EXPLORATION", Value=18)]
    COMBAT_MAP_EXPLORATION = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_LADDER", Value=13)]
    COMBAT_LADDER = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_REAL_PVP", Value=1)]
    COMBAT_REAL_PVP = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_CHAPTER_LEVEL", Value=9)]
    COMBAT_CHAPTER_LEVEL = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_MAP_GUARDIAN", Value=10)]
    COMBAT_MAP_GUARDIAN = 10,

    /// <summary>
    /// This run takes exactly the numbers from 0 to 20 that the seven names above left free, so
    /// together the COMBAT_ names cover 0 to 20 once each; COMBAT_GUILD_BATTLE at 0 still equals
    /// NORMAL, SINGLE_PVE and COMBAT_TYPE_PVE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_GUILD_BATTLE", Value=0)]
    COMBAT_GUILD_BATTLE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TREASURE_MAP", Value=2)]
    COMBAT_TREASURE_MAP = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_TASK", Value=3)]
    COMBAT_TASK = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_HUNT", Value=4)]
    COMBAT_HUNT = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_COMPARE_NOTES", Value=5)]
    COMBAT_COMPARE_NOTES = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_ACTIVITY", Value=6)]
    COMBAT_ACTIVITY = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_AION_BATTLE", Value=7)]
    COMBAT_AION_BATTLE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_ADVANCED_PVP", Value=8)]
    COMBAT_ADVANCED_PVP = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_VIRTUAL_BATTLE", Value=11)]
    COMBAT_VIRTUAL_BATTLE = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_RARE_MONSTER", Value=12)]
    COMBAT_RARE_MONSTER = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_DAILY_CHALLENGE", Value=14)]
    COMBAT_DAILY_CHALLENGE = 14,

    /// <summary>
    /// COMBAT_UNKNOWN is 16, the same number as DEFAULT_COMBAT, GUILD_WAR_OCCUPY and
    /// COMBAT_TYPE_CEREMONY, so checking for it also matches those names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_UNKNOWN", Value=16)]
    COMBAT_UNKNOWN = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_GUILD_TASK", Value=17)]
    COMBAT_GUILD_TASK = 17,

    /// <summary>
    /// 20 is the highest COMBAT_ value, shared with COMBAT_TYPE_ACTIVITY_PVE, GUILD_FIGHT and
    /// SPRING_BREAK; 21 is used only by the first three runs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMBAT_MONSTER_NIAN", Value=20)]
    COMBAT_MONSTER_NIAN = 20
  }
}
