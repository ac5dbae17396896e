/*
 * Drives the real-time PVP window: it finds its widgets once, shows the player's hero, wing,
 * chosen pet and floor effects, and lets the player swap front and back positions, pick a pet, and
 * start or cancel matching. All feature state lives in the QRealPVPData singleton. Button handlers
 * call its setters and Request methods, and the controller redraws when that singleton raises its
 * RealPvp events. PreInit builds the UI and fills in what is known locally, then PostInit asks the
 * server for PVP info, whose reply places the pet and both positions. Update shows the elapsed
 * matching time every frame while a match is running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QRealPVPUIController : QBaseController
    {
        /// <summary>
        /// Base scale for the hero model; the pet scale is derived from it.
        /// </summary>
        private const float BASE_SCALE = 160f;
        private Transform BtnClose = null;
        private Transform BtnMin = null;
        private UILabel Level = null;
        private UILabel FightValue = null;
        private Transform BtnSwap = null;
        private Transform PosBack = null;
        private Transform PosFront = null;
        private Transform PosPlayer = null;
        private Transform PosPet = null;
        private Transform TouchPet = null;
        private Transform BtnStartMatch = null;
        private Transform BtnCancelMatch = null;
        private Transform BtnNotOpen = null;
        private UILabel Rule = null;
        private UIGrid RewardGrid = null;
        private Transform TemplateItemPrefab = null;
        private Transform Match = null;
        private UILabel MatchedTime = null;
        private UILabel MatchedCountLabel = null;
        private Transform OpenState = null;
        private UILabel LeftMatchCount = null;
        private QCountDownLabelController closeCountdownController = null;
        private Transform Countdown = null;
        private UILabel CountdownTitle;
        private QCountDownLabelController countdownController = null;

        /// <summary>
        /// Shared PVP state, taken from QRealPVPData.Instance in PreInit before anything else reads
        /// it.
        /// </summary>
        private QRealPVPData data = null;

        /// <summary>
        /// Hero model shown under PosPlayer; CreatePlayer releases and replaces it, and DoDestroy
        /// releases it.
        /// </summary>
        private ActorBase actorBase = null;

        /// <summary>
        /// Wing attached to the hero; at most one is held, because CreateWing releases the previous
        /// one first.
        /// </summary>
        private ActorBase _wingBase = null;

        /// <summary>
        /// Pet model shown under PosPet; it is replaced on each pet update and released in
        /// DoDestroy.
        /// </summary>
        private ActorBase petBase = null;

        public QRealPVPUIController()
        {
        }

        protected override void PreInit()
        {
            // Must be set before InitUI, which reads the data through InitData.
            data = QRealPVPData.Instance;
            InitUI();
        }

        protected override void PostInit()
        {
            // The reply sets Info, and the resulting event runs UpdateRealPvpInfo_Handler, which
            // shows the pet and places both models.
            data.RequestGetRealPvpInfo();
        }

        protected override void DoDestroy()
        {
            // Releases every actor this window created. Each field is nulled, so a second call
            // does nothing.
            ReleaseWing();

            if (actorBase != null)
            {
                QActorManager.Instance.ReleaseActor(actorBase);
                actorBase = null;
            }

            if (petBase != null)
            {
                QActorManager.Instance.ReleaseActor(petBase);
                petBase = null;
            }
        }

        protected override void RegisterEvent()
        {
            // Every event here is removed with the same handler in UnregisterEvent. The
            // UpdateState event, raised when the open flag changes, refreshes only the countdowns.
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_RealPvp_UpdateMatchState, UpdateMatchState_Handler);
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_RealPvp_UpdateMatchedPlayerCount, UpdateMatchedPlayerCount_Handler);
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_RealPvp_UpdateRealPvpInfo, UpdateRealPvpInfo_Handler);
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_RealPvp_UpdateLeftMatchCount, UpdateRealPvpLeftMatchCount_Handler);
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_RealPvp_UpdatePet, UpdateRealPvpUpdatePet_Handler);
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_RealPvp_UpdateState, UpdateCountdown_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_RealPvp_UpdateMatchState, UpdateMatchState_Handler);
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_RealPvp_UpdateMatchedPlayerCount, UpdateMatchedPlayerCount_Handler);
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_RealPvp_UpdateRealPvpInfo, UpdateRealPvpInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_RealPvp_UpdateLeftMatchCount, UpdateRealPvpLeftMatchCount_Handler);
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_RealPvp_UpdatePet, UpdateRealPvpUpdatePet_Handler);
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_RealPvp_UpdateState, UpdateCountdown_Handler);
        }

        private void InitUI()
        {
            Transform tran = this.transform.Find("Root/Panel");

            this.BtnClose = tran.Find("BtnClose");
            // The minimise button is wired to the same handler, so both buttons close the window.
            UIEventListener.Get(this.BtnClose.gameObject).onClick = this.OnClick_BtnClose;

            this.BtnMin = tran.Find("BtnMin");
            UIEventListener.Get(this.BtnMin.gameObject).onClick = this.OnClick_BtnClose;

            Transform Left = tran.Find("Left");

            this.Level = Left.Find("Level").GetComponent<UILabel>();
            this.FightValue = Left.Find("FightValue/Value").GetComponent<UILabel>();
            this.PosBack = Left.Find("PosBack");
            this.PosFront = Left.Find("PosFront");
            this.PosPlayer = Left.Find("PosPlayer");
            // The player and pet anchors stay hidden until SetPlayerAndPetPos runs after the info
            // reply.
            this.PosPlayer.gameObject.SetActive(false);
            this.PosPet = Left.Find("PosPet");
            this.PosPet.gameObject.SetActive(false);
            this.TouchPet = this.PosPet.Find("TouchBg");
            UIEventListener.Get(this.TouchPet.gameObject).onClick = this.OnClick_TouchPet;
            this.BtnSwap = Left.Find("BtnSwap");
            UIEventListener.Get(this.BtnSwap.gameObject).onClick = this.OnClick_BtnSwap;

            Transform Right = tran.Find("Right");

            this.BtnStartMatch = Right.Find("BtnStartMatch");
            UIEventListener.Get(this.BtnStartMatch.gameObject).onClick = this.OnClick_BtnStartMatch;
            this.BtnCancelMatch = Right.Find("BtnCancelMatch");
            UIEventListener.Get(this.BtnCancelMatch.gameObject).onClick = this.OnClick_BtnCancelMatch;
            this.BtnNotOpen = Right.Find("BtnNotOpen");

            Transform RuleTran = Right.Find("Rule");

            this.Rule = RuleTran.Find("Desc").GetComponent<UILabel>();
            this.Rule.text = QLanguage.GetLangCustom("RealPVP_Rule");

            Transform RewardTran = Right.Find("Reward");
            this.RewardGrid = RewardTran.Find("Grid").GetComponent<UIGrid>();
            // The template stays inactive inside the grid; DisplayReward clones it once for each
            // reward.
            this.TemplateItemPrefab = this.RewardGrid.transform.Find("TemplateItem");
            this.TemplateItemPrefab.gameObject.SetActive(false);
            this.Match = Right.Find("Match");
            this.MatchedTime = this.Match.Find("Time").GetComponent<UILabel>();
            this.MatchedCountLabel = this.Match.Find("MatchedCount").GetComponent<UILabel>();
            this.OpenState = Right.Find("OpenState");
            this.LeftMatchCount = this.OpenState.Find("LeftMatchCount").GetComponent<UILabel>();
            this.LeftMatchCount.text = string.Empty;
            this.closeCountdownController = this.OpenState.Find("CloseTime/CountdownLable").GetComponent<QCountDownLabelController>();
            this.closeCountdownController.transform.GetComponent<UILabel>().text = string.Empty;
            this.Countdown = Right.Find("Countdown");
            this.CountdownTitle = this.Countdown.Find("Title").GetComponent<UILabel>();
            this.countdownController = this.Countdown.Find("CountdownLable").GetComponent<QCountDownLabelController>();
            this.countdownController.transform.GetComponent<UILabel>().text = string.Empty;

            // 玩家模型+背景特效
            CreatePlayer();
            // These effects go under PosBack and PosFront, which were looked up above. The hero
            // was just attached to PosPlayer, which stays hidden until positions are set.
            ShowFx("8_BZ_jiaodifazhen_01");
            ShowFx("8_jiaodiguanghuan");
            // Both panels start hidden, and InitData, called next, shows the right one through
            // UpdateMatchState_Handler. It must therefore come after every widget it toggles has
            // been found.
            this.OpenState.gameObject.SetActive(false);
            this.Countdown.gameObject.SetActive(false);
            InitData();

            UILabel LabelTitleLabel = tran.Find("LabelTitle").GetComponent<UILabel>();
            LabelTitleLabel.text = QLanguage.GetLangCustom("Real_Title");

            UILabel FightValueTitle = Left.Find("FightValue/Name").GetComponent<UILabel>();
            FightValueTitle.text = QLanguage.GetLangCustom("DailyChallenge_CombatHero");

            UILabel BtnSwapLabel = this.BtnSwap.Find("Label").GetComponent<UILabel>();
            BtnSwapLabel.text = QLanguage.GetLangCustom("Real_Exchange");

            UILabel PosPetDescLabel = Left.Find("Desc").GetComponent<UILabel>();
            PosPetDescLabel.text = QLanguage.GetLangCustom("Real_Tips");

            UILabel RuleLabel = RuleTran.Find("Title/Label").GetComponent<UILabel>();
            RuleLabel.text = QLanguage.GetLangCustom("Real_Rule");

            UILabel RewardLabel = RewardTran.Find("Title/Label").GetComponent<UILabel>();
            RewardLabel.text = QLanguage.GetLangCustom("Real_Reward");

            UILabel OpenDescLabel = Countdown.Find("OpenDesc").GetComponent<UILabel>();
            OpenDescLabel.text = QLanguage.GetLangCustom("Real_SurplusOpenTime");

            UILabel CloseDescLabel = OpenState.Find("CloseTime/CloseDesc").GetComponent<UILabel>();
            CloseDescLabel.text = QLanguage.GetLangCustom("Real_CloseCountDowm");

            UILabel BtnNotOpenLabel = this.BtnNotOpen.Find("Label").GetComponent<UILabel>();
            BtnNotOpenLabel.text = QLanguage.GetLangCustom("Real_NotOpen");

            UILabel BtnStartMatchLabel = this.BtnStartMatch.Find("Label").GetComponent<UILabel>();
            BtnStartMatchLabel.text = QLanguage.GetLangCustom("Real_StartMatch");

            UILabel BtnCancelMatchLabel = this.BtnCancelMatch.Find("Label").GetComponent<UILabel>();
            BtnCancelMatchLabel.text = QLanguage.GetLangCustom("Real_CancelMatch");
            
            UILabel MatchTimeLabel = this.Match.Find("Name").GetComponent<UILabel>();
            MatchTimeLabel.text = QLanguage.GetLangCustom("Team_MatchedTime");

            UILabel MatchingLabel = this.Match.Find("Circle/Bg/Label").GetComponent<UILabel>();
            MatchingLabel.text = QLanguage.GetLangCustom("Team_Match");
        }

        private void InitData()
        {
            // Level and combat power are read once here; no event this controller handles
            // refreshes them.
            this.Level.text = "Lv. " + QYPlayerInfoData.Instance.Level;
            this.FightValue.text = QYPlayerInfoData.Instance.PlayerCombatEffectiveness.ToString();
            DisplayReward();
            // Called directly with a null argument to draw the current state; neither handler uses
            // its argument.
            UpdateMatchState_Handler(null);
            UpdateCountdown_Handler(null);
        }

        private void DisplayReward()
        {
            // Para1 of misc config entry 290010 is a semicolon-separated list of item config ids.
            // int.Parse throws on any empty or non-numeric part, such as one left by a trailing
            // semicolon.
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(290010, false);
            string[] rewardItemCfgIds = cfg.Para1.Split(new char[] { ';' });

            for (int i = 0; i < rewardItemCfgIds.Length; ++i)
            {
                int cfg_id = int.Parse(rewardItemCfgIds[i]);
                Transform tran = ((GameObject)Instantiate(this.TemplateItemPrefab.gameObject)).transform;
                // The id is stored in the clone's name so that OnClick_Reward can read it back;
                // for example, "item_1001" gives 1001.
                tran.name = "item_" + cfg_id;
                tran.gameObject.SetActive(true);
                tran.parent = this.RewardGrid.transform;
                tran.LocalNormalize();
                UIEventListener.Get(tran.gameObject).onClick = this.OnClick_Reward;
                QGoodsIconParamStruct param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(cfg_id);
                QCommon.SetCommonItemSprite(tran, param);
            }

            // Asks the grid to lay out the newly added children.
            this.RewardGrid.repositionNow = true;
        }

        private void OnClick_Reward(GameObject obj)
        {
            // Reads the config id from the end of the clicked item's name, in the form set by
            // DisplayReward.
            int cfg_id = QCommon.GetIntFromStringEnding(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(cfg_id, false);
        }

        private void UpdateMatchState_Handler(object param)
        {
            // When the feature is open, the start and cancel buttons are mutually exclusive, and
            // while matching only the minimise button is shown in place of the close button. When
            // it is closed, the not-open button and the opening countdown replace the match
            // controls.
            if (this.data.IsOpened)
            {
                this.OpenState.gameObject.SetActive(true);
                this.BtnNotOpen.gameObject.SetActive(false);
                this.Countdown.gameObject.SetActive(false);
                this.BtnStartMatch.gameObject.SetActive(!this.data.IsInMatch);
                this.BtnCancelMatch.gameObject.SetActive(this.data.IsInMatch);
                this.Match.gameObject.SetActive(this.data.IsInMatch);
                this.BtnClose.gameObject.SetActive(!this.data.IsInMatch);
                this.BtnMin.gameObject.SetActive(this.data.IsInMatch);
                
                if (this.data.IsInMatch)
                {
                    // Refreshes the matched-count label as soon as matching starts, before any
                    // push arrives.
                    UpdateMatchedPlayerCount_Handler(null);
                }
            }
            else
            {
                this.OpenState.gameObject.SetActive(false);
                this.BtnNotOpen.gameObject.SetActive(true);
                this.BtnStartMatch.gameObject.SetActive(false);
                this.BtnCancelMatch.gameObject.SetActive(false);
                this.Match.gameObject.SetActive(false);
                this.Countdown.gameObject.SetActive(true);
            }
        }

        private void UpdateCountdown_Handler(object param)
        {
            // While the feature is closed, one countdown runs to the opening time, with a title
            // taken from misc description 290001. While it is open, the other countdown runs to
            // the closing time. Both times come from the activity summary for the REAL_PVP
            // function id.
            if (!this.data.IsOpened)
            {
                countdownController.SetCountDownTimeAux(QActivitySummaryData.Instance.GetLeftOpenTime((int)FunctionId.REAL_PVP));
                this.CountdownTitle.text = QLanguage.GetLang(LangConfig.MISC_DESC1, 290001);
            }
            else
            {
                this.closeCountdownController.SetCountDownTimeAux(QActivitySummaryData.Instance.GetLeftCloseTime((int)FunctionId.REAL_PVP));
            }
        }

        private void UpdateMatchedPlayerCount_Handler(object param)
        {
            // Three or more matched players switch the label to a team-matching text. Below that,
            // "%1" in the localized text is replaced by the count, so 2 players put "2" in its
            // place.
            if (this.data.MatchedPlayerCount >= 3)
            {
                this.MatchedCountLabel.text = QLanguage.GetLangCustom("RealPVP_MatchingTeam");
            }
            else
            {
                string langStr = QLanguage.GetLangCustom("RealPVP_MatchedCount");
                this.MatchedCountLabel.text = langStr.Replace("%1", this.data.MatchedPlayerCount.ToString());
            }
        }

        private void UpdateRealPvpLeftMatchCount_Handler(object param)
        {
            string langStr = QLanguage.GetLangCustom("RealPVP_LeftMatchCount");
            this.LeftMatchCount.text = langStr.Replace("%1", this.data.LeftMatchCount.ToString());
        }

        private void UpdateRealPvpInfo_Handler(object param)
        {
            // An Info.pet_id of 0 makes GetPet choose the highest-quality pet in formation, so a
            // pet is shown even when Info carries no pet id. The chosen id is then sent to the
            // server as the current PVP pet.
            var petDto = this.data.GetPet(this.data.Info.pet_id);

            if (petDto != null)
            {
                this.data.RequestChangeRealPvpPet(petDto.pet_id);
                UpdateRealPvpUpdatePet_Handler(petDto);
                this.data.PetId = (petDto.pet_id);
            }

            // Runs even when no pet was found, which still makes both anchors visible.
            SetPlayerAndPetPos();
        }

        // 设置玩家和宠物在场景中的位置
        private void SetPlayerAndPetPos()
        {
            // is_in_front true puts the player anchor under PosFront and the pet anchor under
            // PosBack; false reverses them. The whole anchors are reparented, so the models move
            // with them.
            this.PosPet.parent = this.data.Info.is_in_front ? this.PosBack : this.PosFront;
            this.PosPet.LocalNormalize();
            this.PosPet.gameObject.SetActive(true);
            this.PosPlayer.parent = this.data.Info.is_in_front ? this.PosFront : this.PosBack;
            this.PosPlayer.LocalNormalize();
            this.PosPlayer.gameObject.SetActive(true);
        }

        private void OnClick_BtnSwap(GameObject obj)
        {
            // The flag is flipped locally and shown at once; the swap reply handler does nothing,
            // so the server reply is not awaited.
            this.data.Info.is_in_front = !this.data.Info.is_in_front;
            SetPlayerAndPetPos();
            this.data.RequestSwapRealPvpPos();
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            CloseUI();
        }

        private void OnClick_BtnStartMatch(GameObject obj)
        {
            // With no matches left, only a tip is shown. Otherwise IsInMatch is set first, which
            // changes the game mode and refreshes the layout. The request then resets the start
            // time and the matched count, which redraws the count label again.
            if (this.data.LeftMatchCount > 0)
            {
                this.data.IsInMatch = true;
                this.data.RequestStartRealPvpMatch();
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("RealPVP_LeftMatchCountNotEnough"), 3, 1, 0f);
            }
        }

        private void OnClick_BtnCancelMatch(GameObject obj)
        {
            // The flag is cleared locally before the request, and the cancel reply clears it
            // again.
            this.data.IsInMatch = false;
            this.data.RequestCancelRealPvpMatch();
        }

        private void OnClick_TouchPet(GameObject obj)
        {
            // Opens the pet selection window; a pet chosen there reaches this controller through
            // the UpdatePet event.
            QUIManager.Instance.CreateUI("UI_RealPVPChangePet");
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_RealPVP");
        }

        // 创建玩家
        private void CreatePlayer()
        {
            // Only one hero is kept, so an earlier one is released first.
            if (this.actorBase != null)
            {
                QActorManager.Instance.ReleaseActor(this.actorBase);
                this.actorBase = null;
            }

            this.actorBase = QActorManager.Instance.CreateOwnHero(1, true, false);

            Transform tran = this.actorBase.Instance.transform;
            tran.name = "PlayerObj";
            tran.parent = PosPlayer;
            tran.localPosition = Vector3.zero;
            // Sets a fixed world rotation of 145 degrees about the vertical axis; the pet uses the
            // same angle.
            tran.rotation = Quaternion.Euler(new Vector3(0f, 145f, 0f));
            QActorManager.Instance.ScaleActorWithFx(this.actorBase, BASE_SCALE);
            // The wing config comes from the player's own public info.
            CreateWing(QYPlayerInfoData.Instance.PlayerInfo.public_info.wing_cfg, this.actorBase);
            QCommon.PlayAnimation(actorBase, "idle", speed: -1f);
        }

        // 创建翅膀
        private void CreateWing(int cfgID, ActorBase actor)
        {
            // Any earlier wing is released even when the actor check below fails, so no stale wing
            // remains.
            this.ReleaseWing();

            if (actor == null || actor.Instance == null)
            {
                UnityEngine.Debug.LogWarning("Actor not found!");
                return;
            }

            this._wingBase = QAuxiliaryEquipment.CreateWingOnUI(cfgID, actor.Instance.transform, actor.Config as ProfessionCfg);
        }

        // 释放翅膀
        private void ReleaseWing()
        {
            if (this._wingBase != null)
            {
                QActorManager.Instance.ReleaseActor(this._wingBase);
                this._wingBase = null;
            }
        }

        /// <summary>
        /// Called directly from UpdateRealPvpInfo_Handler and through the UpdatePet event, and the
        /// argument must be a PetDto. The old pet model is released before the new one is made.
        /// </summary>
        private void UpdateRealPvpUpdatePet_Handler(object param)
        {
            ProtoBuf.PetDto petDto = param as ProtoBuf.PetDto;
            int cfgId = petDto.cfg_id;

            var petCfg = CfgManager.GetConfigById<PetCfg>(cfgId, false);

            if (this.petBase != null)
            {
                QActorManager.Instance.ReleaseActor(this.petBase);
                this.petBase = null;
            }

            AnimationCfg animationCfg = null;
            // A model id of 0 leaves animationCfg null when it is passed to CreatePet.
            int modle_id = QPetData.Instance.GetPetModelId(petDto);

            if (modle_id != 0)
            {
                animationCfg = CfgManager.GetConfigById<AnimationCfg>(modle_id);
            }

            this.petBase = QActorManager.Instance.CreatePet(petCfg, animationCfg, false);

            if (this.petBase.Instance != null)
            {
                this.petBase.Instance.name = "PetObj";
                Transform tran = this.petBase.Instance.transform;
                tran.parent = PosPet;
                tran.localPosition = Vector3.zero;
                tran.rotation = Quaternion.Euler(new Vector3(0f, 145f, 0f));
                // The pet is sized from its own config scale and its animation width; for example,
                // config Scale 1 and Width 64 give 160 * 1 * 0.4 / 64 = 1.
                float scale = BASE_SCALE * petCfg.Scale * 0.4f / this.petBase.AnimConfig.Width;
                QActorManager.Instance.ScaleActorWithFx(this.petBase, scale);
                // The idle animation is started by ResetAnimation after the frame ends, not here.
                StartCoroutine(ResetAnimation(this.petBase));
            }
        }

        private IEnumerator ResetAnimation(ActorBase pet)
        {
            // Waits until the end of the current frame, then plays idle only if the controller
            // still holds a pet, so a pet released by DoDestroy in between is skipped.
            yield return new WaitForEndOfFrame();

            if (this.petBase != null)
            {
                QCommon.PlayAnimation(pet, "idle", speed: -1f);
            }
        }

        private void ShowFx(string fx_name)
        {
            // One effect is created and cloned once. The clone (pass 0) goes under PosBack and the
            // original (last pass) under PosFront, each scaled by 1.5. If creation fails, nothing
            // is shown.
            int count = 2;
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx(fx_name, 3, false);

            if (fxInfo != null && fxInfo.fxObject != null)
            {
                GameObject fxBaseObj = fxInfo.fxObject;

                for (int i = 0; i < count; ++i)
                {
                    GameObject fxObj = i < count - 1 ? (GameObject)UnityEngine.Object.Instantiate(fxBaseObj) : fxBaseObj;
                    QFxManager.ScaleParticle(fxObj.transform, 1.5f);
                    fxObj.SetActive(true);
                    fxObj.transform.parent = i == 0 ? PosBack : PosFront;
                    fxObj.transform.localPosition = Vector3.zero;
                }
            }
        }

        private void Update()
        {
            // Guarded by the null check on data. While matching, the label shows whole seconds
            // since StartMatchTime; for example, a start at 10.0 and a current time of 75.7 give
            // 65.
            if (this.data != null && this.data.IsInMatch)
            {
                float now = Time.time;
                int seconds = (int)(now - data.StartMatchTime);
                this.MatchedTime.text = QCommon.Sec2TimeStringWithoutHours(seconds);
            }
        }
    }
}
