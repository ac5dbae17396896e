/*
 * Keeps the server's chapter list and works out the player's progress from it, then sends fight,
 * sweep and buy-count requests that point into that list by index. A list reply replaces
 * ChapterList, recomputes ChapterIndex and LevelIndex, and raises the chapter update event. The
 * buy-count and star-claim replies edit entries of the current list in place, and a sweep reply
 * asks for the whole list again. isHard is shared state: SetInitLevel and the two request methods
 * set it, and GetlevelDto reads it to pick the hard or easy level list. The index-based requests
 * need a list to have arrived first.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the chapter stages: the chapter list with each level's stars and counts,
    /// the player's progress through it, and the fight, sweep and buy-count requests. The list
    /// reply raises event 2001, a bought count 2005.
    /// </summary>
    public class QSelectLevelData : QBaseData
    {
        private static QSelectLevelData instance;
        public static QSelectLevelData Instance
        {
            get
            {
                if (instance == null) instance = new QSelectLevelData();
                return instance;
            }
        }

        /// <summary>
        /// Replaced as a whole by each list reply rather than merged, so any edits made in place
        /// last only until the next reply.
        /// </summary>
        public List<ChapterDto> ChapterList = new List<ChapterDto>();
        /// <summary>
        /// Picks which list GetlevelDto reads; the request methods set it before calling
        /// GetlevelDto so the index is looked up in the list they send.
        /// </summary>
        public bool isHard;
        /// <summary>Level shown last (or asked for by a shortcut).</summary>
        public int lastLevelIndex;
        /// <summary>Chapter the player has reached and the last level cleared in it (-1: none).</summary>
        public int ChapterIndex;
        /// <summary>
        /// Stays -1 until a list reply arrives, and again when the first easy level of the reached
        /// chapter is not cleared.
        /// </summary>
        public int LevelIndex = -1;
        /// <summary>Player level needed to sweep (0: no limit known).</summary>
        public int needLevel;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_CHAPTER_LIST, GetChapterListResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.CHALLENGE_CHAPTER_LEVEL, ChallengeCombatResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.SWEEP_CHAPTER_LEVEL, SweepChapterLevelResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.RESET_CHALLENGE_COUNT, ResetChallengeCountResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.CLAIM_CHAPTER_STAR_REWARD, ClaimChapterStarRewardResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_CHAPTER_LIST, GetChapterListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CHALLENGE_CHAPTER_LEVEL, ChallengeCombatResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.SWEEP_CHAPTER_LEVEL, SweepChapterLevelResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.RESET_CHALLENGE_COUNT, ResetChallengeCountResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CLAIM_CHAPTER_STAR_REWARD, ClaimChapterStarRewardResponse_Handler);
        }

        public void RequestGetChapterList()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_CHAPTER_LIST, new GetChapterListRequest());
        }

        private void GetChapterListResponse_Handler(QProtoMessage msg)
        {
            ChapterList = ((GetChapterListResponse)msg.Msg).chapter;
            UpdateProgress();
            QEventCenter.Instance.SendEvent(QEventType.EVENT_LEVEL_UPDATE_CHAPTER);
        }

        /// <summary>The first chapter with a level not yet cleared (easy), and the level before it.</summary>
        private void UpdateProgress()
        {
            // Reset first so an empty list gives chapter 0 and level -1.
            ChapterIndex = 0;
            LevelIndex = -1;
            for (int c = 0; c < ChapterList.Count; c++)
            {
                List<LevelDto> levels = ChapterList[c].easy_level;
                // A level counts as cleared when it has any easy stars; only the easy list decides
                // progress.
                int firstOpen = levels.FindIndex(l => l.easy_star == 0);
                ChapterIndex = c;
                // Example: chapter 0 has 10 levels all starred, so firstOpen is -1, LevelIndex
                // becomes 9 and the loop goes on; chapter 1 has stars 3, 2, 0, so firstOpen is 2,
                // ChapterIndex is 1, LevelIndex is 1, and the loop stops. If every chapter is
                // cleared, the loop ends on the last chapter with its last index.
                LevelIndex = (firstOpen == -1 ? levels.Count : firstOpen) - 1;
                if (firstOpen != -1) break;
            }
        }

        public LevelDto GetlevelDto(ChapterDto chapter, int levelIndex)
        {
            if (chapter == null) return null;
            List<LevelDto> levels = isHard ? chapter.hard_level : chapter.easy_level;
            // An index out of range gives null rather than throwing.
            return levelIndex >= 0 && levelIndex < levels.Count ? levels[levelIndex] : null;
        }

        /// <summary>Hard levels open once every easy level of the chapter is cleared.</summary>
        public bool IsHardLevelOpen(ChapterDto chapter)
        {
            ChapterCfg cfg = CfgManager.GetConfigById<ChapterCfg>(chapter.cfg_id);
            // The count check keeps a chapter closed while the server has sent fewer easy levels
            // than the config's MaxLevel, even if all of those sent are starred.
            return chapter.easy_level.Count >= cfg.MaxLevel && chapter.easy_level.TrueForAll(l => l.easy_star > 0);
        }

        public int getLevelStars(int levelCfgId)
        {
            foreach (ChapterDto chapter in ChapterList)
            {
                // The easy list is searched before the hard one, and the first chapter with a
                // match wins; the value read is easy_star in both cases, and 0 means no level was
                // found.
                LevelDto level = chapter.easy_level.Find(l => l.cfg_id == levelCfgId) ?? chapter.hard_level.Find(l => l.cfg_id == levelCfgId);
                if (level != null) return level.easy_star;
            }
            return 0;
        }

        public int GetChapterTotalStar(int chapterCfgId)
        {
            ChapterDto chapter = ChapterList.Find(c => c.cfg_id == chapterCfgId);
            return chapter == null ? 0 : chapter.total_star;
        }

        /// <summary>Makes the stage screen open on this level.</summary>
        public void SetInitLevel(int levelCfgId)
        {
            ChapterLevelCfg cfg = CfgManager.GetConfigById<ChapterLevelCfg>(levelCfgId);
            // A missing config counts as easy; isHard changes even when no chapter holds the
            // level, and lastLevelIndex then keeps its old value.
            isHard = cfg != null && cfg.IsHard != 0;
            foreach (ChapterDto chapter in ChapterList)
            {
                int index = (isHard ? chapter.hard_level : chapter.easy_level).FindIndex(l => l.cfg_id == levelCfgId);
                if (index != -1)
                {
                    lastLevelIndex = index;
                    return;
                }
            }
        }

        public void RequestChallengeChapterLevel(int chapterIndex, int levelIndex, bool hard)
        {
            // Set before GetlevelDto, which reads it.
            isHard = hard;
            ChapterDto chapter = ChapterList[chapterIndex];
            ChallengeCombatRequest request = new ChallengeCombatRequest();
            request.combat_type = CombatType.COMBAT_CHAPTER_LEVEL;
            request.challenge_cfg_id = chapter.cfg_id;
            // Both indexes must point into the loaded list: ChapterList throws on a bad chapter
            // index, and a null level from GetlevelDto throws here.
            request.chapter_level_cfg_id = GetlevelDto(chapter, levelIndex).cfg_id;
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CHALLENGE_CHAPTER_LEVEL, request);
        }

        private void ChallengeCombatResponse_Handler(QProtoMessage msg)
        {
            ChallengeCombatResponse response = (ChallengeCombatResponse)msg.Msg;
            // Other fail types leave the scene as it is; only a success hands the combat on to the
            // map data.
            if (response.fail_type == CombatChallengeFailType.CHALLENGE_OK)
            {
                QMapData.Instance.EnterCombat(response.combat_type, response.combat, response.combat_stage_count, response.combat_cfg_id, true);
            }
        }

        public void RequestSweepChallenge(int count, int chapterIndex, int levelIndex, bool hard)
        {
            isHard = hard;
            ChapterDto chapter = ChapterList[chapterIndex];
            SweepChapterLevelRequest request = new SweepChapterLevelRequest();
            request.chapter_cfg_id = chapter.cfg_id;
            request.level_cfg_id = GetlevelDto(chapter, levelIndex).cfg_id;
            request.count = count;
            request.hard = hard;
            // Made now, so that the result data hears the sweep's player change, which comes before the reply.
            QResultData.Instance.m_iSweepRound = count;
            QMessageService.Instance.SendLogicMsg(QDataMsgId.SWEEP_CHAPTER_LEVEL, request);
        }

        /// <summary>A sweep done: the stamina left, and the result screen plays its runs (QResultData.m_bChapterSweep).</summary>
        private void SweepChapterLevelResponse_Handler(QProtoMessage msg)
        {
            SweepChapterLevelResponse response = (SweepChapterLevelResponse)msg.Msg;
            if (response.result == SweepChapterLevelResponse.SweepResultType.SUCCESS)
            {
                QYPlayerInfoData.Instance.PhysicalPower = response.physical_power;
                QResultData result = QResultData.Instance;
                result.m_bChapterSweep = true;
                result.m_CombatType = CombatType.COMBAT_CHAPTER_LEVEL;
                result.IsWin = true;
                QResultUIController.OpenResultUi(false);
            }
            // Asked again whether or not the sweep succeeded, so stars and counts come from the
            // server and the chapter update event fires.
            RequestGetChapterList();
        }

        /// <summary>Buys more fights for a level (chapterType is the level id / 10000).</summary>
        public void RequestBuyChapterBattleCount(int chapterType, int levelCfgId)
        {
            // Nothing changes locally until the reply adds the bought tries.
            QMessageService.Instance.SendLogicMsg(QDataMsgId.RESET_CHALLENGE_COUNT, new ResetChallengeCountRequest { chapter_cfg_id = chapterType, level_cfg_id = levelCfgId });
        }

        private void ResetChallengeCountResponse_Handler(QProtoMessage msg)
        {
            ResetChallengeCountResponse response = (ResetChallengeCountResponse)msg.Msg;
            // Every chapter is searched; the reply carries the level id but the chapter is found
            // here.
            foreach (ChapterDto chapter in ChapterList)
            {
                LevelDto level = chapter.easy_level.Find(l => l.cfg_id == response.level_cfg_id) ?? chapter.hard_level.Find(l => l.cfg_id == response.level_cfg_id);
                if (level == null) continue;
                // The tries of the purchase made: QuickBuyCfg row buy_count, as the prompt offered them.
                QuickBuyCfg row = CfgManager.GetConfigById<QuickBuyCfg>(response.buy_count);
                // Membership in the hard list picks the column. Example: HardLevelNum 3,
                // NormalLevelNum 5, and an easy level with 2 tries left ends with 7.
                level.challenge_count_left += chapter.hard_level.Contains(level) ? row.HardLevelNum : row.NormalLevelNum;
                level.buy_count = response.buy_count;
            }
            // Raised even when no level in the list matched.
            QEventCenter.Instance.SendEvent(QEventType.EVENT_LEVEL_BUY_BATTLE_COUNT_SUCCESS);
        }

        /// <summary>A star box opened: the chapter keeps the stars claimed and the boxes refresh (event 2004).</summary>
        private void ClaimChapterStarRewardResponse_Handler(QProtoMessage msg)
        {
            ClaimChapterStarRewardResponse response = (ClaimChapterStarRewardResponse)msg.Msg;
            ChapterDto chapter = ChapterList.Find(c => c.cfg_id == response.chapter_cfg_id);
            // A star already claimed is not added twice, and an unknown chapter is skipped, but
            // the box event is still raised.
            if (chapter != null && !chapter.claimed_star.Contains(response.star)) chapter.claimed_star.Add(response.star);
            QEventCenter.Instance.SendEvent(QEventType.EVENT_LEVEL_UPDATA_BOX);
        }
    }
}
