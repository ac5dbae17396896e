/*
 * Shared enums and small data structs for the game client: scenes, currencies, actors, combat,
 * function ids, reminders, items, chat links, mounts, maps and sounds. They hold no behaviour,
 * only named numbers and plain field bundles. The types are tied together by their numbers, not by
 * code: QRemindType is built by casting FunctionId members, several FunctionId and GMActivityType
 * names are aliases of earlier members, and most CostType numbers equal QAttributeType ones. Most
 * members have explicit values, so reordering them keeps their numbers, while members with
 * implicit values renumber when one is inserted before them.
 */
using MELVERIX;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Each real scene has its own power of two (1, 2, 4, 8, 16, 1024, 2048), so a set of scenes
    /// fits in one int and is tested with &amp;, e.g. (Battle | Map) &amp; Map equals Map. There is
    /// no [Flags] attribute, so ToString on a combination such as 3072 prints the number rather
    /// than the names.
    /// </summary>
    public enum EScene
    {
        None = 0,
        /// <summary>
        /// -1 has every bit set, so All &amp; x equals x for each scene bit and a test of any scene
        /// against All succeeds.
        /// </summary>
        All = -1,
        Login = 1,
        ChangeProfile = 2,
        SelectLevel = 4,
        Totem = 8,
        AdvancePVP = 16,
        Battle = 1024,
        Map = 2048,

        /// <summary>
        /// MAX_SCENE is 12, not a power of two, so it is not a single scene bit, and a bitwise test
        /// against it checks two bits at once.
        /// </summary>
        MAX_SCENE = 12
    }

    /// <summary>
    /// Except for 6, the values equal the same-named QAttributeType members (2 essence, 3 gold, 4
    /// blue diamond, 5 red diamond, 17 pet soul), so a cast between the two enums keeps the
    /// currency; Cost_BlueDiamondWithoutLimit (6) has no same-named counterpart there.
    /// </summary>
    public enum CostType
    {
        Cost_Essence = 2,
        Cost_Gold = 3,
        Cost_BlueDiamond = 4,
        Cost_RedDiamond = 5,
        Cost_BlueDiamondWithoutLimit = 6,
        Cost_PetSoul = 17,
    }

    /// <summary>
    /// Implicit values start at 0 in declaration order (Bag 0, Chat 1, Else 2), so inserting a
    /// member shifts every later one; ListType below works the same way.
    /// </summary>
    public enum OwnerType
    {
        Bag,
        Chat,
        Else
    }

    public enum ListType
    {
        GUILD_MEMBER,
        GUILD_APPLY_MEMBER
    }

    /// <summary>
    /// Ids grouped by their leading digits, with None at -1 for no target. Members are not declared
    /// in numeric order (Signet, 260101, sits among the 60000s), and Enum.GetValues sorts by the
    /// unsigned bit pattern, so it returns Signet between Pet_Deposit and Equipment_RisingStar and
    /// None last, not first.
    /// </summary>
    public enum HelpJump
    {
        None = -1,
        Personal_Attribute = 10101,
        Personal_Equipment = 10102,
        Equipment_Streng = 20101,
        Equipment_CuiLian = 20201,
        Crystal_Mosaic = 20401,
        Crystal_Instructions = 30101,
        Crystal_Decomposition = 30201, // 继续分解
        Crystal_Synthetic = 30301,
        Magic_Loop = 40101,
        Trade_Buy = 50101,
        Trade_Sell = 50201,
        Trade_Market = 50301,

        Shop_Shop = 60101, // 商店
        Shop_Secret = 60201, // 商店神枪手
        Shop_Egg = 60301, // 商店扭蛋

        Signet = 260101,

        Chat = 80101, // 聊天

        Select_Level = 90101, // 选关

        GuarDian = 100101, //守护者

        Arena = 110101, // 擂台

        MapExplore = 120101, // 地图

        Beast = 130101,
        Beast_Psychic = 130201, // 灵力继续
        Beast_Mood = 130301, // 心情值

        Pet = 140101,
        pet_Growth = 140201, // 培养
        Pet_Smelting = 140301, // 熔炼
        Pet_Ghost = 140401, // 宠物魂魄
        Pet_Ghost_UpLevel = 140501, // 宠物魂魄-升阶
        Pet_Runes_Manager = 140601, // 符文管理
        Pet_Runes_UpLevel = 140701, // 符文升级
        Pet_Contract = 140801, // 契约

        Skill_Equipment = 150101,
        Skill_Understand = 150201,

        Team = 160101, // 组队

        Friend = 170101, // 好友

        Guild_Members = 180101,
        Guild_Construction = 180201,
        Guild_News = 180301,
        Guild_Donate = 180401,
        Guild_Treasure = 180501,
        Guild_Scienc = 180601,
        Guild_Shop = 180701,

        Bag = 190101,

        Advanced_PVP = 200101, // 高级PVP

        Rare_Monster = 210101, // 稀有怪

        Pet_SoulExchange = 220101, // 宠物魂魄兑换

        City_Ruins = 230101, // 城市遗迹

        Virtual_Battle = 240101, // 虚拟战场
        Pet_Deposit = 250101, // 精灵寄存

        Equipment_RisingStar = 270101, // 装备升星
        Send_Flower = 280101, // 送玫瑰
        Custom_Title = 290101, // 自定义称号
        Guild_RedPackage = 300101,
        Guild_Fight = 310101,
        PokeDex = 320101, // 图鉴
        EternalTower = 330101, // 永恒之塔
        Pet_Improve = 340101, // 精灵进化系统
    }

    /// <summary>
    /// Actor kinds numbered 0 to 24 with no gaps; NONE is 0 and so the value of an unset field.
    /// </summary>
    public enum QActorType
    {
        NONE = 0,
        PLAYER = 1,
        PET = 2,
        MONSTER = 3,
        BEAST = 4,
        NPC = 5,
        LIGHT_MONSTER = 6,
        GUARDIAN = 7,
        ROLLDIS = 8,
        OTHER_PLAYER = 9,
        PATROLNPC = 10,
        RAREMONSTER = 11,
        WORLDBOSS = 12,
        AUXILIARY = 13,
        CITY_RUINS_MONSTER = 14,     // 城市遗迹boss
        CITY_RUINS_BOX = 15,     // 城市遗迹 宝箱
        FALLEN_WALFARE_BOX = 16,     // 福利大厅 可攻击箱子
        SPARK = 17,     // 燃星
        MONSTER_NIAN = 18,     // 年兽活动
        MOUNT = 19, // 坐骑
        TRANSFORMATION = 20, // 变身
        /// <summary>
        /// The ACTOR_TYPE_ names up to ACTOR_TYPE_OTHER_PLAYER reuse earlier values, so they
        /// compare equal to them, only one name of each pair can be a case label in one switch, and
        /// ToString may return either name. ACTOR_TYPE_WEAPON onward are new values that continue
        /// after TRANSFORMATION (20).
        /// </summary>
        ACTOR_TYPE_MAIN = PLAYER,
        ACTOR_TYPE_PET = PET,
        ACTOR_TYPE_MONSTER = MONSTER,
        ACTOR_TYPE_BEAST = BEAST,
        ACTOR_TYPE_NPC = NPC,
        ACTOR_TYPE_WILD_MONSTER = LIGHT_MONSTER,
        ACTOR_TYPE_OTHER_PLAYER = OTHER_PLAYER,
        ACTOR_TYPE_WEAPON = 21,
        ACTOR_TYPE_FIGURE = 22,
        DRAMADOLL = 23,
        RELATIONSHIP = 24,
    }

    /// <summary>
    /// No member has the value 5, so (QGameMode)5 still casts but Enum.IsDefined reports it
    /// undefined; there is no 0 member either.
    /// </summary>
    public enum QGameMode
    {
        FREE_MODE = 1, //canvas.mode == 1 自由模式
        EXPLORE_MODE = 2, //canvas.mode == 2 探索模式
        TEAM_MODE = 3, //canvas.mode == 3 组队模式
        CUTSCENE_MODE = 4, //canvas.mode == 4 剧情模式
        REAL_PVP_MATCH_MODE = 6, //canvas.mode == 6 争霸赛匹配中模式
        QUICK_MATCH_TEAM_MODE = 7, // 队伍自动战斗模式
        VIRTUAL_BATTLE_MODE = 8, // 虚拟战场战斗模式
        CITY_RUINS = 9, // 城市遗迹战斗模式
        GUILD_FIGHT = 10, // 公会战战斗模式
        AUTO_TREASURE_MAP_MODE = 11, // 自动寻宝
    }

    /// <summary>
    /// Starts at 0, so an unset field of this type reads as IN_LOGIN.
    /// </summary>
    public enum QGameState
    {
        IN_LOGIN = 0, //marsmode.gamestate ==0,'选择角色之前'
        IN_SELECT_ROLE = 1, //marsmode.gamestate ==1,'选择角色'
        IN_GAME = 2, //marsmode.gamestate ==2, '游戏中'
    }

    /// <summary>
    /// No member is 0, so an unset field of this type holds a value that matches no member.
    /// </summary>
    public enum QActorCombatState
    {
        ALIVE = 1,
        DEAD = 2,
        FAKE_DEATH = 3,
        SUMMON_DEATH = 4,
        BE_CONTROLLED = 5, // 控制中
    }

    /// <summary>
    /// NORMAL is 0, so an unset field reads as NORMAL.
    /// </summary>
    public enum QActorSpeedType
    {
        NORMAL = 0,
        UP = 1,
        REDUCE = 2,
        STOP = 3,
    }

    /// <summary>
    /// Starts at 1 like QActorCombatState, so a default value names no combat state.
    /// </summary>
    public enum QCombatState
    {
        COMBAT_INIT = 1,
        IN_COMBATING = 2,
        COMBAT_END = 3,
    }

    /// <summary>
    /// The Fight_ states occupy the unbroken range 5 to 10 after the four non-fight states, so a
    /// range test such as state &gt;= Fight_Idle selects them only while that layout holds; None
    /// (0) is the default.
    /// </summary>
    public enum FSMState
    {
        None = 0,
        Idle = 1, // 站立
        Run = 2, // 奔跑
        Relax = 3, // 待机
        Mount_Relax_Run = 4, // 坐骑待机 跑

        Fight_Idle = 5, // 准备攻击状态
        Fight_Run = 6, // 准备攻击 跑状态
        Fight_Attack = 7, // 攻击状态
        Fight_Hurt = 8, // 受击状态
        Fight_Dead = 9, // 死亡状态
        Fight_Skill = 10, // 技能状态  
    }

    /// <summary>
    /// Values 0 to 10 without gaps; NORMAL_HIT is 0 and therefore the default.
    /// </summary>
    public enum QAttackedType
    {
        NORMAL_HIT = 0, // 受到普通攻击
        DODGE = 1, // 闪避攻击
        CRIT = 2, // 受到了暴击
        PARRY = 3, // 受击时发生格挡
        ABSORPTION = 4, // 伤害吸收
        REBOUND = 5, // 伤害反弹
        IMMUNE = 6, // 伤害免疫
        IRON_BODY = 7, // 吸收了一次伤害
        JUESHA = 8, // jue sha
        FAKE_DEATH = 9, // 假死
        ADD_HP_BY_DAMAGE = 10, // 扣血转加血
    }

    /// <summary>
    /// NORMAL is 0, the default; the other kinds are 1 to 4.
    /// </summary>
    public enum QBossType
    {
        NORMAL = 0,
        RAGE_BOSS = 1,
        REVIVE_BOSS = 2,
        SECOND_KILL_KULOU = 3,
        SECOND_KILL_JIJIA = 4,
    }

    /// <summary>
    /// Values 0 to 14 without gaps; the first member is 0, so a default-initialised field already
    /// names REMOVE_BOSS_DEFENCE rather than an empty choice.
    /// </summary>
    public enum QSpecialBuffDisType
    {
        REMOVE_BOSS_DEFENCE = 0,
        SCALE = 1,
        HIDE = 2,
        TURN_TO_ELITE = 3,
        HOLD_PERSON = 4,
        FROZEN = 5,
        GUARDIAN_9 = 6,
        REFRESH_MONSTER = 7,
        DEAD_FLY = 8,
        PETRIFACTION = 9,
        CHANGE_ANIMATION = 10,
        SPECIAL_BOUNCE = 11,
        SPECIAL_HEAD_FX = 12,
        ADD_DAMAGE_ADJUST_N = 13,
        SCALE_BY_COUNT = 14,
    }

    // 引导界面
    public enum QFightGuideType
    {
        /// <summary>
        /// Values are powers of two (1, 2, 4), so they can be combined bitwise, e.g. SKILL |
        /// SPEED_UP is 5; there is no 0 member.
        /// </summary>
        SKILL = 1, //技能
        BEAST = 2, // 觉醒
        SPEED_UP = 4, //加速
    }

    /// <summary>
    /// Copying this struct copies the Transform reference, so every copy points at the same scene
    /// object; trans is null in a default instance.
    /// </summary>
    public struct QFightGuideParam
    {
        public QFightGuideType type;
        public Transform trans;
    }

    /// <summary>
    /// Ids run from 210001 up, with gaps at 210065 and 210067, plus PLAYER_INFO and MORE at 211001
    /// and 211002.
    /// </summary>
    public enum FunctionId
    {
        EQUIPMENT_Enhance = 210001,
        EQUIPMENT_CuiLian = 210002,
        EQUIPMENT_XiLian = 210003,
        EQUIPMENT_Gem = 210004,
        PET_EVOLUTION = 210005,
        PET_COMPOSE = 210006,
        PET_SKILLBOOK = 210007,
        PET_SPIRIT = 210008,
        FORMATION = 210009,
        PET = 210010,
        SKILL = 210011,
        CHAPTER = 210012,
        GUARDIAN = 210013,
        LUCKY_TRIP = 210014,
        FREIND = 210015,
        TRADE = 210016,
        GUILD = 210017,
        TOTEM = 210018,
        TONGLING = 210019,
        BEAST = 210020,
        PVP = 210021,
        TEAM = 210022,
        DAILY_TASK = 210023,
        MAIL = 210024,
        SHOP = 210025,
        SECRET_SHOP = 210026,
        EGG = 210027,
        MARKET = 210028,
        PAYMENT = 210029,
        VIP = 210030,
        SETTING = 210031,
        HELP = 210032,
        WORLD_BOSS = 210033,
        REFRESH_MONSTER = 210034,
        ACHIEVEMENT = 210035,
        SLIME = 210036,
        LV_UP_ACTIVITY = 210037,
        REAL_PVP = 210038,
        SEVEN_DAYS = 210039,
        SHOP_MAIN = 210040,
        EXPLORE = 210041,
        GOLDEN_TOUCH = 210042,
        DAY_SIGN = 210043,
        ADVANCED_PVP = 210044,
        STRONGER = 210045,
        FIRST_PURCHASE = 210046,
        DAILY_CHALLENGE = 210047,
        TREASURE_CAT = 210048,
        HUNT = 210049,
        RANKING_LIST = 210050,
        ACTIVITY_SUMMARY = 210051,
        EQUIPMENT_RisingStar = 210052,
        SHARE = 210053,
        CITY_RUINS = 210054,
        RECHARGEBONUS = 210055,
        PET_SOUL_EXCHANGE = 210056,
        VIRTUAL_BATTLE = 210057,
        PET_DEPOSIT = 210058,
        FALLEN_WELFARE = 210059,
        SIGNET = 210060,
        ANSWER_QUESTION = 210061,
        GUILD_FIGHT = 210062,
        BAG = 210063,
        CHRISTMAS = 210064,
        ACTIVITY_SUMMARY_2 = 210066,
        MERGE_SERVER = 210068,
        GET_NEW_TITLE = 210069,
        POKEDEX_SHOW = 210070,
        POKEDEX_UPGRADE = 210071,
        MONSTER_NIAN = 210072,
        NOVICE_PACKS = 210073,
        ETERNAL_TOWER = 210074,
        ROULETTE = 210075,
        PET_TARGET = 210076,
        HONOR_SHOP = 210077,
        EXCHANGE = 210078,
        SIREN = 210079,
        BLESS = 210080,
        DAEMON_GUARDIAN = 210081,
        PLAYER_INFO = 211001,
        MORE = 211002,
        /// <summary>
        /// EXCHANGE_ACTIVITY, HAIYAO_ACTIVITY and BLESSING_ACTIVITY repeat the numbers of EXCHANGE,
        /// SIREN and BLESS (210078 to 210080), so each pair compares equal and ToString on such a
        /// value may give either name.
        /// </summary>
        EXCHANGE_ACTIVITY = 210078,
        HAIYAO_ACTIVITY = 210079,
        BLESSING_ACTIVITY = 210080,
        PURCHASE_GIFT_BAG = 210082,
        // Function ids the screens name that the list above lacks; each has an id of its own
        // (210101 on), as several of them share switches with the ids above. The equipment
        // operations are the list's own equipment functions under the names the screens use;
        // WELFARE (the shop hub) and RECHARGE_BONUS are SHOP_MAIN and RECHARGEBONUS.
        ACTIVITY = 210101,
        ACTIVITY_PREVIEW = 210102,
        ACTIVITY_SUMMARY2 = 210103,
        ADVANCED_PVP_SHOP = 210104,
        ARENA = 210105,
        AWARD = 210106,
        BE_STRONG = 210107,
        BIGEXPRESSION = 210108,
        BLESSING_POINT = 210109,
        BUY_GIFTS = 210110,
        CALL_BOOS = 210111,
        CALL_CHRISTMAS = 210112,
        CAT_ACTIVITY = 210113,
        CHANCE_EXCHANGE = 210114,
        DAEMON_FACE = 210115,
        DEMON_GUARDIAN = 210116,
        EGG_GRAB = 210117,
        EQUIP_COMPOSE = 210118,
        /// <summary>
        /// The block is numbered in declaration order and each alias keeps its slot without taking
        /// the number, so EQUIP_GEM and EQUIP_MAKE leave 210119 and 210120 unused and
        /// EVERYDAY_WELFARE continues at 210121. All new values lie in 210101 to 210167, clear of
        /// the earlier ids, which stop at 210082 before jumping to 211001.
        /// </summary>
        EQUIP_GEM = EQUIPMENT_Gem,
        EQUIP_MAKE = EQUIPMENT_XiLian,
        EVERYDAY_WELFARE = 210121,
        GOD_FACE = 210122,
        GOLD_DRAW = 210123,
        GUARDIAN_ADVANCE = 210124,
        HIDDEN_SHOP = 210125,
        HUNT_TASK = 210126,
        ICE_CASTLE = 210127,
        ISLAND_BATTLE = 210128,
        JI_FU = 210129,
        JUSTICE_RANK = 210130,
        LEVEL_UP_ACTIVITY = 210131,
        MAZEMONSTER = 210132,
        MYSTERY_BOSS = 210133,
        ONLINE_GIFT = 210134,
        PET_BATTLE = 210135,
        PET_EVOLVE = 210136,
        PET_REFINE = 210137,
        PET_RIDE = 210138,
        PET_SOUL = 210139,
        PETBAG = 210140,
        PETINFO = 210141,
        PLAYER_EQUIP = 210142,
        POINTGUIDE = 210143,
        POKEDEX = 210144,
        PurchaseGiftBag = 210145,
        RANK = 210146,
        RECHARGE = 210147,
        /// <summary>
        /// Takes the value 210055 of RECHARGEBONUS, leaving slot 210148 unused between RECHARGE and
        /// RECOURCEBACK.
        /// </summary>
        RECHARGE_BONUS = RECHARGEBONUS,
        RECOURCEBACK = 210149,
        RED_PACKET_RAIN = 210150,
        /// <summary>
        /// REFINE and RISING_STAR reuse 210002 and 210052, leaving 210151 and 210152 unused.
        /// </summary>
        REFINE = EQUIPMENT_CuiLian,
        RISING_STAR = EQUIPMENT_RisingStar,
        SCENE_TOTEM = 210153,
        SEVEN_DAY = 210154,
        SHAREACTIVITY = 210155,
        SIGNAL_TOWER = 210156,
        SKILL_EQUIP = 210157,
        SPRING_FESTIVAL_MONSTER = 210158,
        STRENGTH = EQUIPMENT_Enhance,
        STRONGER_ACTIVITY = 210160,
        SUMMER_WATER_QUEST = 210161,
        SYSTEM = 210162,
        TASK = 210163,
        TRADE_STATION = 210164,
        /// <summary>
        /// Because an alias shares its value, WELFARE and SHOP_MAIN are one value (210040):
        /// Enum.Parse of either name gives the same result, and a switch may hold only one of them
        /// as a case label.
        /// </summary>
        WELFARE = SHOP_MAIN,
        YAO_LE_YAO = 210166,
        YEAR_MONSTER_NIAN = 210167,
    }

    /// <summary>
    /// Each member is a FunctionId member cast to int, as C# has no implicit conversion between
    /// enum types. The two enums therefore share numbers, and (FunctionId)(int)remind gives back
    /// the function id, e.g. QRemindType.MAIL is 210024, FunctionId.MAIL.
    /// </summary>
    public enum QRemindType
    {
        BAG = (int)FunctionId.BAG,
        GUILD = (int)FunctionId.GUILD,
        MAIL = (int)FunctionId.MAIL,
        ACHIEVEMENT = (int)FunctionId.ACHIEVEMENT,
        BEAST = (int)FunctionId.BEAST,
        SKILL = (int)FunctionId.SKILL,
        PLAYER_INFO = (int)FunctionId.PLAYER_INFO,
        SECRET_SHOP = (int)FunctionId.SECRET_SHOP,
        /// <summary>
        /// Takes EQUIPMENT_Gem's value 210004, which FunctionId also names EQUIP_GEM, so casting
        /// back may yield either name.
        /// </summary>
        EQUIPMENT = (int)FunctionId.EQUIPMENT_Gem,
        DAILY_TASK = (int)FunctionId.DAILY_TASK,
        MORE = (int)FunctionId.MORE,
        TOTEM = (int)FunctionId.TOTEM,
        SEVENGOAL = (int)FunctionId.SEVEN_DAYS,
        LV_UP_ACTIVITY = (int)FunctionId.LV_UP_ACTIVITY,
        GUARDIAN = (int)FunctionId.GUARDIAN,
        REAL_PVP = (int)FunctionId.REAL_PVP,
        WORLDBOSS = (int)FunctionId.WORLD_BOSS,
        VIP = (int)FunctionId.VIP,
        DAY_SIGN = (int)FunctionId.DAY_SIGN,
        ADVANCEDPVP = (int)FunctionId.ADVANCED_PVP,
        NORMAL_SHOP = (int)FunctionId.SHOP,
        FIRST_PURCHASE = (int)FunctionId.FIRST_PURCHASE,
        SLIME = (int)FunctionId.SLIME,
        TREASURE_CAT = (int)FunctionId.TREASURE_CAT,
        EGG = (int)FunctionId.EGG,
        SHARE = (int)FunctionId.SHARE,
        RECHARGEBONUS = (int)FunctionId.RECHARGEBONUS,
        FALLEN_WARE = (int)FunctionId.FALLEN_WELFARE,
        CITY_RUINS = (int)FunctionId.CITY_RUINS,
        SIGNET = (int)FunctionId.SIGNET,
        ANSWER_QUESTION = (int)FunctionId.ANSWER_QUESTION,
        GUILD_FIGHT = (int)FunctionId.GUILD_FIGHT,
        GET_NEW_TITLE = (int)FunctionId.GET_NEW_TITLE,
        MONSTER_NIAN = (int)FunctionId.MONSTER_NIAN,
        POKEDEX_SHOW = (int)FunctionId.POKEDEX_SHOW,
        NOVICE_PACKS = (int)FunctionId.NOVICE_PACKS,
        /// <summary>
        /// Carries 210078, the same number as FunctionId.EXCHANGE; BLESSING_ACTIVITY likewise
        /// carries BLESS's 210080.
        /// </summary>
        EXCHANGE_ACTIVITY = (int)FunctionId.EXCHANGE_ACTIVITY,
        BLESSING_ACTIVITY = (int)FunctionId.BLESSING_ACTIVITY,
        PURCHASE_GIFT_BAG = (int)FunctionId.PURCHASE_GIFT_BAG,
        Pet_TARGET = (int)FunctionId.PET_TARGET,
    }

    /// <summary>
    /// A default instance has type 0, which no QRemindType member uses since all start at 210001,
    /// and hasNew false.
    /// </summary>
    public struct QRemindParam
    {
        public QRemindType type;
        public bool hasNew;
    }

    public enum QCachedEventType
    {
        REACH_ACHIEVEMENT = 1,
        REACH_TITLE = 2,
    }

    /// <summary>
    /// data is a reference: copies of the struct share one dictionary, and a default instance has
    /// data null, so indexing it without a check throws NullReferenceException.
    /// </summary>
    public struct QCachedEventParam
    {
        public QCachedEventType type;
        public Dictionary<string, object> data;
    }

    /// <summary>
    /// A default instance has all three ints at 0.
    /// </summary>
    public struct QDropParam
    {
        public int ConfigId;
        public int Id;
        public int Count;
    }

    /// <summary>
    /// Values 1 to 11 without gaps for the base stats, then the two energy members and ADDITIONAL.
    /// </summary>
    public enum QPropertyType
    {
        ATTACK = 1,
        DEFENSE = 2,
        HP = 3,
        SPEED = 4,
        HIT = 5,
        DODGE = 6,
        CRITICAL = 7,
        TOUGHNESS = 8,
        PARRY = 9,
        WRECK = 10,
        CRIT_DAMAGE = 11,

        /// <summary>
        /// Written as differences that evaluate at compile time to 41 and 42, so the enum holds 41,
        /// 42 and 63, not 100 and 101.
        /// </summary>
        ATTACK_ENERGY = 100 - 59,
        INJURE_ENERGY = 101 - 59,

        ADDITIONAL = 63,
    }

    /// <summary>
    /// Ids 1 to 17 and 19, with 18 unused and CFG_VIP_EXP apart at 99.
    /// </summary>
    public enum QAttributeType
    {
        CFG_ID_EXP = 1,
        CFG_ID_ESSENCE = 2,
        CFG_ID_GOLD = 3,
        CFG_ID_BLUE_DIAMOND = 4,
        CFG_ID_RED_DIAMOND = 5,
        CFG_ID_ARENA_POINT = 6,
        CFG_ID_ARENA_STAMINA = 7, // 体力
        CFG_ID_PHYSICAL_POWER = 8, // 体魄(夺宝)
        CFG_ID_MYSTICAL_REFRESH = 9, // 神秘商店刷新券
        CFG_ID_MAZE_DICE = 10,   // 商店 骰子
        CFG_ID_EGG_ROLL = 11,   // 扭蛋卷
        CFG_ADVANCED_PVE_SCORE = 12,   // 协力之境
        CFG_VIRTUAL_BATTLE_SCORE = 13,   // 虚拟战场积分
        CFG_GUILD_CONTRIBUTION = 14,   // 公会贡献
        CFG_GLAMOUR = 15,   // 魅力
        CFG_GUILDFIGHT_POINT = 16,   // 公会战积分
        CFG_PET_SOUL = 17,   // 精灵魂魄
        CFG_LIMIT_TIME_DIAMOND = 19,   // 钻石（可交易）
        CFG_VIP_EXP = 99,   // vip 等级
        /// <summary>
        /// A second name for 19 with the CFG_ID_ prefix of the earlier members; both names parse to
        /// the same value.
        /// </summary>
        CFG_ID_LIMIT_TIME_DIAMOND = CFG_LIMIT_TIME_DIAMOND,
    }

    /// <summary>
    /// Starts at 1, so a default value matches no member.
    /// </summary>
    public enum QBossHpType
    {
        COMMON = 1, // !<普通血条
        LEFT = 2,// !<第二形态第一只 二次点灭
        RIGHT = 3 // !<第二形态第二只
    }

    /// <summary>
    /// Implicit values 0 to 5 in declaration order, Equipment first and so the default.
    /// </summary>
    public enum EquipmentItemType
    {
        Equipment,
        Fashion_Clothes,
        Fashion_Weapon,
        AuxPet,
        Wing,
        Mount  // 坐骑
    }

    /// <summary>
    /// Values 0 to 7 without gaps; LOOP is 0 and the default.
    /// </summary>
    public enum QBuffPlayType
    {
        LOOP = 0,
        WHEN_ADD = 1,
        WHEN_REMOVE = 2,
        BY_INTERVAL = 3,
        BY_TRIGGER = 4,

        BY_SPECIAL = 5,
        BY_REVIVE = 6,
        EVENT_ATTACK = 7,
    }

    /// <summary>
    /// Values 0 to 6 without gaps; SKILL_NORMAL is 0.
    /// </summary>
    public enum QSkillType
    {
        SKILL_NORMAL = 0,
        SKILL_IMMEDIATE = 1,
        SKILL_MULTI_TOLERANCE = 2,
        SKILL_BEAST = 3,
        SKILL_ADD_HP_OR_REVIVE = 4,
        SKILL_CONTROL_ENEMY = 5,

        SKILL_EXHAUSE_ENERGY = 6,
    }

    public enum QEffectType
    {
        SKILL_EFFECT = 1,
        BUFF_EFFECT = 2,
    }

    /// <summary>
    /// COMMON is 0 and the default; GEM is 4.
    /// </summary>
    public enum QBagType
    {
        COMMON = 0,
        EQUIPMENT = 1,
        MATERIAL = 2,
        SKILLBOOK = 3,
        GEM = 4
    }

    /// <summary>
    /// QTradeCommonType and QTradeMarketType both have BEAST_SOUL at 2, but as different enums
    /// comparing them needs a cast.
    /// </summary>
    public enum QTradeCommonType
    {
        PET = 0,
        SPIRIT = 1,
        BEAST_SOUL = 2,
        SIGNET = 3,
    }

    public enum QTradeMarketType
    {
        EQUIPMENT_MATERIAL = 0,
        GEM_MATERIAL = 1,
        BEAST_SOUL = 2,
        SKILL_BOOK = 3,
        OTHER = 4,
    }

    public enum ChatShareListObjectDataType
    {
        Pet = 0,
        PetSpirit = 1,
        Market = 2,
        Signet = 3,
    }

    public struct addItemStruct
    {
        public int nAddItemCfgId;
        public int nAddItemNum;
        public bool IsShowIcon;
    }

    public struct OpenEggDropItem
    {
        public int frag;
        public ProtoBuf.PetDto pet;
        public bool isFrag;

    }

    /// <summary>
    /// Values 0 to 12 without gaps; OTHER is 0 and the default.
    /// </summary>
    public enum QNpcType
    {
        OTHER = 0,
        MAP_GUARDIAN = 1,
        HUNT = 2,
        GUILD = 3,
        COLLECTION = 4,
        GUILDTASK = 5,
        CHARGE = 6,
        PET_SOUL_EXCHANGE = 7, // 精灵魂魄兑换npc
        PET_DEPOSIT = 8, // 精灵寄存
        SNOW_MAN = 9, // 雪人
        MONSTER_NIAN = 10, //年兽活动
        MARRIAGE = 11,  // 新：结婚npc
        GIFT_MARRIAGE = 12, //送礼结婚
    }

    public struct MapPeopleStruct
    {
        public int LocationId;
        public int NpcOrMonsterId;
    }

    /// <summary>
    /// Values 23 and 26 have no member, so casting those ints gives undefined values.
    /// </summary>
    public enum QShortcutType
    {
        NONE = 0, // ！<无
        CHALLENGE_CHAPTER_LEVEL = 1, // ！<普通关卡章节
        MAP_GUARDIAN = 2, // ！<守护者
        EQUIPMENT_STRENGTH = 3, // ！<装备强化
        MAGIC_LOOP = 4, // ！<圣环激活
        FORMATION = 5, // ！<队伍编辑
        SKILL_UPGRADE = 6, // ！<技能升级
        COLLECT_NPC = 7, // ！<采集
        EQUIP_GEM = 8, // ！<装备镶嵌宝石
        EXPLORATION = 9, // ！<地图探索 - 从背包面板跳转到探索面板 - 字段不需要，只提供跳转，与HUNT未开启时跳转行为一致
        HUNT = 10, // ！<狩猎
        PLAYER_INFO = 11, // ！<玩家属性
        PET_INFO = 12, // ！<精灵信息 - 字段不需要，只提供跳转，与技能升级跳转行为一致
        ACHIEVEMENT = 13,
        LUCKYTRIP = 14, // ！<幸运迷宫
        BEAST = 15, // ！<野兽之力
        EQUIPMENT_CuiLian = 16, // ！<装备锤炼
        TRADE = 17, // ！<交易大厅
        MARKET = 18, // 黑市
        GUILDSHOP = 19, // 公会商店
        GUILD = 20, // 公会
        NORMALSHOP = 21, // 普通商店
        WORLDBOSS = 22, // 世界Boss
        ACTIVITY = 24, // 活动
        TWISTEGG = 25, // 扭蛋机
        ARENA = 27, // 擂台
        MAGIC = 28, // 魔石
        SECRETSHOP = 29, // 神秘商人
        RANDOM_BATTLES = 30, // 自动战斗
        SKILLLEVELUP = 31,
        GOLDEN_TOUCH = 32,
        EQUIPMENT_Refine = 33,
        TONG_LING = 34, // 统领技能
        RECHARGE = 35, // 充值
        DAILY_CHANLLENGE = 36, // 每日挑战
        REAL_PVP = 37,
        SLIME = 38,
        TREASURE_CAT = 39,
        PVP_LADDER_REWARD = 40,
        RISE_STAR_EQUIPMENT = 41,  // 升级装备
        ANSWER_QUESTION = 42,  // 答题
        HONOR_SHOP = 43,  // 战功
        DAEMON_GUARDIAN = 44,  // 地狱守护者
    }

    public enum PlayerChangeClothesEventType
    {
        Equipment = 1, // 装备变化
        Fashion = 2, // 时装变化
    }

    /// <summary>
    /// REFINE is 0, so an unset field reads as REFINE.
    /// </summary>
    public enum QEquipmentOperationType
    {
        REFINE = 0, // 手动精炼
        RISING_STAR = 1,   // 升星
        CUILIAN = 2,   // 锤炼
        EQUIP_GEM = 3,   // 装备晶石
        STRENGTH = 4,   // 强化
        CHANGE_NEW = 5,   // 洗练
    }

    /// <summary>
    /// Declared out of numeric order: Weapon is 1, Clothes 2; there is no 0, so a default value
    /// matches no member.
    /// </summary>
    public enum FashionItemType
    {
        Clothes = 2,
        Weapon = 1,
        Wing = 3,
        Pet = 4,
        Mount = 5,
    }

    /// <summary>
    /// AlwaysTake is a second name for None (0): both parse to 0, and ToString of 0 may return
    /// either.
    /// </summary>
    public enum FashionTimeType
    {
        None = 0, // 无限期
        AlwaysTake = None,
        StartAtCreate = 1, // 创建时开始计时
        StartAtUse = 2, // 使用时开始计时
        EndByTime = 3, // 截止时失效
    }

    /// <summary>
    /// opType is a plain int, so storing an enum there needs a cast. param is object, so a value
    /// type stored in it is boxed and must be unboxed to that same type when read back.
    /// </summary>
    public struct ChatInputLinkInfo
    {
        public int startIdx;
        public int length;
        public int opType;
        public object param;
    }

    /// <summary>
    /// Implicit values 0 to 5 in declaration order.
    /// </summary>
    public enum ChatLinkOperationType
    {
        Pet,
        PetSpirit,
        Trade,
        Cmd,
        Signet,
        TradeAuction,
    }

    public enum ChatLinkCmdType
    {
        JoinTeam = 1,
        InviteTeam = 2,
    }

    /// <summary>
    /// Powers of two from 1 to 32, so states can be OR-ed, e.g. EQUIPPED | ON_MOUNT is 5; without a
    /// [Flags] attribute ToString of such a combination prints the number.
    /// </summary>
    public enum QMountState
    {
        EQUIPPED = 1, // 已装备
        UNEQUIPPED = 2,   // 未装备
        ON_MOUNT = 4,  // 上坐骑
        OUT_MOUNT = 8,  // 下坐骑
        MAP_ALLOWED = 16,  // 允许在地图上骑坐骑
        MAP_UNALLOWED = 32,  // 不允许在地图上骑坐骑状态上
    }

    public struct WingCfgPosStruct
    {
        public int id;
        public string bone;
        public float scale;
        public float offsetX;
        public float offsetY;
        public float offsetZ;
    }

    /// <summary>
    /// A default instance has canBeRestored false and AgentRot with all four components 0, which is
    /// not Quaternion.identity and so not a usable rotation.
    /// </summary>
    public struct CachedMapState
    {
        public bool canBeRestored;
        public int mapID;

        public Vector3 AgentPos;
        public Quaternion AgentRot;

        public bool isCamFollow;
        public Vector3 sceneCamDirection;
        public float desiredDist;
        public float zoom;
    }

    public enum QBeastState
    {
        SEAL = 1,
        FRONT = 2,
        BACK = 3
    }

    /// <summary>
    /// CURRENT is negative, apart from every listed map id, which are 0 or above; MAIN_CITY is 0
    /// and therefore the default.
    /// </summary>
    public enum QMapID
    {
        CURRENT = -1,        //!< 当前地图ID
        MAIN_CITY = 0,        //!< 主城
        WORLD_BOSS = 200,      //!< 世界boss
        LUCKY_TRIP = 300,      //!< 幸运之旅
        GUILD = 400,      //!< 公会
        GUILD_FIGHT = 601,      //!< 公会战
        WEDDING = 701       //!< 婚礼
    };

    /// <summary>
    /// weeks is a List reference: null in a default instance and shared between copies of the
    /// struct.
    /// </summary>
    public struct QTimeStruct
    {
        public int Hour;
        public int Minute;
        public int Second;

        public List<int> weeks;
        public bool isWeeks;
    }

    /// <summary>
    /// Two separate ranges, 1 to 3 and 100 to 103.
    /// </summary>
    public enum RechargeLastType
    {
        Normal_Recharge = 1, // 普通充值
        MonthCard_Recharge = 2,  // 月卡充值
        Purchase_Gift_Bag = 3,  // 购买礼包
        Bronze_Recharge = 100,//青铜
        Silver_Recharge = 101,  //白银
        Gold_Recharge = 102,  //黄金
        NovicePack_Recharge = 103,  //新手大礼包
    }

    public enum TalkingDataType
    {
        VIP_BuyItem = 1,   // VIP购买物品
        BUY_Physical = 2,   // 购买体魄
        BUY_Chapter = 3,   // 购买关卡
        BUY_MagicKey = 4,   // 购买魔戒
        OPEN_Egg = 5,   // 开单个蛋
        OPEN_Ten_Egg = 6,   // 开十个蛋
        Shop_Buy = 7,   // 商店购买
        GOLD_Tounch = 8,   // 点金
        MARKET_Buy = 9,   // 黑市购买
        TRADE = 10,    // 交易大厅购买
        SERCET_SHOP = 11,    // 神秘商店购买
        GUILD_TASK_LEVELUP = 12, // 投递悬赏任务，提升难度。
        EXPLORE_Claim_Reward = 13,   // 探索领取奖励
        WORLDBOSS_Inspire = 14,   // 世界BOSS鼓舞
        PEI_EQUIPMENT_SkillBook = 15,   // 佩戴装备技能书
        EQUIPMENT_Refine = 16,   // 装备精炼
    }


    /// <summary>
    /// TYPE_DAEMON_GUARDIAN has no explicit value, so it takes 2, one past TYPE_HUNT; inserting a
    /// member above it would change that.
    /// </summary>
    public enum QQuickTeamType
    {
        TYPE_MAP_GUARDIAN = 0, // 守护者
        TYPE_HUNT = 1, // 神域长廊
        TYPE_DAEMON_GUARDIAN      // 地狱守护者
    }

    public enum QMiscGroup
    {
        PVP_LADDER_REWARD = 13,
        PVP_LADDER = 15,
        QUICK_BUY = 20,
    }

    // 微信登陆
    public enum WX_LOGIN_TYPE
    {
        /// <summary>
        /// AUTO is 0, so an unset field reads as AUTO.
        /// </summary>
        AUTO = 0,
        WEIXIN = 1,
        FACEBOOK = 2,
        GUEST = 3
    }

    public enum QQuickBuyType
    {
        GOTO_SHOP = 1, // 商店
        BUY_PHYSICAL_POWER = 2,   // 体魄
        BUY_STAMINA = 3,   // 体力
        BUY_COUNT_NOT_ENOUGH = 4,   // 能购买但次数不足
        RECHARGE = 5    // 充值
    }

    public enum GMActivityType
    {
        Recharege_Bonus = 1, // 充值活动
        Rank_Bonus = 2,   // 排行活动
        Wings = 3,   // 翅膀领取
        Monthly_Card = 4,   // 月卡领取
        Promotion = 5,   // 气力赠送
        Novice_Packs = 6, //新手礼包
        Recharge_Consume = 7, // 充值回馈
        Open_Egg_Discount = 8,  // 开蛋半价优惠
        Gold_Touch_Double = 9, // 点金双倍以call
        ACTIVITY_BLESSING = 10, //祝福有礼
        ACTIVITY_PURCHASE_BUY = 11, //买买买
        ACTIVITY_ROULATE = 12, //天降好礼
        // The names the recharge bonus screens use for the kinds above, and two kinds of their own.
        Wing = Wings,
        /// <summary>
        /// Month_Card and MonthCard both equal Monthly_Card (4), three names for one value, so only
        /// one of them can be a case label in a switch.
        /// </summary>
        Month_Card = Monthly_Card,
        MonthCard = Monthly_Card,
        Cost = Recharge_Consume,
        OpenEggDiscountLimit = Open_Egg_Discount,
        GoldTouchDoubledLimited = Gold_Touch_Double,
        /// <summary>
        /// VIP and Daily_Recharge continue the numbering at 13 and 14, after ACTIVITY_ROULATE (12).
        /// </summary>
        VIP = 13,
        Daily_Recharge = 14,
    }

    /// <summary>
    /// Values 0 to 29 except 25, which has no member.
    /// </summary>
    public enum QMaterialType
    {
        NONE = 0,
        GUARDIAN_KEY = 1,
        PET_SKILL_EXP_BOOK = 2,
        GEM = 3,
        BEAST_SOUL = 4,
        TONGLING_STONE = 5,
        FRAGMENT = 6, // 碎片
        PET_EGG = 7, // 宠物蛋
        GIFT = 8, // 礼包
        COMMON = 9, // 材料
        SKILL = 10, // 技能书
        EQUIPMENT = 11, // 装备
        TASK_REWARD = 12, // 任务宝箱
        STAMINA = 13, // 体力
        PET_FRAGMENT = 14, // 宠物碎片
        PLAYER_SKILL_BOOK = 15, // 人物技能
        PHYSICAL_POWER = 16,   // 体魄(夺宝)
        EGG_ROLL = 17,   // 羽毛
        TREASURE_MAP = 18,   // 藏宝图
        FLOWER = 19,   // 玫瑰花
        RENAME_CARD = 20,   // 改名卡
        TITLE = 21,   // 称号
        RED_PACKET = 22, // 红包
        SNOW = 23, //圣诞雪球
        SPARK = 24,   // 燃星
        TRANSSEX = 26,   // 变性礼包
        MARRY_STUFF_USABLE = 27,   // 可用訂婚物品
        MARRY_STUFF_UNUSABLE = 28,   // 不可用訂婚物品
        TRANSFORMATION = 29,   // 变身
    }

    public enum QMaxLevelLimitType
    {
        PLAYER = 220004,    // 玩家等级
        PET_GROW_UP = 220005,    // 宠物养成
        BEAST_TONGLING = 220006,    // 猛兽统领
        BEAST_MOOD = 220007,    // 兽饱腹感
        VIP = 220009,    // VIP等级
    }

    public enum QualityType
    {
        WHITE = 1,
        GREEN = 2,
        BLUE = 3,
        PURPLE = 4,
        GLODEN = 5
    }

    /// <summary>
    /// MATERIAL through ATTRIBUTE have no explicit value and count on from EQUIPMENT, giving 2 to
    /// 6, so PET_SPIRIT at 7 continues without a clash; ILLEGAL sits apart at 100.
    /// </summary>
    public enum QConfigType
    {
        EQUIPMENT = 1,
        MATERIAL,
        GEM,
        SKILLBOOK,
        PET,
        ATTRIBUTE,
        PET_SPIRIT = 7,
        AUXILIARY_PET = 8,
        WING = 9,
        FASHION = 10,
        SIGNET = 11, // 徽章
        COMBAT_ITEM = 12,
        MOUNT = 13,  // 坐骑
        ILLEGAL = 100
    }

    public enum QEquipmentType
    {
        WUQI = 1,
        YIFU = 2,
        XIEZI = 3,
        SHIPIN = 4,
        HUWAN = 5,
        JIEZHI = 6
    }

    /// <summary>
    /// COUNT is 2, the number of members before it; adding a member above COUNT without raising it
    /// breaks that equality.
    /// </summary>
    public enum QAssetBundleDictType
    {
        DEFAULT = 0,
        UI = 1,
        COUNT = 2,
    }

    /// <summary>
    /// NONE is 0 and the default; real kinds run 1 to 7.
    /// </summary>
    public enum QAssetBundleType
    {
        NONE = 0,
        Character = 1,
        UI = 2,
        FX = 3,
        Scene = 4,
        Sound = 5,
        Config = 6,
        Language = 7,
    }

    /// <summary>
    /// Values 1 to 10 without gaps; no member is 0.
    /// </summary>
    public enum QNetworkConnectState
    {
        LOGIN_SERVER_CONNECTED = 1,
        GAME_SERVER_CONNECTED = 2,
        CHAT_SERVER_CONNECTED = 3,
        LOGIN_SERVER_DISCONNECTED = 4,
        GAME_SERVER_DISCONNECTED = 5,
        CHAT_SERVER_DISCONNECTED = 6,
        GAME_SERVER_RECONNECTING = 7,
        CHAT_SERVER_RECONNECTING = 8,
        SERVER_MAINTENANCE = 9,
        NETWORK_NOT_REACHABLE = 10,
    }

    /// <summary>
    /// Declared in ascending numeric order. Some names differ only in letter case:
    /// UI_xingongneng_02 is 11003 but UI_Xingongneng_02 is 12201, and likewise UI_nd_01 and
    /// UI_Nd_01, UI_nd_02 and UI_Nd_02. C# treats these as distinct members, and Enum.Parse is
    /// case-sensitive by default, which keeps them apart.
    /// </summary>
    public enum QSound
    {
        UI_dianji_01 = 10001,
        UI_dianjidimian_01 = 11001,
        UI_xingongneng_01 = 11002,
        UI_xingongneng_02 = 11003,
        UI_huilu_01 = 11006,
        UI_jiangli_01 = 11007,
        UI_qianbi_02 = 11009,
        UI_anzhuang_01 = 11010,
        UI_shengji_01 = 11012,
        UI_moling_01 = 11013,
        UI_shilianta_01 = 11014,
        UI_zhuangbei_01 = 11016,
        UI_tishi_01 = 11017,
        UI_qianbi_01_01 = 12001,
        UI_mg_get = 12002,
        UI_ty_levelup_01 = 12003,
        UI_bz_up = 12004,
        UI_bz_down = 12005,
        UI_ty_get_small = 12006,
        UI_ty_levelup_01_01 = 12007,
        UI_ml_xh_01 = 12008,
        UI_ty_levelup_01_02 = 12009,
        UI_cw_cz_01 = 12010,
        UI_cw_cz_02 = 12011,
        UI_ty_decomposition = 12014,
        UI_cw_fs_01 = 12015,
        UI_cw_fs_01_01 = 12016,
        UI_cw_fs_02 = 12017,
        UI_cw_fs_03 = 12018,
        UI_ty_levelup_01_03 = 12019,
        UI_huilu_02 = 12020,
        UI_huilu_03 = 12021,
        UI_nd_01 = 12022,
        UI_nd_02 = 12023,
        UI_dianji_01_01 = 12027,
        UI_ty_get_value_01 = 12028,
        UI_zb_qh_03 = 12032,
        UI_ty_levelup_01_04 = 12033,
        UI_cw_cz_02_01 = 12034,
        UI_ty_levelup_01_05 = 12035,
        UI_ty_levelup_01_06 = 12036,
        UI_ty_get_gift_03 = 12100,
        UI_dianji_01_02 = 12101,
        UI_ty_get_gift_04 = 12102,
        UI_ty_levelup_01_07 = 12103,
        UI_Xingongneng_02 = 12201,
        UI_Nd_01 = 12202,
        UI_ty_get_small_02 = 12203,
        UI_bz_up_01 = 12204,
        UI_cw_cz_02_02 = 12205,
        UI_ty_get_gift_05 = 12206,
        UI_ty_get_gift_06 = 12207,
        UI_ty_get_gift_07 = 12208,
        UI_shuijing_02 = 12209,
        UI_ty_get_gift_08 = 12210,
        UI_ty_get_gift_09 = 12211,
        UI_Nd_02 = 12212,
        UI_petstarup_01 = 12501,
        UI_petstarup_02 = 12502,
        UI_petstarup_03 = 12503,
        UI_petstarup_04 = 12504,
        UI_skillbookinstall_01 = 12601,
        UI_skillbookinstall_02 = 12602,
        UI_skillbookinstall_03 = 12603,
        UI_skillbookup_01 = 12604,
        UI_skillbookchange_01 = 12605,
        UI_guildfire_01 = 12701,
        UI_guildfire_02 = 12702,
        UI_eternalTower_01 = 12801,
        UI_eternalTower_02 = 12802,
        UI_eternalTower_03 = 12803,
        UI_eternalTower_04 = 12804,
        UI_roulette_01 = 12901,
        UI_roulette_02 = 12902,
        UI_BTN_DAILY_TASK = 14017,
    }
}
