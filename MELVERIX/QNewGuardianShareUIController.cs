/*
 * Fills a guardian detail panel: a 3D model of the guardian, its split name, the player's key
 * counts from the bag, a daily essence claim button, an assist info popup and a reward preview
 * switched by difficulty tabs. PreInit wires every widget once through InitUI and InitAssistPanel.
 * DisplayGuardianInfo must then be called with a guardian and an open type before the name, model,
 * keys and rewards show anything. The registered events update the essence, key and assist labels
 * afterwards. The guardian actor is owned by this panel: LoadGuardian releases any previous one
 * before creating the next, and DoDestroy releases the last.
 */
using System;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class QNewGuardianShareUIController : QBaseController
    {
        private const int REWARD_NUM = 3;
        private const float BASE_SCALE = 200f;
        private Transform Pos;
        private UILabel Name;
        private UILabel Name1;
        /// <summary>
        /// Left public and non-serialized so code outside this panel can reach the label. It shows
        /// the count of the normal common key.
        /// </summary>
        [NonSerialized]//共用
        public UILabel NormalCommonKeyCount;//通用钥匙
        private UILabel NormalSpecialKeyCount;//专属钥匙
        private UILabel DaemonCommonKeyCount;//通用钥匙
        [NonSerialized]
        public UILabel LabelEssenceValue;
        private Transform BtnGetEssence;
        private UILabel LabelBtnGetEssence;
        private Transform AssistPanel;
		private UILabel AssistCount;
        private UILabel AssistRuleDesc;
        private UIGrid AssistRewardGrid;
        private Transform AssistRewardTemplate;
        /// <summary>
        /// Three reward slots, renamed to "Reward_&lt;id&gt;" by UpdateRewardPanel so that
        /// OnClick_Reward can read the item id back from the name.
        /// </summary>
        private Transform[] Rewards = new Transform[3];
        private Transform btnNormal;
        private Transform btnHard;
        private Transform btnDaemon;
        private Transform NormalSpecialKeyTrans;
        private Transform DaemonKeyTrans;
        private Transform NormalCommonKeyTrans;
        private Transform DaemonCommonKeyTrans;
        private QGuardianData data;
        private MapGuardianCfg mapGuardianCfg;
        /// <summary>
        /// Set only by DisplayGuardianInfo. Until then it keeps the int default of 0, which
        /// UpdateGuardianKeyData_Handler would look up in the bag.
        /// </summary>
        private int specialKeyCfgId;
        private int NormalCommonKey;
        private int NormalSpecialKey;
        private int DaemonCommonKey;

        private ActorBase actorGuardian;

        #region QBaseController接口
        protected override void PreInit()
        {
            data = QGuardianData.Instance;

            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
            if (null != actorGuardian)
            {
                // The actor is released here because it is parented under Pos and created through
                // QActorManager instead of being part of this panel's prefab.
                QActorManager.Instance.ReleaseActor(actorGuardian, false);
            }
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_UpdateDailyRewardInfo, UpdateDailyRewardInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_UpdateGuardianNum, UpdateGuardianKeyData_Handler);

            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_UpdateAssistCount,UpdateAssistCount_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_UpdateDailyRewardInfo, UpdateDailyRewardInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_UpdateGuardianNum, UpdateGuardianKeyData_Handler);

            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_UpdateAssistCount, UpdateAssistCount_Handler);
        }

        void UpdateGuardianKeyData_Handler(object param)
        {
            // Re-reads all three key counts from the bag, using the special key id of the guardian
            // last shown.
            NormalCommonKey = QYBagData.Instance.GetGoodsCountInBag(QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY);
            NormalSpecialKey = QYBagData.Instance.GetGoodsCountInBag(specialKeyCfgId);
            DaemonCommonKey = QYBagData.Instance.GetGoodsCountInBag(QGuardianData.MAP_GUARDIAN_DAEMON_COMMON_KEY);
            NormalCommonKeyCount.text = NormalCommonKey.ToString();
            NormalSpecialKeyCount.text = NormalSpecialKey.ToString();
            DaemonCommonKeyCount.text = DaemonCommonKey.ToString();
        }

        #endregion  // function - interface

        #region 功能函数

        /// <summary>
        /// 获取UI传入的组件
        /// </summary>
        void InitUI()
        {
            Transform panel = this.transform.Find("Root/Panel");

            Transform left = panel.Find("Left");
            Pos = left.Find("Pos");
            Name = left.Find("Name").GetComponent<UILabel>();
            Name1 = Name.transform.Find("Label").GetComponent<UILabel>();

            Transform right = panel.Find("Right");

			Transform btnGetKey = right.Find("BtnGetKey");


			UILabel keyTitle = btnGetKey.Find("Keyadd").GetComponent<UILabel>();
			keyTitle.text = "+";

			Transform normalCommonKeyTrans = right.Find("NormalCommonKey");
			NormalCommonKeyCount = normalCommonKeyTrans.Find("Count").GetComponent<UILabel>();

			Transform normalSpecialKeyTrans = right.Find("NormalSpecialKey");
            NormalSpecialKeyTrans = normalSpecialKeyTrans;
			NormalSpecialKeyCount = normalSpecialKeyTrans.Find("Count").GetComponent<UILabel>();

            DaemonKeyTrans = right.Find("DaemonCommonKey");
            DaemonCommonKeyCount = DaemonKeyTrans.Find("Count").GetComponent<UILabel>();

            Transform exp = right.Find("Exp");
            LabelEssenceValue = exp.Find("Value").GetComponent<UILabel>();
            BtnGetEssence = exp.Find("BtnGetExp");
            LabelBtnGetEssence = BtnGetEssence.transform.Find("Label").GetComponent<UILabel>();

			Transform reward = right.Find("Reward");
            for (int i = 0; i < Rewards.Length; i++)
            {
                // The scene objects are named "Reward1" to "Reward3" and are renamed "Reward0" to
                // "Reward2" after they are found. The new names never match a later Find in this
                // loop.
                Rewards[i] = reward.Find("Reward" + (i+1));
                Rewards[i].name = "Reward" + i;
                UIEventListener.Get(Rewards[i].gameObject).onClick = OnClick_Reward;
            }

            btnNormal = reward.Find("Normal");
            btnNormal.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("GuardianDifficulty_Normal");
            btnHard = reward.Find("Hard");
            btnHard.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("GuardianDifficulty_Hard");
            btnDaemon = reward.Find("Daemon");
            btnDaemon.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("GuardianDifficulty_Daemon");

			// The daemon key label is not cleared here, and all three key labels get their values
			// in DisplayGuardianInfo.
			NormalCommonKeyCount.text = string.Empty;
			NormalSpecialKeyCount.text = string.Empty;

            Transform btnChgeckAssist = left.Find("BtnCheckAssist");
			AssistPanel = left.Find("AssistPanel");
            Transform mask = AssistPanel.Find("Mask");
            AssistCount = AssistPanel.Find("AssistCount").GetComponent<UILabel>();
            AssistRuleDesc = AssistPanel.Find("Rule/Desc").GetComponent<UILabel>();
            AssistRewardGrid = AssistPanel.Find("Reward/Grid").GetComponent<UIGrid>();
            AssistRewardTemplate = AssistRewardGrid.transform.Find("TemplateItem");
            UILabel AssistRuleTitle = AssistPanel.Find("Rule").GetComponent<UILabel>();
            AssistRuleTitle.text = QLanguage.GetLangCustom("Common_RuleDesc");
            UILabel AssistRewardTitle = AssistPanel.Find("Reward").GetComponent<UILabel>();
            AssistRewardTitle.text = QLanguage.GetLangCustom("Guardian_AssistReward");
			// Must run after AssistPanel, AssistCount, AssistRuleDesc, AssistRewardGrid and
			// AssistRewardTemplate are assigned above, because it reads all of them.
			InitAssistPanel();

			UIEventListener.Get(btnGetKey.gameObject).onClick = OnClick_BtnGetKey;
			UIEventListener.Get(BtnGetEssence.gameObject).onClick = OnClick_BtnGetEssence;
			UIEventListener.Get(btnChgeckAssist.gameObject).onClick = OnClick_BtnCheckAssist;
			// Clicking the mask behind the assist popup closes it.
			UIEventListener.Get(mask.gameObject).onClick = OnClick_BtnMask;
			UIEventListener.Get(btnNormal.gameObject).onClick = OnClick_BtnNormal;
			UIEventListener.Get(btnHard.gameObject).onClick = OnClick_BtnHard;
			UIEventListener.Get(btnDaemon.gameObject).onClick = OnClick_BtnDaemon;

			Transform labelTrans = normalCommonKeyTrans.Find("Name");
			UILabel labelCommonKeyName = labelTrans.GetComponent<UILabel>();
            labelCommonKeyName.text = QLanguage.GetLang(LangConfig.MATERIAL_NAME, QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY);

            Transform labelSpecialKeyTrans = normalSpecialKeyTrans.Find("Name");
            UILabel labelSpecialKeyName = labelSpecialKeyTrans.GetComponent<UILabel>();
            labelSpecialKeyName.text = QLanguage.GetLangCustom("Guardian_ProprietaryMagicCore");

			Transform daemonKeyNameTrans = DaemonKeyTrans.Find("Name");
			UILabel labelDaemonKeyName = daemonKeyNameTrans.GetComponent<UILabel>();
			labelDaemonKeyName.text = QLanguage.GetLang(LangConfig.MATERIAL_NAME, QGuardianData.MAP_GUARDIAN_DAEMON_COMMON_KEY);

        }

        void InitAssistPanel()
        {
            // Para2 lists the assist rewards as "id,count" pairs separated by ';'. Each pair must
            // hold two integers, or int.Parse throws.
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(300102);
            string[] rewardIconInfoList1 = cfg.Para2.Split(';');
            for (int i = 0; i < rewardIconInfoList1.Length; i++)
            {
                string[] rewardIconInfo = rewardIconInfoList1[i].Split(',');
                int rewardId = int.Parse(rewardIconInfo[0]);
                int rewardCount = int.Parse(rewardIconInfo[1]);
                Transform obj = null;

                // Every pair but the last gets a clone of the template, and the last reuses the
                // template itself. So the entries "1001,2;1002,5" give one clone for 1001 and turn
                // the template into 1002, with no leftover template icon.
                if (i == rewardIconInfoList1.Length - 1)
                {
                    obj = AssistRewardTemplate;
                }
                else
                {
                    obj = (Instantiate(AssistRewardTemplate.gameObject) as GameObject).transform;
                }
                // The "Icon_<id>" name lets OnClick_Reward read the id back from the trailing
                // digits.
                obj.name = "Icon_" + rewardId;
                obj.parent = AssistRewardGrid.transform;
                obj.LocalNormalize();
                UIEventListener.Get(obj.gameObject).onClick = OnClick_Reward;

                QGoodsIconParamStruct param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(rewardId);
                QCommon.SetCommonItemSprite(obj, param, rewardCount);
            }
            // Asks the grid to lay out the newly added children.
            AssistRewardGrid.repositionNow = true;

            // The popup starts hidden, and only OnClick_BtnCheckAssist opens it.
            AssistPanel.gameObject.SetActive(false);
            // The localised texts carry a "%1" placeholder, replaced with today's assist count and
            // with the fixed assist limit.
            AssistCount.text = QLanguage.GetLangCustom("Guardian_TodayAssistCount").Replace("%1", data.AssistCount.ToString());
            AssistRuleDesc.text = QLanguage.GetLangCustom("Guardian_AssistRule").Replace("%1", QGuardianData.MAP_GUARDIAN_ASSIST_COUNT_LIMIT.ToString());
        }
        #endregion

        #region MSG
        /// <summary>
        /// 界面初始化
        /// </summary>

        public void DisplayGuardianInfo(MapGuardianDto mapGuardianDto, int openType)
        {
            // An open type of 3 selects daemon mode, and any other value, 2 included, leaves
            // normal mode, so HARD_MODE is never chosen here. The mode picks the name table and
            // which key row is visible.
            GuardianDifficulty mode = GuardianDifficulty.NORMAL_MODE;
            if (openType == 2) mode = GuardianDifficulty.NORMAL_MODE;
            else if (openType == 3) mode = GuardianDifficulty.DAEMON_MODE;

            mapGuardianCfg = CfgManager.GetConfigById<MapGuardianCfg>(mapGuardianDto.cfg_id);
         
            string displayName = string.Empty;
            switch (mode)
            {
                case GuardianDifficulty.NORMAL_MODE:
                    displayName = QLanguage.GetLang(LangConfig.MAPGUARDIAN_NAME, mapGuardianCfg.Id);
                    break;
                case GuardianDifficulty.HARD_MODE:
                    displayName = QLanguage.GetLang(LangConfig.MAPGUARDIAN_HNAME, mapGuardianCfg.Id);
                    break;
                case GuardianDifficulty.DAEMON_MODE:
                    displayName = QLanguage.GetLang(LangConfig.MAPGUARDIAN_DEMONNAME, mapGuardianCfg.Id);
                    break;
            }
            // The name is split at its brackets. For "Foo (Bar)", "(" is at 4 and ")" at 8, so
            // count = 8 - 4 + 1 = 5 and Name gets "(Bar)". Name1 gets Substring(0, 3) = "Foo",
            // which drops the character just before "(". A non-empty name must hold "(" after at
            // least one character and a later ")", or Substring throws.
            if (!string.IsNullOrEmpty(displayName))
            {
                int index = displayName.IndexOf("(");
                int index1 = displayName.IndexOf(")");
                int count = index1 - index + 1;
                Name.text = displayName.Substring(index, count);
                Name1.text = displayName.Substring(0, index - 1);
            }
            LoadGuardian(mapGuardianCfg);

            LabelEssenceValue.text = this.data.DailyRewardInfo.DailyReward.ToString();
            // The claim button is enabled only while the daily reward is above zero, and its label
            // always resets to the claim text here.
            SetBtnGetEssenceState(data.DailyRewardInfo.DailyReward > 0, false);

            // Each guardian has its own special key, whose item id is the guardian's config id
            // offset by a fixed start value.
            specialKeyCfgId = QGuardianData.MAP_GUARDIAN_SPECIAL_KEY_START + mapGuardianDto.cfg_id;
            NormalCommonKey = QYBagData.Instance.GetGoodsCountInBag(QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY);
            NormalSpecialKey = QYBagData.Instance.GetGoodsCountInBag(specialKeyCfgId);
            DaemonCommonKey = QYBagData.Instance.GetGoodsCountInBag(QGuardianData.MAP_GUARDIAN_DAEMON_COMMON_KEY);
            NormalCommonKeyCount.text = NormalCommonKey.ToString();
            NormalSpecialKeyCount.text = NormalSpecialKey.ToString();
            DaemonCommonKeyCount.text = DaemonCommonKey.ToString();

            // The daemon key row and the special key row are mutually exclusive by mode, while the
            // normal common key row is never hidden here.
            DaemonKeyTrans.gameObject.SetActive(GuardianDifficulty.DAEMON_MODE == mode);
            NormalSpecialKeyTrans.gameObject.SetActive(GuardianDifficulty.DAEMON_MODE != mode);

            // Daemon guardians show only the daemon tab and open its rewards. Other guardians show
            // the normal tab, add the hard tab only when the config has a hard combat id, and open
            // the normal rewards.
            if (data.IsDaemonMode(mapGuardianCfg))
            {
                btnNormal.gameObject.SetActive(false);
                btnHard.gameObject.SetActive(false);
                btnDaemon.gameObject.SetActive(true);

                UpdateRewardPanel(2);
            }
            else
            {
                btnNormal.gameObject.SetActive(true);
                btnHard.gameObject.SetActive(!string.IsNullOrEmpty(mapGuardianCfg.HCombatId));
                btnDaemon.gameObject.SetActive(false);

                UpdateRewardPanel(0);
            }
        }

        void UpdateDailyRewardInfo_Handler(object param)
        {
            this.LabelEssenceValue.text = this.data.DailyRewardInfo.DailyReward.ToString();
            SetBtnGetEssenceState(data.DailyRewardInfo.DailyReward > 0, false);
        }

        void UpdateAssistCount_Handler(object param)
        {
            AssistCount.text = QLanguage.GetLangCustom("Guardian_TodayAssistCount").Replace("%1", data.AssistCount.ToString());
        }

        void LoadGuardian(MapGuardianCfg mapGuardianCfg1)
        {
            // Releasing the previous actor first keeps only one guardian under Pos when
            // DisplayGuardianInfo is called again.
            if (null != actorGuardian)
            {
                QActorManager.Instance.ReleaseActor(actorGuardian, false);
                actorGuardian = null;
            }

            actorGuardian = QActorManager.Instance.CreateMapGuardian(mapGuardianCfg1);

            actorGuardian.Instance.name = "GuardianObj";

            Transform TransObj = actorGuardian.Instance.transform;

            TransObj.parent = Pos;
            // The model sits at the anchor, lowered by its animation height offset and raised by
            // the config's YOffset1. It is pushed to z = -6 and turned 180 degrees about Y.
            TransObj.position = new Vector3(Pos.position.x, Pos.position.y - actorGuardian.AnimConfig.HeightOffset+mapGuardianCfg1.YOffset1, -6f);
            TransObj.rotation = Quaternion.Euler(new Vector3(0f, 180f, 0f));

            // The model's width is normalised to 80 units, then multiplied by the config scale.
            // For example, Width 40 and Scale 1.5 give 80 / 40 * 1.5 = 3.
            float scale = 80f / actorGuardian.AnimConfig.Width * mapGuardianCfg1.Scale;
            QActorManager.Instance.ScaleActorWithFx(actorGuardian, scale);
            QCommon.PlayAnimation(actorGuardian, "idle");
        }
        #endregion
        #region 按钮回调

        void OnClick_Reward(GameObject obj)
        {
            // Works for both "Reward_<id>" and "Icon_<id>" names by reading the integer at the end
            // of the name.
            int cfgId = QCommon.GetIntFromStringEnding(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(cfgId);
        }

        void OnClick_BtnGetKey(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_GuardianKey");
        }

        void OnClick_BtnGetEssence(GameObject obj)
        {
            // Disables the button and shows the claimed label at once, without waiting for a
            // reply. A later daily reward update sets the button again from DailyReward.
            if (this.data.DailyRewardInfo.HasDailyReward)
            {
                this.data.RequestClaimGuardianDailyEssence();
                SetBtnGetEssenceState(false, true);
            }
        }

        void OnClick_BtnCheckAssist(GameObject obj)
        {
            // The assist count is refreshed on each open as well as by the update event.
            AssistCount.text = QLanguage.GetLangCustom("Guardian_TodayAssistCount").Replace("%1", data.AssistCount.ToString());
            AssistPanel.gameObject.SetActive(true);
        }

        void OnClick_BtnMask(GameObject obj)
        {
            AssistPanel.gameObject.SetActive(false);
        }

        void OnClick_BtnNormal(GameObject obj)
        {
            UpdateRewardPanel(0);
        }

        void OnClick_BtnHard(GameObject obj)
        {
            UpdateRewardPanel(1);
        }

        void OnClick_BtnDaemon(GameObject obj)
        {
            UpdateRewardPanel(2);
        }

        /// <summary>
        /// mode 0 is normal, 1 is hard and 2 is daemon. The matching tab highlight "HL" is turned
        /// on and the other two are turned off.
        /// </summary>
        void UpdateRewardPanel(int mode)
        {
            bool normal = (mode == 0);
            bool hard = (mode == 1);
            bool daemon = (mode == 2);

            btnNormal.Find("HL").gameObject.SetActive(normal);
            btnHard.Find("HL").gameObject.SetActive(hard);
            btnDaemon.Find("HL").gameObject.SetActive(daemon);

            for (int i = 0; i < Rewards.Length; i++)
            {
                // All slots are hidden first, so slots left over from the previous tab don't stay
                // visible.
                Rewards[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < Rewards.Length; i++)
            {
                string rewardStr = null;
                switch (i)
                {
                    case 0:
                        if (normal)
                        {
                            rewardStr = mapGuardianCfg.DropDisplay1;
                        }
                        else if (hard)
                        {
                            rewardStr = mapGuardianCfg.HDropDisplay1;
                        }
                        else
                        {
                            rewardStr = mapGuardianCfg.DemonReward1;
                        }
                        break;
                    case 1:
                        if (normal)
                        {
                            rewardStr = mapGuardianCfg.DropDisplay2;
                        }
                        else if (hard)
                        {
                            rewardStr = mapGuardianCfg.HDropDisplay2;
                        }
                        else
                        {
                            rewardStr = mapGuardianCfg.DemonReward2;
                        }
                        break;
                    case 2:
                        if (normal)
                        {
                            rewardStr = mapGuardianCfg.DropDisplay3;
                        }
                        else if (hard)
                        {
                            rewardStr = mapGuardianCfg.HDropDisplay3;
                        }
                        else
                        {
                            rewardStr = mapGuardianCfg.DemonReward3;
                        }
                        break;
                }
                // The first empty reward string ends the loop, so the slots after it stay hidden
                // even if their strings are set.
                if (string.IsNullOrEmpty(rewardStr))
                {
                    break;
                }
                Rewards[i].gameObject.SetActive(true);

                string[] str = rewardStr.Split(';');
                // A string with several ';'-separated ids holds one id per profession and is
                // indexed by the player's profession index. For example, "1001;1002;1003" with
                // index 1 gives "1002". The chosen entry must be an integer, or int.Parse throws.
                if (str.Length > 1)
                {
                    int professionIndex = QCommon.GetProfessionIndexById(QYPlayerInfoData.Instance.ConfigId);
                    rewardStr = str[professionIndex];
                }

                int rewardCfgId = int.Parse(rewardStr);
                Rewards[i].name = "Reward_" + rewardCfgId;

                QGoodsIconParamStruct param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(rewardCfgId);
                // Preview rewards are always shown with a count of 1.
                QCommon.SetCommonItemSprite(Rewards[i], param, 1);
            }
        }

        void SetBtnGetEssenceState(bool isEnabled, bool claimed)
        {
            QCommon.SetBtnEnabled(BtnGetEssence, isEnabled);
            // With claimed false the label is the claim text, and with claimed true it is the
            // claimed text, whether or not the button is enabled.
            LabelBtnGetEssence.text = claimed ? QLanguage.GetLangCustom("Common_Claimed") : QLanguage.GetLangWithSpace("Common_Claim", 1);
        }

        #endregion
    }
}
