/*
 * Gives each member a fixed integer so the name travels through protobuf-net as a number, and each
 * ProtoEnum attribute repeats the member's constant and uses its identifier as Name. Read from top
 * to bottom, the values rise strictly from 1024 to 6503, so no two members share a number. Members
 * with a common name prefix mostly sit in the same numeric stretch, but not always. No member
 * equals 0, so default(MsgIdEnum) and an unset field of this type hold an unnamed value. Every
 * value is between 128 and 16383, so each one encodes as a two-byte varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// Each ProtoEnum Value here equals the member's own C# constant, and each Name equals its
  /// identifier, so the contract maps names to numbers one-to-one. To add a member, pick an integer
  /// that no member uses and set the constant and the attribute to that same number. Changing an
  /// existing number changes what goes on the wire for that name.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MsgIdEnum")]
  public enum MsgIdEnum
  {
    /// <summary>
    /// 1024 is the smallest value in the enum. As a varint it is 8 groups of 128 with remainder 0,
    /// so it is written as 0x80 0x08. Even the lowest member therefore takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSAccountLogin", Value=1024)]
    CSAccountLogin = 1024,

    /// <summary>
    /// The next value after 1024 is 1121, which leaves 1025 through 1120 unnamed. Casting one of
    /// those ints to MsgIdEnum still compiles, but Enum.IsDefined returns false for it and ToString
    /// gives the bare number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSLoginGame", Value=1121)]
    CSLoginGame = 1121,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPlayerEnterGame", Value=1123)]
    CSPlayerEnterGame = 1123,

    /// <summary>
    /// 1122, 1124 and 1125 sit between the named values here. Only a default branch of a switch
    /// over this enum would see such numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSTest", Value=1126)]
    CSTest = 1126,

    /// <summary>
    /// CSCreatePlayer and CSAccountRegister are adjacent at 1231 and 1232, which is a step of 105
    /// up from CSTest at 1126.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSCreatePlayer", Value=1231)]
    CSCreatePlayer = 1231,

    [global::ProtoBuf.ProtoEnum(Name=@"CSAccountRegister", Value=1232)]
    CSAccountRegister = 1232,

    /// <summary>
    /// 1233 and 1235 have no member, so CSHeroTrain and CSHeroHire sit two apart at 1234 and 1236.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSHeroTrain", Value=1234)]
    CSHeroTrain = 1234,

    [global::ProtoBuf.ProtoEnum(Name=@"CSHeroHire", Value=1236)]
    CSHeroHire = 1236,

    /// <summary>
    /// CSCardEquip through CSCardSuit take seven consecutive values, 1244 to 1250, so no free
    /// integer lies inside that run. 1244 is 9 × 128 + 92, which encodes as 0xDC 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSCardEquip", Value=1244)]
    CSCardEquip = 1244,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCardSell", Value=1245)]
    CSCardSell = 1245,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCardUpgradeStar", Value=1246)]
    CSCardUpgradeStar = 1246,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCardStrength", Value=1247)]
    CSCardStrength = 1247,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCardHousing", Value=1248)]
    CSCardHousing = 1248,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCardReset", Value=1249)]
    CSCardReset = 1249,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCardSuit", Value=1250)]
    CSCardSuit = 1250,

    /// <summary>
    /// The quest-prefixed values run 1315, 1316, 1317, 1319 and 1321, so 1318 and 1320 are unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSQuestRefresh", Value=1315)]
    CSQuestRefresh = 1315,

    [global::ProtoBuf.ProtoEnum(Name=@"CSQuestCommit", Value=1316)]
    CSQuestCommit = 1316,

    [global::ProtoBuf.ProtoEnum(Name=@"CSQuestCommitStar", Value=1317)]
    CSQuestCommitStar = 1317,

    [global::ProtoBuf.ProtoEnum(Name=@"CSQuestGetAllReward", Value=1319)]
    CSQuestGetAllReward = 1319,

    [global::ProtoBuf.ProtoEnum(Name=@"CSQuestCommitEffort", Value=1321)]
    CSQuestCommitEffort = 1321,

    /// <summary>
    /// The three mail-prefixed members are exactly two apart, at 1325, 1327 and 1329.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSMailRecv", Value=1325)]
    CSMailRecv = 1325,

    [global::ProtoBuf.ProtoEnum(Name=@"CSMailGet", Value=1327)]
    CSMailGet = 1327,

    [global::ProtoBuf.ProtoEnum(Name=@"CSMailGetAll", Value=1329)]
    CSMailGetAll = 1329,

    /// <summary>
    /// CSPKWorshipList and CSPKChallenge are 1412 and 1415, which is 83 above the mail values. The
    /// CSPK name also comes back much later at 6404 and above.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSPKWorshipList", Value=1412)]
    CSPKWorshipList = 1412,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPKChallenge", Value=1415)]
    CSPKChallenge = 1415,

    /// <summary>
    /// The tower-prefixed members use 1524, 1527 and 1529, a jump of 109 from 1415.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSTowerQuestList", Value=1524)]
    CSTowerQuestList = 1524,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTowerBattle", Value=1527)]
    CSTowerBattle = 1527,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTowerSweep", Value=1529)]
    CSTowerSweep = 1529,

    /// <summary>
    /// CSArrayBattleList is 1618, eight below CSArrayBattleChallenge at 1626. After that, 1628,
    /// 1629 and 1630 follow without gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSArrayBattleList", Value=1618)]
    CSArrayBattleList = 1618,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArrayBattleChallenge", Value=1626)]
    CSArrayBattleChallenge = 1626,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArrayBattleBuy", Value=1628)]
    CSArrayBattleBuy = 1628,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArrayBattleReset", Value=1629)]
    CSArrayBattleReset = 1629,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArrayBattleQuickFight", Value=1630)]
    CSArrayBattleQuickFight = 1630,

    /// <summary>
    /// The chat-prefixed members take 1716, 1719, 1720, 1722 and 1723, directly below the
    /// friend-prefixed range that begins at 1726.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSChatSend", Value=1716)]
    CSChatSend = 1716,

    [global::ProtoBuf.ProtoEnum(Name=@"CSChatSendHorn", Value=1719)]
    CSChatSendHorn = 1719,

    [global::ProtoBuf.ProtoEnum(Name=@"CSChatPrivateChat", Value=1720)]
    CSChatPrivateChat = 1720,

    [global::ProtoBuf.ProtoEnum(Name=@"CSChatJoinCamp", Value=1722)]
    CSChatJoinCamp = 1722,

    [global::ProtoBuf.ProtoEnum(Name=@"CSChatListRank", Value=1723)]
    CSChatListRank = 1723,

    /// <summary>
    /// The friend-prefixed members span 1726 to 1749. The last five take consecutive values from
    /// 1745 to 1749, so new numbers with this prefix could only go into the earlier gaps, such as
    /// 1727 or 1728.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendApplyFriend", Value=1726)]
    CSFriendApplyFriend = 1726,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendAcceptApply", Value=1729)]
    CSFriendAcceptApply = 1729,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendSearchPlayer", Value=1730)]
    CSFriendSearchPlayer = 1730,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendDelFriend", Value=1732)]
    CSFriendDelFriend = 1732,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendAcceptFriend", Value=1733)]
    CSFriendAcceptFriend = 1733,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendQzoneYellowPok", Value=1736)]
    CSFriendQzoneYellowPok = 1736,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendGetNewFriendList", Value=1738)]
    CSFriendGetNewFriendList = 1738,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendListInfo", Value=1739)]
    CSFriendListInfo = 1739,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendAgree", Value=1741)]
    CSFriendAgree = 1741,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendModifyNote", Value=1743)]
    CSFriendModifyNote = 1743,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendRecommendFriendMsg", Value=1745)]
    CSFriendRecommendFriendMsg = 1745,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendSearchFriendMsg", Value=1746)]
    CSFriendSearchFriendMsg = 1746,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendAgreeLovePointMsg", Value=1747)]
    CSFriendAgreeLovePointMsg = 1747,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendGiveLovePointMsg", Value=1748)]
    CSFriendGiveLovePointMsg = 1748,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFriendMakeBlackMsg", Value=1749)]
    CSFriendMakeBlackMsg = 1749,

    /// <summary>
    /// The team-battle members are spaced two or three apart: 1821, 1824, 1826, 1829 and 1832.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSTeamBattleList", Value=1821)]
    CSTeamBattleList = 1821,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTeamBattleChallenge", Value=1824)]
    CSTeamBattleChallenge = 1824,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTeamBattleBuy", Value=1826)]
    CSTeamBattleBuy = 1826,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTeamBattleReset", Value=1829)]
    CSTeamBattleReset = 1829,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTeamBattleQuickFight", Value=1832)]
    CSTeamBattleQuickFight = 1832,

    /// <summary>
    /// The star-battle members use 1934, 1936 and 1939, the last values below 2000.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSStarBattleList", Value=1934)]
    CSStarBattleList = 1934,

    [global::ProtoBuf.ProtoEnum(Name=@"CSStarBattleChallenge", Value=1936)]
    CSStarBattleChallenge = 1936,

    [global::ProtoBuf.ProtoEnum(Name=@"CSStarBattleQuickFight", Value=1939)]
    CSStarBattleQuickFight = 1939,

    /// <summary>
    /// 2019 is 15 × 128 + 99, so it encodes as 0xE3 0x0F. The guild-prefixed members from here to
    /// 2037 step mostly by two.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildCreate", Value=2019)]
    CSGuildCreate = 2019,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildApply", Value=2022)]
    CSGuildApply = 2022,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildAcceptApply", Value=2025)]
    CSGuildAcceptApply = 2025,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildListApply", Value=2027)]
    CSGuildListApply = 2027,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildListGuild", Value=2029)]
    CSGuildListGuild = 2029,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildKick", Value=2031)]
    CSGuildKick = 2031,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildDepart", Value=2033)]
    CSGuildDepart = 2033,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildSearch", Value=2037)]
    CSGuildSearch = 2037,

    /// <summary>
    /// The guild-boss members use 2114, 2115, 2117, 2118 and 2119, so 2116 is unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildBossOpen", Value=2114)]
    CSGuildBossOpen = 2114,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildBossBegin", Value=2115)]
    CSGuildBossBegin = 2115,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildAddShare", Value=2117)]
    CSGuildAddShare = 2117,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildBossFight", Value=2118)]
    CSGuildBossFight = 2118,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildBossFightEnd", Value=2119)]
    CSGuildBossFightEnd = 2119,

    /// <summary>
    /// 2251 is 132 above 2119, one of the wider gaps in the list. CSGuildSign and CSGuildConvene
    /// are adjacent.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildSign", Value=2251)]
    CSGuildSign = 2251,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildConvene", Value=2252)]
    CSGuildConvene = 2252,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildLookup", Value=2255)]
    CSGuildLookup = 2255,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildChange", Value=2256)]
    CSGuildChange = 2256,

    /// <summary>
    /// From 2317 to 2338, the guild-prefixed names resume with steps of one to four.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildAppoint", Value=2317)]
    CSGuildAppoint = 2317,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildAbdication", Value=2318)]
    CSGuildAbdication = 2318,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStudyGongFa", Value=2322)]
    CSGuildStudyGongFa = 2322,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildUpgardeGongFa", Value=2323)]
    CSGuildUpgardeGongFa = 2323,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildGetListFlag", Value=2324)]
    CSGuildGetListFlag = 2324,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildReName", Value=2326)]
    CSGuildReName = 2326,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildNotice", Value=2327)]
    CSGuildNotice = 2327,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildChairman", Value=2329)]
    CSGuildChairman = 2329,

    /// <summary>
    /// Members that share a prefix are not always next to each other: CSGuildBossDispose at 2331 is
    /// more than 200 above CSGuildBossOpen at 2114. Grouping members by numeric range alone would
    /// split these names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildBossDispose", Value=2331)]
    CSGuildBossDispose = 2331,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildDisposeHurMsg", Value=2333)]
    CSGuildDisposeHurMsg = 2333,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildGetBossAwardCountMsg", Value=2334)]
    CSGuildGetBossAwardCountMsg = 2334,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildGetBossAwardMsg", Value=2336)]
    CSGuildGetBossAwardMsg = 2336,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildGetAwardMsg", Value=2338)]
    CSGuildGetAwardMsg = 2338,

    /// <summary>
    /// CSActiveInfo and CSSignIn are 2431 and 2433. They are the only members between 2338 and
    /// 2512.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSActiveInfo", Value=2431)]
    CSActiveInfo = 2431,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSignIn", Value=2433)]
    CSSignIn = 2433,

    /// <summary>
    /// 2512 through 2525 holds eight members with mixed prefixes, and CSGetFund, CSGetFundReward
    /// and CSRewardCode are consecutive at 2517 to 2519.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSBlackMarket", Value=2512)]
    CSBlackMarket = 2512,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArena", Value=2514)]
    CSArena = 2514,

    [global::ProtoBuf.ProtoEnum(Name=@"CSOnline", Value=2515)]
    CSOnline = 2515,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetFund", Value=2517)]
    CSGetFund = 2517,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetFundReward", Value=2518)]
    CSGetFundReward = 2518,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRewardCode", Value=2519)]
    CSRewardCode = 2519,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetArenaRank", Value=2522)]
    CSGetArenaRank = 2522,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetVipReward", Value=2524)]
    CSGetVipReward = 2524,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArenaRefresh", Value=2525)]
    CSArenaRefresh = 2525,

    /// <summary>
    /// The members from 2621 to 2633 include three try-prefixed values in a row, 2623 to 2625,
    /// though 2623 is CSGem and only 2624 and 2625 carry the CSTry prefix.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSChargeBack", Value=2621)]
    CSChargeBack = 2621,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGem", Value=2623)]
    CSGem = 2623,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTryLuck", Value=2624)]
    CSTryLuck = 2624,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTryLuckMulti", Value=2625)]
    CSTryLuckMulti = 2625,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTryFree", Value=2627)]
    CSTryFree = 2627,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTryLuckRankType", Value=2628)]
    CSTryLuckRankType = 2628,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTimeLimit", Value=2631)]
    CSTimeLimit = 2631,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTryItem", Value=2633)]
    CSTryItem = 2633,

    /// <summary>
    /// 2715, 2717 and 2719 are two apart, and the next member, CSFirstBonus, jumps to 2732.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSPointExchange", Value=2715)]
    CSPointExchange = 2715,

    [global::ProtoBuf.ProtoEnum(Name=@"CSMarketList", Value=2717)]
    CSMarketList = 2717,

    [global::ProtoBuf.ProtoEnum(Name=@"CSUseCd", Value=2719)]
    CSUseCd = 2719,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFirstBonus", Value=2732)]
    CSFirstBonus = 2732,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFateInfo", Value=2734)]
    CSFateInfo = 2734,

    [global::ProtoBuf.ProtoEnum(Name=@"CSOneDayPackage", Value=2736)]
    CSOneDayPackage = 2736,

    /// <summary>
    /// CSActiveBossAttack is 2812 and CSActiveBossRank is 2815; no member lies between them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSActiveBossAttack", Value=2812)]
    CSActiveBossAttack = 2812,

    [global::ProtoBuf.ProtoEnum(Name=@"CSActiveBossRank", Value=2815)]
    CSActiveBossRank = 2815,

    /// <summary>
    /// The mount-prefixed members use 2912, 2914, 2915 and 2918. CS_ZUOQI_UP at 5117 is a separate
    /// identifier with a different number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSMountUpgrade", Value=2912)]
    CSMountUpgrade = 2912,

    [global::ProtoBuf.ProtoEnum(Name=@"CSMountUse", Value=2914)]
    CSMountUse = 2914,

    [global::ProtoBuf.ProtoEnum(Name=@"CSMountAddAttValue", Value=2915)]
    CSMountAddAttValue = 2915,

    [global::ProtoBuf.ProtoEnum(Name=@"CSMountFreeAddAttValue", Value=2918)]
    CSMountFreeAddAttValue = 2918,

    /// <summary>
    /// From 3012 to 3077 the values are densely packed, with many different prefixes spaced one to
    /// four apart. Inserting into this stretch leaves few free numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGodSoulLvUp", Value=3012)]
    CSGodSoulLvUp = 3012,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGodSoulModify", Value=3014)]
    CSGodSoulModify = 3014,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDancerArea", Value=3015)]
    CSDancerArea = 3015,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDancerRank", Value=3017)]
    CSDancerRank = 3017,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDancerLevelAward", Value=3019)]
    CSDancerLevelAward = 3019,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDoubleBattle", Value=3022)]
    CSDoubleBattle = 3022,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDoubleTime", Value=3024)]
    CSDoubleTime = 3024,

    /// <summary>
    /// CSCurGuildBossAlive at 3025 is another guild-boss name placed far from both 2114 and 2331,
    /// among unrelated neighbours.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSCurGuildBossAlive", Value=3025)]
    CSCurGuildBossAlive = 3025,

    [global::ProtoBuf.ProtoEnum(Name=@"CSChosenPlayer", Value=3026)]
    CSChosenPlayer = 3026,

    [global::ProtoBuf.ProtoEnum(Name=@"CSVipWelfare", Value=3028)]
    CSVipWelfare = 3028,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBottomWelfareInfo", Value=3029)]
    CSBottomWelfareInfo = 3029,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerSignStatus", Value=3032)]
    CSNewPlayerSignStatus = 3032,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBeginnerGift", Value=3034)]
    CSBeginnerGift = 3034,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSevenDay", Value=3035)]
    CSSevenDay = 3035,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRechargeGemInfo", Value=3037)]
    CSRechargeGemInfo = 3037,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRefreshDaily", Value=3039)]
    CSRefreshDaily = 3039,

    [global::ProtoBuf.ProtoEnum(Name=@"CSOfflineArena", Value=3042)]
    CSOfflineArena = 3042,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTalentSign", Value=3044)]
    CSTalentSign = 3044,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTalentBuyTimes", Value=3045)]
    CSTalentBuyTimes = 3045,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTalentSignRank", Value=3047)]
    CSTalentSignRank = 3047,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRefreshConsumeInfo", Value=3048)]
    CSRefreshConsumeInfo = 3048,

    /// <summary>
    /// Card-pool names appear in several distant places: CSCardPool at 3049, CSNewCardPool at 3627,
    /// CSENDCARDPOOLADVANCE at 5910 and CSCARDPOOLINFO at 6063. Each is its own identifier with its
    /// own number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSCardPool", Value=3049)]
    CSCardPool = 3049,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetSignInfo", Value=3052)]
    CSGetSignInfo = 3052,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetSignReward", Value=3053)]
    CSGetSignReward = 3053,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetDailyTask", Value=3055)]
    CSGetDailyTask = 3055,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDailyTaskBegin", Value=3056)]
    CSDailyTaskBegin = 3056,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDailyTaskCommit", Value=3058)]
    CSDailyTaskCommit = 3058,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDailyTaskRefresh", Value=3059)]
    CSDailyTaskRefresh = 3059,

    /// <summary>
    /// The legato-prefixed members take 3062, 3063, 3065 and 3067. CSGetCarnivalFund follows at
    /// 3068, and CSNewCarnivalFund is much later at 3621.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSLegatoInfo", Value=3062)]
    CSLegatoInfo = 3062,

    [global::ProtoBuf.ProtoEnum(Name=@"CSLegatoBegin", Value=3063)]
    CSLegatoBegin = 3063,

    [global::ProtoBuf.ProtoEnum(Name=@"CSLegatoCommit", Value=3065)]
    CSLegatoCommit = 3065,

    [global::ProtoBuf.ProtoEnum(Name=@"CSLegatoReset", Value=3067)]
    CSLegatoReset = 3067,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetCarnivalFund", Value=3068)]
    CSGetCarnivalFund = 3068,

    /// <summary>
    /// The guard-prefixed values 3072, 3073, 3075 and 3077 close the dense run that started at
    /// 3012.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuard", Value=3072)]
    CSGuard = 3072,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetGuardReward", Value=3073)]
    CSGetGuardReward = 3073,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuardFight", Value=3075)]
    CSGuardFight = 3075,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuardQuickFight", Value=3077)]
    CSGuardQuickFight = 3077,

    /// <summary>
    /// CSAchievement at 3115 encodes as 0xAB 0x18 (24 × 128 + 43). The next member, 3413, is 298
    /// higher, which is the widest gap between neighbouring values in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSAchievement", Value=3115)]
    CSAchievement = 3115,

    /// <summary>
    /// The restore-prefixed members use 3413, 3414, 3416, 3418 and 3421, and CSDailyConsume follows
    /// at 3425.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSRestoreHeroInfo", Value=3413)]
    CSRestoreHeroInfo = 3413,

    [global::ProtoBuf.ProtoEnum(Name=@"CSHeroRestore", Value=3414)]
    CSHeroRestore = 3414,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRestoreCard", Value=3416)]
    CSRestoreCard = 3416,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCardRestore", Value=3418)]
    CSCardRestore = 3418,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRestoreHarvest", Value=3421)]
    CSRestoreHarvest = 3421,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDailyConsume", Value=3425)]
    CSDailyConsume = 3425,

    /// <summary>
    /// From 3512 to 3520 the values cover consume-day and award names. CSConsumeAccumulate at 3520
    /// directly follows CSHistoryAward at 3519.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSConsumeDays", Value=3512)]
    CSConsumeDays = 3512,

    [global::ProtoBuf.ProtoEnum(Name=@"CSHistoryConsumeDays", Value=3514)]
    CSHistoryConsumeDays = 3514,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDailyAward", Value=3517)]
    CSDailyAward = 3517,

    [global::ProtoBuf.ProtoEnum(Name=@"CSHistoryAward", Value=3519)]
    CSHistoryAward = 3519,

    [global::ProtoBuf.ProtoEnum(Name=@"CSConsumeAccumulate", Value=3520)]
    CSConsumeAccumulate = 3520,

    /// <summary>
    /// Values 3614 to 3627 mix several prefixes. CSNcopenServerBos3 and CSNcopenServerBos4 are 3614
    /// and 3619, with the month-card members 3615 and 3617 between them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSNcopenServerBos3", Value=3614)]
    CSNcopenServerBos3 = 3614,

    [global::ProtoBuf.ProtoEnum(Name=@"CSMonthCard", Value=3615)]
    CSMonthCard = 3615,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSendMonthAward", Value=3617)]
    CSSendMonthAward = 3617,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNcopenServerBos4", Value=3619)]
    CSNcopenServerBos4 = 3619,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewCarnivalFund", Value=3621)]
    CSNewCarnivalFund = 3621,

    [global::ProtoBuf.ProtoEnum(Name=@"CSOfflineReward", Value=3624)]
    CSOfflineReward = 3624,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewCardPool", Value=3627)]
    CSNewCardPool = 3627,

    /// <summary>
    /// The buy-prefixed members run from 3713 to 3727 and are each two to four apart.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSBuyEnergy", Value=3713)]
    CSBuyEnergy = 3713,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBuyTili", Value=3715)]
    CSBuyTili = 3715,

    [global::ProtoBuf.ProtoEnum(Name=@"CSVipShopSell", Value=3717)]
    CSVipShopSell = 3717,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBuyJingbi", Value=3721)]
    CSBuyJingbi = 3721,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBuyArenaTimes", Value=3724)]
    CSBuyArenaTimes = 3724,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBuyVipDailyReward", Value=3727)]
    CSBuyVipDailyReward = 3727,

    /// <summary>
    /// 3813 to 3824 again steps mostly by two. CSRESETCOOLTIMES at 3821 is written in capitals, and
    /// its Name attribute repeats that spelling exactly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGetVIPInfo", Value=3813)]
    CSGetVIPInfo = 3813,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBuyVIPLevelReward", Value=3815)]
    CSBuyVIPLevelReward = 3815,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetGrowFund", Value=3817)]
    CSGetGrowFund = 3817,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCommitGrowFund", Value=3819)]
    CSCommitGrowFund = 3819,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRESETCOOLTIMES", Value=3821)]
    CSRESETCOOLTIMES = 3821,

    [global::ProtoBuf.ProtoEnum(Name=@"CSServerArenaTimeInfo", Value=3824)]
    CSServerArenaTimeInfo = 3824,

    /// <summary>
    /// CSComposeCard at 3910 opens a short run that ends at 3917 before the 4000s.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSComposeCard", Value=3910)]
    CSComposeCard = 3910,

    /// <summary>
    /// The underscore style of CS_USE_GIFTCODE does not affect the mapping, because protobuf-net
    /// matches on the attribute's Name and Value, and both repeat the identifier and constant as
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_USE_GIFTCODE", Value=3913)]
    CS_USE_GIFTCODE = 3913,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPrimusStep", Value=3915)]
    CSPrimusStep = 3915,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPrimusStepReward", Value=3917)]
    CSPrimusStepReward = 3917,

    /// <summary>
    /// 4002 is 31 × 128 + 34, so it is written as 0xA2 0x1F. The instance-prefixed members then
    /// step by two from 4005 to 4013.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSInstanceBuyTimes", Value=4002)]
    CSInstanceBuyTimes = 4002,

    [global::ProtoBuf.ProtoEnum(Name=@"CSInstanceBegin", Value=4005)]
    CSInstanceBegin = 4005,

    [global::ProtoBuf.ProtoEnum(Name=@"CSInstanceCommit", Value=4007)]
    CSInstanceCommit = 4007,

    [global::ProtoBuf.ProtoEnum(Name=@"CSInstanceDouble", Value=4009)]
    CSInstanceDouble = 4009,

    [global::ProtoBuf.ProtoEnum(Name=@"CSInstanceQuickCommit", Value=4011)]
    CSInstanceQuickCommit = 4011,

    [global::ProtoBuf.ProtoEnum(Name=@"CSInstanceQuickCommitMulti", Value=4013)]
    CSInstanceQuickCommitMulti = 4013,

    /// <summary>
    /// CL-prefixed members sit in the same ascending sequence as the CS ones. The numbering does
    /// not separate the two prefixes into their own ranges.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CLTimeTest", Value=4102)]
    CLTimeTest = 4102,

    [global::ProtoBuf.ProtoEnum(Name=@"CSVoiceURL", Value=4105)]
    CSVoiceURL = 4105,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPlotBegin", Value=4107)]
    CSPlotBegin = 4107,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPlotBattleBegin", Value=4109)]
    CSPlotBattleBegin = 4109,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPlotBattleCommit", Value=4112)]
    CSPlotBattleCommit = 4112,

    [global::ProtoBuf.ProtoEnum(Name=@"CSAddCityHaoshenValue", Value=4114)]
    CSAddCityHaoshenValue = 4114,

    [global::ProtoBuf.ProtoEnum(Name=@"CLPlotCommit", Value=4116)]
    CLPlotCommit = 4116,

    /// <summary>
    /// The break-armor members 4217, 4218, 4220 and 4221 are separate from CSBreakArmorBegin_New,
    /// which is 307 higher at 4524.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSBreakArmorBegin", Value=4217)]
    CSBreakArmorBegin = 4217,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBreakArmorBattleCommit", Value=4218)]
    CSBreakArmorBattleCommit = 4218,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBreakArmorRestBegin", Value=4220)]
    CSBreakArmorRestBegin = 4220,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBreakArmorRestCommit", Value=4221)]
    CSBreakArmorRestCommit = 4221,

    /// <summary>
    /// Four CL-prefixed members occupy 4313, 4314, 4316 and 4318, with no CS member between them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CLGetPlayerInfo", Value=4313)]
    CLGetPlayerInfo = 4313,

    [global::ProtoBuf.ProtoEnum(Name=@"CLSetPlayerHeadImg", Value=4314)]
    CLSetPlayerHeadImg = 4314,

    [global::ProtoBuf.ProtoEnum(Name=@"CLChangeNickName", Value=4316)]
    CLChangeNickName = 4316,

    [global::ProtoBuf.ProtoEnum(Name=@"CLChangeContactInfo", Value=4318)]
    CLChangeContactInfo = 4318,

    /// <summary>
    /// From 4412 to 4423, CL and CS prefixes alternate in the same stretch. CLClumsyHero and
    /// CLClumsyDrop are adjacent at 4415 and 4416.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CLGetPowerChange", Value=4412)]
    CLGetPowerChange = 4412,

    [global::ProtoBuf.ProtoEnum(Name=@"CLPowerChangeRewardCommit", Value=4413)]
    CLPowerChangeRewardCommit = 4413,

    [global::ProtoBuf.ProtoEnum(Name=@"CLClumsyHero", Value=4415)]
    CLClumsyHero = 4415,

    [global::ProtoBuf.ProtoEnum(Name=@"CLClumsyDrop", Value=4416)]
    CLClumsyDrop = 4416,

    [global::ProtoBuf.ProtoEnum(Name=@"CLClumsyLevelAward", Value=4418)]
    CLClumsyLevelAward = 4418,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFirstRechargeInfo", Value=4421)]
    CSFirstRechargeInfo = 4421,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFirstRechargeReward", Value=4423)]
    CSFirstRechargeReward = 4423,

    /// <summary>
    /// The achievement-prefixed values here, 4512 to 4517, are well above CSAchievement at 3115.
    /// Code that tests achievement-related ids by range would have to cover both places.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGetCurAchievement", Value=4512)]
    CSGetCurAchievement = 4512,

    [global::ProtoBuf.ProtoEnum(Name=@"CSAchievementReward", Value=4513)]
    CSAchievementReward = 4513,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGetAchievementLvAwards", Value=4515)]
    CSGetAchievementLvAwards = 4515,

    [global::ProtoBuf.ProtoEnum(Name=@"CSAchievementLvReward", Value=4517)]
    CSAchievementLvReward = 4517,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSweepTimes", Value=4521)]
    CSSweepTimes = 4521,

    [global::ProtoBuf.ProtoEnum(Name=@"CSBreakArmorBegin_New", Value=4524)]
    CSBreakArmorBegin_New = 4524,

    /// <summary>
    /// From 4612 to 4618 the four values are all even, each two apart.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSExpandHeroTeamCount", Value=4612)]
    CSExpandHeroTeamCount = 4612,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDragonInfo", Value=4614)]
    CSDragonInfo = 4614,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDragonEnterMap", Value=4616)]
    CSDragonEnterMap = 4616,

    [global::ProtoBuf.ProtoEnum(Name=@"CSDragonAttackBoss", Value=4618)]
    CSDragonAttackBoss = 4618,

    /// <summary>
    /// The seize-prefixed members are 4712, 4713 and 4716, which leaves 4714 and 4715 unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSSeizeResourceArea", Value=4712)]
    CSSeizeResourceArea = 4712,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSeizeStartFight", Value=4713)]
    CSSeizeStartFight = 4713,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSeizeOccupyList", Value=4716)]
    CSSeizeOccupyList = 4716,

    /// <summary>
    /// The artifact-prefixed members use 4814, 4815, 4817 and 4819.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSArtifactUnlock", Value=4814)]
    CSArtifactUnlock = 4814,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArtifactUp", Value=4815)]
    CSArtifactUp = 4815,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArtifactStageUp", Value=4817)]
    CSArtifactStageUp = 4817,

    [global::ProtoBuf.ProtoEnum(Name=@"CSArtifactStarUp", Value=4819)]
    CSArtifactStarUp = 4819,

    /// <summary>
    /// The guild-statue members span 4910 to 4925. After 4915 they step by exactly two through
    /// 4917, 4919, 4921, 4923 and 4925.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueOpen", Value=4910)]
    CSGuildStatueOpen = 4910,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueWorship", Value=4912)]
    CSGuildStatueWorship = 4912,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatuePreview", Value=4914)]
    CSGuildStatuePreview = 4914,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueVoice", Value=4915)]
    CSGuildStatueVoice = 4915,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueTaskFlag", Value=4917)]
    CSGuildStatueTaskFlag = 4917,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueTaskAward", Value=4919)]
    CSGuildStatueTaskAward = 4919,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueDecomposeCard", Value=4921)]
    CSGuildStatueDecomposeCard = 4921,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueAddLife", Value=4923)]
    CSGuildStatueAddLife = 4923,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildStatueOpenBox", Value=4925)]
    CSGuildStatueOpenBox = 4925,

    /// <summary>
    /// CSGuildTransferone and CSGuildTransfertwo are 5012 and 5014. These are the only members
    /// between 4925 and 5111.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildTransferone", Value=5012)]
    CSGuildTransferone = 5012,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildTransfertwo", Value=5014)]
    CSGuildTransfertwo = 5014,

    /// <summary>
    /// The run from 5111 to 5128 switches from mixed-case names to capitals with underscores
    /// part-way through. The Name strings follow each identifier exactly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSHeadImgChange", Value=5111)]
    CSHeadImgChange = 5111,

    [global::ProtoBuf.ProtoEnum(Name=@"CSChangePlayerName", Value=5113)]
    CSChangePlayerName = 5113,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_PEACEQUEST", Value=5115)]
    CS_PEACEQUEST = 5115,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_ZUOQI_UP", Value=5117)]
    CS_ZUOQI_UP = 5117,

    /// <summary>
    /// 5120 is exactly 40 × 128, so it encodes as 0x80 0x28.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_OPEN_KEJIGAME", Value=5120)]
    CS_OPEN_KEJIGAME = 5120,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_KEJIGAME_BEGIN", Value=5122)]
    CS_KEJIGAME_BEGIN = 5122,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_KEJIGAME_COMMIT", Value=5123)]
    CS_KEJIGAME_COMMIT = 5123,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_KEJIGAME_BUYTIMES", Value=5125)]
    CS_KEJIGAME_BUYTIMES = 5125,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_KEJIDUIHUAN_TIMES", Value=5126)]
    CS_KEJIDUIHUAN_TIMES = 5126,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_KEJIGAME_RANK", Value=5128)]
    CS_KEJIGAME_RANK = 5128,

    /// <summary>
    /// 5211 to 5216 has four members. CSTIANDIMALL_OPEN at 5216 is separate from the CS_TIANDISHOP
    /// and CS_TIANDI names that start at 5312.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_ZUOQIEQUIP_STRENGTHEN", Value=5211)]
    CS_ZUOQIEQUIP_STRENGTHEN = 5211,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_ZUOQIEQUIP_QUALITYCHANGE", Value=5213)]
    CS_ZUOQIEQUIP_QUALITYCHANGE = 5213,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_OPENZUOQIGIFTSSTATUS", Value=5214)]
    CS_OPENZUOQIGIFTSSTATUS = 5214,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTIANDIMALL_OPEN", Value=5216)]
    CSTIANDIMALL_OPEN = 5216,

    /// <summary>
    /// The CS_TIANDI-prefixed identifiers fill 5312 to 5335 with sixteen members. The last two are
    /// consecutive at 5334 and 5335.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOP_CLOSE", Value=5312)]
    CS_TIANDISHOP_CLOSE = 5312,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOP_ENTER", Value=5314)]
    CS_TIANDISHOP_ENTER = 5314,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOP_LEAVE", Value=5315)]
    CS_TIANDISHOP_LEAVE = 5315,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOP_REFRESH", Value=5317)]
    CS_TIANDISHOP_REFRESH = 5317,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOPWORLDMSG", Value=5318)]
    CS_TIANDISHOPWORLDMSG = 5318,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOP_BUY", Value=5319)]
    CS_TIANDISHOP_BUY = 5319,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOP_BUYCOUNT", Value=5321)]
    CS_TIANDISHOP_BUYCOUNT = 5321,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDISHOPLOG", Value=5323)]
    CS_TIANDISHOPLOG = 5323,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_FENGYIN", Value=5325)]
    CS_TIANDI_FENGYIN = 5325,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_MATCH", Value=5326)]
    CS_TIANDI_MATCH = 5326,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_MATCH_CANCEL", Value=5328)]
    CS_TIANDI_MATCH_CANCEL = 5328,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_BEGIN", Value=5329)]
    CS_TIANDI_BEGIN = 5329,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_BATTLEMULTI_BEGIN", Value=5331)]
    CS_TIANDI_BATTLEMULTI_BEGIN = 5331,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_BATTLEMULTI_COMMIT", Value=5333)]
    CS_TIANDI_BATTLEMULTI_COMMIT = 5333,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_BATTLENCMULTI_BEGIN", Value=5334)]
    CS_TIANDI_BATTLENCMULTI_BEGIN = 5334,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TIANDI_BATTLENCMULTI_COMMIT", Value=5335)]
    CS_TIANDI_BATTLENCMULTI_COMMIT = 5335,

    /// <summary>
    /// 5412 to 5419 mixes a CS_-prefixed name with capitalised CS names. The random-boss members
    /// take 5414, 5416 and 5418.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_ZUOQIEQUIPSEVENDAY", Value=5412)]
    CS_ZUOQIEQUIPSEVENDAY = 5412,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRESETRANDOMBOSS", Value=5414)]
    CSRESETRANDOMBOSS = 5414,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRANDOMBOSSLIST", Value=5416)]
    CSRANDOMBOSSLIST = 5416,

    [global::ProtoBuf.ProtoEnum(Name=@"CSRANDOMBOSS_BUYTIMES", Value=5418)]
    CSRANDOMBOSS_BUYTIMES = 5418,

    /// <summary>
    /// CS46SHOPINFO is a legal C# identifier because digits may follow the first character. The
    /// digits belong to the name only and do not relate to its value, 5419.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS46SHOPINFO", Value=5419)]
    CS46SHOPINFO = 5419,

    /// <summary>
    /// The three CS55-prefixed members are exactly two apart: 5512, 5514 and 5516.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS55OPENJINGJIGIFTS", Value=5512)]
    CS55OPENJINGJIGIFTS = 5512,

    [global::ProtoBuf.ProtoEnum(Name=@"CS55REFRESHJINGJIGIFTUPDATE", Value=5514)]
    CS55REFRESHJINGJIGIFTUPDATE = 5514,

    [global::ProtoBuf.ProtoEnum(Name=@"CS55BUYJINGJIGIFTS", Value=5516)]
    CS55BUYJINGJIGIFTS = 5516,

    /// <summary>
    /// The CS57_ members at 5612 and 5614 are followed by a CS58_ member at 5616, so the digits in
    /// these names do not set their order.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS57_OPEN_CONTINUECHARGE", Value=5612)]
    CS57_OPEN_CONTINUECHARGE = 5612,

    [global::ProtoBuf.ProtoEnum(Name=@"CS57_GETCONTINUECHARGE_REWARD", Value=5614)]
    CS57_GETCONTINUECHARGE_REWARD = 5614,

    [global::ProtoBuf.ProtoEnum(Name=@"CS58_GETCONTINUECHARGE_RANK", Value=5616)]
    CS58_GETCONTINUECHARGE_RANK = 5616,

    /// <summary>
    /// The guild members written in capitals with underscores take 5721, 5723 and 5726. They are
    /// distinct from the mixed-case guild names in the 2000s.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_GUILD_CONTRIBUTEEXCHANGE", Value=5721)]
    CS_GUILD_CONTRIBUTEEXCHANGE = 5721,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GUILD_GETEVERYDAYAWARD", Value=5723)]
    CS_GUILD_GETEVERYDAYAWARD = 5723,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GUILD_AUTOAGGREE", Value=5726)]
    CS_GUILD_AUTOAGGREE = 5726,

    /// <summary>
    /// From 5814 to 5844 the values thin out to steps of up to nine. The top-vip members sit at
    /// 5841, 5843 and 5844.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSTHRONEOPENBOX", Value=5814)]
    CSTHRONEOPENBOX = 5814,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTHRONEOPENAWARDBOX", Value=5816)]
    CSTHRONEOPENAWARDBOX = 5816,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGuildFightHurtRank", Value=5822)]
    CSGuildFightHurtRank = 5822,

    [global::ProtoBuf.ProtoEnum(Name=@"CSThroneUpdate", Value=5831)]
    CSThroneUpdate = 5831,

    [global::ProtoBuf.ProtoEnum(Name=@"CSThroneGuildFightHurtRank", Value=5834)]
    CSThroneGuildFightHurtRank = 5834,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTopVipReward", Value=5841)]
    CSTopVipReward = 5841,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTopVipPlayerList", Value=5843)]
    CSTopVipPlayerList = 5843,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTopVipBuy", Value=5844)]
    CSTopVipBuy = 5844,

    /// <summary>
    /// The CS_GARDEN_ members from 5850 to 5883 are interleaved with CSQUESTREWARDBACK at 5852.
    /// 5881 to 5883 are consecutive.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_OPENPANEL", Value=5850)]
    CS_GARDEN_OPENPANEL = 5850,

    [global::ProtoBuf.ProtoEnum(Name=@"CSQUESTREWARDBACK", Value=5852)]
    CSQUESTREWARDBACK = 5852,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_CARDPOOLSIGOLEBUY", Value=5853)]
    CS_GARDEN_CARDPOOLSIGOLEBUY = 5853,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_CARDPOOLTENBUY", Value=5854)]
    CS_GARDEN_CARDPOOLTENBUY = 5854,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_CARDPOOLHISTROY", Value=5855)]
    CS_GARDEN_CARDPOOLHISTROY = 5855,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_CARDPOOLBUYTWO", Value=5857)]
    CS_GARDEN_CARDPOOLBUYTWO = 5857,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_RANKOPENPANEL", Value=5861)]
    CS_GARDEN_RANKOPENPANEL = 5861,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_WINBOSSRANKOPENPANEL", Value=5865)]
    CS_GARDEN_WINBOSSRANKOPENPANEL = 5865,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_KEJIGAMECOMBINE", Value=5881)]
    CS_GARDEN_KEJIGAMECOMBINE = 5881,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_ITEMUSE", Value=5882)]
    CS_GARDEN_ITEMUSE = 5882,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_PLANTPULL", Value=5883)]
    CS_GARDEN_PLANTPULL = 5883,

    /// <summary>
    /// 5910 and 5911 are adjacent. Values from here to 5930 are densely packed, with only 5912,
    /// 5920 and 5931 unnamed in that stretch.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSENDCARDPOOLADVANCE", Value=5910)]
    CSENDCARDPOOLADVANCE = 5910,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewEndCardPool", Value=5911)]
    CSNewEndCardPool = 5911,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_FIRSTRECHARGEISSEVENDAY", Value=5913)]
    CS_FIRSTRECHARGEISSEVENDAY = 5913,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_WINTER_OPENINSTREASUREBOX", Value=5914)]
    CS_WINTER_OPENINSTREASUREBOX = 5914,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_SENDPRIVATECHATMSG", Value=5915)]
    CS_GARDEN_SENDPRIVATECHATMSG = 5915,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_RANDOMPRIVATECHATMSG", Value=5916)]
    CS_GARDEN_RANDOMPRIVATECHATMSG = 5916,

    /// <summary>
    /// The STONEGOLLEM members take 5917, 5918, 5919, 5921, 5922 and 5923. 5920 is the only gap
    /// among them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_STONEGOLLEMTEST", Value=5917)]
    CS_STONEGOLLEMTEST = 5917,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STONEGOLLEMDOWN", Value=5918)]
    CS_STONEGOLLEMDOWN = 5918,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STONEGOLLEMCHOOSE", Value=5919)]
    CS_STONEGOLLEMCHOOSE = 5919,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STONEGOLLEMSINGLEATTACK", Value=5921)]
    CS_STONEGOLLEMSINGLEATTACK = 5921,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STONEGOLLEMMULTIATTACK", Value=5922)]
    CS_STONEGOLLEMMULTIATTACK = 5922,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STONEGOLLEMRANKLIST", Value=5923)]
    CS_STONEGOLLEMRANKLIST = 5923,

    /// <summary>
    /// The CS_STEALBLOCK members take four consecutive values, 5924 to 5927, with no free number
    /// inside the run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_STEALBLOCK_DATA", Value=5924)]
    CS_STEALBLOCK_DATA = 5924,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STEALBLOCK_BEGIN", Value=5925)]
    CS_STEALBLOCK_BEGIN = 5925,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STEALBLOCK_COMMIT", Value=5926)]
    CS_STEALBLOCK_COMMIT = 5926,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_STEALBLOCK_BUYTIMES", Value=5927)]
    CS_STEALBLOCK_BUYTIMES = 5927,

    /// <summary>
    /// The CS_EGGHAMMER members use 5928, 5929, 5930 and 5932, so 5931 is unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_EGGHAMMER_DATA", Value=5928)]
    CS_EGGHAMMER_DATA = 5928,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_EGGHAMMER_BEGIN", Value=5929)]
    CS_EGGHAMMER_BEGIN = 5929,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_EGGHAMMER_COMMIT", Value=5930)]
    CS_EGGHAMMER_COMMIT = 5930,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_EGGHAMMER_BUYTIMES", Value=5932)]
    CS_EGGHAMMER_BUYTIMES = 5932,

    /// <summary>
    /// Twelve CS_YUANDAN members span 5933 to 5948. CSYUANDANFIGHTCHECK and CSYUANDANFIGHT, written
    /// without underscores, are separate members at 5971 and 5972.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_OPENPANEL", Value=5933)]
    CS_YUANDAN_OPENPANEL = 5933,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_STARTWORSHIP", Value=5934)]
    CS_YUANDAN_STARTWORSHIP = 5934,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_DRAWWORSHIPAWARD", Value=5935)]
    CS_YUANDAN_DRAWWORSHIPAWARD = 5935,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_GETDATA", Value=5936)]
    CS_YUANDAN_GETDATA = 5936,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_QUIZBEGIN", Value=5937)]
    CS_YUANDAN_QUIZBEGIN = 5937,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_QUIZCOMMIT", Value=5939)]
    CS_YUANDAN_QUIZCOMMIT = 5939,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_AFFREFRESH", Value=5940)]
    CS_YUANDAN_AFFREFRESH = 5940,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_AFFSTART", Value=5942)]
    CS_YUANDAN_AFFSTART = 5942,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_AFFCOLLECTSTATUE", Value=5943)]
    CS_YUANDAN_AFFCOLLECTSTATUE = 5943,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_AFFGETAWARD", Value=5945)]
    CS_YUANDAN_AFFGETAWARD = 5945,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_RECHARGEDATA", Value=5946)]
    CS_YUANDAN_RECHARGEDATA = 5946,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_YUANDAN_DRAWRECHARGEAWARD", Value=5948)]
    CS_YUANDAN_DRAWRECHARGEAWARD = 5948,

    /// <summary>
    /// Seven CS_SANQILARGEDINNER members span 5951 to 5958. 5954 is the only unnamed value in that
    /// span.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_SANQILARGEDINNER_OPENPANEL", Value=5951)]
    CS_SANQILARGEDINNER_OPENPANEL = 5951,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_SANQILARGEDINNER_BATTLE", Value=5952)]
    CS_SANQILARGEDINNER_BATTLE = 5952,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_SANQILARGEDINNER_COMMIT", Value=5953)]
    CS_SANQILARGEDINNER_COMMIT = 5953,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_SANQILARGEDINNER_DRAWAWARD", Value=5955)]
    CS_SANQILARGEDINNER_DRAWAWARD = 5955,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_SANQILARGEDINNER_BUYTIMES", Value=5956)]
    CS_SANQILARGEDINNER_BUYTIMES = 5956,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_SANQILARGEDINNER_SWEEP", Value=5957)]
    CS_SANQILARGEDINNER_SWEEP = 5957,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_SANQILARGEDINNER_RANK", Value=5958)]
    CS_SANQILARGEDINNER_RANK = 5958,

    /// <summary>
    /// CSErBaoSummonCheck at 5961 stands alone until 5971, a gap of ten.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSErBaoSummonCheck", Value=5961)]
    CSErBaoSummonCheck = 5961,

    [global::ProtoBuf.ProtoEnum(Name=@"CSYUANDANFIGHTCHECK", Value=5971)]
    CSYUANDANFIGHTCHECK = 5971,

    [global::ProtoBuf.ProtoEnum(Name=@"CSYUANDANFIGHT", Value=5972)]
    CSYUANDANFIGHT = 5972,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFEIQIOPENBOX", Value=5974)]
    CSFEIQIOPENBOX = 5974,

    [global::ProtoBuf.ProtoEnum(Name=@"CSFEIQIAWARD", Value=5975)]
    CSFEIQIAWARD = 5975,

    /// <summary>
    /// The CS_EIGHTYEAR members are 5976, 5978 and 5984. CS_FIRSTRECHARGETREASUREINFO at 5982 lies
    /// between the second and third.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_EIGHTYEAR_STARTGET", Value=5976)]
    CS_EIGHTYEAR_STARTGET = 5976,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_EIGHTYEAR_DRAWAWARD", Value=5978)]
    CS_EIGHTYEAR_DRAWAWARD = 5978,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_FIRSTRECHARGETREASUREINFO", Value=5982)]
    CS_FIRSTRECHARGETREASUREINFO = 5982,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_EIGHTYEAR_STARTGET_END", Value=5984)]
    CS_EIGHTYEAR_STARTGET_END = 5984,

    /// <summary>
    /// 5992, 5994, 5995 and 5998 are the last values below 6000.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSSAINTIYAWARD", Value=5992)]
    CSSAINTIYAWARD = 5992,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSAINTIYACTION", Value=5994)]
    CSSAINTIYACTION = 5994,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARDEXCHANGE", Value=5995)]
    CSGUARDEXCHANGE = 5995,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTHEATREOPEN", Value=5998)]
    CSTHEATREOPEN = 5998,

    /// <summary>
    /// The CS_59_ members cross 6000 at 6001, 6002, 6003 and 6005. The digits in these names do not
    /// match their values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_59_LOTTERY", Value=6001)]
    CS_59_LOTTERY = 6001,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_59_RANK", Value=6002)]
    CS_59_RANK = 6002,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_59_OPEN", Value=6003)]
    CS_59_OPEN = 6003,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_59_SUMMON", Value=6005)]
    CS_59_SUMMON = 6005,

    /// <summary>
    /// The plant-related members from 6014 to 6024 step by one to two, and CSGROWDETAIL at 6024
    /// ends the run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSPLANTQUESTION", Value=6014)]
    CSPLANTQUESTION = 6014,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPLANTCOMPOSE", Value=6016)]
    CSPLANTCOMPOSE = 6016,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCALLPLANTBOSS", Value=6018)]
    CSCALLPLANTBOSS = 6018,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGOTOPLANTMAP", Value=6019)]
    CSGOTOPLANTMAP = 6019,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPLANTBOSSCOMBAT", Value=6021)]
    CSPLANTBOSSCOMBAT = 6021,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPLANTBILLBOARD", Value=6022)]
    CSPLANTBILLBOARD = 6022,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGROWDETAIL", Value=6024)]
    CSGROWDETAIL = 6024,

    /// <summary>
    /// CSGARDEN_ here and CS_GARDEN_ earlier are different spellings and therefore different
    /// identifiers. CSGARDEN_ members use 6031 to 6055, and CS_GARDEN_ members use 5850 to 5916 and
    /// 6501 to 6503.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_PANEL", Value=6031)]
    CSGARDEN_PANEL = 6031,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_CMD", Value=6033)]
    CSGARDEN_CMD = 6033,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_PLAYER_ENTER", Value=6037)]
    CSGARDEN_PLAYER_ENTER = 6037,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_PLAYER_MOVE", Value=6038)]
    CSGARDEN_PLAYER_MOVE = 6038,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_SPECIAL_EVENT_BEGIN", Value=6042)]
    CSGARDEN_SPECIAL_EVENT_BEGIN = 6042,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_KEJIGAME_BEGIN", Value=6043)]
    CSGARDEN_KEJIGAME_BEGIN = 6043,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_KEJIGAME_COMMIT", Value=6045)]
    CSGARDEN_KEJIGAME_COMMIT = 6045,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_CARDPOOLDETAIL", Value=6046)]
    CSGARDEN_CARDPOOLDETAIL = 6046,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_CARDPOOLSIGLEPULL", Value=6047)]
    CSGARDEN_CARDPOOLSIGLEPULL = 6047,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_CHATMSG", Value=6051)]
    CSGARDEN_CHATMSG = 6051,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_EXPLORE_BEGIN", Value=6053)]
    CSGARDEN_EXPLORE_BEGIN = 6053,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGARDEN_EXPLORE_COMMIT", Value=6055)]
    CSGARDEN_EXPLORE_COMMIT = 6055,

    /// <summary>
    /// The card-pool members in this stretch use 6063, 6064, 6071, 6072 and 6075, with
    /// CS_RESETTIMES at 6065 between them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSCARDPOOLINFO", Value=6063)]
    CSCARDPOOLINFO = 6063,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGIFTCARDPOOLINFO", Value=6064)]
    CSGIFTCARDPOOLINFO = 6064,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_RESETTIMES", Value=6065)]
    CS_RESETTIMES = 6065,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCARDPOOLSINGLEPULL", Value=6071)]
    CSCARDPOOLSINGLEPULL = 6071,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGIFTCARDPOOLSINGLEPULL", Value=6072)]
    CSGIFTCARDPOOLSINGLEPULL = 6072,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCARDPOOLHISTORY", Value=6075)]
    CSCARDPOOLHISTORY = 6075,

    /// <summary>
    /// CSGUARALTARINIT is 6078. The remaining CSGUARALTAR members fill eight consecutive values,
    /// 6081 to 6088.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARINIT", Value=6078)]
    CSGUARALTARINIT = 6078,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARRAFFLEINIT", Value=6081)]
    CSGUARALTARRAFFLEINIT = 6081,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARSACRIFICE", Value=6082)]
    CSGUARALTARSACRIFICE = 6082,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTAROPENSACRIFICE", Value=6083)]
    CSGUARALTAROPENSACRIFICE = 6083,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARSHARE", Value=6084)]
    CSGUARALTARSHARE = 6084,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARRAFFLE", Value=6085)]
    CSGUARALTARRAFFLE = 6085,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARGETSACRIFICERECORD", Value=6086)]
    CSGUARALTARGETSACRIFICERECORD = 6086,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARENDRAFFLE", Value=6087)]
    CSGUARALTARENDRAFFLE = 6087,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARALTARRAFFLERECORD", Value=6088)]
    CSGUARALTARRAFFLERECORD = 6088,

    /// <summary>
    /// 6093 to 6099 is a run of seven consecutive values with unrelated prefixes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSCAMERACAPTURE", Value=6093)]
    CSCAMERACAPTURE = 6093,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGETBORDERBOOKINFO", Value=6094)]
    CSGETBORDERBOOKINFO = 6094,

    [global::ProtoBuf.ProtoEnum(Name=@"CSUPLEVELBORDERBOOK", Value=6095)]
    CSUPLEVELBORDERBOOK = 6095,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGETBORDERBOOKAWARD", Value=6096)]
    CSGETBORDERBOOKAWARD = 6096,

    [global::ProtoBuf.ProtoEnum(Name=@"CSAUTOSMASH", Value=6097)]
    CSAUTOSMASH = 6097,

    [global::ProtoBuf.ProtoEnum(Name=@"CSIGNOREAUDIO", Value=6098)]
    CSIGNOREAUDIO = 6098,

    [global::ProtoBuf.ProtoEnum(Name=@"CSSTOPSTORY", Value=6099)]
    CSSTOPSTORY = 6099,

    /// <summary>
    /// CS_OPENBOSSTOWER and CS_CHALLENGEBOSSTOWER are adjacent at 6104 and 6105.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_OPENBOSSTOWER", Value=6104)]
    CS_OPENBOSSTOWER = 6104,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_CHALLENGEBOSSTOWER", Value=6105)]
    CS_CHALLENGEBOSSTOWER = 6105,

    [global::ProtoBuf.ProtoEnum(Name=@"CSEDITEXCHANGE", Value=6112)]
    CSEDITEXCHANGE = 6112,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGETEXCHANGEREWARD", Value=6113)]
    CSGETEXCHANGEREWARD = 6113,

    /// <summary>
    /// The CSGUARCHATROOM members use 6121, 6122, 6123 and 6125, and CSGUARGETGMAIL follows at
    /// 6126.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARCHATROOMADD", Value=6121)]
    CSGUARCHATROOMADD = 6121,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARCHATROOMGET", Value=6122)]
    CSGUARCHATROOMGET = 6122,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARCHATROOMMODIFY", Value=6123)]
    CSGUARCHATROOMMODIFY = 6123,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARCHATROOMDELETE", Value=6125)]
    CSGUARCHATROOMDELETE = 6125,

    [global::ProtoBuf.ProtoEnum(Name=@"CSGUARGETGMAIL", Value=6126)]
    CSGUARGETGMAIL = 6126,

    /// <summary>
    /// The catalog-related members span 6131 to 6135. CS_TYPE_ENHANCE at 6138 and
    /// CS_GOD_SOUL_PVE_RANK at 6151 follow after small gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSCATALOGPLANTINFO", Value=6131)]
    CSCATALOGPLANTINFO = 6131,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPLANTCATALOG", Value=6132)]
    CSPLANTCATALOG = 6132,

    [global::ProtoBuf.ProtoEnum(Name=@"CSCATALOGINFO", Value=6134)]
    CSCATALOGINFO = 6134,

    [global::ProtoBuf.ProtoEnum(Name=@"CSLEVELREWARD", Value=6135)]
    CSLEVELREWARD = 6135,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_TYPE_ENHANCE", Value=6138)]
    CS_TYPE_ENHANCE = 6138,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GOD_SOUL_PVE_RANK", Value=6151)]
    CS_GOD_SOUL_PVE_RANK = 6151,

    /// <summary>
    /// CSNewPlayerQuestionList is 6205. The other six new-player-question members take the
    /// consecutive values 6211 to 6216.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerQuestionList", Value=6205)]
    CSNewPlayerQuestionList = 6205,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerQuestionRefresh", Value=6211)]
    CSNewPlayerQuestionRefresh = 6211,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerQuestionBegin", Value=6212)]
    CSNewPlayerQuestionBegin = 6212,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerQuestionCommit", Value=6213)]
    CSNewPlayerQuestionCommit = 6213,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerQuestionGetReward", Value=6214)]
    CSNewPlayerQuestionGetReward = 6214,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerQuestionGetAchieveReward", Value=6215)]
    CSNewPlayerQuestionGetAchieveReward = 6215,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPlayerQuestionGetAllQuestionInfo", Value=6216)]
    CSNewPlayerQuestionGetAllQuestionInfo = 6216,

    /// <summary>
    /// CSNewQuestList and CSNewQuestCommit are adjacent at 6251 and 6252.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSNewQuestList", Value=6251)]
    CSNewQuestList = 6251,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewQuestCommit", Value=6252)]
    CSNewQuestCommit = 6252,

    /// <summary>
    /// C# identifiers are case-sensitive, so CSNEWPRIMUSSTEP at 6301 is a different member from
    /// CSPrimusStep at 3915. 6303 has no member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSNEWPRIMUSSTEP", Value=6301)]
    CSNEWPRIMUSSTEP = 6301,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNEWPRIMUSSTEPREWARD", Value=6302)]
    CSNEWPRIMUSSTEPREWARD = 6302,

    [global::ProtoBuf.ProtoEnum(Name=@"CSNewPrimusStepGetAchieveReward", Value=6304)]
    CSNewPrimusStepGetAchieveReward = 6304,

    /// <summary>
    /// The CSPK-prefixed members run from 6404 to 6422, with no member at 6408 or 6412. From 6413
    /// to 6422 every value is named.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CSPKLIST", Value=6404)]
    CSPKLIST = 6404,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPKCHALLENGEBEGIN", Value=6405)]
    CSPKCHALLENGEBEGIN = 6405,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPKCHALLENGECOMMIT", Value=6406)]
    CSPKCHALLENGECOMMIT = 6406,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPKSHOP", Value=6407)]
    CSPKSHOP = 6407,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPKREWARD", Value=6409)]
    CSPKREWARD = 6409,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPKSHOPBUY", Value=6410)]
    CSPKSHOPBUY = 6410,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTOPTWENTYLIST", Value=6411)]
    CSTOPTWENTYLIST = 6411,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPKBOTTLE", Value=6413)]
    CSPKBOTTLE = 6413,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_TOP20_PLAYER", Value=6414)]
    CSPK_TOP20_PLAYER = 6414,

    [global::ProtoBuf.ProtoEnum(Name=@"CSTOP20_REWARD", Value=6415)]
    CSTOP20_REWARD = 6415,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_GET_TOP20_REWARD", Value=6416)]
    CSPK_GET_TOP20_REWARD = 6416,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_TOP20_REWARD_INFO", Value=6417)]
    CSPK_TOP20_REWARD_INFO = 6417,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_TOP20_SIGN_OUT", Value=6418)]
    CSPK_TOP20_SIGN_OUT = 6418,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_TOP20_LINEUP", Value=6419)]
    CSPK_TOP20_LINEUP = 6419,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_TOP20_CHECK", Value=6420)]
    CSPK_TOP20_CHECK = 6420,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_TOP20_ATTACK", Value=6421)]
    CSPK_TOP20_ATTACK = 6421,

    [global::ProtoBuf.ProtoEnum(Name=@"CSPK_TOP20_REWARD_LIST", Value=6422)]
    CSPK_TOP20_REWARD_LIST = 6422,

    /// <summary>
    /// The CS_GARDEN_FUBEN members close the enum at 6501, 6502 and 6503. 6503 is 50 × 128 + 103,
    /// so it encodes as 0xE7 0x32. A member at 16384 or above would take three varint bytes instead
    /// of two.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_FUBEN_BEGIN", Value=6501)]
    CS_GARDEN_FUBEN_BEGIN = 6501,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_FUBEN_FINISH", Value=6502)]
    CS_GARDEN_FUBEN_FINISH = 6502,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_GARDEN_FUBEN_CHANGE", Value=6503)]
    CS_GARDEN_FUBEN_CHANGE = 6503
  }
}
