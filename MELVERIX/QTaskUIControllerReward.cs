/*
 * Runs the task-completion reward screen. Header and currency entries are revealed one at a time,
 * then the item icons scale in one after another, and only then is the OK button enabled. PreInit
 * reads QTaskDataNew and fills the first part of DisplaySequence: the pot, the finish banner and
 * an optional unlock tip. The pet refresh event runs UpdateRewardInfo, the only shown caller of
 * SetDropCommonItem, which appends the gold, essence and exp labels, filters the drops into
 * m_DropItem and rebuilds the icons. Update reveals entries as time passes and starts the
 * StartTweenScale chain once all are shown. Exit removes the UI, clears HaveReward and requests a
 * task refresh.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QTaskUIControllerReward : QBaseController
    {
        const string PATH_BTN_EXIT = "BtnExit";
        const string PATH_REWARDLIST = "RewardList";
        const string NAME_REWARD_GROUP = "Item_";
        /// <summary>
        /// Seconds for each icon's scale tween, and also the wait before the first DisplaySequence
        /// entry is revealed.
        /// </summary>
        const float m_TweenDuration = 0.5f;

        UICamera m_UiCamera;
        Transform m_BtnExit;
        Transform Pot;
        UILabel RewardTips;
        Transform m_RewardList;
        /// <summary>
        /// Holds the cloned item icons, one per m_DropItem entry and in the same order, so a click
        /// can find its drop. It is null when there are no icons.
        /// </summary>
        Transform[] m_RewardGroup;
        int m_RewardGroupCount;
        Transform Prefab_PetListItem;

        UILabel m_Gold;
        UILabel m_Essence;
        UILabel m_Exp;

        /// <summary>
        /// Lists, in order, the transforms that Update reveals one by one. Entries before
        /// displayIndex are already visible.
        /// </summary>
        List<Transform> DisplaySequence = new List<Transform>();
        QTaskDataNew data;
        float duration = 0.0f;
        /// <summary>
        /// Index of the next DisplaySequence entry to reveal. It only ever increases, so a rebuild
        /// carries on from wherever the reveal has reached.
        /// </summary>
        int displayIndex = 0;
        int m_TweenIndex;

        /// <summary>
        /// Holds the drops shown as icons: everything except the three currencies, with the
        /// equipment and the 211029–211052 groups narrowed to at most one entry each.
        /// </summary>
        List<QDropParam> m_DropItem = new List<QDropParam>();

        protected override void PreInit()
        {
            data = QTaskDataNew.Instance;
            InitUI();
        }
        protected override void PostInit()
        {
            QSoundManager.Instance.PlaySfx(QSoundEffectID.SYSTEM_POP_UP_GET, (1.0f), false, true);
        }
        protected override void DoDestroy()
        {
        }

        void InitUI()
        {
            Transform trans_Camera = transform.FindChild("Root/Camera");
            m_UiCamera = trans_Camera.GetComponent<UICamera>();

            Transform trans_Panel = transform.FindChild("Root/Panel");
            m_BtnExit = trans_Panel.FindChild(PATH_BTN_EXIT);
            UIEventListener.Get(m_BtnExit.gameObject).onClick = OnClick_BtnExit;

            m_RewardList = trans_Panel.FindChild(PATH_REWARDLIST);

            Transform top = trans_Panel.FindChild("Top");
            Pot = top.FindChild("Pot");
            DisplaySequence.Add(Pot);
            Transform tranFinish = top.FindChild("TaskFinish");
            DisplaySequence.Add(tranFinish);
            RewardTips = top.FindChild("RewardTips").GetComponent<UILabel>();
            // The tip stays hidden until Update reveals it. It stays hidden for good when no
            // unlock applies, because it is then never added to the sequence.
            RewardTips.gameObject.SetActive(false);
            int unlockId = data.m_TaskCfg.UnlockId;
            // A nonzero UnlockId takes priority; UnlockMapguardian is checked only when UnlockId
            // is zero.
            if (unlockId != 0)
            {
                DisplaySequence.Add(RewardTips.transform);
                string tips = string.Empty;
                // Values 1–99 are treated as a map id. Values 101–199 show the formation number as
                // id % 100, so 105 gives "5". Other nonzero values, such as 100, 200 or a negative
                // id, leave the text empty, but the tip is still in the sequence.
                if (unlockId > 0 && unlockId < 100)
                {
                    tips = QLanguage.GetLangCustom("Task_Reward_Unlock_Map");
                    string chatName = QLanguage.GetLang(LangConfig.MAP_NAME, unlockId);
                    tips = tips.Replace("%1", chatName);
                }
                else if (unlockId > 100 && unlockId < 200)
                {
                    tips = QLanguage.GetLangCustom("Task_Reward_Unlock_Formation");
                    tips = tips.Replace("%1", (unlockId % 100).ToString());
                }
                RewardTips.text = tips;
            }
            else if (data.m_TaskCfg.UnlockMapguardian > 0)
            {
                DisplaySequence.Add(RewardTips.transform);
                string tips = QLanguage.GetLangCustom("Task_Reward_Unlock_Guardian");
                string chatName = QLanguage.GetLang(LangConfig.MAPGUARDIAN_CHATNAME, data.m_TaskCfg.UnlockMapguardian);
                tips = tips.Replace("%1", chatName);
                RewardTips.text = tips;
            }

            m_Gold = m_RewardList.FindChild("Gold").GetComponent<UILabel>(); ;
            m_Essence = m_RewardList.FindChild("Essence").GetComponent<UILabel>();
            m_Exp = m_RewardList.FindChild("Exp").GetComponent<UILabel>();
            Prefab_PetListItem = m_RewardList.FindChild("Icon");
            // The Icon child is only a template: it is hidden here and cloned in ShowRewardList.
            Prefab_PetListItem.gameObject.SetActive(false);

            m_BtnExit.FindChild("Label").GetComponent<UILabel>().text = QLanguage.GetLangWithSpace("Common_OK");
            // The exit button stays disabled until StartTweenScale has run through every icon.
            m_BtnExit.GetComponent<UIImageButton>().isEnabled = false;
            PlaySunEffect(Pot.position);
        }

        void PlaySunEffect(Vector3 position)
        {
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_ZD_zhandoujiesuan_01", QFxType.Default,
                Pot.parent, Vector3.zero, Quaternion.identity, false);
            if (fxInfo != null && fxInfo.fxObject != null)
            {
                Transform tran = fxInfo.fxObject.transform;
                tran.position = position;
                QCommon.ChangeParticleRenderQueue(tran, 1700);
            }
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_PetRefresh, UpdateTaskReward_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_PetRefresh, UpdateTaskReward_Handler);
        }

        void UpdateTaskReward_Handler(object param)
        {
            UpdateRewardInfo();
        }

        /// <summary>
        /// Hides the entries not yet revealed, so that Update reveals the rebuilt list from whatever
        /// displayIndex it has reached.
        /// </summary>
        void UpdateRewardInfo()
        {
            // The order matters: old clones are destroyed, drops and currency labels are
            // recomputed, unrevealed entries are hidden, and new hidden clones are built.
            ClearRewardList();
            SetDropCommonItem();
            for (int i = displayIndex; i < DisplaySequence.Count; i++)
            {
                DisplaySequence[i].gameObject.SetActive(false);
            }
            ShowRewardList();
            m_TweenIndex = 0;
            // If the reveal had already finished, Update will not start the tween chain again, so
            // it is restarted here from the first icon.
            if (displayIndex >= DisplaySequence.Count)
            {
                StartTweenScale();
            }
        }

        void ClearRewardList()
        {
            if (m_RewardGroup != null)
            {
                for (int i = 0; i < m_RewardGroupCount; i++)
                {
                    GameObject.DestroyObject(m_RewardGroup[i].gameObject);
                }
                // The array is set to null so that a second clear does nothing.
                m_RewardGroup = null;
            }
        }

        void ShowRewardList()
        {
            m_RewardGroupCount = m_DropItem.Count;
            // With no drops, m_RewardGroup stays null, and StartTweenScale enables the button at
            // once because 0 >= 0.
            if (m_RewardGroupCount == 0 ) return;
            m_RewardGroup = new Transform[m_RewardGroupCount];

            int spriteWidth = Prefab_PetListItem.GetComponent<UISprite>().width;
            // Computes one local position per icon, centred horizontally on the template's
            // position, using the sprite width and 20.
            Vector3[] allTabsLocalPos = QCommon.GetAlignCenterPos_Horizontal(Prefab_PetListItem.localPosition,
                            m_RewardGroupCount, spriteWidth, 20);

            for (int i = 0; i < m_RewardGroupCount; i++)
            {
                QDropParam itemParam = m_DropItem[i];
                Transform tran = ((GameObject)Instantiate(Prefab_PetListItem.gameObject)).transform;

                m_RewardGroup[i] = tran;
                tran.parent = m_RewardList;
                tran.localPosition = allTabsLocalPos[i];
                // Clones start at scale 1.5, and StartTweenScale shrinks each one to 1 over
                // m_TweenDuration.
                tran.localScale = Vector3.one * 1.5f;
                tran.localRotation = Quaternion.identity;
                tran.gameObject.layer = m_RewardList.gameObject.layer;
                tran.gameObject.SetActive(false);
                // The name suffix, as in "Item_2", is parsed back in OnClick_BtnRewardItemTips to
                // index m_DropItem.
                tran.name = NAME_REWARD_GROUP + i;

                QGoodsIconParamStruct goodsIcon = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(itemParam.ConfigId);
                QCommon.SetCommonItemSprite(tran, goodsIcon, itemParam.Count);

                UIEventListener.Get(tran.gameObject).onClick = OnClick_BtnRewardItemTips;
            }
        }

        void SetDropCommonItem()
        {
            int exp = 0, gold = 0, essence = 0;
            List<QDropParam> tmpList = new List<QDropParam>();
            for (int i = 0; i < data.m_RewardList.Count; i++)
            {
                QDropParam drapItem = data.m_RewardList[i];
                int cfgId = drapItem.ConfigId;
                int count = drapItem.Count;
                // Config ids 1, 3 and 2 are read as exp, gold and essence. A repeated id
                // overwrites the earlier count instead of adding to it.
                if (cfgId == 1)
                {
                    exp = count;
                }
                else if (cfgId == 3)
                {
                    gold = count;
                }
                else if (cfgId == 2)
                {
                    essence = count;
                }
                else
                {
                    tmpList.Add(drapItem);
                }
            }
            m_DropItem.Clear();
            List<QDropParam> equipList = new List<QDropParam>();
            List<QDropParam> faqiList = new List<QDropParam>();
            for (int i = 0; i < tmpList.Count; i++)
            {
                QDropParam item = tmpList[i];
                if (QCommon.GetConfigTypeByCfgId(item.ConfigId) == QConfigType.EQUIPMENT)
                {
                    equipList.Add(item);
                }
                else if (item.ConfigId >= 211029 && item.ConfigId <= 211052)
                {
                    faqiList.Add(item);
                }
                else
                {
                    m_DropItem.Add(tmpList[i]);
                }
            }
            // 职业装备最多3个，显示任务完成时玩家所属职业。
            // 服务器端通知detail打开任务奖励页面前，qYPlayerInfoData的数据已经被更新了
            int professionId = QCommon.GetProfessionIndexById(QYPlayerInfoData.Instance.ConfigId);
            // The profession index selects one entry per group. For example, index 2 with three
            // equipment entries picks equipList[2], and an index at or beyond the count adds
            // nothing.
            if (equipList.Count > 0 && professionId < equipList.Count)
            {
                m_DropItem.Add(equipList[professionId]);
            }
            if (faqiList.Count > 0 && professionId < faqiList.Count)
            {
                m_DropItem.Add(faqiList[professionId]);
            }
            m_Gold.text = gold.ToString();
            // The Contains checks stop repeated refreshes from appending the labels again. They go
            // after the header entries, so they are revealed last.
            if (!DisplaySequence.Contains(m_Gold.transform)) DisplaySequence.Add(m_Gold.transform);
            m_Essence.text = essence.ToString();
            if (!DisplaySequence.Contains(m_Essence.transform)) DisplaySequence.Add(m_Essence.transform);
            m_Exp.text = exp.ToString();
            if (!DisplaySequence.Contains(m_Exp.transform)) DisplaySequence.Add(m_Exp.transform);
        }

        void OnClick_BtnRewardItemTips(GameObject obj)
        {
            // Reads the trailing integer of the clone's name, so "Item_2" maps to m_DropItem[2].
            int i = QCommon.GetIntFromStringEnding(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(m_DropItem[i].ConfigId, false, null, (int)QUIManager.eUITooltipLayer.Layer_3);
        }

        void OnClick_BtnExit(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_TaskReward");
            QTaskDataNew.Instance.HaveReward = false;
            QEventCenter.Instance.SendEvent(EGameEvent.eEvent_CheckRefreshTask);
        }

        void CreateRefreshEffect(Transform parent)
        {
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_UI_PetResult", QFxType.Default, parent,
                Vector3.zero, Quaternion.identity, false);
            if (fxInfo != null && fxInfo.fxObject != null)
            {
                Transform tran = fxInfo.fxObject.transform;
                tran.position = parent.position; 
            }
        }

        bool ShowDisplayEffect(Transform trans)
        {
            // Only the three currency labels get the refresh effect when they are revealed.
            if (m_Gold.transform == trans || m_Essence.transform == trans || m_Exp.transform == trans)
            {
                return true;
            }
            return false;
        }

        void Update()
        {
            if (displayIndex < DisplaySequence.Count)
            {
                // The first entry waits m_TweenDuration and each later one waits 0.1 s after the
                // previous reveal. With five entries they appear at about 0.5, 0.6, 0.7, 0.8 and
                // 0.9 s.
                float waitTime = displayIndex == 0 ? m_TweenDuration : 0.1f;
                duration += Time.deltaTime;
                if (duration >= waitTime)
                {
                    if (ShowDisplayEffect(DisplaySequence[displayIndex]))
                    {
                        CreateRefreshEffect(DisplaySequence[displayIndex].transform);
                    }
                    DisplaySequence[displayIndex].gameObject.SetActive(true);
                    displayIndex++;
                    duration = 0.0f;
                    if (displayIndex >= DisplaySequence.Count)
                    {
                        StartTweenScale();
                    }
                }
            }

            // The UI camera is re-enabled on any frame where it has been disabled.
            if (!m_UiCamera.enabled)
            {
                m_UiCamera.enabled = true;
            }
        }

        void StartTweenScale()
        {
            // This is the end of the chain: every icon has been shown, so the exit button becomes
            // clickable.
            if (m_TweenIndex >= m_RewardGroupCount)
            {
                m_BtnExit.GetComponent<UIImageButton>().isEnabled = true;
                return;
            }
            m_RewardGroup[m_TweenIndex].gameObject.SetActive(true);
            UITweener uiTween = TweenScale.Begin(m_RewardGroup[m_TweenIndex].gameObject, m_TweenDuration, Vector3.one);
            m_TweenIndex++;
            // Each tween's finish callback calls this method again, so icons appear one after
            // another, each taking m_TweenDuration.
            uiTween.AddOnFinished(StartTweenScale);
        }
    }
}
