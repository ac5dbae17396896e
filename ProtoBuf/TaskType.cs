/*
 * Enumerates task kinds in two naming groups that reuse the same numbers: the lower-case members
 * run from 0 to 26 and the TASK_ members from 0 to 22, and neither group has a member at 17.
 * Members with the same number are equal in C#, so a switch cannot have separate cases for
 * kill_monster and TASK_COLLECT_NPC, which are both 1. Only the number travels on the wire, so a
 * decoded value does not say which group the sender meant.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"TaskType")]
  public enum TaskType
  {
    /// <summary>
    /// Also the value of TASK_OPEN_SKILL_NODE and of any TaskType field or variable that was never
    /// set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"types_undefined", Value=0)]
    types_undefined = 0,

    /// <summary>
    /// kill_monster (1) and kill_monster_by_type (2) share their numbers with TASK_COLLECT_NPC and
    /// TASK_CHAPTER_STAR.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"kill_monster", Value=1)]
    kill_monster = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"kill_monster_by_type", Value=2)]
    kill_monster_by_type = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"body_connect_times", Value=3)]
    body_connect_times = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"use_skill", Value=4)]
    use_skill = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"use_skill_time", Value=5)]
    use_skill_time = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"level_up", Value=6)]
    level_up = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"join_team", Value=7)]
    join_team = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"dungeon_level", Value=8)]
    dungeon_level = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"add_buff", Value=9)]
    add_buff = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"add_buff_times", Value=10)]
    add_buff_times = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"buff_used_times", Value=11)]
    buff_used_times = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"buff_mixed_times", Value=12)]
    buff_mixed_times = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"dungeon_single_value", Value=13)]
    dungeon_single_value = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"dungeon_accumulated_value", Value=14)]
    dungeon_accumulated_value = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"role_level_up", Value=15)]
    role_level_up = 15,

    /// <summary>
    /// Value 17 is not defined; after pet_level_up the next member is role_spawn at 18.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"pet_level_up", Value=16)]
    pet_level_up = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"role_spawn", Value=18)]
    role_spawn = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"pet_spawn", Value=19)]
    pet_spawn = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"add_relic", Value=20)]
    add_relic = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"add_battle_equipment", Value=21)]
    add_battle_equipment = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"buy_mall_item", Value=22)]
    buy_mall_item = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"gain_item", Value=23)]
    gain_item = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"gain_equipment", Value=24)]
    gain_equipment = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"gain_relic", Value=25)]
    gain_relic = 25,

    [global::ProtoBuf.ProtoEnum(Name=@"gain_money", Value=26)]
    gain_money = 26,

    /// <summary>
    /// The TASK_ group restarts at 0; each member equals the lower-case member with the same
    /// number, for example TASK_COMBAT and buy_mall_item are both 22.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TASK_OPEN_SKILL_NODE", Value=0)]
    TASK_OPEN_SKILL_NODE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_COLLECT_NPC", Value=1)]
    TASK_COLLECT_NPC = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_CHAPTER_STAR", Value=2)]
    TASK_CHAPTER_STAR = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_BEAST_LEVEL", Value=3)]
    TASK_BEAST_LEVEL = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_EQUIP_EQUIPMENT", Value=4)]
    TASK_EQUIP_EQUIPMENT = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_HAVE_ITEM", Value=5)]
    TASK_HAVE_ITEM = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_WIN_CHAPTER_LEVEL", Value=6)]
    TASK_WIN_CHAPTER_LEVEL = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_ENHANCE_EQUIPMENT", Value=7)]
    TASK_ENHANCE_EQUIPMENT = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_LIGHT_MAGIC_NODE", Value=8)]
    TASK_LIGHT_MAGIC_NODE = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_PET_GO_FRONT", Value=9)]
    TASK_PET_GO_FRONT = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_ATTEND_MAP_GUARDIAN", Value=10)]
    TASK_ATTEND_MAP_GUARDIAN = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_EMBED_GEM", Value=11)]
    TASK_EMBED_GEM = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_MAP_GUARDIAN_PROGRESS", Value=12)]
    TASK_MAP_GUARDIAN_PROGRESS = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_MAP_EXPLORATION", Value=13)]
    TASK_MAP_EXPLORATION = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_HUNT", Value=14)]
    TASK_HUNT = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_OPEN_CAPSULE", Value=15)]
    TASK_OPEN_CAPSULE = 15,

    /// <summary>
    /// TASK_PET_GROW is 16 and TASK_EQUIP_SKILL_BOOK is 18, so this group also leaves 17 unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TASK_PET_GROW", Value=16)]
    TASK_PET_GROW = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_EQUIP_SKILL_BOOK", Value=18)]
    TASK_EQUIP_SKILL_BOOK = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_PLAYER_LEVEL", Value=19)]
    TASK_PLAYER_LEVEL = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_LADDER", Value=20)]
    TASK_LADDER = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"TASK_LEARN_SKILL", Value=21)]
    TASK_LEARN_SKILL = 21,

    /// <summary>
    /// The highest TASK_ value is 22, while the lower-case group goes on to gain_money at 26, so 23
    /// to 26 have only lower-case names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TASK_COMBAT", Value=22)]
    TASK_COMBAT = 22
  }
}
