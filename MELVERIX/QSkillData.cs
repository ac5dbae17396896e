/*
 * Keeps the player's skill state as the server last sent it and derives from it, the configs, the
 * bag and player data what the skill screens show. Requests go out through QMessageService, and
 * their responses reach the handlers registered in RegisterMsgHandler. A level-up response
 * refetches the whole skill info and the bag. A node-open response advances the node counter
 * locally and refetches player info and the bag. The checks (CheckCanOpenNextNode, GetSkillStatus)
 * read only this cached state, so they reflect the last responses received.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the player's skills: the skill nodes opened, the skills learned and their
    /// level-ups.
    /// </summary>
    public class QSkillData : QBaseData
    {
        /// <summary>
        /// Result of GetSkillStatus. The checks run in the order NodeLocked, MaxLevel,
        /// LackMaterial, so the first rule that fails decides the status.
        /// </summary>
        public enum StatusType
        {
            CanUpgrade,
            LackMaterial,
            NodeLocked,
            MaxLevel,
        }

        /// <summary>What a tip shows of one skill.</summary>
        public struct QSkillInfoStruct
        {
            public int id;
            public string name;
            public string desc;
            public string icon_sprite_name;
            public int level;
            public bool is_active_skill;
        }

        /// <summary>A skill of the player's line and whether it is learned.</summary>
        public struct QSkillStruct
        {
            /// <summary>
            /// The SkillLvUpCfg id of the skill at its current level.
            /// </summary>
            public int skillId;
            /// <summary>
            /// Set by GetSkillStruct when SkillInfo.learned_skills contains the id; false means the
            /// skill is still to be learned.
            /// </summary>
            public bool isActive;
        }

        private static QSkillData instance;
        public static QSkillData Instance
        {
            get
            {
                if (instance == null) instance = new QSkillData();
                return instance;
            }
        }

        /// <summary>
        /// Starts as a default object, so reads made before the first GET_SKILL_INFO response do
        /// not hit a null SkillInfo.
        /// </summary>
        public SkillInfoDto SkillInfo = new SkillInfoDto();
        /// <summary>Last skill node there is.</summary>
        public int m_FinalNodeId
        {
            // Uses the row count of SkillNodeCfg, which relies on node ids running 1 to count with
            // no gaps; with 10 rows, node 10 is the last.
            get { return CfgManager.GetConfigCount<SkillNodeCfg>(); }
        }

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_SKILL_INFO, GetSkillInfoResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.LEVEL_UP_SKILL, LevelUpSkillResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.OPEN_SKILL_NODE, OpenSkillNodeResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_SKILL_INFO, GetSkillInfoResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.LEVEL_UP_SKILL, LevelUpSkillResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.OPEN_SKILL_NODE, OpenSkillNodeResponse_Handler);
        }

        public void RequestGetSkillInfo()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_SKILL_INFO, new GetSkillInfoRequest());
        }

        private void GetSkillInfoResponse_Handler(QProtoMessage msg)
        {
            // Replaces the whole object, so any reference held to the old SkillInfo goes stale.
            SkillInfo = ((GetSkillInfoResponse)msg.Msg).skill_info;
        }

        /// <summary>Learns the skill, or raises a learned one to the next level.</summary>
        public void RequestSkillLevelUp(QSkillStruct skill)
        {
            SkillLvUpCfg cfg = CfgManager.GetConfigById<SkillLvUpCfg>(skill.skillId);
            LevelUpSkillRequest request = new LevelUpSkillRequest();
            request.current_cfg_id = skill.skillId;
            // For example, learned skill 101 with NextSkillId 102 sends 101 and 102. Unlearned 101
            // sends 101 twice, and its cfg is never read.
            request.next_cfg_id = skill.isActive ? cfg.NextSkillId : skill.skillId;
            QMessageService.Instance.SendLogicMsg(QDataMsgId.LEVEL_UP_SKILL, request);
        }

        private void LevelUpSkillResponse_Handler(QProtoMessage msg)
        {
            // The payload is not read. Skill info and the bag are both fetched again, the bag
            // because the level-up may have used items.
            RequestGetSkillInfo();
            QYBagData.Instance.RequestGetBag();
        }

        public void RequesetOpenSkillNode()
        {
            // Always asks for the node after the last learned one. CheckCanOpenNextNode returns 0
            // when that node can be opened, so call it first.
            QMessageService.Instance.SendLogicMsg(QDataMsgId.OPEN_SKILL_NODE, new OpenSkillNodeRequest { node_id = SkillInfo.learned_skill_node_id + 1 });
        }

        private void OpenSkillNodeResponse_Handler(QProtoMessage msg)
        {
            // Advanced here instead of refetching skill info; each success response moves the
            // counter by exactly one node.
            SkillInfo.learned_skill_node_id++;
            // The node was paid with essence and materials: the purse and the bag come again.
            QYPlayerInfoData.Instance.RequestGetPlayerInfo();
            QYBagData.Instance.RequestGetBag();
            QEventCenter.Instance.SendEvent(EGameEventType.SkillNodeOpenSuccess);
        }

        /// <summary>0 can open, 1 short of essence, 2 short of materials, 3 level too low, 4 at the last node.</summary>
        public int CheckCanOpenNextNode()
        {
            // Example: with 4 nodes learned of 10, node 5 is checked. With 10 learned, 4 is
            // returned before any config lookup. Level is checked before essence, so a player
            // short of both gets 3.
            int nextNode = SkillInfo.learned_skill_node_id + 1;
            if (nextNode > m_FinalNodeId) return 4;
            SkillNodeCfg cfg = CfgManager.GetConfigById<SkillNodeCfg>(nextNode);
            if (QYPlayerInfoData.Instance.Level < cfg.RequiredLevel) return 3;
            if (QYPlayerInfoData.Instance.Essence < cfg.EssenceCost) return 1;
            foreach (MaterialStruct ms in cfg.listItemCost)
            {
                // Returns on the first material that falls short; a node with no material rows
                // skips the loop.
                if (QYBagData.Instance.GetGoodsCountInBag(ms.MaterialCfg.Id) < ms.Num) return 2;
            }
            return 0;
        }

        public int GetLearnSkillCount()
        {
            return SkillInfo.learned_skills.Count;
        }

        public bool IsActiveSkill(int skillId)
        {
            // A skill counts as active only when a SkillCfg row exists for the id;
            // GetSkillInfoStruct treats any other id as passive.
            return CfgManager.GetConfigById<SkillCfg>(skillId, false) != null;
        }

        /// <summary>Skills of the player's profession that the node opens.</summary>
        public List<int> GetSkillIdBySkillNode(int skillNodeId)
        {
            List<int> list = new List<int>();
            var cfgs = CfgManager.GetConfig<SkillLvUpCfg>();
            for (int i = 0; i < cfgs.Count; i++)
            {
                SkillLvUpCfg cfg = (SkillLvUpCfg)cfgs[i];
                // Filters on the current player's profession, so the same node gives a different
                // list per profession, in config row order.
                if (cfg.RequireSkillnode == skillNodeId && cfg.Profession == QYPlayerInfoData.Instance.Profession)
                {
                    list.Add(cfg.Id);
                }
            }
            return list;
        }

        public QSkillStruct GetSkillStruct(int skillId)
        {
            return new QSkillStruct { skillId = skillId, isActive = SkillInfo.learned_skills.Contains(skillId) };
        }

        public StatusType GetSkillStatus(QSkillStruct skill)
        {
            SkillLvUpCfg cfg = CfgManager.GetConfigById<SkillLvUpCfg>(skill.skillId);
            // A skill whose node lies beyond the last opened one is locked, even if it is learned.
            if (cfg.RequireSkillnode > SkillInfo.learned_skill_node_id) return StatusType.NodeLocked;
            // NextSkillId 0 marks the top level of a learned skill.
            if (skill.isActive && cfg.NextSkillId == 0) return StatusType.MaxLevel;
            // A learned skill pays the next level's cost and an unlearned one its own. For
            // example, learned 101 with NextSkillId 102 checks the item cost on config 102.
            SkillLvUpCfg costCfg = skill.isActive ? CfgManager.GetConfigById<SkillLvUpCfg>(cfg.NextSkillId) : cfg;
            // A RequireItemId of 0 or less means the level has no item cost.
            if (costCfg.RequireItemId > 0 && QYBagData.Instance.GetGoodsCountInBag(costCfg.RequireItemId) < costCfg.RequireItemNum) return StatusType.LackMaterial;
            return StatusType.CanUpgrade;
        }

        public QSkillInfoStruct GetSkillInfoStruct(int skillId)
        {
            QSkillInfoStruct info = new QSkillInfoStruct();
            info.id = skillId;
            info.is_active_skill = IsActiveSkill(skillId);
            if (info.is_active_skill)
            {
                SkillCfg cfg = CfgManager.GetConfigById<SkillCfg>(skillId);
                info.name = QLanguage.GetLang(LangConfig.SKILL_NAME, skillId);
                info.desc = QLanguage.GetLang(LangConfig.SKILL_DESC, skillId);
                // The icon is stored as a number and turned into the sprite name as its decimal
                // text.
                info.icon_sprite_name = cfg.Icon.ToString();
                info.level = cfg.Level;
            }
            else
            {
                PassiveSkillCfg cfg = CfgManager.GetConfigById<PassiveSkillCfg>(skillId);
                info.name = QLanguage.GetLang(LangConfig.PASSIVESKILL_NAME, skillId);
                info.desc = QLanguage.GetLang(LangConfig.PASSIVESKILL_DESC, skillId);
                info.icon_sprite_name = cfg.Icon.ToString();
                // Passive configs keep their level in SkillLevel, while active ones use Level.
                info.level = cfg.SkillLevel;
            }
            return info;
        }
    }
}
