/*
 * Encodes one MsgIdEnum value into a protobuf stream as field 1 with the varint wire type, turning
 * each enum member into a fixed integer through a hand-written switch. The Write method first
 * emits the field header and then makes exactly one WriteInt32 call chosen by the member, so each
 * mapped value produces a tag followed by its number. A value with no case reaches
 * ThrowEnumException instead of producing a number. The number written comes only from this case
 * table, never from the enum's own underlying value. The cases run in strictly ascending order of
 * the number written, so no number is shared by two members.
 */
namespace ProtoBuf
{
	public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// obj picks the number and dest receives both the header and the value. The method is
		/// static and private and touches no fields, so each call depends only on its two arguments
		/// and leaves no state behind. For every member that has a case, one call appends one tag
		/// and one varint to dest. It returns nothing and signals an unmapped value only through
		/// the exception raised in the default branch.
		/// </summary>
		private static void Write(MsgIdEnum obj, global::ProtoBuf.ProtoWriter dest)
		{
			// The header has to come before the value because a protobuf tag precedes its payload,
			// and protobuf-net's WriteInt32 chooses its encoding from the wire type set here.
			// Field 1 with Variant encodes as the single tag byte (1 << 3) | 0 = 0x08. This call
			// runs before the switch is evaluated, so on the default path the tag byte has already
			// been handed to dest when the exception is raised.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Switching on the member instead of casting obj to int keeps the wire numbers
			// separate from the enum declaration. Renumbering MsgIdEnum leaves every output byte
			// unchanged, while removing or renaming a member used below stops compilation. Each
			// case ends in break because C# does not allow control to fall through into the next
			// case label.
			switch (obj)
			{
			// CSAccountLogin has the smallest number in the table: 1024 = 8 × 128 + 0, so its
			// varint is 0x80 0x08 and the whole field is 0x08 0x80 0x08. Every number here lies
			// between 128 and 16383, so each one needs exactly two varint bytes and each call adds
			// three bytes to dest.
			case MsgIdEnum.CSAccountLogin:
				global::ProtoBuf.ProtoWriter.WriteInt32(1024, dest);
				break;
			// CSLoginGame writes 1121 = 8 × 128 + 97. The low seven bits, 97, get the continuation
			// bit and become 0xE1, and the remaining 8 becomes 0x08. The jump from 1024 to 1121
			// shows that the numbers are not consecutive. Each member has its own chosen number,
			// so a new member cannot just take the next free integer; its number has to match
			// whatever decodes this field.
			case MsgIdEnum.CSLoginGame:
				global::ProtoBuf.ProtoWriter.WriteInt32(1121, dest);
				break;
			case MsgIdEnum.CSPlayerEnterGame:
				global::ProtoBuf.ProtoWriter.WriteInt32(1123, dest);
				break;
			case MsgIdEnum.CSTest:
				global::ProtoBuf.ProtoWriter.WriteInt32(1126, dest);
				break;
			// From here on the numbers sit in blocks that start just above a multiple of 100, such
			// as 1231–1236 and 1244–1250. Numbers inside a block that no case writes, such as 1233
			// or 1235, are not mapped to any member here.
			case MsgIdEnum.CSCreatePlayer:
				global::ProtoBuf.ProtoWriter.WriteInt32(1231, dest);
				break;
			case MsgIdEnum.CSAccountRegister:
				global::ProtoBuf.ProtoWriter.WriteInt32(1232, dest);
				break;
			case MsgIdEnum.CSHeroTrain:
				global::ProtoBuf.ProtoWriter.WriteInt32(1234, dest);
				break;
			case MsgIdEnum.CSHeroHire:
				global::ProtoBuf.ProtoWriter.WriteInt32(1236, dest);
				break;
			// The card members 1244 through 1250 form a fully consecutive run of seven members on
			// seven adjacent numbers. Changing any number in the run changes the bytes already
			// sent for an existing member, and reusing one of them for another member would make
			// two members share a number.
			case MsgIdEnum.CSCardEquip:
				global::ProtoBuf.ProtoWriter.WriteInt32(1244, dest);
				break;
			case MsgIdEnum.CSCardSell:
				global::ProtoBuf.ProtoWriter.WriteInt32(1245, dest);
				break;
			case MsgIdEnum.CSCardUpgradeStar:
				global::ProtoBuf.ProtoWriter.WriteInt32(1246, dest);
				break;
			case MsgIdEnum.CSCardStrength:
				global::ProtoBuf.ProtoWriter.WriteInt32(1247, dest);
				break;
			case MsgIdEnum.CSCardHousing:
				global::ProtoBuf.ProtoWriter.WriteInt32(1248, dest);
				break;
			case MsgIdEnum.CSCardReset:
				global::ProtoBuf.ProtoWriter.WriteInt32(1249, dest);
				break;
			case MsgIdEnum.CSCardSuit:
				global::ProtoBuf.ProtoWriter.WriteInt32(1250, dest);
				break;
			// The quest members use 1315, 1316, 1317, 1319 and 1321. For example,
			// CSQuestGetAllReward writes 1319 = 10 × 128 + 39, which encodes as 0xA7 0x0A after
			// the 0x08 tag.
			case MsgIdEnum.CSQuestRefresh:
				global::ProtoBuf.ProtoWriter.WriteInt32(1315, dest);
				break;
			case MsgIdEnum.CSQuestCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(1316, dest);
				break;
			case MsgIdEnum.CSQuestCommitStar:
				global::ProtoBuf.ProtoWriter.WriteInt32(1317, dest);
				break;
			case MsgIdEnum.CSQuestGetAllReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(1319, dest);
				break;
			case MsgIdEnum.CSQuestCommitEffort:
				global::ProtoBuf.ProtoWriter.WriteInt32(1321, dest);
				break;
			// The mail members step by two: 1325, 1327, 1329. CSMailGetAll's 1329 = 10 × 128 + 49
			// encodes as 0xB1 0x0A, so the only byte that differs from CSQuestGetAllReward is the
			// low one.
			case MsgIdEnum.CSMailRecv:
				global::ProtoBuf.ProtoWriter.WriteInt32(1325, dest);
				break;
			case MsgIdEnum.CSMailGet:
				global::ProtoBuf.ProtoWriter.WriteInt32(1327, dest);
				break;
			case MsgIdEnum.CSMailGetAll:
				global::ProtoBuf.ProtoWriter.WriteInt32(1329, dest);
				break;
			// CSPKWorshipList and CSPKChallenge use 1412 and 1415, yet members with a similar
			// stem, such as CSPKLIST and CSPKCHALLENGEBEGIN, sit in the 6400 block far below. A
			// member's name is therefore no guide to which block its number falls in.
			case MsgIdEnum.CSPKWorshipList:
				global::ProtoBuf.ProtoWriter.WriteInt32(1412, dest);
				break;
			case MsgIdEnum.CSPKChallenge:
				global::ProtoBuf.ProtoWriter.WriteInt32(1415, dest);
				break;
			// The tower members use 1524, 1527 and 1529. Adding one here means choosing a free
			// number and inserting the case where it keeps the ascending order.
			case MsgIdEnum.CSTowerQuestList:
				global::ProtoBuf.ProtoWriter.WriteInt32(1524, dest);
				break;
			case MsgIdEnum.CSTowerBattle:
				global::ProtoBuf.ProtoWriter.WriteInt32(1527, dest);
				break;
			case MsgIdEnum.CSTowerSweep:
				global::ProtoBuf.ProtoWriter.WriteInt32(1529, dest);
				break;
			// The ArrayBattle members run from 1618 to 1630. CSArrayBattleQuickFight's 1630 = 12 ×
			// 128 + 94 encodes as 0xDE 0x0C.
			case MsgIdEnum.CSArrayBattleList:
				global::ProtoBuf.ProtoWriter.WriteInt32(1618, dest);
				break;
			case MsgIdEnum.CSArrayBattleChallenge:
				global::ProtoBuf.ProtoWriter.WriteInt32(1626, dest);
				break;
			case MsgIdEnum.CSArrayBattleBuy:
				global::ProtoBuf.ProtoWriter.WriteInt32(1628, dest);
				break;
			case MsgIdEnum.CSArrayBattleReset:
				global::ProtoBuf.ProtoWriter.WriteInt32(1629, dest);
				break;
			case MsgIdEnum.CSArrayBattleQuickFight:
				global::ProtoBuf.ProtoWriter.WriteInt32(1630, dest);
				break;
			// The chat members (1716–1723) and the friend members that follow (1726–1749) share
			// the 1700 block, so one block of numbers can hold more than one name stem.
			case MsgIdEnum.CSChatSend:
				global::ProtoBuf.ProtoWriter.WriteInt32(1716, dest);
				break;
			case MsgIdEnum.CSChatSendHorn:
				global::ProtoBuf.ProtoWriter.WriteInt32(1719, dest);
				break;
			case MsgIdEnum.CSChatPrivateChat:
				global::ProtoBuf.ProtoWriter.WriteInt32(1720, dest);
				break;
			case MsgIdEnum.CSChatJoinCamp:
				global::ProtoBuf.ProtoWriter.WriteInt32(1722, dest);
				break;
			case MsgIdEnum.CSChatListRank:
				global::ProtoBuf.ProtoWriter.WriteInt32(1723, dest);
				break;
			// The friend group is one of the largest here: fifteen members between 1726 and 1749
			// with irregular gaps (1727, 1728, 1731, 1734 and others are unused). Because the
			// order follows the number, CSFriendAcceptApply at 1729 comes before
			// CSFriendSearchPlayer at 1730, whatever the names suggest.
			case MsgIdEnum.CSFriendApplyFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32(1726, dest);
				break;
			case MsgIdEnum.CSFriendAcceptApply:
				global::ProtoBuf.ProtoWriter.WriteInt32(1729, dest);
				break;
			case MsgIdEnum.CSFriendSearchPlayer:
				global::ProtoBuf.ProtoWriter.WriteInt32(1730, dest);
				break;
			case MsgIdEnum.CSFriendDelFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32(1732, dest);
				break;
			case MsgIdEnum.CSFriendAcceptFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32(1733, dest);
				break;
			case MsgIdEnum.CSFriendQzoneYellowPok:
				global::ProtoBuf.ProtoWriter.WriteInt32(1736, dest);
				break;
			case MsgIdEnum.CSFriendGetNewFriendList:
				global::ProtoBuf.ProtoWriter.WriteInt32(1738, dest);
				break;
			case MsgIdEnum.CSFriendListInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(1739, dest);
				break;
			case MsgIdEnum.CSFriendAgree:
				global::ProtoBuf.ProtoWriter.WriteInt32(1741, dest);
				break;
			case MsgIdEnum.CSFriendModifyNote:
				global::ProtoBuf.ProtoWriter.WriteInt32(1743, dest);
				break;
			case MsgIdEnum.CSFriendRecommendFriendMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(1745, dest);
				break;
			case MsgIdEnum.CSFriendSearchFriendMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(1746, dest);
				break;
			case MsgIdEnum.CSFriendAgreeLovePointMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(1747, dest);
				break;
			case MsgIdEnum.CSFriendGiveLovePointMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(1748, dest);
				break;
			case MsgIdEnum.CSFriendMakeBlackMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(1749, dest);
				break;
			// The TeamBattle members have the same suffixes as the ArrayBattle members (List,
			// Challenge, Buy, Reset, QuickFight), but their numbers 1821, 1824, 1826, 1829, 1832
			// are not a fixed distance from 1618, 1626, 1628, 1629, 1630. One set cannot be
			// derived from the other by adding a constant.
			case MsgIdEnum.CSTeamBattleList:
				global::ProtoBuf.ProtoWriter.WriteInt32(1821, dest);
				break;
			case MsgIdEnum.CSTeamBattleChallenge:
				global::ProtoBuf.ProtoWriter.WriteInt32(1824, dest);
				break;
			case MsgIdEnum.CSTeamBattleBuy:
				global::ProtoBuf.ProtoWriter.WriteInt32(1826, dest);
				break;
			case MsgIdEnum.CSTeamBattleReset:
				global::ProtoBuf.ProtoWriter.WriteInt32(1829, dest);
				break;
			case MsgIdEnum.CSTeamBattleQuickFight:
				global::ProtoBuf.ProtoWriter.WriteInt32(1832, dest);
				break;
			// The StarBattle members use 1934, 1936 and 1939 and have no Buy or Reset case, so
			// only three numbers come from this block.
			case MsgIdEnum.CSStarBattleList:
				global::ProtoBuf.ProtoWriter.WriteInt32(1934, dest);
				break;
			case MsgIdEnum.CSStarBattleChallenge:
				global::ProtoBuf.ProtoWriter.WriteInt32(1936, dest);
				break;
			case MsgIdEnum.CSStarBattleQuickFight:
				global::ProtoBuf.ProtoWriter.WriteInt32(1939, dest);
				break;
			// The first guild block spans 2019 to 2037. CSGuildCreate's 2019 = 15 × 128 + 99
			// encodes as 0xE3 0x0F. This is the first block where the second varint byte reaches
			// 0x0F.
			case MsgIdEnum.CSGuildCreate:
				global::ProtoBuf.ProtoWriter.WriteInt32(2019, dest);
				break;
			case MsgIdEnum.CSGuildApply:
				global::ProtoBuf.ProtoWriter.WriteInt32(2022, dest);
				break;
			case MsgIdEnum.CSGuildAcceptApply:
				global::ProtoBuf.ProtoWriter.WriteInt32(2025, dest);
				break;
			case MsgIdEnum.CSGuildListApply:
				global::ProtoBuf.ProtoWriter.WriteInt32(2027, dest);
				break;
			case MsgIdEnum.CSGuildListGuild:
				global::ProtoBuf.ProtoWriter.WriteInt32(2029, dest);
				break;
			case MsgIdEnum.CSGuildKick:
				global::ProtoBuf.ProtoWriter.WriteInt32(2031, dest);
				break;
			case MsgIdEnum.CSGuildDepart:
				global::ProtoBuf.ProtoWriter.WriteInt32(2033, dest);
				break;
			case MsgIdEnum.CSGuildSearch:
				global::ProtoBuf.ProtoWriter.WriteInt32(2037, dest);
				break;
			// CSGuildAddShare at 2117 sits between the guild boss members at 2115 and 2118, which
			// confirms that cases are ordered by number and not grouped by name.
			case MsgIdEnum.CSGuildBossOpen:
				global::ProtoBuf.ProtoWriter.WriteInt32(2114, dest);
				break;
			case MsgIdEnum.CSGuildBossBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(2115, dest);
				break;
			case MsgIdEnum.CSGuildAddShare:
				global::ProtoBuf.ProtoWriter.WriteInt32(2117, dest);
				break;
			case MsgIdEnum.CSGuildBossFight:
				global::ProtoBuf.ProtoWriter.WriteInt32(2118, dest);
				break;
			case MsgIdEnum.CSGuildBossFightEnd:
				global::ProtoBuf.ProtoWriter.WriteInt32(2119, dest);
				break;
			// Guild members continue in a separate block at 2251–2256, so the same name stem spans
			// several blocks.
			case MsgIdEnum.CSGuildSign:
				global::ProtoBuf.ProtoWriter.WriteInt32(2251, dest);
				break;
			case MsgIdEnum.CSGuildConvene:
				global::ProtoBuf.ProtoWriter.WriteInt32(2252, dest);
				break;
			case MsgIdEnum.CSGuildLookup:
				global::ProtoBuf.ProtoWriter.WriteInt32(2255, dest);
				break;
			case MsgIdEnum.CSGuildChange:
				global::ProtoBuf.ProtoWriter.WriteInt32(2256, dest);
				break;
			// The next guild block, 2317–2338, holds twelve members. CSGuildUpgardeGongFa is
			// matched by that exact spelling, and the number written, 2323, does not depend on how
			// the member is spelled.
			case MsgIdEnum.CSGuildAppoint:
				global::ProtoBuf.ProtoWriter.WriteInt32(2317, dest);
				break;
			case MsgIdEnum.CSGuildAbdication:
				global::ProtoBuf.ProtoWriter.WriteInt32(2318, dest);
				break;
			case MsgIdEnum.CSGuildStudyGongFa:
				global::ProtoBuf.ProtoWriter.WriteInt32(2322, dest);
				break;
			case MsgIdEnum.CSGuildUpgardeGongFa:
				global::ProtoBuf.ProtoWriter.WriteInt32(2323, dest);
				break;
			case MsgIdEnum.CSGuildGetListFlag:
				global::ProtoBuf.ProtoWriter.WriteInt32(2324, dest);
				break;
			case MsgIdEnum.CSGuildReName:
				global::ProtoBuf.ProtoWriter.WriteInt32(2326, dest);
				break;
			case MsgIdEnum.CSGuildNotice:
				global::ProtoBuf.ProtoWriter.WriteInt32(2327, dest);
				break;
			case MsgIdEnum.CSGuildChairman:
				global::ProtoBuf.ProtoWriter.WriteInt32(2329, dest);
				break;
			case MsgIdEnum.CSGuildBossDispose:
				global::ProtoBuf.ProtoWriter.WriteInt32(2331, dest);
				break;
			case MsgIdEnum.CSGuildDisposeHurMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(2333, dest);
				break;
			case MsgIdEnum.CSGuildGetBossAwardCountMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(2334, dest);
				break;
			case MsgIdEnum.CSGuildGetBossAwardMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(2336, dest);
				break;
			case MsgIdEnum.CSGuildGetAwardMsg:
				global::ProtoBuf.ProtoWriter.WriteInt32(2338, dest);
				break;
			// CSActiveInfo and CSSignIn use 2431 and 2433 and are the only members in the 2400
			// block.
			case MsgIdEnum.CSActiveInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(2431, dest);
				break;
			case MsgIdEnum.CSSignIn:
				global::ProtoBuf.ProtoWriter.WriteInt32(2433, dest);
				break;
			// The 2500 block mixes unrelated stems: market, arena, online, fund, reward code and
			// VIP. CSArena at 2514 and CSArenaRefresh at 2525 are separated by five other members.
			case MsgIdEnum.CSBlackMarket:
				global::ProtoBuf.ProtoWriter.WriteInt32(2512, dest);
				break;
			case MsgIdEnum.CSArena:
				global::ProtoBuf.ProtoWriter.WriteInt32(2514, dest);
				break;
			case MsgIdEnum.CSOnline:
				global::ProtoBuf.ProtoWriter.WriteInt32(2515, dest);
				break;
			case MsgIdEnum.CSGetFund:
				global::ProtoBuf.ProtoWriter.WriteInt32(2517, dest);
				break;
			case MsgIdEnum.CSGetFundReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(2518, dest);
				break;
			case MsgIdEnum.CSRewardCode:
				global::ProtoBuf.ProtoWriter.WriteInt32(2519, dest);
				break;
			case MsgIdEnum.CSGetArenaRank:
				global::ProtoBuf.ProtoWriter.WriteInt32(2522, dest);
				break;
			case MsgIdEnum.CSGetVipReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(2524, dest);
				break;
			case MsgIdEnum.CSArenaRefresh:
				global::ProtoBuf.ProtoWriter.WriteInt32(2525, dest);
				break;
			// The 2600 block holds eight members from 2621 to 2633. The TryLuck members 2624, 2625
			// and 2628 are interleaved with CSTryFree at 2627.
			case MsgIdEnum.CSChargeBack:
				global::ProtoBuf.ProtoWriter.WriteInt32(2621, dest);
				break;
			case MsgIdEnum.CSGem:
				global::ProtoBuf.ProtoWriter.WriteInt32(2623, dest);
				break;
			case MsgIdEnum.CSTryLuck:
				global::ProtoBuf.ProtoWriter.WriteInt32(2624, dest);
				break;
			case MsgIdEnum.CSTryLuckMulti:
				global::ProtoBuf.ProtoWriter.WriteInt32(2625, dest);
				break;
			case MsgIdEnum.CSTryFree:
				global::ProtoBuf.ProtoWriter.WriteInt32(2627, dest);
				break;
			case MsgIdEnum.CSTryLuckRankType:
				global::ProtoBuf.ProtoWriter.WriteInt32(2628, dest);
				break;
			case MsgIdEnum.CSTimeLimit:
				global::ProtoBuf.ProtoWriter.WriteInt32(2631, dest);
				break;
			case MsgIdEnum.CSTryItem:
				global::ProtoBuf.ProtoWriter.WriteInt32(2633, dest);
				break;
			// CSPointExchange through CSOneDayPackage fill 2715–2736, skipping the range from 2720
			// to 2731.
			case MsgIdEnum.CSPointExchange:
				global::ProtoBuf.ProtoWriter.WriteInt32(2715, dest);
				break;
			case MsgIdEnum.CSMarketList:
				global::ProtoBuf.ProtoWriter.WriteInt32(2717, dest);
				break;
			case MsgIdEnum.CSUseCd:
				global::ProtoBuf.ProtoWriter.WriteInt32(2719, dest);
				break;
			case MsgIdEnum.CSFirstBonus:
				global::ProtoBuf.ProtoWriter.WriteInt32(2732, dest);
				break;
			case MsgIdEnum.CSFateInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(2734, dest);
				break;
			case MsgIdEnum.CSOneDayPackage:
				global::ProtoBuf.ProtoWriter.WriteInt32(2736, dest);
				break;
			// CSActiveBossAttack writes 2812 and CSActiveBossRank writes 2815. 2815 = 21 × 128 +
			// 127, so its low seven bits are all ones and it encodes as 0xFF 0x15.
			case MsgIdEnum.CSActiveBossAttack:
				global::ProtoBuf.ProtoWriter.WriteInt32(2812, dest);
				break;
			case MsgIdEnum.CSActiveBossRank:
				global::ProtoBuf.ProtoWriter.WriteInt32(2815, dest);
				break;
			// The mount members use 2912, 2914, 2915 and 2918. CS_ZUOQI_UP at 5117 and the
			// CS_ZUOQIEQUIP members at 5211 onward are separate cases with their own numbers.
			case MsgIdEnum.CSMountUpgrade:
				global::ProtoBuf.ProtoWriter.WriteInt32(2912, dest);
				break;
			case MsgIdEnum.CSMountUse:
				global::ProtoBuf.ProtoWriter.WriteInt32(2914, dest);
				break;
			case MsgIdEnum.CSMountAddAttValue:
				global::ProtoBuf.ProtoWriter.WriteInt32(2915, dest);
				break;
			case MsgIdEnum.CSMountFreeAddAttValue:
				global::ProtoBuf.ProtoWriter.WriteInt32(2918, dest);
				break;
			// The 3000 block, 3012 to 3077, is the longest stretch in the table and mixes many
			// stems. For instance, CSCurGuildBossAlive at 3025 lies far from the guild boss
			// members at 2114–2119.
			case MsgIdEnum.CSGodSoulLvUp:
				global::ProtoBuf.ProtoWriter.WriteInt32(3012, dest);
				break;
			case MsgIdEnum.CSGodSoulModify:
				global::ProtoBuf.ProtoWriter.WriteInt32(3014, dest);
				break;
			case MsgIdEnum.CSDancerArea:
				global::ProtoBuf.ProtoWriter.WriteInt32(3015, dest);
				break;
			case MsgIdEnum.CSDancerRank:
				global::ProtoBuf.ProtoWriter.WriteInt32(3017, dest);
				break;
			case MsgIdEnum.CSDancerLevelAward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3019, dest);
				break;
			case MsgIdEnum.CSDoubleBattle:
				global::ProtoBuf.ProtoWriter.WriteInt32(3022, dest);
				break;
			case MsgIdEnum.CSDoubleTime:
				global::ProtoBuf.ProtoWriter.WriteInt32(3024, dest);
				break;
			case MsgIdEnum.CSCurGuildBossAlive:
				global::ProtoBuf.ProtoWriter.WriteInt32(3025, dest);
				break;
			case MsgIdEnum.CSChosenPlayer:
				global::ProtoBuf.ProtoWriter.WriteInt32(3026, dest);
				break;
			case MsgIdEnum.CSVipWelfare:
				global::ProtoBuf.ProtoWriter.WriteInt32(3028, dest);
				break;
			case MsgIdEnum.CSBottomWelfareInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3029, dest);
				break;
			case MsgIdEnum.CSNewPlayerSignStatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(3032, dest);
				break;
			case MsgIdEnum.CSBeginnerGift:
				global::ProtoBuf.ProtoWriter.WriteInt32(3034, dest);
				break;
			case MsgIdEnum.CSSevenDay:
				global::ProtoBuf.ProtoWriter.WriteInt32(3035, dest);
				break;
			case MsgIdEnum.CSRechargeGemInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3037, dest);
				break;
			case MsgIdEnum.CSRefreshDaily:
				global::ProtoBuf.ProtoWriter.WriteInt32(3039, dest);
				break;
			case MsgIdEnum.CSOfflineArena:
				global::ProtoBuf.ProtoWriter.WriteInt32(3042, dest);
				break;
			case MsgIdEnum.CSTalentSign:
				global::ProtoBuf.ProtoWriter.WriteInt32(3044, dest);
				break;
			case MsgIdEnum.CSTalentBuyTimes:
				global::ProtoBuf.ProtoWriter.WriteInt32(3045, dest);
				break;
			case MsgIdEnum.CSTalentSignRank:
				global::ProtoBuf.ProtoWriter.WriteInt32(3047, dest);
				break;
			case MsgIdEnum.CSRefreshConsumeInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3048, dest);
				break;
			case MsgIdEnum.CSCardPool:
				global::ProtoBuf.ProtoWriter.WriteInt32(3049, dest);
				break;
			case MsgIdEnum.CSGetSignInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3052, dest);
				break;
			case MsgIdEnum.CSGetSignReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3053, dest);
				break;
			case MsgIdEnum.CSGetDailyTask:
				global::ProtoBuf.ProtoWriter.WriteInt32(3055, dest);
				break;
			case MsgIdEnum.CSDailyTaskBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(3056, dest);
				break;
			case MsgIdEnum.CSDailyTaskCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(3058, dest);
				break;
			case MsgIdEnum.CSDailyTaskRefresh:
				global::ProtoBuf.ProtoWriter.WriteInt32(3059, dest);
				break;
			case MsgIdEnum.CSLegatoInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3062, dest);
				break;
			case MsgIdEnum.CSLegatoBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(3063, dest);
				break;
			case MsgIdEnum.CSLegatoCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(3065, dest);
				break;
			case MsgIdEnum.CSLegatoReset:
				global::ProtoBuf.ProtoWriter.WriteInt32(3067, dest);
				break;
			case MsgIdEnum.CSGetCarnivalFund:
				global::ProtoBuf.ProtoWriter.WriteInt32(3068, dest);
				break;
			case MsgIdEnum.CSGuard:
				global::ProtoBuf.ProtoWriter.WriteInt32(3072, dest);
				break;
			case MsgIdEnum.CSGetGuardReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3073, dest);
				break;
			case MsgIdEnum.CSGuardFight:
				global::ProtoBuf.ProtoWriter.WriteInt32(3075, dest);
				break;
			case MsgIdEnum.CSGuardQuickFight:
				global::ProtoBuf.ProtoWriter.WriteInt32(3077, dest);
				break;
			// CSAchievement alone uses 3115. The other achievement members sit at 4512–4517, so
			// members with a shared stem again land in separate blocks.
			case MsgIdEnum.CSAchievement:
				global::ProtoBuf.ProtoWriter.WriteInt32(3115, dest);
				break;
			// The restore members run from 3413 to 3421, with CSDailyConsume at 3425 closing the
			// 3400 block.
			case MsgIdEnum.CSRestoreHeroInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3413, dest);
				break;
			case MsgIdEnum.CSHeroRestore:
				global::ProtoBuf.ProtoWriter.WriteInt32(3414, dest);
				break;
			case MsgIdEnum.CSRestoreCard:
				global::ProtoBuf.ProtoWriter.WriteInt32(3416, dest);
				break;
			case MsgIdEnum.CSCardRestore:
				global::ProtoBuf.ProtoWriter.WriteInt32(3418, dest);
				break;
			case MsgIdEnum.CSRestoreHarvest:
				global::ProtoBuf.ProtoWriter.WriteInt32(3421, dest);
				break;
			case MsgIdEnum.CSDailyConsume:
				global::ProtoBuf.ProtoWriter.WriteInt32(3425, dest);
				break;
			// The consume and award members use 3512–3520. CSConsumeAccumulate at 3520 directly
			// follows CSHistoryAward at 3519.
			case MsgIdEnum.CSConsumeDays:
				global::ProtoBuf.ProtoWriter.WriteInt32(3512, dest);
				break;
			case MsgIdEnum.CSHistoryConsumeDays:
				global::ProtoBuf.ProtoWriter.WriteInt32(3514, dest);
				break;
			case MsgIdEnum.CSDailyAward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3517, dest);
				break;
			case MsgIdEnum.CSHistoryAward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3519, dest);
				break;
			case MsgIdEnum.CSConsumeAccumulate:
				global::ProtoBuf.ProtoWriter.WriteInt32(3520, dest);
				break;
			// CSNcopenServerBos3 writes 3614 and CSNcopenServerBos4 writes 3619. The digit at the
			// end of each name has no arithmetic link to the number written.
			case MsgIdEnum.CSNcopenServerBos3:
				global::ProtoBuf.ProtoWriter.WriteInt32(3614, dest);
				break;
			case MsgIdEnum.CSMonthCard:
				global::ProtoBuf.ProtoWriter.WriteInt32(3615, dest);
				break;
			case MsgIdEnum.CSSendMonthAward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3617, dest);
				break;
			case MsgIdEnum.CSNcopenServerBos4:
				global::ProtoBuf.ProtoWriter.WriteInt32(3619, dest);
				break;
			case MsgIdEnum.CSNewCarnivalFund:
				global::ProtoBuf.ProtoWriter.WriteInt32(3621, dest);
				break;
			case MsgIdEnum.CSOfflineReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3624, dest);
				break;
			case MsgIdEnum.CSNewCardPool:
				global::ProtoBuf.ProtoWriter.WriteInt32(3627, dest);
				break;
			// The buy members take 3713–3727. CSBuyTili and CSBuyJingbi are matched by those exact
			// member names.
			case MsgIdEnum.CSBuyEnergy:
				global::ProtoBuf.ProtoWriter.WriteInt32(3713, dest);
				break;
			case MsgIdEnum.CSBuyTili:
				global::ProtoBuf.ProtoWriter.WriteInt32(3715, dest);
				break;
			case MsgIdEnum.CSVipShopSell:
				global::ProtoBuf.ProtoWriter.WriteInt32(3717, dest);
				break;
			case MsgIdEnum.CSBuyJingbi:
				global::ProtoBuf.ProtoWriter.WriteInt32(3721, dest);
				break;
			case MsgIdEnum.CSBuyArenaTimes:
				global::ProtoBuf.ProtoWriter.WriteInt32(3724, dest);
				break;
			case MsgIdEnum.CSBuyVipDailyReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3727, dest);
				break;
			// CSGetVIPInfo (3813) and CSGetVipReward (2524) differ in capitalization, and C#
			// treats them as two distinct members with unrelated numbers.
			case MsgIdEnum.CSGetVIPInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3813, dest);
				break;
			case MsgIdEnum.CSBuyVIPLevelReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3815, dest);
				break;
			case MsgIdEnum.CSGetGrowFund:
				global::ProtoBuf.ProtoWriter.WriteInt32(3817, dest);
				break;
			case MsgIdEnum.CSCommitGrowFund:
				global::ProtoBuf.ProtoWriter.WriteInt32(3819, dest);
				break;
			case MsgIdEnum.CSRESETCOOLTIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(3821, dest);
				break;
			case MsgIdEnum.CSServerArenaTimeInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(3824, dest);
				break;
			// CS_USE_GIFTCODE at 3913 uses an underscore naming style, yet it sits in number order
			// between CSComposeCard (3910) and CSPrimusStep (3915). Naming style plays no part in
			// ordering.
			case MsgIdEnum.CSComposeCard:
				global::ProtoBuf.ProtoWriter.WriteInt32(3910, dest);
				break;
			case MsgIdEnum.CS_USE_GIFTCODE:
				global::ProtoBuf.ProtoWriter.WriteInt32(3913, dest);
				break;
			case MsgIdEnum.CSPrimusStep:
				global::ProtoBuf.ProtoWriter.WriteInt32(3915, dest);
				break;
			case MsgIdEnum.CSPrimusStepReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(3917, dest);
				break;
			// The instance members use odd numbers from 4005 to 4013 after CSInstanceBuyTimes at
			// 4002. 4002 = 31 × 128 + 34 encodes as 0xA2 0x1F.
			case MsgIdEnum.CSInstanceBuyTimes:
				global::ProtoBuf.ProtoWriter.WriteInt32(4002, dest);
				break;
			case MsgIdEnum.CSInstanceBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(4005, dest);
				break;
			case MsgIdEnum.CSInstanceCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(4007, dest);
				break;
			case MsgIdEnum.CSInstanceDouble:
				global::ProtoBuf.ProtoWriter.WriteInt32(4009, dest);
				break;
			case MsgIdEnum.CSInstanceQuickCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(4011, dest);
				break;
			case MsgIdEnum.CSInstanceQuickCommitMulti:
				global::ProtoBuf.ProtoWriter.WriteInt32(4013, dest);
				break;
			// CLTimeTest writes 4102 and is the first CL-prefixed member. The prefix does not
			// change the encoding: it goes out as field 1 Variant like every CS member.
			case MsgIdEnum.CLTimeTest:
				global::ProtoBuf.ProtoWriter.WriteInt32(4102, dest);
				break;
			case MsgIdEnum.CSVoiceURL:
				global::ProtoBuf.ProtoWriter.WriteInt32(4105, dest);
				break;
			case MsgIdEnum.CSPlotBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(4107, dest);
				break;
			case MsgIdEnum.CSPlotBattleBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(4109, dest);
				break;
			case MsgIdEnum.CSPlotBattleCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(4112, dest);
				break;
			case MsgIdEnum.CSAddCityHaoshenValue:
				global::ProtoBuf.ProtoWriter.WriteInt32(4114, dest);
				break;
			case MsgIdEnum.CLPlotCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(4116, dest);
				break;
			// The BreakArmor members fill 4217–4221. CSBreakArmorBegin_New is a separate member
			// that writes 4524, not a value near these.
			case MsgIdEnum.CSBreakArmorBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(4217, dest);
				break;
			case MsgIdEnum.CSBreakArmorBattleCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(4218, dest);
				break;
			case MsgIdEnum.CSBreakArmorRestBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(4220, dest);
				break;
			case MsgIdEnum.CSBreakArmorRestCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(4221, dest);
				break;
			// The four CL members here use 4313, 4314, 4316 and 4318.
			case MsgIdEnum.CLGetPlayerInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(4313, dest);
				break;
			case MsgIdEnum.CLSetPlayerHeadImg:
				global::ProtoBuf.ProtoWriter.WriteInt32(4314, dest);
				break;
			case MsgIdEnum.CLChangeNickName:
				global::ProtoBuf.ProtoWriter.WriteInt32(4316, dest);
				break;
			case MsgIdEnum.CLChangeContactInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(4318, dest);
				break;
			// The 4400 block mixes CL and CS members: the CL members run from 4412 to 4418, then
			// CSFirstRechargeInfo and CSFirstRechargeReward take 4421 and 4423.
			case MsgIdEnum.CLGetPowerChange:
				global::ProtoBuf.ProtoWriter.WriteInt32(4412, dest);
				break;
			case MsgIdEnum.CLPowerChangeRewardCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(4413, dest);
				break;
			case MsgIdEnum.CLClumsyHero:
				global::ProtoBuf.ProtoWriter.WriteInt32(4415, dest);
				break;
			case MsgIdEnum.CLClumsyDrop:
				global::ProtoBuf.ProtoWriter.WriteInt32(4416, dest);
				break;
			case MsgIdEnum.CLClumsyLevelAward:
				global::ProtoBuf.ProtoWriter.WriteInt32(4418, dest);
				break;
			case MsgIdEnum.CSFirstRechargeInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(4421, dest);
				break;
			case MsgIdEnum.CSFirstRechargeReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(4423, dest);
				break;
			// The achievement members at 4512–4517 share the 4500 block with CSSweepTimes (4521)
			// and CSBreakArmorBegin_New (4524).
			case MsgIdEnum.CSGetCurAchievement:
				global::ProtoBuf.ProtoWriter.WriteInt32(4512, dest);
				break;
			case MsgIdEnum.CSAchievementReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(4513, dest);
				break;
			case MsgIdEnum.CSGetAchievementLvAwards:
				global::ProtoBuf.ProtoWriter.WriteInt32(4515, dest);
				break;
			case MsgIdEnum.CSAchievementLvReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(4517, dest);
				break;
			case MsgIdEnum.CSSweepTimes:
				global::ProtoBuf.ProtoWriter.WriteInt32(4521, dest);
				break;
			case MsgIdEnum.CSBreakArmorBegin_New:
				global::ProtoBuf.ProtoWriter.WriteInt32(4524, dest);
				break;
			// The 4600 block starts with CSExpandHeroTeamCount at 4612, followed by three dragon
			// members at 4614, 4616 and 4618, each two apart.
			case MsgIdEnum.CSExpandHeroTeamCount:
				global::ProtoBuf.ProtoWriter.WriteInt32(4612, dest);
				break;
			case MsgIdEnum.CSDragonInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(4614, dest);
				break;
			case MsgIdEnum.CSDragonEnterMap:
				global::ProtoBuf.ProtoWriter.WriteInt32(4616, dest);
				break;
			case MsgIdEnum.CSDragonAttackBoss:
				global::ProtoBuf.ProtoWriter.WriteInt32(4618, dest);
				break;
			// The seize members use 4712, 4713 and 4716, and the artifact members that follow use
			// 4814, 4815, 4817 and 4819.
			case MsgIdEnum.CSSeizeResourceArea:
				global::ProtoBuf.ProtoWriter.WriteInt32(4712, dest);
				break;
			case MsgIdEnum.CSSeizeStartFight:
				global::ProtoBuf.ProtoWriter.WriteInt32(4713, dest);
				break;
			case MsgIdEnum.CSSeizeOccupyList:
				global::ProtoBuf.ProtoWriter.WriteInt32(4716, dest);
				break;
			case MsgIdEnum.CSArtifactUnlock:
				global::ProtoBuf.ProtoWriter.WriteInt32(4814, dest);
				break;
			case MsgIdEnum.CSArtifactUp:
				global::ProtoBuf.ProtoWriter.WriteInt32(4815, dest);
				break;
			case MsgIdEnum.CSArtifactStageUp:
				global::ProtoBuf.ProtoWriter.WriteInt32(4817, dest);
				break;
			case MsgIdEnum.CSArtifactStarUp:
				global::ProtoBuf.ProtoWriter.WriteInt32(4819, dest);
				break;
			// The guild statue members take nine numbers from 4910 to 4925. Most steps are two,
			// except 4914 to 4915.
			case MsgIdEnum.CSGuildStatueOpen:
				global::ProtoBuf.ProtoWriter.WriteInt32(4910, dest);
				break;
			case MsgIdEnum.CSGuildStatueWorship:
				global::ProtoBuf.ProtoWriter.WriteInt32(4912, dest);
				break;
			case MsgIdEnum.CSGuildStatuePreview:
				global::ProtoBuf.ProtoWriter.WriteInt32(4914, dest);
				break;
			case MsgIdEnum.CSGuildStatueVoice:
				global::ProtoBuf.ProtoWriter.WriteInt32(4915, dest);
				break;
			case MsgIdEnum.CSGuildStatueTaskFlag:
				global::ProtoBuf.ProtoWriter.WriteInt32(4917, dest);
				break;
			case MsgIdEnum.CSGuildStatueTaskAward:
				global::ProtoBuf.ProtoWriter.WriteInt32(4919, dest);
				break;
			case MsgIdEnum.CSGuildStatueDecomposeCard:
				global::ProtoBuf.ProtoWriter.WriteInt32(4921, dest);
				break;
			case MsgIdEnum.CSGuildStatueAddLife:
				global::ProtoBuf.ProtoWriter.WriteInt32(4923, dest);
				break;
			case MsgIdEnum.CSGuildStatueOpenBox:
				global::ProtoBuf.ProtoWriter.WriteInt32(4925, dest);
				break;
			// CSGuildTransferone and CSGuildTransfertwo write 5012 and 5014. Their lowercase
			// suffixes are part of the member names as matched.
			case MsgIdEnum.CSGuildTransferone:
				global::ProtoBuf.ProtoWriter.WriteInt32(5012, dest);
				break;
			case MsgIdEnum.CSGuildTransfertwo:
				global::ProtoBuf.ProtoWriter.WriteInt32(5014, dest);
				break;
			// The 5100 block runs from 5111 to 5128. CS_OPEN_KEJIGAME's 5120 = 40 × 128 exactly,
			// so its low seven bits are zero and it encodes as 0x80 0x28, where the first byte
			// carries only the continuation flag.
			case MsgIdEnum.CSHeadImgChange:
				global::ProtoBuf.ProtoWriter.WriteInt32(5111, dest);
				break;
			case MsgIdEnum.CSChangePlayerName:
				global::ProtoBuf.ProtoWriter.WriteInt32(5113, dest);
				break;
			case MsgIdEnum.CS_PEACEQUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(5115, dest);
				break;
			case MsgIdEnum.CS_ZUOQI_UP:
				global::ProtoBuf.ProtoWriter.WriteInt32(5117, dest);
				break;
			case MsgIdEnum.CS_OPEN_KEJIGAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(5120, dest);
				break;
			case MsgIdEnum.CS_KEJIGAME_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5122, dest);
				break;
			case MsgIdEnum.CS_KEJIGAME_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5123, dest);
				break;
			case MsgIdEnum.CS_KEJIGAME_BUYTIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(5125, dest);
				break;
			case MsgIdEnum.CS_KEJIDUIHUAN_TIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(5126, dest);
				break;
			case MsgIdEnum.CS_KEJIGAME_RANK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5128, dest);
				break;
			// The CS_ZUOQIEQUIP members and CSTIANDIMALL_OPEN use 5211–5216. CSTIANDIMALL_OPEN
			// lies apart from the CS_TIANDISHOP members that start at 5312.
			case MsgIdEnum.CS_ZUOQIEQUIP_STRENGTHEN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5211, dest);
				break;
			case MsgIdEnum.CS_ZUOQIEQUIP_QUALITYCHANGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5213, dest);
				break;
			case MsgIdEnum.CS_OPENZUOQIGIFTSSTATUS:
				global::ProtoBuf.ProtoWriter.WriteInt32(5214, dest);
				break;
			case MsgIdEnum.CSTIANDIMALL_OPEN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5216, dest);
				break;
			// The TIANDI block covers sixteen members from 5312 to 5335. The match, begin and
			// multi-battle members fill the upper part, from 5326 to 5335.
			case MsgIdEnum.CS_TIANDISHOP_CLOSE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5312, dest);
				break;
			case MsgIdEnum.CS_TIANDISHOP_ENTER:
				global::ProtoBuf.ProtoWriter.WriteInt32(5314, dest);
				break;
			case MsgIdEnum.CS_TIANDISHOP_LEAVE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5315, dest);
				break;
			case MsgIdEnum.CS_TIANDISHOP_REFRESH:
				global::ProtoBuf.ProtoWriter.WriteInt32(5317, dest);
				break;
			case MsgIdEnum.CS_TIANDISHOPWORLDMSG:
				global::ProtoBuf.ProtoWriter.WriteInt32(5318, dest);
				break;
			case MsgIdEnum.CS_TIANDISHOP_BUY:
				global::ProtoBuf.ProtoWriter.WriteInt32(5319, dest);
				break;
			case MsgIdEnum.CS_TIANDISHOP_BUYCOUNT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5321, dest);
				break;
			case MsgIdEnum.CS_TIANDISHOPLOG:
				global::ProtoBuf.ProtoWriter.WriteInt32(5323, dest);
				break;
			case MsgIdEnum.CS_TIANDI_FENGYIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5325, dest);
				break;
			case MsgIdEnum.CS_TIANDI_MATCH:
				global::ProtoBuf.ProtoWriter.WriteInt32(5326, dest);
				break;
			case MsgIdEnum.CS_TIANDI_MATCH_CANCEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(5328, dest);
				break;
			case MsgIdEnum.CS_TIANDI_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5329, dest);
				break;
			case MsgIdEnum.CS_TIANDI_BATTLEMULTI_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5331, dest);
				break;
			case MsgIdEnum.CS_TIANDI_BATTLEMULTI_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5333, dest);
				break;
			case MsgIdEnum.CS_TIANDI_BATTLENCMULTI_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5334, dest);
				break;
			case MsgIdEnum.CS_TIANDI_BATTLENCMULTI_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5335, dest);
				break;
			// CS46SHOPINFO starts its name with digits, and the number it writes, 5419, has no
			// connection to them.
			case MsgIdEnum.CS_ZUOQIEQUIPSEVENDAY:
				global::ProtoBuf.ProtoWriter.WriteInt32(5412, dest);
				break;
			case MsgIdEnum.CSRESETRANDOMBOSS:
				global::ProtoBuf.ProtoWriter.WriteInt32(5414, dest);
				break;
			case MsgIdEnum.CSRANDOMBOSSLIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(5416, dest);
				break;
			case MsgIdEnum.CSRANDOMBOSS_BUYTIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(5418, dest);
				break;
			case MsgIdEnum.CS46SHOPINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(5419, dest);
				break;
			// CS55OPENJINGJIGIFTS through CS55BUYJINGJIGIFTS use 5512, 5514 and 5516. In the next
			// block, CS58_GETCONTINUECHARGE_RANK (5616) follows the two CS57_ members, so digit
			// prefixes in names do not mark blocks.
			case MsgIdEnum.CS55OPENJINGJIGIFTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(5512, dest);
				break;
			case MsgIdEnum.CS55REFRESHJINGJIGIFTUPDATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5514, dest);
				break;
			case MsgIdEnum.CS55BUYJINGJIGIFTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(5516, dest);
				break;
			case MsgIdEnum.CS57_OPEN_CONTINUECHARGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5612, dest);
				break;
			case MsgIdEnum.CS57_GETCONTINUECHARGE_REWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5614, dest);
				break;
			case MsgIdEnum.CS58_GETCONTINUECHARGE_RANK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5616, dest);
				break;
			// The CS_GUILD_ members at 5721, 5723 and 5726 are the only members in the 5700 block.
			case MsgIdEnum.CS_GUILD_CONTRIBUTEEXCHANGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5721, dest);
				break;
			case MsgIdEnum.CS_GUILD_GETEVERYDAYAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5723, dest);
				break;
			case MsgIdEnum.CS_GUILD_AUTOAGGREE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5726, dest);
				break;
			// The throne, guild fight and top VIP members occupy 5814–5844. CSGuildFightHurtRank
			// (5822) and CSThroneGuildFightHurtRank (5834) are distinct members with distinct
			// numbers.
			case MsgIdEnum.CSTHRONEOPENBOX:
				global::ProtoBuf.ProtoWriter.WriteInt32(5814, dest);
				break;
			case MsgIdEnum.CSTHRONEOPENAWARDBOX:
				global::ProtoBuf.ProtoWriter.WriteInt32(5816, dest);
				break;
			case MsgIdEnum.CSGuildFightHurtRank:
				global::ProtoBuf.ProtoWriter.WriteInt32(5822, dest);
				break;
			case MsgIdEnum.CSThroneUpdate:
				global::ProtoBuf.ProtoWriter.WriteInt32(5831, dest);
				break;
			case MsgIdEnum.CSThroneGuildFightHurtRank:
				global::ProtoBuf.ProtoWriter.WriteInt32(5834, dest);
				break;
			case MsgIdEnum.CSTopVipReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(5841, dest);
				break;
			case MsgIdEnum.CSTopVipPlayerList:
				global::ProtoBuf.ProtoWriter.WriteInt32(5843, dest);
				break;
			case MsgIdEnum.CSTopVipBuy:
				global::ProtoBuf.ProtoWriter.WriteInt32(5844, dest);
				break;
			// The garden members start at 5850. CSQUESTREWARDBACK at 5852 is placed between garden
			// entries because only the number decides the position.
			case MsgIdEnum.CS_GARDEN_OPENPANEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(5850, dest);
				break;
			case MsgIdEnum.CSQUESTREWARDBACK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5852, dest);
				break;
			case MsgIdEnum.CS_GARDEN_CARDPOOLSIGOLEBUY:
				global::ProtoBuf.ProtoWriter.WriteInt32(5853, dest);
				break;
			case MsgIdEnum.CS_GARDEN_CARDPOOLTENBUY:
				global::ProtoBuf.ProtoWriter.WriteInt32(5854, dest);
				break;
			case MsgIdEnum.CS_GARDEN_CARDPOOLHISTROY:
				global::ProtoBuf.ProtoWriter.WriteInt32(5855, dest);
				break;
			case MsgIdEnum.CS_GARDEN_CARDPOOLBUYTWO:
				global::ProtoBuf.ProtoWriter.WriteInt32(5857, dest);
				break;
			case MsgIdEnum.CS_GARDEN_RANKOPENPANEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(5861, dest);
				break;
			case MsgIdEnum.CS_GARDEN_WINBOSSRANKOPENPANEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(5865, dest);
				break;
			case MsgIdEnum.CS_GARDEN_KEJIGAMECOMBINE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5881, dest);
				break;
			case MsgIdEnum.CS_GARDEN_ITEMUSE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5882, dest);
				break;
			case MsgIdEnum.CS_GARDEN_PLANTPULL:
				global::ProtoBuf.ProtoWriter.WriteInt32(5883, dest);
				break;
			// The 5900 block is the densest part of the table. From 5910 to 5998 many members are
			// one apart, so almost no free number is left inside this range.
			case MsgIdEnum.CSENDCARDPOOLADVANCE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5910, dest);
				break;
			case MsgIdEnum.CSNewEndCardPool:
				global::ProtoBuf.ProtoWriter.WriteInt32(5911, dest);
				break;
			case MsgIdEnum.CS_FIRSTRECHARGEISSEVENDAY:
				global::ProtoBuf.ProtoWriter.WriteInt32(5913, dest);
				break;
			case MsgIdEnum.CS_WINTER_OPENINSTREASUREBOX:
				global::ProtoBuf.ProtoWriter.WriteInt32(5914, dest);
				break;
			case MsgIdEnum.CS_GARDEN_SENDPRIVATECHATMSG:
				global::ProtoBuf.ProtoWriter.WriteInt32(5915, dest);
				break;
			case MsgIdEnum.CS_GARDEN_RANDOMPRIVATECHATMSG:
				global::ProtoBuf.ProtoWriter.WriteInt32(5916, dest);
				break;
			case MsgIdEnum.CS_STONEGOLLEMTEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(5917, dest);
				break;
			case MsgIdEnum.CS_STONEGOLLEMDOWN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5918, dest);
				break;
			case MsgIdEnum.CS_STONEGOLLEMCHOOSE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5919, dest);
				break;
			case MsgIdEnum.CS_STONEGOLLEMSINGLEATTACK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5921, dest);
				break;
			case MsgIdEnum.CS_STONEGOLLEMMULTIATTACK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5922, dest);
				break;
			case MsgIdEnum.CS_STONEGOLLEMRANKLIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(5923, dest);
				break;
			case MsgIdEnum.CS_STEALBLOCK_DATA:
				global::ProtoBuf.ProtoWriter.WriteInt32(5924, dest);
				break;
			case MsgIdEnum.CS_STEALBLOCK_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5925, dest);
				break;
			case MsgIdEnum.CS_STEALBLOCK_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5926, dest);
				break;
			case MsgIdEnum.CS_STEALBLOCK_BUYTIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(5927, dest);
				break;
			case MsgIdEnum.CS_EGGHAMMER_DATA:
				global::ProtoBuf.ProtoWriter.WriteInt32(5928, dest);
				break;
			case MsgIdEnum.CS_EGGHAMMER_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5929, dest);
				break;
			case MsgIdEnum.CS_EGGHAMMER_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5930, dest);
				break;
			case MsgIdEnum.CS_EGGHAMMER_BUYTIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(5932, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_OPENPANEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(5933, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_STARTWORSHIP:
				global::ProtoBuf.ProtoWriter.WriteInt32(5934, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_DRAWWORSHIPAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5935, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_GETDATA:
				global::ProtoBuf.ProtoWriter.WriteInt32(5936, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_QUIZBEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5937, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_QUIZCOMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5939, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_AFFREFRESH:
				global::ProtoBuf.ProtoWriter.WriteInt32(5940, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_AFFSTART:
				global::ProtoBuf.ProtoWriter.WriteInt32(5942, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_AFFCOLLECTSTATUE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5943, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_AFFGETAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5945, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_RECHARGEDATA:
				global::ProtoBuf.ProtoWriter.WriteInt32(5946, dest);
				break;
			case MsgIdEnum.CS_YUANDAN_DRAWRECHARGEAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5948, dest);
				break;
			// The SANQILARGEDINNER members take 5951–5958 with a gap only at 5954.
			case MsgIdEnum.CS_SANQILARGEDINNER_OPENPANEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(5951, dest);
				break;
			case MsgIdEnum.CS_SANQILARGEDINNER_BATTLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5952, dest);
				break;
			case MsgIdEnum.CS_SANQILARGEDINNER_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5953, dest);
				break;
			case MsgIdEnum.CS_SANQILARGEDINNER_DRAWAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5955, dest);
				break;
			case MsgIdEnum.CS_SANQILARGEDINNER_BUYTIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(5956, dest);
				break;
			case MsgIdEnum.CS_SANQILARGEDINNER_SWEEP:
				global::ProtoBuf.ProtoWriter.WriteInt32(5957, dest);
				break;
			case MsgIdEnum.CS_SANQILARGEDINNER_RANK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5958, dest);
				break;
			// CSErBaoSummonCheck at 5961 and the YUANDAN fight members at 5971–5972 are spaced
			// apart, leaving 5962–5970 unmapped.
			case MsgIdEnum.CSErBaoSummonCheck:
				global::ProtoBuf.ProtoWriter.WriteInt32(5961, dest);
				break;
			case MsgIdEnum.CSYUANDANFIGHTCHECK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5971, dest);
				break;
			case MsgIdEnum.CSYUANDANFIGHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5972, dest);
				break;
			case MsgIdEnum.CSFEIQIOPENBOX:
				global::ProtoBuf.ProtoWriter.WriteInt32(5974, dest);
				break;
			case MsgIdEnum.CSFEIQIAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5975, dest);
				break;
			case MsgIdEnum.CS_EIGHTYEAR_STARTGET:
				global::ProtoBuf.ProtoWriter.WriteInt32(5976, dest);
				break;
			case MsgIdEnum.CS_EIGHTYEAR_DRAWAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5978, dest);
				break;
			// CS_FIRSTRECHARGETREASUREINFO (5982) falls between the two EIGHTYEAR groups at
			// 5976–5978 and 5984.
			case MsgIdEnum.CS_FIRSTRECHARGETREASUREINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(5982, dest);
				break;
			case MsgIdEnum.CS_EIGHTYEAR_STARTGET_END:
				global::ProtoBuf.ProtoWriter.WriteInt32(5984, dest);
				break;
			case MsgIdEnum.CSSAINTIYAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(5992, dest);
				break;
			case MsgIdEnum.CSSAINTIYACTION:
				global::ProtoBuf.ProtoWriter.WriteInt32(5994, dest);
				break;
			case MsgIdEnum.CSGUARDEXCHANGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5995, dest);
				break;
			case MsgIdEnum.CSTHEATREOPEN:
				global::ProtoBuf.ProtoWriter.WriteInt32(5998, dest);
				break;
			// The CS_59_ members write 6001, 6002, 6003 and 6005. The digits in their names do not
			// match the numbers they send.
			case MsgIdEnum.CS_59_LOTTERY:
				global::ProtoBuf.ProtoWriter.WriteInt32(6001, dest);
				break;
			case MsgIdEnum.CS_59_RANK:
				global::ProtoBuf.ProtoWriter.WriteInt32(6002, dest);
				break;
			case MsgIdEnum.CS_59_OPEN:
				global::ProtoBuf.ProtoWriter.WriteInt32(6003, dest);
				break;
			case MsgIdEnum.CS_59_SUMMON:
				global::ProtoBuf.ProtoWriter.WriteInt32(6005, dest);
				break;
			// The plant members spread over 6014–6024 in steps of one or two and end with
			// CSGROWDETAIL at 6024.
			case MsgIdEnum.CSPLANTQUESTION:
				global::ProtoBuf.ProtoWriter.WriteInt32(6014, dest);
				break;
			case MsgIdEnum.CSPLANTCOMPOSE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6016, dest);
				break;
			case MsgIdEnum.CSCALLPLANTBOSS:
				global::ProtoBuf.ProtoWriter.WriteInt32(6018, dest);
				break;
			case MsgIdEnum.CSGOTOPLANTMAP:
				global::ProtoBuf.ProtoWriter.WriteInt32(6019, dest);
				break;
			case MsgIdEnum.CSPLANTBOSSCOMBAT:
				global::ProtoBuf.ProtoWriter.WriteInt32(6021, dest);
				break;
			case MsgIdEnum.CSPLANTBILLBOARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6022, dest);
				break;
			case MsgIdEnum.CSGROWDETAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32(6024, dest);
				break;
			// The CSGARDEN_ members with underscore-free prefixes run from 6031 to 6055. They are
			// separate from the CS_GARDEN_ members at 5850–5916 and 6501–6503.
			case MsgIdEnum.CSGARDEN_PANEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(6031, dest);
				break;
			case MsgIdEnum.CSGARDEN_CMD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6033, dest);
				break;
			case MsgIdEnum.CSGARDEN_PLAYER_ENTER:
				global::ProtoBuf.ProtoWriter.WriteInt32(6037, dest);
				break;
			case MsgIdEnum.CSGARDEN_PLAYER_MOVE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6038, dest);
				break;
			case MsgIdEnum.CSGARDEN_SPECIAL_EVENT_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(6042, dest);
				break;
			case MsgIdEnum.CSGARDEN_KEJIGAME_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(6043, dest);
				break;
			case MsgIdEnum.CSGARDEN_KEJIGAME_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(6045, dest);
				break;
			case MsgIdEnum.CSGARDEN_CARDPOOLDETAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32(6046, dest);
				break;
			case MsgIdEnum.CSGARDEN_CARDPOOLSIGLEPULL:
				global::ProtoBuf.ProtoWriter.WriteInt32(6047, dest);
				break;
			case MsgIdEnum.CSGARDEN_CHATMSG:
				global::ProtoBuf.ProtoWriter.WriteInt32(6051, dest);
				break;
			case MsgIdEnum.CSGARDEN_EXPLORE_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(6053, dest);
				break;
			case MsgIdEnum.CSGARDEN_EXPLORE_COMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(6055, dest);
				break;
			// The card pool members at 6063–6075 include CS_RESETTIMES (6065), which sits among
			// them because of its number alone.
			case MsgIdEnum.CSCARDPOOLINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(6063, dest);
				break;
			case MsgIdEnum.CSGIFTCARDPOOLINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(6064, dest);
				break;
			case MsgIdEnum.CS_RESETTIMES:
				global::ProtoBuf.ProtoWriter.WriteInt32(6065, dest);
				break;
			case MsgIdEnum.CSCARDPOOLSINGLEPULL:
				global::ProtoBuf.ProtoWriter.WriteInt32(6071, dest);
				break;
			case MsgIdEnum.CSGIFTCARDPOOLSINGLEPULL:
				global::ProtoBuf.ProtoWriter.WriteInt32(6072, dest);
				break;
			case MsgIdEnum.CSCARDPOOLHISTORY:
				global::ProtoBuf.ProtoWriter.WriteInt32(6075, dest);
				break;
			// The altar members fill 6078 and 6081–6088. The eight from 6081 to 6088 are
			// consecutive, so no number is free in that stretch.
			case MsgIdEnum.CSGUARALTARINIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(6078, dest);
				break;
			case MsgIdEnum.CSGUARALTARRAFFLEINIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(6081, dest);
				break;
			case MsgIdEnum.CSGUARALTARSACRIFICE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6082, dest);
				break;
			case MsgIdEnum.CSGUARALTAROPENSACRIFICE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6083, dest);
				break;
			case MsgIdEnum.CSGUARALTARSHARE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6084, dest);
				break;
			case MsgIdEnum.CSGUARALTARRAFFLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6085, dest);
				break;
			case MsgIdEnum.CSGUARALTARGETSACRIFICERECORD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6086, dest);
				break;
			case MsgIdEnum.CSGUARALTARENDRAFFLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6087, dest);
				break;
			case MsgIdEnum.CSGUARALTARRAFFLERECORD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6088, dest);
				break;
			// The 6093–6099 run is seven consecutive numbers for seven different stems, ending
			// with CSSTOPSTORY at 6099.
			case MsgIdEnum.CSCAMERACAPTURE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6093, dest);
				break;
			case MsgIdEnum.CSGETBORDERBOOKINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(6094, dest);
				break;
			case MsgIdEnum.CSUPLEVELBORDERBOOK:
				global::ProtoBuf.ProtoWriter.WriteInt32(6095, dest);
				break;
			case MsgIdEnum.CSGETBORDERBOOKAWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6096, dest);
				break;
			case MsgIdEnum.CSAUTOSMASH:
				global::ProtoBuf.ProtoWriter.WriteInt32(6097, dest);
				break;
			case MsgIdEnum.CSIGNOREAUDIO:
				global::ProtoBuf.ProtoWriter.WriteInt32(6098, dest);
				break;
			case MsgIdEnum.CSSTOPSTORY:
				global::ProtoBuf.ProtoWriter.WriteInt32(6099, dest);
				break;
			// CS_OPENBOSSTOWER and CS_CHALLENGEBOSSTOWER write 6104 and 6105. The other tower
			// members at 1524–1529 are unrelated numbers.
			case MsgIdEnum.CS_OPENBOSSTOWER:
				global::ProtoBuf.ProtoWriter.WriteInt32(6104, dest);
				break;
			case MsgIdEnum.CS_CHALLENGEBOSSTOWER:
				global::ProtoBuf.ProtoWriter.WriteInt32(6105, dest);
				break;
			// The exchange and chat room members cover 6112–6126. CSGUARCHATROOMDELETE at 6125
			// skips 6124.
			case MsgIdEnum.CSEDITEXCHANGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6112, dest);
				break;
			case MsgIdEnum.CSGETEXCHANGEREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6113, dest);
				break;
			case MsgIdEnum.CSGUARCHATROOMADD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6121, dest);
				break;
			case MsgIdEnum.CSGUARCHATROOMGET:
				global::ProtoBuf.ProtoWriter.WriteInt32(6122, dest);
				break;
			case MsgIdEnum.CSGUARCHATROOMMODIFY:
				global::ProtoBuf.ProtoWriter.WriteInt32(6123, dest);
				break;
			case MsgIdEnum.CSGUARCHATROOMDELETE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6125, dest);
				break;
			case MsgIdEnum.CSGUARGETGMAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32(6126, dest);
				break;
			// The catalog members run from 6131 to 6135, then CS_TYPE_ENHANCE (6138) and
			// CS_GOD_SOUL_PVE_RANK (6151) close the 6100 block.
			case MsgIdEnum.CSCATALOGPLANTINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(6131, dest);
				break;
			case MsgIdEnum.CSPLANTCATALOG:
				global::ProtoBuf.ProtoWriter.WriteInt32(6132, dest);
				break;
			case MsgIdEnum.CSCATALOGINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(6134, dest);
				break;
			case MsgIdEnum.CSLEVELREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6135, dest);
				break;
			case MsgIdEnum.CS_TYPE_ENHANCE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6138, dest);
				break;
			case MsgIdEnum.CS_GOD_SOUL_PVE_RANK:
				global::ProtoBuf.ProtoWriter.WriteInt32(6151, dest);
				break;
			// The new player question members use 6205 and then 6211–6216, six consecutive
			// numbers.
			case MsgIdEnum.CSNewPlayerQuestionList:
				global::ProtoBuf.ProtoWriter.WriteInt32(6205, dest);
				break;
			case MsgIdEnum.CSNewPlayerQuestionRefresh:
				global::ProtoBuf.ProtoWriter.WriteInt32(6211, dest);
				break;
			case MsgIdEnum.CSNewPlayerQuestionBegin:
				global::ProtoBuf.ProtoWriter.WriteInt32(6212, dest);
				break;
			case MsgIdEnum.CSNewPlayerQuestionCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(6213, dest);
				break;
			case MsgIdEnum.CSNewPlayerQuestionGetReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(6214, dest);
				break;
			case MsgIdEnum.CSNewPlayerQuestionGetAchieveReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(6215, dest);
				break;
			case MsgIdEnum.CSNewPlayerQuestionGetAllQuestionInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32(6216, dest);
				break;
			// CSNewQuestList and CSNewQuestCommit write 6251 and 6252. The new primus step members
			// that follow use 6301, 6302 and 6304.
			case MsgIdEnum.CSNewQuestList:
				global::ProtoBuf.ProtoWriter.WriteInt32(6251, dest);
				break;
			case MsgIdEnum.CSNewQuestCommit:
				global::ProtoBuf.ProtoWriter.WriteInt32(6252, dest);
				break;
			case MsgIdEnum.CSNEWPRIMUSSTEP:
				global::ProtoBuf.ProtoWriter.WriteInt32(6301, dest);
				break;
			case MsgIdEnum.CSNEWPRIMUSSTEPREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6302, dest);
				break;
			case MsgIdEnum.CSNewPrimusStepGetAchieveReward:
				global::ProtoBuf.ProtoWriter.WriteInt32(6304, dest);
				break;
			// The PK members in the 6400 block run from 6404 to 6422 and include the TOP20 members
			// from 6414 onward. This block holds the second set of PK-named members after
			// 1412–1415.
			case MsgIdEnum.CSPKLIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(6404, dest);
				break;
			case MsgIdEnum.CSPKCHALLENGEBEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(6405, dest);
				break;
			case MsgIdEnum.CSPKCHALLENGECOMMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32(6406, dest);
				break;
			case MsgIdEnum.CSPKSHOP:
				global::ProtoBuf.ProtoWriter.WriteInt32(6407, dest);
				break;
			case MsgIdEnum.CSPKREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6409, dest);
				break;
			case MsgIdEnum.CSPKSHOPBUY:
				global::ProtoBuf.ProtoWriter.WriteInt32(6410, dest);
				break;
			case MsgIdEnum.CSTOPTWENTYLIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(6411, dest);
				break;
			case MsgIdEnum.CSPKBOTTLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6413, dest);
				break;
			case MsgIdEnum.CSPK_TOP20_PLAYER:
				global::ProtoBuf.ProtoWriter.WriteInt32(6414, dest);
				break;
			case MsgIdEnum.CSTOP20_REWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6415, dest);
				break;
			case MsgIdEnum.CSPK_GET_TOP20_REWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(6416, dest);
				break;
			case MsgIdEnum.CSPK_TOP20_REWARD_INFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(6417, dest);
				break;
			case MsgIdEnum.CSPK_TOP20_SIGN_OUT:
				global::ProtoBuf.ProtoWriter.WriteInt32(6418, dest);
				break;
			case MsgIdEnum.CSPK_TOP20_LINEUP:
				global::ProtoBuf.ProtoWriter.WriteInt32(6419, dest);
				break;
			case MsgIdEnum.CSPK_TOP20_CHECK:
				global::ProtoBuf.ProtoWriter.WriteInt32(6420, dest);
				break;
			case MsgIdEnum.CSPK_TOP20_ATTACK:
				global::ProtoBuf.ProtoWriter.WriteInt32(6421, dest);
				break;
			case MsgIdEnum.CSPK_TOP20_REWARD_LIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(6422, dest);
				break;
			// The garden fuben members end the table at 6501–6503. The largest number, 6503 = 50 ×
			// 128 + 103, encodes as 0xE7 0x32, still within two varint bytes.
			case MsgIdEnum.CS_GARDEN_FUBEN_BEGIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(6501, dest);
				break;
			case MsgIdEnum.CS_GARDEN_FUBEN_FINISH:
				global::ProtoBuf.ProtoWriter.WriteInt32(6502, dest);
				break;
			case MsgIdEnum.CS_GARDEN_FUBEN_CHANGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6503, dest);
				break;
			// Any value without a case ends up here. That includes a member added to MsgIdEnum
			// with no matching case and an integer cast to MsgIdEnum that names no member.
			// protobuf-net's ThrowEnumException raises an exception instead of writing a value,
			// and at that point the field header from the start of the method is already in dest.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
				// The compiler cannot see that ThrowEnumException always throws, and C# requires
				// that the end of a switch section be unreachable, so this break is needed for the
				// method to compile.
				break;
			}
		}
	}
}
