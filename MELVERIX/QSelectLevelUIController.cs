/*
 * Runs the chapter level-select screen. PreInit looks up every widget once and pre-builds the
 * normal and hard row lists; UpdateLayer then redraws them for one chapter, picks a starting
 * level, refreshes the star-reward boxes and switches to the normal or hard tab. Picking a row
 * goes through checkCanBeChose and UpdateLevel, which highlight the row and fill the detail panel;
 * Fight and Sweep must pass checkCanBeAttack before a request is sent through QSelectLevelData.
 * Several fields are shared across these methods: currentLayer, _currentLevel, normalLevel,
 * hardLevel and chapterLevelDto, plus _Data.isHard, which decides which grid a level index refers
 * to. UpdateLayer has to run before UpdateLevel, UpdataBoxState or the button handlers, because
 * they read chapterLevelDto, and the registered events call back into these same redraw paths when
 * data changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    public class QSelectLevelUIController : QBaseController
    {
        //—————— const ——————
        private const string StarRewardFXName = "8_CW_fushi_01";

        //events
        private const int Fight = 1;
        /// <summary>
        /// Fight and Sweep are the buttonType values passed to checkCanBeAttack. Sweep adds a
        /// player-level gate and a star requirement that Fight does not have.
        /// </summary>
        private const int Sweep = 2;

        /// <summary>
        /// Shared singleton that holds chapter progress (ChapterIndex, LevelIndex, ChapterList),
        /// the isHard tab flag and lastLevelIndex, which this screen writes when it is disabled.
        /// </summary>
        private QSelectLevelData _Data;

        //—————— Field ——————
        private int hardLevel;
        /// <summary>
        /// The ChapterDto for currentLayer, taken from ChapterList in UpdateLayer. It is null until
        /// then. UpdateLevel returns early on null, while the box, sweep and fight paths read it
        /// directly.
        /// </summary>
        private ChapterDto chapterLevelDto;

        //data
        private int currentLayer = -1;
        /// <summary>
        /// Index of the selected row in whichever list is active. It starts at -1, meaning nothing
        /// is chosen, and is copied to _Data.lastLevelIndex in DoDisable.
        /// </summary>
        private int _currentLevel = -1;

        /// <summary>
        /// Scene-side controller that owns chapter switching and touch input. Nothing in this class
        /// assigns it, but DoSleepUI, DoAwakeUI and the left/right buttons use it.
        /// </summary>
        public QSelectLevelController selectLevelController
        {
            get;
            set;
        }

        /// <summary>
        /// Plain pass-through to _currentLevel with no range check. Writing it does not redraw
        /// anything.
        /// </summary>
        public int currentLevel
        {
            get
            {
                return _currentLevel;
            }
            set
            {
                _currentLevel = value;
            }
        }

        /// <summary>
        /// Last row picked on the normal tab. OnClick_BtnNormal restores it, and UpdateLevel clamps
        /// a negative value to 0.
        /// </summary>
        private int normalLevel = -1;

        //UI元素
        private UILabel lblTitle;

        private UISprite btnTabNormal;
        private UISprite btnTabHard;
        private Transform btnLeft;

        private Transform transLevelList;
        private Transform itemTrans;
        private Transform itemHardTrans;

        private Transform normalList;
        private UIGrid normalGrid;

        private Transform hardList;
        private UIGrid hardGrid;

        private UIScrollBar normalBar;
        private UIScrollBar hardBar;

        private Transform transDetail;
        private UILabel lblDetailLeftTime;
        private UILabel lblDetailStrength;
        private UILabel lblDetailExp;
        private Transform lblLeftTime;
        /// <summary>
        /// Three reward slots found as Reward_1 to Reward_3 under the detail panel. UpdateLevel
        /// fills them in order from ItemIcon1 to ItemIcon3.
        /// </summary>
        private Transform[] imgDetailMaterial;
        private Transform btnDetailSweep;
        private UILabel lblDetailSweep;
        private UIProgressBar physicalProgress;
        private UILabel physicalLabel;
        /// <summary>
        /// Countdown to the next physical-power tick. UpdatePlayerInfo hides it and shows
        /// physicalMaxLabel once power reaches the VIP limit.
        /// </summary>
        private QCountDownLabelController physicalUpdataLabel;
        private UILabel physicalMaxLabel;
        /// <summary>
        /// Local position of the normal scroll view captured during InitUI. SetScrollViewPos
        /// offsets from this base, so capturing it before any scrolling matters.
        /// </summary>
        private Vector3 initPos;

        private Transform box1;
        private Transform box2;
        private Transform box3;
        private Transform box4;
        /// <summary>
        /// Holds box1 to box4 in order, so boxArray[i - 1] is the box that GetBoxState and
        /// GetBoxRewardByIndex call index i.
        /// </summary>
        private Transform[] boxArray;

        private UILabel starlabel;
        private UIProgressBar starProgress;
        private Transform hardLabel;
        //3dactor
        private List<ActorBase> actorList;
        /// <summary>
        /// Local x of the "startpos" marker. A box needing zero stars sits here.
        /// </summary>
        private float startPosX;
        /// <summary>
        /// Local x of the "endpos" marker. A box needing ChapterReward3 stars (the full bar) sits
        /// here.
        /// </summary>
        private float endPosX;

        /// <summary>
        /// NOTOPEN covers two cases: stars not yet reached, and a box whose star threshold is zero
        /// or less.
        /// </summary>
        public enum BOXSTATE
        {
            NOTOPEN = 1,
            CANOPEN,
            OPEN,
        }

        /// <summary>
        /// Runs before InitUI. The reward-slot array must exist here because InitUI fills it, and
        /// actorList must exist before any hard list is built.
        /// </summary>
        protected override void PreInit()
        {
            _Data = QSelectLevelData.Instance;

            imgDetailMaterial = new Transform[3];
            actorList = new List<ActorBase>();

            InitUI();
        }

        protected override void PostInit()
        {
            // Removes every open UI except these layers, so the map, this screen, the newbie guide
            // and the two popups survive entering level select.
            List<string> layerMask = new List<string> { "UI_Map", "UI_SelectLevel", "UI_NewbieGuide", "UI_WorldBossTips" , "UI_RedPacket"};
            QUIManager.Instance.RemoveAllUIExcept(layerMask);
        }

        protected override void DoEnable()
        {
            // Asks for fresh physical-power data each time the screen is enabled, because power
            // regenerates while the screen is hidden.
            QYPlayerInfoData.Instance.RequestPlayerPhysicalPowerInfo();
        }

        protected override void DoDisable()
        {
            // Remembers the selection so UpdateLevel_Handler can pass it back to UpdateLayer as
            // the level to show.
            _Data.lastLevelIndex = _currentLevel;
        }

        protected override void DoDestroy()
        {
            // Releases the 3D monster models created for the hard rows. Null entries are skipped.
            for(int i = 0; i < actorList.Count; ++i)
            {
                if(actorList[i] != null)
                {
                    QActorManager.Instance.ReleaseActor(actorList[i], false);
                }
            }

            // Moves the audio listener back to global after the screen's 3D content is gone.
            QSoundManager.Instance.MoveListenerToGlobal();
        }

        protected override void DoSleepUI()
        {
            // Stops the scene controller from taking touches while another UI sits on top.
            if (selectLevelController != null)
            {
                selectLevelController.isReceiveTouch = false;
            }
        }

        protected override void DoAwakeUI()
        {
            // Restores touch input and restarts the idle animation on every hard-row monster.
            selectLevelController.isReceiveTouch = true;
            for (int i = 0; i < actorList.Count; ++i)
            {
                QCommon.PlayAnimation(actorList[i], "idle", false, -1f, false);
            }
        }

        void OnClickBtnHelp(GameObject obj)
        {
            // Opens help page 90101.
            QUIManager.Instance.CreateHelpUi(90101);
        }

        /// <summary>
        /// Returns the box's state from its star threshold. For example, with a threshold of 15: if
        /// claimed_star contains 15 the box is OPEN; if it is unclaimed and total_star is 20 it is
        /// CANOPEN; if total_star is 12 it is NOTOPEN. The claimed check runs first, so a claimed
        /// box stays OPEN whatever total_star is.
        /// </summary>
        BOXSTATE GetBoxState(int index, ChapterDto chapterDto)
        {
            int boxStar = 0;
            // Only the star threshold matters here. The drop-pack id returned by the call is
            // ignored.
            GetBoxRewardByIndex(index, ref boxStar, chapterDto);
            // A threshold of 0 or less means the box slot is unused, so it can never be opened.
            if(boxStar <= 0)
                return BOXSTATE.NOTOPEN;
            // claimed_star stores the thresholds already collected, so a box counts as claimed
            // when its own threshold appears in that list.
            for (int i = 0; i < chapterDto.claimed_star.Count; ++i)
            {
                if (boxStar == chapterDto.claimed_star[i])
                {
                    return BOXSTATE.OPEN;
                }
            }
            if (boxStar <= chapterDto.total_star)
            {
                return BOXSTATE.CANOPEN;
            }
            return BOXSTATE.NOTOPEN;
        }

        /// <summary>
        /// Opens the reward popup for one box. Box 4 uses the same data as box 1 (Reward1Type,
        /// ChapterReward1, Droppack1). Both popups get the drop-pack id, the threshold, the chapter
        /// and the box's current state.
        /// </summary>
        void OnClickBoxIndex(int index)
        {
            //领取奖励
            ChapterCfg chapterCfg = CfgManager.GetConfigById<ChapterCfg>(chapterLevelDto.cfg_id);

            int star = 0;
            int dropPackCfgId = GetBoxRewardByIndex(index, ref star, chapterLevelDto);
            // This default is overwritten in every branch below.
            int rewardType = 1;
            if (index == 1 || index == 4)
            {
                rewardType = chapterCfg.Reward1Type;
            }
            else if (index == 2)
            {
                rewardType = chapterCfg.Reward2Type;
            }
            else
            {
                rewardType = chapterCfg.Reward3Type;
            }

            // Reward type 2 opens the item popup UI_SelectLevelFinalTips; any other type opens the
            // drop-pack popup UI_SelectLevelTips.
            if(rewardType == 2)
            {
                //#2，显示物品
                QUIManager.UI_Instance uiInst = QUIManager.Instance.CreateUI("UI_SelectLevelFinalTips");
                QSelectLevelFinalTipsUIController controller = uiInst.objRoot.GetComponent<QSelectLevelFinalTipsUIController>();
                controller.SetParam(dropPackCfgId, star, chapterLevelDto, GetBoxState(index, chapterLevelDto));
            }
            else
            {
                //#1，掉宝包
                QUIManager.UI_Instance uiInst = QUIManager.Instance.CreateUI("UI_SelectLevelTips");
                QSelectLevelTipsUIController controller = uiInst.objRoot.GetComponent<QSelectLevelTipsUIController>();
                controller.SetParam(dropPackCfgId, star, chapterLevelDto, GetBoxState(index, chapterLevelDto));
            }
        }

        void OnClickBox(GameObject obj)
        {
            // Box objects are named "1" to "4", and the name is the index. A non-numeric name
            // would make int.Parse throw a FormatException.
            int index = int.Parse(obj.transform.name);
            OnClickBoxIndex(index);

            // Notifies the newbie guide after the popup is open, so a guide step can react to it.
            QNewbieGuideData.Instance.InformEvent("ET_UI_SelectLevel_001");
        }

        protected override void RegisterEvent()
        {
            // Four events are registered here. UnregisterEvent must remove exactly the same
            // handler delegates, or a destroyed screen keeps receiving callbacks.
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_UPDATE_PHYSICALPOWER, OnUpdataPlayerInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_LEVEL_UPDATE_CHAPTER, UpdateLevel_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_LEVEL_UPDATA_BOX, UpdataBoxState);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_LEVEL_BUY_BATTLE_COUNT_SUCCESS, OnChapterBattleCountBuySuccess);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_UPDATE_PHYSICALPOWER, OnUpdataPlayerInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_LEVEL_UPDATE_CHAPTER, UpdateLevel_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_LEVEL_UPDATA_BOX, UpdataBoxState);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_LEVEL_BUY_BATTLE_COUNT_SUCCESS, OnChapterBattleCountBuySuccess);
        }

        void UpdateLevel_Handler(object param)
        {
            // Redraws the current chapter in the tab held by _Data.isHard. The level comes from
            // lastLevelIndex, which is written only in DoDisable, and a negative value lets
            // UpdateLayer choose a default.
            UpdateLayer(currentLayer, _Data.lastLevelIndex, _Data.isHard);
            UpdatePlayerInfo();
        }

        void OnUpdataPlayerInfo_Handler(object param)
        {
            // A power change alters the sweep count shown in the detail panel, so the selected
            // level is redrawn as well as the bar.
            UpdatePlayerInfo();
            UpdateLevel(_currentLevel);
        }

        void UpdatePlayerInfo()
        {
            // The limit is read from VipCfg with id VipLevel + 1, so VIP level 0 uses config 1.
            // Example: power 45 and limit 120 give a bar value of 0.375 and the text "45/120",
            // with the countdown shown.
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>(QYPlayerInfoData.Instance.VipLevel + 1);
            int maxPhysicalPower = vipCfg.PhysicalPowerLimit;
            physicalProgress.value = (float)QYPlayerInfoData.Instance.PhysicalPower / (float)maxPhysicalPower;
            physicalLabel.text = QYPlayerInfoData.Instance.PhysicalPower.ToString() + "/" + maxPhysicalPower.ToString();
            // At or above the limit the countdown is hidden and the "enough" label is shown
            // instead.
            if (maxPhysicalPower <= QYPlayerInfoData.Instance.PhysicalPower)
            {
                physicalUpdataLabel.gameObject.SetActive(false);
                physicalMaxLabel.gameObject.SetActive(true);
            }
            else
            {
                physicalUpdataLabel.gameObject.SetActive(true);
                physicalMaxLabel.gameObject.SetActive(false);
                physicalUpdataLabel.SetCountDownTimeAux(QYPlayerInfoData.Instance.PhysicalPowerUpdataTime, QCountDownLabelController.ShowTimeType.WithoutHours);
            }
        }

        void OnClick_BtnFight(GameObject obj)
        {
            // checkCanBeAttack shows its own tip or buy dialog when it fails, so nothing else
            // needs to be done on false.
            if (checkCanBeAttack(_currentLevel, Fight))
            {
                QSelectLevelData.Instance.RequestChallengeChapterLevel(currentLayer, _currentLevel, _Data.isHard);
            }
        }

        void OnClick_BtnSweep(GameObject obj)
        {
            if (checkCanBeAttack(_currentLevel, Sweep))
            {
                // The bag is checked only for sweeps, after the attack checks pass. A full bag
                // shows the bag-full popup and no request is sent.
                if (QYBagData.Instance.IsAnyBagFull())
                {
                    QCommon.CreateBagFullTipsUI();
                }
                else
                {
                    LevelDto levelDto = _Data.GetlevelDto(chapterLevelDto, _currentLevel);
                    ChapterLevelCfg levelCfg = CfgManager.GetConfigById<ChapterLevelCfg>(levelDto.cfg_id);
                    // Uses the same CalculateSweepCount result as the sweep button label, so the
                    // request matches the number the player sees.
                    int sweepCount = CalculateSweepCount(levelCfg, levelDto);
                    QSelectLevelData.Instance.RequestSweepChallenge(sweepCount, currentLayer, _currentLevel, _Data.isHard);
                }
            }
        }

        void OnClick_BtnBuyPhysical(GameObject obj)
        {
            QCommon.CheckBuyType(1);
        }

        void OnClick_BtnExit(GameObject obj)
        {
            // Returns to the map scene, passing 4 and -1 as its extra arguments.
            QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, 4, -1);
        }

        void OnClick_BtnRight(GameObject obj)
        {
            // true moves to the next chapter and false to the previous one. The switch itself is
            // done by selectLevelController.
            selectLevelController.BeginChangeLayer(true);
        }

        void OnClick_BtnLeft(GameObject obj)
        {
            selectLevelController.BeginChangeLayer(false);
        }

        void OnClick_BtnFormation(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_Formation");
        }

        void OnClick_BtnLevelItem(GameObject obj)
        {
            QSoundManager.Instance.PlaySfx(12101);
            // Row names are their index strings, set when the rows are cloned. Tapping the row
            // that is already selected does nothing.
            int index = int.Parse(obj.name);
            if (_currentLevel != index)
            {
                ChangeLevel(index);
            }
        }

        void OnClick_BtnReward(GameObject obj)
        {
            // setRewardIcon renames each reward slot to its item config id, so the name parses
            // back into the id for the tooltip.
            QUIManager.Instance.CreateCommonGoodsTips(int.Parse(obj.name), false);
        }

        void OnClick_BtnNormal(GameObject obj)
        {
            // "btn_39" marks the active tab and "btn_38" the inactive one. The hard handler swaps
            // them.
            btnTabNormal.spriteName = "btn_39";
            btnTabHard.spriteName = "btn_38";
            normalList.gameObject.SetActive(true);
            normalBar.gameObject.SetActive(true);
            hardList.gameObject.SetActive(false);
            hardBar.gameObject.SetActive(false);
            // isHard decides which grid setLevelChoseState marks and which level data UpdateLevel
            // and checkCanBeAttack read, so it must be set before UpdateLevel runs.
            _Data.isHard = false;

            // Restores the last normal selection. A normalLevel of -1 becomes row 0 inside
            // UpdateLevel.
            UpdateLevel(normalLevel);
        }

        void SetHardTagVisible(bool isVisible)
        {
            // Hides the hard tab and its label together. UpdateLayer does this for chapters whose
            // MaxHardLevel is 0.
            btnTabHard.gameObject.SetActive(isVisible);
            hardLabel.gameObject.SetActive(isVisible);
        }

        void OnClick_BtnHard(GameObject obj)
        {
            btnTabNormal.spriteName = "btn_38";
            btnTabHard.spriteName = "btn_39";
            normalList.gameObject.SetActive(false);
            normalBar.gameObject.SetActive(false);
            hardList.gameObject.SetActive(true);
            hardBar.gameObject.SetActive(true);
            // UpdateLayer also calls this handler with null, so it must not rely on obj.
            _Data.isHard = true;

            for (int i = 0; i < actorList.Count; ++i)
            {
                QCommon.PlayAnimation(actorList[i], "idle", false, -1f, false);
            }

            // Chapter config ids are layer + 1. The variable named levelDto holds the chapter
            // config, not a level.
            ChapterCfg levelDto = CfgManager.GetConfigById<ChapterCfg>(currentLayer + 1);
            int maxHardLevel = levelDto.MaxHardLevel;
            // hardLevel is reapplied only when it lies in 0 to MaxHardLevel - 1. Otherwise no
            // level is redrawn here and the detail panel keeps its previous contents.
            if (hardLevel >= 0 && hardLevel < maxHardLevel)
            {
                UpdateLevel(hardLevel);
            }
        }

        /// <summary>
        /// Clones the template itemCount times under the grid. Each clone is named by its index,
        /// wired to OnClick_BtnLevelItem and normalized locally. repositionNow makes UIGrid lay the
        /// clones out on its next update.
        /// </summary>
        void InitList(UIGrid grid, Transform childItem, int itemCount)
        {
            for (int i = 0; i < itemCount; ++i)
            {
                GameObject itemObj = (GameObject)UnityEngine.Object.Instantiate(childItem.gameObject);
                UIEventListener.Get(itemObj).onClick = OnClick_BtnLevelItem;
                itemObj.SetActive(true);
                itemObj.transform.name = i.ToString();
                itemObj.transform.parent = grid.transform;
                itemObj.transform.LocalNormalize();
            }

            grid.repositionNow = true;
        }

        void ChangeList(UIGrid grid, Transform childItem, int itemCount)
        {
            // Resizes the grid to itemCount rows. Example: with 10 children and a chapter of 8,
            // children 8 and 9 are hidden; with a chapter of 12, clones "10" and "11" are added.
            // Hidden rows are not re-enabled here; the callers enable the first itemCount children
            // themselves.
            int childItemCount = grid.transform.childCount;
            if (childItemCount > itemCount)
            {
                for (int i = itemCount; i < childItemCount; ++i)
                {
                    Transform child = grid.transform.GetChild(i);
                    child.gameObject.SetActive(false);
                }
            }
            else
            {
                for (int i = childItemCount; i < itemCount; ++i)
                {
                    GameObject itemObj = (GameObject)UnityEngine.Object.Instantiate(childItem.gameObject);
                    UIEventListener.Get(itemObj).onClick = OnClick_BtnLevelItem;
                    itemObj.SetActive(true);
                    itemObj.transform.name = i.ToString();
                    itemObj.transform.parent = grid.transform;
                    itemObj.transform.LocalNormalize();
                }
            }
            // The layout is refreshed after a 0.1 second delay through GridReposition rather than
            // at once.
            StartCoroutine(GridReposition(grid));
        }

        private void InitUI()
        {
            // Every widget below is found by path from this anchor. Transform.Find returns null on
            // a wrong path, and the failure then shows up at the first use of that field.
            Transform anchor = transform.Find("Root/Panel");
            Transform btnExit = anchor.Find("BtnExit");
            UIEventListener.Get(btnExit.gameObject).onClick = OnClick_BtnExit;

            Transform btnHelp = anchor.Find("Anchor_Bottom/Star/BtnHelp_1");
            Transform btnFormation = anchor.Find("Anchor_Bottom/Star/BtnFormation");
            Transform btnBuyPhysical = anchor.Find("Physical/Img_Physical/Btn_Physical");

            //標題
            lblTitle = anchor.Find("Title/Content").GetComponent<UILabel>();

            //基礎
            transLevelList = anchor.Find("Info/List");
            transDetail = anchor.Find("Info/Detail");

            //章節列表

            itemTrans = transLevelList.Find("ItemNormal");
            // The normal template stays hidden, so only its clones appear in the list.
            itemTrans.gameObject.SetActive(false);
            
            itemHardTrans = transLevelList.Find("ItemHard");

            normalList = transLevelList.Find("ScrollViewNormal");
            normalGrid = normalList.Find("UIGrid").GetComponent<UIGrid>();
            normalBar = transLevelList.Find("ScrollBar").GetComponent<UIScrollBar>();

            hardList = transLevelList.Find("ScrollViewHard");
            hardGrid = hardList.Find("UIGrid").GetComponent<UIGrid>();
            hardBar = transLevelList.Find("ScrollBarHard").GetComponent<UIScrollBar>();

            // Pre-builds MAX_LEVEL normal rows and MAX_HARDLEVEL hard rows. ChangeList later hides
            // or adds rows per chapter.
            InitList(normalGrid, itemTrans, QSelectLevelController.MAX_LEVEL);
            InitList(hardGrid, itemHardTrans, QSelectLevelController.MAX_HARDLEVEL);

            //章節詳細
            Transform detailInfoList = transDetail.Find("Value");

            lblDetailLeftTime = detailInfoList.Find("LeftTime").GetComponent<UILabel>();
            lblDetailStrength = detailInfoList.Find("Strength").GetComponent<UILabel>();
            lblDetailExp = detailInfoList.Find("Exp").GetComponent<UILabel>();
            lblLeftTime = detailInfoList.Find("LeftTimeLabel");

            // Fills the three reward slots named Reward_1 to Reward_3.
            for (int i = 0; i < imgDetailMaterial.Length; ++i)
            {
                imgDetailMaterial[i] = transDetail.Find("Reward_" + (i + 1));
            }

            btnDetailSweep = transDetail.Find("Btn1");
            lblDetailSweep = transDetail.Find("Btn1/Label").GetComponent<UILabel>();
            Transform btnFight = transDetail.Find("Btn2");

            Transform tab = anchor.Find("Info/Tab");
            btnTabNormal = tab.Find("Normal").GetComponent<UISprite>();
            btnTabHard = tab.Find("Hard").GetComponent<UISprite>();
            hardLabel = tab.Find("HardLabel");

            UILabel lblDetailPhysical = transDetail.Find("Btn2/Label").GetComponent<UILabel>();
            // Sets the fight button caption.
            lblDetailPhysical.text = QLanguage.GetLangCustom("Level_Button_Battle");

            //体力
            Transform physical = base.transform.Find("Root/Panel/Physical/Img_Physical");
            // The physical widgets must be found before the UpdatePlayerInfo call below, which
            // writes to all four.
            physicalProgress = physical.Find("GameObject").GetComponent<UIProgressBar>();
            physicalLabel = physical.Find("Label_Physical").GetComponent<UILabel>();
            physicalUpdataLabel = physical.Find("Label_PhysicalCountDown").GetComponent<QCountDownLabelController>();
            physicalMaxLabel = physical.Find("Label_Physical_MAX").GetComponent<UILabel>();

            // Draws the power bar once during setup, before any event arrives.
            UpdatePlayerInfo();

            //切換按鈕
            Transform btnRight = base.transform.Find("Root/Panel/Info/BtnNextLevel");
            btnLeft = base.transform.Find("Root/Panel/Info/BtnBeforeLevel");

            UIScrollView scrollView = transLevelList.Find("ScrollViewNormal").GetComponent<UIScrollView>();
            // Records the normal scroll view's resting position while it is still unscrolled.
            initPos = scrollView.transform.localPosition;

            //宝箱
            boxArray = new Transform[4];
            // Box and star widgets are found below. boxArray must be filled before
            // InitStarRewardFX, which iterates it.
            Transform starBar = base.transform.Find("Root/Panel/Anchor_Bottom/Star");
            Transform starBar2 = starBar.Find("rate/StarPanel");
            box1 = starBar2.Find("1");
            box2 = starBar2.Find("2");
            box3 = starBar2.Find("3");
            box4 = starBar2.Find("4");
            starlabel = starBar.Find("stars/starNum").GetComponent<UILabel>();
            boxArray[0] = box1;
            boxArray[1] = box2;
            boxArray[2] = box3;
            boxArray[3] = box4;

            // Adds one hidden effect under each box. UpdataBoxState later finds the effect by
            // name.
            InitStarRewardFX();

            starProgress = starBar.Find("rate/GameObject").GetComponent<UIProgressBar>();

            Transform startpos = starBar2.Find("startpos");
            Transform endpos = starBar2.Find("endpos");
            // These two markers define the x range that the boxes are spread across by their star
            // threshold.
            startPosX = startpos.localPosition.x;
            endPosX = endpos.localPosition.x;

            //事件
            UIEventListener.Get(btnBuyPhysical.gameObject).onClick = OnClick_BtnBuyPhysical;
            // Button wiring. Only the level rows and reward slots are wired elsewhere, because
            // they are created or renamed later.
            UIEventListener.Get(btnFormation.gameObject).onClick = OnClick_BtnFormation;
            UIEventListener.Get(btnRight.gameObject).onClick = OnClick_BtnRight;
            UIEventListener.Get(btnLeft.gameObject).onClick = OnClick_BtnLeft;
            UIEventListener.Get(btnTabNormal.gameObject).onClick = OnClick_BtnNormal;
            UIEventListener.Get(btnTabHard.gameObject).onClick = OnClick_BtnHard;
            UIEventListener.Get(btnFight.gameObject).onClick = OnClick_BtnFight;
            UIEventListener.Get(btnDetailSweep.gameObject).onClick = OnClick_BtnSweep;
            UIEventListener.Get(btnHelp.gameObject).onClick = OnClickBtnHelp;
            // All four boxes share one handler, which reads the box index from the object's name.
            UIEventListener.Get(box1.gameObject).onClick = OnClickBox;
            UIEventListener.Get(box2.gameObject).onClick = OnClickBox;
            UIEventListener.Get(box3.gameObject).onClick = OnClickBox;
            UIEventListener.Get(box4.gameObject).onClick = OnClickBox;

            // The remaining lines set localized captions.
            physicalMaxLabel.text = QLanguage.GetLangCustom("Common_Enough");

            UILabel btnTabNormalText = (UILabel)btnTabNormal.transform.Find("NormalLabel").GetComponent<UILabel>();
            btnTabNormalText.text = QLanguage.GetLangWithSpace("Level_Button_Easy", 1);
            UILabel hardLabelText = (UILabel)hardLabel.GetComponent<UILabel>();
            hardLabelText.text = QLanguage.GetLangWithSpace("Guild_PositionHead_3", 1);

            UILabel costText = detailInfoList.Find("cost").GetComponent<UILabel>();
            costText.text = QLanguage.GetLangCustom("Common_Cost");
            UILabel getText = detailInfoList.Find("get").GetComponent<UILabel>();
            getText.text = QLanguage.GetLangCustom("Alchemy_Get");
            UILabel leftTimeText = detailInfoList.Find("LeftTimeLabel").GetComponent<UILabel>();
            leftTimeText.text = QLanguage.GetLangCustom("Common_Count");
            UILabel randomText = detailInfoList.Find("random").GetComponent<UILabel>();
            randomText.text = QLanguage.GetLangCustom("Select_Random");
            UILabel btn2Label = btnFight.Find("Label").GetComponent<UILabel>();
            btn2Label.text = QLanguage.GetLangWithSpace("Level_Button_Battle", 1);
        }

        /// <summary>
        /// Creates one copy of the effect under each non-null box.
        /// </summary>
        private void InitStarRewardFX()
        {
            for(int i = 0; i < boxArray.Length; ++i)
            {
                Transform boxTrans = boxArray[i];
                if(boxTrans != null)
                {
                    var fx = QFxManager.Instance.CreateFx(StarRewardFXName, 3, boxTrans, Vector3.zero, Quaternion.identity, false);
                    if(fx != null && fx.fxObject != null)
                    {
                        // The effect starts hidden. It is renamed to StarRewardFXName so that
                        // boxArray[i].Find(StarRewardFXName) in UpdataBoxState can locate it.
                        fx.fxObject.SetActive(false);
                        fx.fxObject.name = StarRewardFXName;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the first count normal rows from chapeterDto.easy_level, so easy_level needs at
        /// least count entries. The row template is always itemTrans regardless of the grid passed
        /// in.
        /// </summary>
        void InitListValue(UIGrid grid, ChapterDto chapeterDto, int count)
        {
            ChangeList(grid, itemTrans, count);
            for (int i = 0; i < count; ++i)
            {
                LevelDto levelDto = chapeterDto.easy_level[i];
                ChapterLevelCfg levelCfg = CfgManager.GetConfigById<ChapterLevelCfg>(levelDto.cfg_id);

                Transform child = grid.transform.GetChild(i);
                child.gameObject.SetActive(true);

                var text = child.Find("Name").GetComponent<UILabel>();
                text.text = QLanguage.GetLang(LangConfig.CHAPTERLEVEL_NAME, levelCfg.Id);

                //隐藏掉难度的信息
                Transform hardSpriteTrans = child.Find("HardSprite");
                // Each row is first reset to no background and no hard marker, then the difficulty
                // branch below turns on only what it needs, so reused rows carry no stale styling.
                var hardLabel = child.Find("Hard").GetComponent<UILabel>();
                UISprite levelBGSpite = child.Find("bg1").GetComponent<UISprite>();
                levelBGSpite.gameObject.SetActive(false);
                hardSpriteTrans.gameObject.SetActive(false);

                // Difficulty 1 gets the plain tan label and a 70 percent opaque background.
                if (levelCfg.Difficulty == 1)
                {
                    hardLabel.text = QLanguage.GetLangCustom("Level_Button_Easy");
                    hardLabel.fontStyle = FontStyle.Normal;
                    hardLabel.applyGradient = false;
                    hardLabel.effectStyle = UILabel.Effect.Outline;
                    hardLabel.effectColor = new Color(37f / 255f, 30f / 255f, 24f / 255f);
                    hardLabel.color = new Color(181f / 255f, 152f / 255f, 112f / 255f);
                    levelBGSpite.gameObject.SetActive(true);
                    levelBGSpite.color = new Color(levelBGSpite.color.r, levelBGSpite.color.g, levelBGSpite.color.b, 0.7f);
                }
                else if (levelCfg.Difficulty == 2)
                {
                    // Difficulty 2 gets the orange-to-white gradient label, an opaque background
                    // and the hard sprite.
                    hardLabel.text = QLanguage.GetLangCustom("Guild_PositionHead_3");
                    hardLabel.fontStyle = FontStyle.Normal;
                    hardLabel.applyGradient = true;
                    hardLabel.gradientTop = new Color(1, 105f / 255f, 0f);
                    hardLabel.gradientBottom = new Color(1, 1, 1);
                    hardLabel.effectStyle = UILabel.Effect.Outline;
                    hardLabel.effectColor = new Color(40 / 255f, 0f, 0f);
                    hardLabel.color = new Color(1, 1, 1);
                    levelBGSpite.gameObject.SetActive(true);
                    levelBGSpite.color = new Color(levelBGSpite.color.r, levelBGSpite.color.g, levelBGSpite.color.b, 1f);
                    hardSpriteTrans.gameObject.SetActive(true);
                }
                else if(levelCfg.Difficulty == 3)
                {
                    // Difficulty 3 gets the gradient label with no background and no hard sprite.
                    hardLabel.text = QLanguage.GetLangCustom("Level_Button_Boss");
                    hardLabel.fontStyle = FontStyle.Normal;
                    hardLabel.applyGradient = true;
                    hardLabel.gradientTop = new Color(1, 105f / 255f, 0f);
                    hardLabel.gradientBottom = new Color(1, 1, 1);
                    hardLabel.effectStyle = UILabel.Effect.Outline;
                    hardLabel.effectColor = new Color(40 / 255f, 0f, 0f);
                    hardLabel.color = new Color(1, 1, 1);
                }
                else
                {
                    // Any other difficulty value gets the difficulty-1 text and colours, but
                    // without the background.
                    hardLabel.text = QLanguage.GetLangCustom("Level_Button_Easy");
                    hardLabel.fontStyle = FontStyle.Normal;
                    hardLabel.applyGradient = false;
                    hardLabel.effectStyle = UILabel.Effect.Outline;
                    hardLabel.effectColor = new Color(37f / 255f, 30f / 255f, 24f / 255f);
                    hardLabel.color = new Color(181f / 255f, 152f / 255f, 112f / 255f);
                }

                // "Icon2" is the lock icon that is shown in place of the stars on locked rows.
                UISprite unlockSprite = child.Find("Icon2").GetComponent<UISprite>();


                // The star group is hidden as a whole on locked rows.
                Transform startTrans = child.Find("Stars");

                
                UISprite star1 = startTrans.Find("Star1").GetComponent<UISprite>();
                UISprite star2 = startTrans.Find("Star2").GetComponent<UISprite>();
                UISprite star3 = startTrans.Find("Star3").GetComponent<UISprite>();

                // Lock rule, shared with checkCanBeChose and checkCanBeAttack. Example: with
                // ChapterIndex 2 and LevelIndex 3, chapter 2 shows rows 0 to 4 open and rows 5
                // onward locked, chapter 3 is fully locked, and chapter 1 is fully open.
                if (currentLayer > _Data.ChapterIndex || (currentLayer == _Data.ChapterIndex && i > _Data.LevelIndex+1))
                {
                    var spriteLock = unlockSprite;
                    spriteLock.gameObject.SetActive(true);
                    startTrans.gameObject.SetActive(false);
                }
                else
                {
                    unlockSprite.gameObject.SetActive(false);
                    startTrans.gameObject.SetActive(true);
                    // Lights one star per earned star. For example, easy_star 2 sets Star1 and
                    // Star2 to "levels_ui_01" and Star3 to "levels_ui_02".
                    star1.spriteName = levelDto.easy_star >= 1 ? "levels_ui_01" : "levels_ui_02";
                    star2.spriteName = levelDto.easy_star >= 2 ? "levels_ui_01" : "levels_ui_02";
                    star3.spriteName = levelDto.easy_star >= 3 ? "levels_ui_01" : "levels_ui_02";
                }
            }
        }

        /// <summary>
        /// Rebuilds the hard rows and their 3D monsters for one chapter.
        /// </summary>
        void InitHardListValue(ChapterDto chapterDto, int count)
        {
            for(int i = 0; i < actorList.Count; ++i)
            {
                if(actorList[i] != null)
                {
                    QActorManager.Instance.ReleaseActor(actorList[i], false);
                }
            }
            // The previous chapter's monsters are released first, so redraws do not pile up models
            // and DoDestroy only frees the current ones.
            actorList.Clear();

            ChangeList(hardGrid, itemHardTrans, count);

            // Chapter-wide: the lock overlay goes on every hard row or on none.
            bool isLocked = !_Data.IsHardLevelOpen(chapterDto);
            for (int i = 0; i < count; ++i)
            {
                // The row index reads hard_level[i] and must stay below hard_level's length.
                LevelDto levelDto = chapterDto.hard_level[i];
                ChapterLevelCfg levelCfg = CfgManager.GetConfigById<ChapterLevelCfg>(levelDto.cfg_id);

                Transform child = hardGrid.transform.GetChild(i);
                child.gameObject.SetActive(true);

                GameObject lockBg = child.Find("Lock").gameObject;
                lockBg.SetActive(isLocked);
                GameObject unlockBg = child.Find("UnLock").gameObject;
                // The "UnLock" decoration follows this hard level's own easy_star being above 0.
                unlockBg.SetActive(levelDto.easy_star > 0);
                
                var text = child.Find("Name").GetComponent<UILabel>();
                text.text = QLanguage.GetLang(LangConfig.CHAPTERLEVEL_NAME, levelCfg.Id);
                
                var fightNum = child.Find("fightNum").GetComponent<UILabel>();
                // Replaces %1 in the localized text with the level's fight force.
                fightNum.text = (QLanguage.GetLangCustom("SelectLevelFightPower").Replace("%1", levelCfg.FightForce.ToString()));
                
                Transform Pos = child.Find("Pos");

                // A monster is added only when both the animation config and the actor instance
                // exist. Rows without one get no model, so actorList indices do not match row
                // indices.
                AnimationCfg actorCfg = CfgManager.GetConfigById<AnimationCfg>(levelCfg.ModelId);
                if (actorCfg != null)
                {
                    ActorBase actor = QActorManager.Instance.CreateMonster(null, actorCfg, false);
                    if (actor != null && actor.Instance != null)
                    {
                        Transform actorTrans = actor.Instance.transform;

                        actorTrans.parent = Pos;
                        actorTrans.localPosition = Vector3.zero;
                        // After zeroing the local position, the model is dropped by HeightOffset
                        // in world space, then turned 180 degrees plus InitDegree around y.
                        actorTrans.position = new Vector3(actorTrans.position.x, actorTrans.position.y - actorCfg.HeightOffset, actorTrans.position.z);
                        actorTrans.localRotation = Quaternion.Euler(new Vector3(0f, 180 + actorCfg.InitDegree, 0f));
                        // Example: ModelScale 2 and Height 3 give a scale of 2 × 3 / 2 = 3.
                        float scale = levelCfg.ModelScale * actorCfg.Height / 2f;
                        QActorManager.Instance.ScaleActorWithFx(actor, scale);

                        // Moves the whole model hierarchy to the UI 3D layer so the UI's 3D camera
                        // renders it.
                        actorTrans.ChangeLayerRecursively(GameConfig.LAYER_UI_3D);

                        QCommon.PlayAnimation(actor, "idle", false, -1f, false);

                        actorList.Add(actor);
                    }
                }
            }
        }

        /// <summary>
        /// Redraws the screen for one chapter. A negative layer falls back to the progress chapter.
        /// A negative level is resolved in this order: keep _currentLevel if it is above 0 and
        /// below the tab's row count; else use the row after LevelIndex in the progress chapter;
        /// else the last row of a finished chapter; else row 0.
        /// </summary>
        public void UpdateLayer(int layer, int level, bool hardMode = false)
        {
            if(layer < 0)
            {
                layer = _Data.ChapterIndex;
            }
            currentLayer = layer;

            ChapterCfg chapterCfg = CfgManager.GetConfigById<ChapterCfg>(layer + 1);
            int maxLevel = chapterCfg.MaxLevel;
            int maxHardLevel = chapterCfg.MaxHardLevel;
            int count = maxLevel;
            if(hardMode)
            {
                count = maxHardLevel;
            }
            if (level < 0)
            {
                if (_currentLevel > 0 && _currentLevel < count)
                {
                    level = _currentLevel;
                }
                else if (layer == _Data.ChapterIndex)
                {
                    // Example: with 10 rows and LevelIndex 4 this gives row 5; with LevelIndex 9
                    // it gives min(10, 9) = 9, the last row.
                    level = Math.Min(_Data.LevelIndex + 1, count - 1);
                }
                else if (layer < _Data.ChapterIndex)
                {
                    if (hardMode)
                    {
                        level = maxHardLevel - 1;
                    }
                    else
                    {
                        level = maxLevel - 1;
                    }
                }
                else
                {
                    level = 0;
                }
            }
            _currentLevel = level;
            // The previous-chapter button is hidden on the first chapter.
            btnLeft.gameObject.SetActive(currentLayer > 0);

            // ChapterList is indexed by layer. On a null entry the method stops before drawing,
            // but currentLayer and _currentLevel are already updated.
            chapterLevelDto = QSelectLevelData.Instance.ChapterList[layer];
            if (chapterLevelDto == null)
                return;
            lblTitle.text = QLanguage.GetLang(LangConfig.CHAPTER_NAME, chapterCfg.Id);

            // Both lists and the boxes are rebuilt on every call, whichever tab ends up shown, so
            // switching tabs later needs no rebuild.
            InitListValue(normalGrid, chapterLevelDto, chapterCfg.MaxLevel);
            InitHardListValue(chapterLevelDto, chapterCfg.MaxHardLevel);
            UpdataBoxState(null);

            SetHardTagVisible(chapterCfg.MaxHardLevel > 0);
            // Hard mode applies only when the chapter has hard levels; otherwise it falls back to
            // the normal tab. The tab handlers then call UpdateLevel with the stored index.
            if (hardMode && chapterCfg.MaxHardLevel > 0)
            {
                hardLevel = level;
                OnClick_BtnHard(null);
            }
            else
            {
                normalLevel = level;
                OnClick_BtnNormal(null);
                // Only the normal tab scrolls to the selection. The coroutine runs after this
                // frame so the scroll view is ready.
                StartCoroutine(SetScrollViewPos());
            }
        }

        void OnChapterBattleCountBuySuccess(object param)
        {
            // A bought challenge count changes the remaining-count and sweep labels, so the detail
            // panel is redrawn before the tip is shown.
            UpdateLevel(_currentLevel);
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("BuyChapterBattleCountSuccess"), 3, 1, 0);
        }

        void UpdataBoxState(object param)
        {
            // Redraws the star bar and the four boxes for chapterLevelDto.
            ChapterCfg cfg = CfgManager.GetConfigById<ChapterCfg>(chapterLevelDto.cfg_id);

            // When ChapterReward2 is 0, boxes 1 and 2 are hidden and box 4 is shown in place of
            // box 1 with the same data. Box 3 keeps its current visibility in both branches.
            if(cfg.ChapterReward2 == 0)
            {
                //章节的星星数为2的时候隐藏中间的宝箱
                box1.gameObject.SetActive(false);
                box2.gameObject.SetActive(false);
                box4.gameObject.SetActive(true);
            }
            else
            {
                box1.gameObject.SetActive(true);
                box2.gameObject.SetActive(true);
                box4.gameObject.SetActive(false);
            }

            // The bar is hidden at zero stars. A negative total_star is shown as 0.
            starProgress.gameObject.SetActive(chapterLevelDto.total_star > 0);
            starlabel.text = Math.Max(chapterLevelDto.total_star, 0) + "/" + cfg.ChapterReward3;
            // Example: 12 of 30 stars gives a bar value of 0.4 and the text "12/30".
            starProgress.value = (float)Math.Max(chapterLevelDto.total_star, 0) / cfg.ChapterReward3;

            // Runs i from 1 to 4 to match the box numbering used by GetBoxState.
            for (int i = 1; i < 5; ++i)
            {
                BOXSTATE boxState = GetBoxState(i, chapterLevelDto);
                UISprite sprite = boxArray[i - 1].GetComponent<UISprite>();
                UILabel label = boxArray[i - 1].Find("number").GetComponent<UILabel>();
                Transform fxTrans = boxArray[i - 1].Find(StarRewardFXName);

                int star = 0;
                GetBoxRewardByIndex(i, ref star, chapterLevelDto);
                label.text = star.ToString();
                
                //动态计算进度条
                float starscale = (float)star / (float)cfg.ChapterReward3;
                // Each box sits at its threshold's share of the bar. Example: startPosX -200,
                // endPosX 200, ChapterReward3 30 and a threshold of 10 put the box at about -66.7.
                // Mathf.Lerp clamps the share to the 0 to 1 range.
                var boxPosX = Mathf.Lerp(startPosX, endPosX, starscale);
                boxArray[i - 1].transform.localPosition = new Vector3(boxPosX, boxArray[i-1].transform.localPosition.y, boxArray[i-1].transform.localPosition.z);

                // Closed boxes use "ele_002" and opened ones "ele_001". The glow effect shows only
                // on boxes that can be opened now.
                if (boxState == BOXSTATE.NOTOPEN)
                {
                    sprite.spriteName = "ele_002";
                    fxTrans.gameObject.SetActive(false);
                }
                else if (boxState == BOXSTATE.CANOPEN)
                {
                    sprite.spriteName = "ele_002";
                    fxTrans.gameObject.SetActive(true);
                }
                else
                {
                    sprite.spriteName = "ele_001";
                    fxTrans.gameObject.SetActive(false);
                }
            }
        }

        //等待UIScrollView调用OnEnable初始化完毕
        IEnumerator SetScrollViewPos()
        {
            // Moves the normal list so the selected row is in view. Example: MaxLevel 12 and
            // _currentLevel 9 give maxCount 7, so the list springs to initPos raised by 7 ×
            // cellHeight with strength 8.
            yield return new WaitForEndOfFrame();

            UIScrollView scrollView = transLevelList.Find("ScrollViewNormal").GetComponent<UIScrollView>();
            ChapterCfg chapterCfg = CfgManager.GetConfigById<ChapterCfg>(chapterLevelDto.cfg_id);
            // Chapters with fewer than five levels, and the no-selection case, just reset the view
            // to its start.
            int maxCount = chapterCfg.MaxLevel - 5;
            if (maxCount >= 0)
            {
                int levelIndex = Math.Min(_currentLevel, maxCount);
                if(_currentLevel < 0)
                {
                    scrollView.ResetPosition();
                }
                else
                {
                    Vector3 progressValue = initPos + new Vector3(0, levelIndex * normalGrid.cellHeight, 0);
                    SpringPanel.Begin(scrollView.panel.cachedGameObject, progressValue, 8f);
                }
            }
            else
            {
                scrollView.ResetPosition();
            }
            
        }

        void ChangeLevel(int levelIndex)
        {
            // checkCanBeChose shows the "not open" tip itself when a normal row is locked.
            if (checkCanBeChose(levelIndex))
            {
                UpdateLevel(levelIndex);
            }
        }

        void setLevelChoseState(int levelIndex)
        {
            // Marks the chosen row in the active grid after clearing the marker on every row,
            // including hidden ones.
            UIGrid currentGrid = normalGrid;
            if (_Data.isHard)
            {
                currentGrid = hardGrid;
            }

            for(int i = 0;i < currentGrid.transform.childCount; ++i)
            {
                Transform child = currentGrid.transform.GetChild(i);
                Transform choseSprite = child.Find("choseSprite");
                choseSprite.gameObject.SetActive(false);
            }

            Transform childSel = currentGrid.transform.GetChild(levelIndex);
            Transform choseSpr = childSel.Find("choseSprite");
            choseSpr.gameObject.SetActive(true);
        }

        /// <summary>
        /// Selects a row and fills the detail panel. UpdateLevel returns without doing anything
        /// until UpdateLayer has loaded a chapter.
        /// </summary>
        void UpdateLevel(int levelIndex)
        {
            if (_Data.ChapterList == null || chapterLevelDto == null)
                return;

            // A negative index becomes 0, so callers can pass an unset normalLevel or hardLevel.
            if(levelIndex < 0)
            {
                levelIndex = 0;
            }
            _currentLevel = levelIndex;
            // The index is stored per tab, so switching tabs restores each tab's own selection.
            if (_Data.isHard)
            {
                hardLevel = _currentLevel; 
            }
            else
            {
                normalLevel = _currentLevel;
            }
            setLevelChoseState(levelIndex);

            // GetlevelDto resolves the index against the chapter, using the active tab's level
            // list.
            LevelDto levelDto = _Data.GetlevelDto(chapterLevelDto, _currentLevel);
            ChapterLevelCfg levelCfg = CfgManager.GetConfigById<ChapterLevelCfg>(levelDto.cfg_id);

            int reward1 = 0;
            string itemIcon1Value;
            // An icon field is either one id or a ';' list. For a list, the entry is chosen from
            // the player's ConfigId: ConfigId 23 gives 23 / 10 × 4 + 23 % 10 = 11, which picks
            // strArrList[10].
            if (levelCfg.ItemIcon1.IndexOf(";") == -1)
                itemIcon1Value = levelCfg.ItemIcon1;
            else
            {
                int itemIdIndex = QYPlayerInfoData.Instance.ConfigId / 10 * 4 + QYPlayerInfoData.Instance.ConfigId % 10;
                string[] strArrList = levelCfg.ItemIcon1.Split(';');
                itemIcon1Value = strArrList[itemIdIndex - 1];
            }
            // A value that does not parse leaves the slot untouched, so it keeps the icon from the
            // previously shown level.
            if (int.TryParse(itemIcon1Value, out reward1))
            {
                setRewardIcon(reward1, imgDetailMaterial[0]);
            }

            int reward2 = 0;
            string itemIcon2Value;
            if(levelCfg.ItemIcon2.IndexOf(";") == -1)
                itemIcon2Value = levelCfg.ItemIcon2;
            else
            {
                int itemIdIndex = QYPlayerInfoData.Instance.ConfigId/10 * 4 + QYPlayerInfoData.Instance.ConfigId%10;
                string[] strArrList = levelCfg.ItemIcon2.Split(';');
                itemIcon2Value = strArrList[itemIdIndex - 1];
            }
            if (int.TryParse(itemIcon2Value, out reward2))
            {
                setRewardIcon(reward2, imgDetailMaterial[1]);
            }

            int reward3 = 0;
            string itemIcon3Value;
            if (levelCfg.ItemIcon3.IndexOf(";") == -1)
                itemIcon3Value = levelCfg.ItemIcon3;
            else
            {
                int itemIdIndex = QYPlayerInfoData.Instance.ConfigId / 10 * 4 + QYPlayerInfoData.Instance.ConfigId % 10;
                string[] strArrList = levelCfg.ItemIcon3.Split(';');
                itemIcon3Value = strArrList[itemIdIndex - 1];
            }
            if (int.TryParse(itemIcon3Value, out reward3))
            {
                setRewardIcon(reward3, imgDetailMaterial[2]);
            }

            // The remaining-count row is shown only for levels with a daily limit.
            if (levelCfg.DailyLimit > 0)
            {
                lblDetailLeftTime.gameObject.SetActive(true);
                lblLeftTime.gameObject.SetActive(true);
                lblDetailLeftTime.text = levelDto.challenge_count_left.ToString();
            }
            else
            {
                lblDetailLeftTime.gameObject.SetActive(false);
                lblLeftTime.gameObject.SetActive(false);
            }

            // The sweep label always gets a number, and a count of 0 or less is written as "0".
            int sweepCount = CalculateSweepCount(levelCfg, levelDto);
            if (sweepCount > 0)
            {
                string sweepString = QLanguage.GetLangCustom("Level_Sweep");
                lblDetailSweep.text = sweepString.Replace("%1", sweepCount.ToString());
            }
            else
            {
                string sweepString = QLanguage.GetLangCustom("Level_Sweep");
                lblDetailSweep.text = sweepString.Replace("%1", "0");
            }

            // The experience and stamina-cost texts replace %1 with the configured values.
            lblDetailExp.text = QLanguage.GetLangCustom("SELECT_LEVEL_EXP").Replace("%1", levelCfg.BasicExp.ToString());
            lblDetailStrength.text = QLanguage.GetLangCustom("SELECT_LEVEL_PhysicalCost").Replace("%1", levelCfg.SpiritCost.ToString());

            UISprite btnDetailSweepImage = btnDetailSweep.transform.GetComponent<UISprite>();
            UILabel btnDetailSweepText = btnDetailSweep.transform.Find("Label").GetComponent<UILabel>();
            // Below the sweep level requirement, the sweep button is darkened and its caption
            // reads "not open".
            if (_Data.needLevel > QYPlayerInfoData.Instance.Level)
            {
                btnDetailSweepImage.color = Color.black;
                btnDetailSweepText.text = QLanguage.GetLangCustom("Common_Not_Open");
            }
        }

        /// <summary>
        /// Draws one reward slot and renames it to the item's config id, which OnClick_BtnReward
        /// parses back for the tooltip.
        /// </summary>
        void setRewardIcon(int rewardId,Transform trans)
        {
            QGoodsIconParamStruct iconParam = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(rewardId);
            trans.name = rewardId.ToString();

            UIEventListener.Get(trans.gameObject).onClick = this.OnClick_BtnReward;

            QCommon.SetCommonItemSprite(trans, iconParam);
        }

        /// <summary>
        /// Hard rows can always be selected. Normal rows use the same lock rule as InitListValue
        /// and show a tip when they fail it.
        /// </summary>
        bool checkCanBeChose(int levelIndex)
        {
            if (_Data.isHard)
            {
                return true;
            }
            else
            {
                if (currentLayer > _Data.ChapterIndex || (currentLayer == _Data.ChapterIndex && levelIndex > _Data.LevelIndex + 1))
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("LEVEL_NOT_OPEN"), 3, 1, 0);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first one that fails returns false: sweep player
        /// level, then the daily count (opens the buy-count dialog), then physical power (opens the
        /// power purchase), then the tab-specific rule. Fight on the hard tab needs the chapter's
        /// hard mode open, and fight on the normal tab uses the lock rule. Sweep on the hard tab
        /// needs easy_star above 0, and sweep on the normal tab needs 3 stars.
        /// </summary>
        bool checkCanBeAttack(int levelIndex, int buttonType)
        {
            LevelDto levelDto = _Data.GetlevelDto(chapterLevelDto, levelIndex);
            ChapterLevelCfg levelCfg = CfgManager.GetConfigById<ChapterLevelCfg>(levelDto.cfg_id);

            if (buttonType == Sweep && _Data.needLevel > QYPlayerInfoData.Instance.Level)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("SelectLevelSweepOpen").Replace("%1", _Data.needLevel.ToString()), 3, 1, 0);
                return false;
            }

            if (levelCfg.DailyLimit > 0)
            {
                if (levelDto.challenge_count_left <= 0)
                {
                    QCommon.CreateBuyChapterBattleCount(levelDto);
                    return false;
                }
            }

            if (levelCfg.SpiritCost > QYPlayerInfoData.Instance.PhysicalPower)
            {
                QCommon.CheckBuyType(1);
                return false;
            }

            switch (buttonType)
            {
                case Fight:
                    if (_Data.isHard)
                    {
                        if (!_Data.IsHardLevelOpen(chapterLevelDto))
                        {
                            QCommon.CreateAutoTips(QLanguage.GetLangCustom("NORMALLEVEL_NOT_DONE"), 3, 1, 0);
                            return false;
                        }
                    }
                    else
                    {
                        if (currentLayer > _Data.ChapterIndex || (currentLayer == _Data.ChapterIndex && levelIndex > _Data.LevelIndex + 1))
                        {
                            QCommon.CreateAutoTips(QLanguage.GetLangCustom("LEVEL_NOT_OPEN"), 3, 1, 0);
                            return false;
                        }
                    }
                    break;
                case Sweep:
                    if (_Data.isHard)
                    {
                        if (levelDto.easy_star <= 0)
                        {
                            QCommon.CreateAutoTips(QLanguage.GetLangCustom("NORMALLEVEL_NOT_DONE"), 3, 1, 0);
                            return false;
                        }
                    }
                    else
                    {
                        if (levelDto.easy_star < 3)
                        {
                            QCommon.CreateAutoTips(QLanguage.GetLangCustom("EnterLevelERROR-3"), 3, 1, 0);
                            return false;
                        }
                    }
                    break;
            }


            return true;
        }

        /// <summary>
        /// Sweep count is the smallest of affordable runs, 5 and the remaining daily count.
        /// Example: 50 power at a cost of 6 gives 8 runs by integer division; with 2 daily runs
        /// left the result is 2, and with no daily limit, which counts as 99, it is 5.
        /// </summary>
        int CalculateSweepCount(ChapterLevelCfg levelCfg, LevelDto levelDto)
        {
            int dailyCount = 99;
            if (levelCfg.DailyLimit > 0)
            {
                dailyCount = levelDto.challenge_count_left;
            }
            return Mathf.Min(QYPlayerInfoData.Instance.PhysicalPower / levelCfg.SpiritCost, 5, dailyCount);
        }

        IEnumerator GridReposition(UIGrid grid)
        {
            // Waits 0.1 seconds so rows added or hidden in ChangeList are settled before the grid
            // lays them out.
            yield return new WaitForSeconds(0.1f);
            grid.repositionNow = true;
        }

        /// <summary>
        /// Box 1 and box 4 map to ChapterReward1 and Droppack1, box 2 to the second pair, and any
        /// other index to the third pair. The star threshold goes out through boxStar and the
        /// drop-pack id is returned.
        /// </summary>
        int GetBoxRewardByIndex(int index,ref int boxStar, ChapterDto chapterDto)
        {
            ChapterCfg cfg = CfgManager.GetConfigById<ChapterCfg>(chapterDto.cfg_id);
            if (index == 1 || index == 4)
            {
                boxStar = cfg.ChapterReward1;
                return cfg.Droppack1;
            }
            else if(index == 2)
            {
                boxStar = cfg.ChapterReward2;
                return cfg.Droppack2;
            }
            else
            {
                boxStar = cfg.ChapterReward3;
                return cfg.Droppack3;
            }
        }

        /// <summary>
        /// Returns the first box, checking 1 to 4, that can be opened, or -1 if none can. Boxes 1
        /// and 4 share thresholds, so box 1 is always found first and 4 is never returned.
        /// </summary>
        public int IsBoxCanOpen(ChapterDto chapterDto)
        {
            for (int i = 1; i < 5; ++i)
            {
                BOXSTATE boxState = GetBoxState(i, chapterDto);
                if (boxState == BOXSTATE.CANOPEN)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
