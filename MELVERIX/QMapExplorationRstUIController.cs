/*
 * Shows the offline exploration reward window and lets the player claim the rewards at normal or
 * paid multiplied rates. PreInit reads claim costs and multipliers from MiscCfg, wires the buttons
 * and sets fixed label text. PostInit builds the hero model, its wing and two effects.
 * ShowContents then fills the labels, icons and diamond prices from a server response and stores
 * the battle count that gates every claim button. A claim sends a request through
 * QMapExploringData, and the Exploring_RewardClaimed event closes the window and shows a tip.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using System.Globalization;

namespace MELVERIX
{
	public class QMapExplorationRstUIController : QBaseController
	{
        /// <summary>
        /// Scroll rate for the reward list, multiplied by the m_scroll direction and the unscaled
        /// frame time in Update.
        /// </summary>
        public const float scrollSpeed = 5f;

        //---------------------------UI依赖
        UILabel m_label_Exp;
        UILabel m_label_Essence;
        UILabel m_label_Gold;

        UILabel m_lbElapsedTime;
        UILabel m_lbBtCount;

        UIScrollView m_scrView;
        Transform m_grid;

        GameObject ItemTemplate;

        Transform _btnClaim3;
        Transform _btnClaim2;
        Transform _btnClaim1;
        Transform _effectTrans;

        Transform _playerPos;
        Transform _titlePos;
        Transform _fazhenPos;

        /// <summary>
        /// Diamond cost per battle for the triple and double claims, parsed from the configs' Para2
        /// as floats.
        /// </summary>
        float _cost3 = 0;
        float _cost2 = 0;
        /// <summary>
        /// Values from each config's Para1, passed unchanged to RequestClaimExplorationReward by
        /// the triple and double claim buttons.
        /// </summary>
        int _mp3 = 0;
        int _mp2 = 0;

        /// <summary>
        /// Total diamond prices, set in ShowContents and checked against the player's balance when
        /// a paid claim is clicked.
        /// </summary>
        int _totalCost3 = 0;
        int _totalCost2 = 0;
        /// <summary>
        /// Stays 0 until ShowContents runs, so every claim button does nothing before a response is
        /// shown or when the response reports no battles.
        /// </summary>
        int _battleCount = 0;

        GameObject m_lbGetNothing;
        GameObject m_grpReward;

        /// <summary>
        /// Net scroll direction: the left button adds -1 while held and the right button +1, so
        /// holding right gives 1, holding both gives 0.
        /// </summary>
        int m_scroll = 0;

        //-------------------数据
        public QMapExploringData _data;
        /// <summary>
        /// Drops from the last response; IDs 1 to 3 fill the currency labels, and the rest become
        /// icons.
        /// </summary>
        List<ItemDto> _dropList;

        ActorBase actorBase;
        /// <summary>
        /// Wing model attached to the hero; kept so it can be released before a new wing is made or
        /// when the window is destroyed.
        /// </summary>
        ActorBase _wingBase = null;
		#region UIControllerBase implementation

        /// <summary>
        /// Reads configs, then finds the UI nodes and sets up listeners; a missing config or a
        /// missing child path makes this throw, because none of the lookups is null-checked.
        /// </summary>
        protected override void PreInit()
        {
            _data = QMapExploringData.Instance;
            MiscCfg mp3 = CfgManager.GetConfigById<MiscCfg>(380002, false);
            MiscCfg mp2 = CfgManager.GetConfigById<MiscCfg>(380001, false);
            MiscCfg auto = CfgManager.GetConfigById<MiscCfg>(380007, false);

            // Invariant culture makes a decimal point always parse as the decimal separator; the
            // Para1 parses below use the current culture.
            _cost3 = Single.Parse(mp3.Para2, CultureInfo.InvariantCulture);
            _cost2 = Single.Parse(mp2.Para2, CultureInfo.InvariantCulture);

            _mp3 = Int32.Parse(mp3.Para1);
            _mp2 = Int32.Parse(mp2.Para1);
            
            // find components
            Transform trans = base.transform.Find( "Root/Panel" );

            m_label_Exp = trans.Find( "Label_Exp/Label" ).GetComponent<UILabel>( );
            m_label_Essence = trans.Find( "Label_Essence/Label" ).GetComponent<UILabel>( );
            m_label_Gold = trans.Find( "Label_Gold/Label" ).GetComponent<UILabel>( );

            Transform group = trans.FindChild("ControlGroup");

            m_lbElapsedTime = group.Find("Label_ElapsedTime").GetComponent<UILabel>();
            m_lbBtCount = group.Find("Label_BtCount").GetComponent<UILabel>();

            _btnClaim1 = trans.Find("Button_Normal");
            _btnClaim2 = trans.Find("Button_Double");
            _btnClaim3 = trans.Find("Button_Triple");

            group = trans.FindChild("Reward");
            m_grpReward = group.gameObject;

            Transform left = group.Find("Button_Left");
            Transform right = group.Find("Button_Right");

            m_lbGetNothing = trans.Find("Label_Nothing").gameObject;

            ItemTemplate = group.Find("Icon").gameObject;
            // The template stays hidden and only its clones are shown, so it never appears in the
            // grid itself.
            ItemTemplate.SetActive(false);

            group = group.Find("ScrollView");

            m_scrView = group.GetComponent<UIScrollView>();
            m_grid = group.Find("Grid");

            _playerPos = trans.Find("PlayerPos");
            _effectTrans = trans.Find("Effect");
            _titlePos = trans.Find("Title");
            _fazhenPos = trans.Find("FazhenPos");

            // The triple-claim button is shown only when the third config's Para1 parses to 0.
            _btnClaim3.gameObject.SetActive(Int32.Parse(auto.Para1) == 0);
            
            // Press listeners get true on press and false on release, which is what lets m_scroll
            // count held buttons.
            UIEventListener.Get( left.gameObject ).onPress = OnBtnLeftPressed;
            UIEventListener.Get( right.gameObject ).onPress = OnBtnRightPressed;

            UIEventListener.Get( _btnClaim1.gameObject ).onClick = OnClick_Claim1;
            UIEventListener.Get( _btnClaim2.gameObject ).onClick = OnClick_Claim2;
            UIEventListener.Get( _btnClaim3.gameObject ).onClick = OnClick_Claim3;

            UILabel title = trans.Find("ControlGroup/Label_TimeLeft_L").GetComponent<UILabel>();
            title.text = QLanguage.GetLangCustom("MapExploration_OfflineTime");

            UILabel nothings = m_lbGetNothing.GetComponent<UILabel>();
            nothings.text = QLanguage.GetLangCustom("Exploration_Tips");
            
        }
        /// <summary>
        /// Runs after PreInit has found _playerPos, _effectTrans, _titlePos and _fazhenPos, which
        /// these calls need.
        /// </summary>
        protected override void PostInit()
        {
            CreatePlayer();

            PlaySunEffect();
            PlayFazhenEffect();
        }

		#endregion
        /// <summary>
        /// Resets the three currency labels to "0" so that a currency absent from the drops shows
        /// zero. Then it splits the drops into labels and icons and prices the paid claims by
        /// battle count.
        /// </summary>
        public void ShowContents( GetOfflineExplorationRewardResponse rsp )
        {
            // clear
            m_label_Exp.text		= "0";
            m_label_Essence.text	= "0";
            m_label_Gold.text		= "0";

            _dropList = rsp.drop;

            if (_dropList != null && _dropList.Count > 0)
            {
                m_lbGetNothing.SetActive(false);

                int index = 0;

                foreach (ItemDto item in _dropList)
                {
                    // IDs below 4 are currencies; an ID of 0 or below also lands here, matches no
                    // case and is skipped by the continue.
                    if (item.cfg_id < 4)
                    {
                        switch (item.cfg_id)
                        {
                            case 1:
                                {
                                    m_label_Exp.text = item.count.ToString();
                                    break;
                                }
                            case 2:
                                {
                                    m_label_Essence.text = item.count.ToString();
                                    break;
                                }
                            case 3:
                                {
                                    m_label_Gold.text = item.count.ToString();
                                    break;
                                }
                        }

                        continue;
                    }
                    //---以下是道具
                    GameObject obj = (GameObject)Instantiate(ItemTemplate);
                    Transform trans = obj.transform;

                    obj.SetActive(true);

                    trans.parent = m_grid;
                    trans.LocalNormalize();
                    obj.name = "Icon_" + item.cfg_id;

                    QGoodsIconParamStruct iconInfo = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(item.cfg_id);

                    QCommon.SetCommonItemSprite(trans, iconInfo, item.count);

                    UIEventListener.Get(obj).onClick = OnClick_BtnRewardItemTips;

                    index++;
                }

                // index counts only icon items, so a response with currencies alone hides the
                // reward group while the "nothing" label also stays hidden.
                m_grpReward.SetActive(index > 0);

                if (index > 0)
                {
                    // Asks the grid to lay out its new children and moves the scroll view back to
                    // its start.
                    m_grid.GetComponent<UIGrid>().repositionNow = true;
                    m_scrView.ResetPosition();
                }
            }
            else
            {
                m_grpReward.SetActive(false);
                m_lbGetNothing.SetActive(true);
            }

            m_lbBtCount.text = QLanguage.GetLangCustom("MapExplorationResult_UI_Label_Combat_Count").Replace("%1",rsp.combat_counts.ToString());
            // Prices round up: a per-battle cost of 1.5 with 3 battles gives 4.5, which becomes 5
            // diamonds.
            _totalCost2 = Mathf.CeilToInt(_cost2*rsp.combat_counts);
            _totalCost3 = Mathf.CeilToInt(_cost3*rsp.combat_counts);
            _btnClaim2.Find("Diamonds/num").GetComponent<UILabel>().text = _totalCost2.ToString();
            _btnClaim3.Find("Diamonds/num").GetComponent<UILabel>().text = _totalCost3.ToString();
            
            m_lbElapsedTime.text = QCommon.Sec2TimeString(Mathf.CeilToInt(rsp.offline_exploration_time));

            // Saved last so the claim handlers see the count that matches the prices just shown.
            _battleCount = rsp.combat_counts;
        }
        protected override void DoDestroy()
        {
            // The wing is parented under the actor's transform by CreateWing, so it is released
            // first, then the actor.
            ReleaseWing();
            if (actorBase != null)
            {
                QActorManager.Instance.ReleaseActor(actorBase);
                actorBase = null;
            }
        }
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent( EEvent.Exploring_RewardClaimed, Handler_RewardClaimed );
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent( EEvent.Exploring_RewardClaimed, Handler_RewardClaimed );
        }

       
        /// <summary>
        /// Recovers the config ID from the icon name "Icon_&lt;id&gt;" set in ShowContents.
        /// </summary>
        private void OnClick_BtnRewardItemTips( GameObject obj )
        {
            int cfgId = QCommon.GetIntFromStringEnding(obj.name);

            QUIManager.Instance.CreateCommonGoodsTips(cfgId);
        }
        /// <summary>
        /// Pressing left adds -1 and releasing undoes it, so after a full press and release
        /// m_scroll is back to where it started.
        /// </summary>
        void OnBtnLeftPressed( GameObject go, bool state )
        {
            if ( state ) {
                m_scroll--;
            } else {
                m_scroll++;
            }
        }
        void OnBtnRightPressed( GameObject go, bool state )
        {
            if ( state ) {
                m_scroll++;
            } else {
                m_scroll--;
            }
        }
        /// <summary>
        /// Checks the balance with the rounded triple price; if it is enough it sends the request
        /// with _mp3 and reports the price to the SDK, and if not it opens the quick recharge
        /// window.
        /// </summary>
        void OnClick_Claim3( GameObject g )
        {
            if (_battleCount > 0)
            {
                if (QCommon.IsMoneyEnough((int)EProItemType.WINGAMOUNT, _totalCost3))
                {
                    QMapExploringData.Instance.RequestClaimExplorationReward(_mp3);
                    SDKManager.Instance.SDKOnPurchase(13, _totalCost3);
                }
                else
                {
                    QCommon.CreateQuickRechargeUI(string.Empty);
                }
            }
        }

        /// <summary>
        /// Same flow as the triple claim, using the double price and _mp2.
        /// </summary>
        void OnClick_Claim2( GameObject g )
        {
            if (_battleCount > 0)
            {
                if (QCommon.IsMoneyEnough((int)EProItemType.WINGAMOUNT, _totalCost2))
                {
                    QMapExploringData.Instance.RequestClaimExplorationReward(_mp2);
                    SDKManager.Instance.SDKOnPurchase(13, _totalCost2);
                }
                else
                {
                    QCommon.CreateQuickRechargeUI(string.Empty);
                }
            }
        }

        /// <summary>
        /// The free claim needs no balance check and always passes 1.
        /// </summary>
        void OnClick_Claim1( GameObject g )
        {
            if (_battleCount > 0)
            {
                QMapExploringData.Instance.RequestClaimExplorationReward(1);
            }
        }

        /// <summary>
        /// Raised after a claim succeeds; closes this window by its UI name and then shows a
        /// one-line tip.
        /// </summary>
        void Handler_RewardClaimed(object p)
        {
            QUIManager.Instance.RemoveUIByName("UI_MapExploreResult");

            QCommon.CreateAutoTips(QLanguage.GetLangCustom("MapExplorationResult_Claimed"), AutoTipsManager.AutoTipsType.ONE_LINE_LAYER_4, EClearLevel.NONE, 0f);
        }

        /// <summary>
        /// Scrolls every frame while a direction button is held; unscaled time keeps the speed
        /// steady when the time scale is changed.
        /// </summary>
        void Update()
        {
            if (m_scroll != 0)
            {
                m_scrView.Scroll(this.m_scroll * scrollSpeed * Time.unscaledDeltaTime);
            }
        }
       
        /// <summary>
        /// Replaces any previous hero with a new one under _playerPos, turned 180° around Y,
        /// highlighted and scaled by 160. Then it adds the player's wing and starts the result
        /// animation.
        /// </summary>
        private void CreatePlayer()
        {
            if (actorBase != null)
            {
                QActorManager.Instance.ReleaseActor(actorBase);
                actorBase = null;
            }

            actorBase = QActorManager.Instance.CreateOwnHero(2);
            Transform trans = actorBase.Instance.transform;

            trans.name = "PlayerObj";
            trans.parent = _playerPos;

            trans.localPosition = Vector3.zero;
            trans.rotation = Quaternion.Euler(new Vector3(0, 180f, 0));

            QGfxManager.Instance.AddHLEffect(trans);

            float actorScale = 160f;

            QActorManager.Instance.ScaleActorWithFx(actorBase, actorScale);

            CreateWing(QYPlayerInfoData.Instance.PlayerInfo.public_info.wing_cfg, actorBase);

            ProfessionCfg cfg = (ProfessionCfg)actorBase.Config;
            ProfessionRoleInfoCfg roleCfg = CfgManager.GetConfigById<ProfessionRoleInfoCfg>(cfg.Id);

            // ResultAction is read as groups split by ';' and parts split by ','; only the first
            // group is used, and it needs at least two parts.
            if (roleCfg.ResultAction != null)
            {
                string[] grps = roleCfg.ResultAction.Split(new char[] { ';' });

                string[] seg1 = grps[0].Split(new[] { ',' });
                if (seg1.Length >= 2)
                {
                    // For a first group "X,Y", X plays now and its returned duration delays the
                    // timer event that plays Y.
                    float dur = QCommon.PlayAnimation(actorBase, seg1[0]);

                    QEventCenter.Instance.SendTimerHandlerEvent(1001, new QEventCenter.Event_Handler(PlayAnimation), seg1[1], dur, 1);
                }
            }
        }

        /// <summary>
        /// Timer callback: the parameter is the second animation name passed in CreatePlayer.
        /// </summary>
        void PlayAnimation(object param)
        {
            string anim = (string)param;

            QCommon.PlayAnimation(actorBase, anim);
        }

        void CreateWing(int cfgID, ActorBase actor)
        {
            // Any old wing is released first, even if the actor check below then returns, so at
            // most one wing is held.
            ReleaseWing();

            if (actor == null || actor.Instance == null)
            {
                Debug.LogWarning("Actor not found!");
                return;
            }

            _wingBase = QAuxiliaryEquipment.CreateWingOnUI
                (
                    cfgID,
                    actor.Instance.transform,
                    (ProfessionCfg)actor.Config
                );
        }

        /// <summary>
        /// Clears the field after release so DoDestroy and CreateWing can both call this without
        /// releasing twice.
        /// </summary>
        void ReleaseWing()
        {
            if (_wingBase != null)
            {
                QActorManager.Instance.ReleaseActor(_wingBase, true);

                _wingBase = null;
            }
        }

        /// <summary>
        /// Creates the effect under _effectTrans and then moves it to the title's world position;
        /// if creation fails, nothing is moved.
        /// </summary>
        void PlaySunEffect()
        {
            // 播放特效
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_UI_Result_UE01", EFxLifetime.UI_1_Sec, _effectTrans, Vector3.zero, Quaternion.identity, false);

            if (fxInfo != null && fxInfo.fxObject != null)
            {
                Transform trans = fxInfo.fxObject.transform;

                // Position is set in world space, so the effect lines up with the title even
                // though its parent is _effectTrans.
                trans.position = _titlePos.position;
            }
        }

        /// <summary>
        /// Same as PlaySunEffect, but the effect is moved to _fazhenPos.
        /// </summary>
        void PlayFazhenEffect()
        {
            // 播放特效
            QFxManager.FxInfo fxInfo = QFxManager.Instance
                .CreateFx("8_UI_Result_UE02", EFxLifetime.UI_1_Sec, _effectTrans, 
                Vector3.zero, Quaternion.identity, false);

            if (fxInfo != null && fxInfo.fxObject != null)
            {
                Transform trans = fxInfo.fxObject.transform;

                trans.position = _fazhenPos.position;
            }
        }
    }
}
