/*
 * Builds and drives the floating head display of one actor: its name, guild, VIP text, a state
 * icon or effect, up to six stacked titles and, in city-ruins or guild-fight scenes, a PK button,
 * key count and HP bar. Create clones the HeadInfo template into a shared UIPanel chosen by actor
 * type, Init wires up its widgets, and UpdateHeadInfo fills them. After that, callers push changes
 * through ChangeState, UpdateKey, UpdateHpRate, ShowBtnPk and UpdataHeadTitleState. Head infos in
 * the same scene coordinate through the ShowPKBtn event so that only one PK button shows at a
 * time. Destory must be called to release the state effect, the UI object and the event handler.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using System.Globalization;

namespace MELVERIX
{
    [ExportToLua]
    public class QActorHeadInfo
    {
        /// <summary>
        /// Number of title slots, and also the highest panel index tried for actors that are
        /// neither players nor NPCs.
        /// </summary>
        private const int Title_Count = 6;
        /// <summary>
        /// Sprite name used to mean "no state icon"; ChangeState also assigns it when an effect
        /// stands in for the icon.
        /// </summary>
        private const string STATE_NONE = "__";
        private const int FONT_SIZE = 18;

        /// <summary>
        /// Root of the cloned head-info object, assigned in Init and used as the parent for
        /// scene-specific extras.
        /// </summary>
        public Transform cachedTransform;
        private Transform m_Basic;
        private GameObject uiHeadInfo;
        private UILabel lblName;
        private UILabel lblGuild;
        private UISprite imgState;
        private UILabel lblVip;
        private Transform weddingVip;

        private Transform perfab_title;
        private Transform[] imgTitleState;
        /// <summary>
        /// Title effects indexed by slot, parallel to imgTitleState, so each slot's effect can be
        /// released before it is replaced.
        /// </summary>
        private QFxManager.FxInfo[] titleFx = new QFxManager.FxInfo[Title_Count];

        private QFxManager.FxInfo fxPlayerState;
        /// <summary>
        /// Title slot n sits at titlePosBase + n * titlePosOffset under the Basic node's parent, so
        /// slot 0 is at y 65 and slot 2 is at y 135.
        /// </summary>
        private Vector3 titlePosBase = new Vector3(0, 65, 0);
        private Vector3 titlePosOffset = new Vector3(0, 35, 0);
        /// <summary>
        /// Name label position captured in Init; UpdateHeadInfo starts from it when it places the
        /// guild label and the state icon.
        /// </summary>
        private Vector3 headTitleInitLocalposition;

        private Transform BtnPk;
        private Transform KeyTrans;
        private UILabel KeyNumLabel;
        /// <summary>
        /// These four are only found in Init's city-ruins or guild-fight branches and otherwise
        /// stay null, so any method that touches BtnPk requires one of those scenes.
        /// </summary>
        private UIProgressBar HpBar;

        private bool IsInCityRuins;
        private bool IsInGuildFight;
        private bool IsShowBtnPk;

        /// <summary>
        /// Values start at 1, so a default-initialised field of this type matches none of them; the
        /// class itself always starts from None.
        /// </summary>
        public enum ActorState
        {
            None = 1,
            COLLECTION = 2,//采集
            HUNT = 3,//猎杀
            GUARDIAN = 4,//守护
            GUILD = 5,//公会
            ACTIVITY = 6,//活动
            TASK = 7,//任务中
            COMBAT = 8,//战斗中
            FULL_SCREEN = 9,//全屏状态显示
            RARE_MONSTER_FREE = 10,
            RARE_MONSTER_BATTLE = 11,
            WIN = 12,
            OBSERVER = 13,
            EXPLORATION = 14,
            SOUL_EXCHANGE = 15,
            DEPOSIT = 16,
            MARRY = 17,
        };

        /// <summary>
        /// Stays 0 until GetHeadInfoPanel assigns it, and 0 is what sends other actor types into
        /// the shared panel search.
        /// </summary>
        private int headInfoPanelIndex;
        /// <summary>
        /// Last state applied by ChangeState, which uses it to skip repeated calls with the same
        /// state.
        /// </summary>
        private ActorState CurrentState = ActorState.None;
        private QActorController actorController;

        public struct HeadInfoStuct
        {
            public int playerId;
            public string guildName;
            public GuildPosition guildPosition;
            public GuildStatus guildStatus;
        };

        /// <summary>
        /// Factory that passes the controller's GameObject name to Init, so the cloned UI node is
        /// named after the actor.
        /// </summary>
        public static QActorHeadInfo Create(Transform transHeadInfoRoot, Transform transComponent, Transform transRoot, QActorController actorController)
        {
            QActorHeadInfo qActorHeadInfo = new QActorHeadInfo();
            qActorHeadInfo.Init(transHeadInfoRoot, transComponent, actorController.gameObject.name, transRoot, actorController);
            return qActorHeadInfo;
        }

        /// <summary>
        /// Players, dramadolls and relationship actors share Panel1 and NPCs share Panel2. Every
        /// other type fills Panel3 through Panel6: the first missing panel is created, and the
        /// first existing one with fewer than 10 children is reused. For example, if Panel3 holds
        /// 10 children and Panel4 holds 4, Panel4 is returned. If Panel3 to Panel6 all exist and
        /// are full, Panel6 is returned anyway.
        /// </summary>
        private Transform GetHeadInfoPanel(Transform headInfoRootTrans, int actorType)
        {
            Transform headInfoPanelTrans = null;
            switch (actorType)
            {
                case (int)QActorType.PLAYER:
                case (int)QActorType.OTHER_PLAYER:
                case (int)QActorType.DRAMADOLL:
                case (int)QActorType.RELATIONSHIP:
                    {
                        headInfoPanelIndex = 1;
                        break;
                    }
                case (int)QActorType.NPC:
                    {
                        headInfoPanelIndex = 2;
                        break;
                    }
            }

            // A nonzero index means a fixed panel, which is looked up by name and created only on
            // first use.
            if (headInfoPanelIndex != 0)
            {
                headInfoPanelTrans = headInfoRootTrans.Find("Panel" + headInfoPanelIndex);
                if (headInfoPanelTrans == null)
                {
                    headInfoPanelTrans = CreateNewHeadInfoPanel(headInfoRootTrans, headInfoPanelIndex);
                }
            }
            else
            {
                for (int i = Title_Count, j = 3; j <= i; j++)
                {
                    headInfoPanelTrans = headInfoRootTrans.Find("Panel" + j);
                    if (headInfoPanelTrans == null)
                    {
                        headInfoPanelTrans = CreateNewHeadInfoPanel(headInfoRootTrans, j);
                        headInfoPanelIndex = j;
                        break;
                    }
                    else
                    {
                        // The last index ends the search even if that panel is full, so the loop
                        // always leaves with a panel.
                        if (j >= i)
                        {
                            break;
                        }
                        if (headInfoPanelTrans.childCount < 10)
                        {
                            break;
                        }
                    }
                }
            }
            return headInfoPanelTrans;
        }

        /// <summary>
        /// Makes an empty UIPanel named "Panel" + index, which is the exact name GetHeadInfoPanel
        /// searches for. The panel renders from a fixed starting render queue and is moved to the
        /// UI layer with its children.
        /// </summary>
        private Transform CreateNewHeadInfoPanel(Transform parent, int index)
        {
            GameObject go = new GameObject();
            UIPanel panel = go.AddComponent<UIPanel>();

            panel.depth = 0;
            //注意：选择3D或者2D上方，还需修改GameConfig.LAYER_UI的值
            panel.renderQueue = UIPanel.RenderQueue.StartAt;
            panel.startingRenderQueue = 2450;

            panel.transform.name = "Panel" + index;
            panel.transform.parent = parent;
            panel.transform.LocalNormalize();
            panel.transform.ChangeLayerRecursively(GameConfig.LAYER_UI);
            return panel.transform;
        }

        /// <summary>
        /// Order matters here. The labels, sprite and title array must all exist before
        /// UpdateHeadInfo runs near the end, and the follow component is added last so it tracks
        /// the finished object. Disabling a UIPanel on the root leaves drawing to the per-type
        /// child panels.
        /// </summary>
        private void Init(Transform transHeadInfoRoot, Transform transComponent, string nodeName, Transform target, QActorController actor_controller)
        {
            UIPanel uiPanel = transHeadInfoRoot.GetComponent<UIPanel>();
            if (uiPanel != null)
            {
                uiPanel.enabled = false;
            }

            this.actorController = actor_controller;

            Transform transHeadInfo = transComponent.Find("HeadInfo");
            Transform uiPanelTrans = GetHeadInfoPanel(transHeadInfoRoot, (int)this.actorController.ActorType);

            // Clones the HeadInfo template from the component transform into the chosen panel, so
            // the template itself is never shown.
            uiHeadInfo = NGUITools.AddChild(uiPanelTrans.gameObject, transHeadInfo.gameObject);
            cachedTransform = uiHeadInfo.transform;
            cachedTransform.ChangeLayerRecursively(GameConfig.LAYER_UI);
            cachedTransform.localScale = Vector3.one;
            uiHeadInfo.name = nodeName;

            m_Basic = cachedTransform.Find("Basic");
            lblName = m_Basic.Find("Name").GetComponent<UILabel>();
            weddingVip = lblName.transform.Find("WeddingVip");
            // The wedding marker starts hidden and is only turned on through SetWeddingVipSprite.
            weddingVip.gameObject.SetActive(false);

            // The name is reset to white first and then tinted per actor type below; the
            // guild-fight branch may override it again with red for other guilds.
            lblName.applyGradient = false;
            lblName.color = new Color(1f, 1f, 1f);
            lblName.effectColor = new Color(1, 1, 1);
            switch (actor_controller.ActorType)
            {
                case QActorType.NPC:
                case QActorType.PATROLNPC:
                    lblName.color = new Color(39f / 255f, 1f, 3f / 255f);
                    lblName.effectDistance = new Vector2(1f, 1f);
                    lblName.effectColor = new Color(1f / 255f, 21f / 255f, 1f / 255f);
                    break;
                case QActorType.PLAYER:
                    lblName.color = new Color(1f, 194f / 255f, 97f / 255f);
                    lblName.effectDistance = new Vector2(1f, 1f);
                    lblName.effectColor = new Color(1f / 255f, 21f / 255f, 1f / 255f);
                    break;
                case QActorType.OTHER_PLAYER:
                    lblName.color = new Color(1f, 253f / 255f, 201f / 255f);
                    lblName.effectDistance = new Vector2(1f, 1f);
                    lblName.effectColor = new Color(28f / 255f, 14f / 255f, 0f);
                    break;
                case QActorType.MONSTER:
                case QActorType.RAREMONSTER:
                case QActorType.CITY_RUINS_MONSTER:
                case QActorType.CITY_RUINS_BOX:
                case QActorType.FALLEN_WALFARE_BOX:
                    lblName.color = new Color(8.796079f, 2.0666666f, 1f / 255f);
                    lblName.effectDistance = new Vector2(1f, 1f);
                    lblName.effectColor = new Color(56f / 255f, 3f / 255f, 3f / 255f);
                    break;
                default:
                    lblName.color = new Color(8.796079f, 2.0666666f, 1f / 255f);
                    lblName.effectDistance = new Vector2(1f, 1f);
                    lblName.effectColor = new Color(56f / 255f, 3f / 255f, 3f / 255f);
                    break;
            }
            lblName.text = actor_controller.Name;
            lblName.fontSize = FONT_SIZE;
            // Taken after the name label is set up, because UpdateHeadInfo offsets the guild label
            // and the state icon from this position.
            headTitleInitLocalposition = lblName.transform.localPosition;

            lblGuild = m_Basic.Find("Guild").GetComponent<UILabel>();
            // Players' HP bars are raised by the guild label's height, but only when the actor has
            // a guild (GuildId above 0).
            int nHeightOffset = lblGuild.height;
            if (actor_controller.GuildId <= 0)
            {
                nHeightOffset = 0;
            }

            lblVip = m_Basic.Find("Vip").GetComponent<UILabel>();
            imgState = m_Basic.Find("State").GetComponent<UISprite>();
            imgState.gameObject.SetActive(true);

            // City-ruins setup: it listens for other PK buttons being shown, clones the
            // CityRuinsHead template and starts with the PK button invisible (alpha 0) but
            // clickable.
            if (QYGlobalData.Instance.IsInCityRuinsScene)
            {
                IsInCityRuins = true;

                // STATE
                QEventCenter.Instance.RegisterEvent(EGameEvent.eGameEvent_ShowPKBtn, ShowPKBtn_Handler);
                Transform CityRuinsHead = transComponent.Find("CityRuinsHead");
                Transform CityRuinsGo = NGUITools.AddChild(cachedTransform.gameObject, CityRuinsHead.gameObject).transform;
                CityRuinsGo.gameObject.SetActive(true);
                // BUTTON
                BtnPk = CityRuinsGo.Find("BtnPk");
                BtnPk.GetComponent<UIWidget>().alpha = 0;
                UIEventListener.Get(BtnPk.gameObject).onClick = OnClick_BtnPk;
                // KEY
                KeyTrans = CityRuinsGo.Find("Key");
                KeyNumLabel = KeyTrans.GetComponent<UILabel>();
                Transform HpTrans = CityRuinsGo.Find("HpBar");
                HpBar = HpTrans.GetComponent<UIProgressBar>();
                // HP
                UISprite HpBg = HpTrans.Find("bg").GetComponent<UISprite>();
                switch (actor_controller.ActorType)
                {
                    // For players, the HP bar moves up by 25 plus the guild offset plus the bar
                    // background height, and the key label sits one label-height above it. For
                    // example, with the bar at y 0, a guild label 20 high, a background 10 high
                    // and a key label 24 high, the bar goes to 55 and the key to 79.
                    case QActorType.PLAYER:
                    case QActorType.OTHER_PLAYER:
                        {
                            // hp
                            float hp_pos_y = HpTrans.localPosition.y + 25f + nHeightOffset + HpBg.height;
                            //kill num
                            float key_pos_y = hp_pos_y + KeyNumLabel.height;
                            KeyTrans.localPosition = new Vector3(KeyTrans.localPosition.x, key_pos_y, 0);
                            KeyTrans.GetComponent<UIWidget>().alpha = 1;
                            HpTrans.GetComponent<UIWidget>().alpha = 1;
                            HpTrans.localPosition = new Vector3(HpTrans.localPosition.x, hp_pos_y, 0);
                        }
                        break;
                    // Ruins monsters and boxes show only the key count, raised by 25, with the HP
                    // bar hidden.
                    case QActorType.CITY_RUINS_MONSTER:
                    case QActorType.CITY_RUINS_BOX:
                        KeyTrans.localPosition = new Vector3(KeyTrans.localPosition.x, KeyTrans.localPosition.y + 25f, 0);
                        KeyTrans.GetComponent<UIWidget>().alpha = 1;
                        HpTrans.GetComponent<UIWidget>().alpha = 0;
                        break;
                    default:
                        KeyTrans.GetComponent<UIWidget>().alpha = 0;
                        HpTrans.GetComponent<UIWidget>().alpha = 0;
                        break;
                }
            }

            // Guild-fight setup applies only to actors other than the local player. It clones the
            // GuildFightHead template with its own PK button, and names of actors outside the
            // local guild turn red.
            if (QYGlobalData.Instance.IsInGuildFightScene)
            {
                IsInGuildFight = true;
                if (!actorController.IsPlayer)
                {
                    //state
                    QEventCenter.Instance.RegisterEvent(EGameEvent.eGameEvent_ShowPKBtn, ShowPKBtn_Handler);
                    Transform GuildFightHeadTransform = transComponent.Find("GuildFightHead");
                    Transform GuildFightHeadGo = NGUITools.AddChild(cachedTransform.gameObject, GuildFightHeadTransform.gameObject).transform;
                    GuildFightHeadGo.gameObject.SetActive(true);
                    //button
                    BtnPk = GuildFightHeadGo.Find("BtnPk");
                    BtnPk.GetComponent<UIWidget>().alpha = 0;
                    UIEventListener.Get(BtnPk.gameObject).onClick = OnClick_BtnPk;
                    if (!QGuildData.Instance.IsInSameGuild(actor_controller.GuildId))
                    {
                        lblName.color = Color.red;
                    }
                }
            }

            imgTitleState = new Transform[Title_Count];
            perfab_title = transComponent.Find("HeadTitle");
            // The title template is hidden; ShowTitleTrans instantiates copies of it as needed.
            perfab_title.gameObject.SetActive(false);

            UpdateHeadInfo();

            // 相机
            Transform canTransform = transHeadInfoRoot.parent.Find("Camera");
            Camera cam = canTransform.GetComponent<Camera>();
            // 目标
            UIFollowTarget follow = uiHeadInfo.AddComponent<UIFollowTarget>();
            // The offset raises the followed point by the actor's Height above the target
            // transform.
            follow.target = target;//头顶信息跟随此物体
            follow.uiCamera = cam;
            follow.offset = new Vector3(0, actor_controller.Height, 0);//该参数可影响头顶信息的显示位置（不是头顶信息背景的位置，而是其中内容的位置）
        }

        public bool IsActive
        {
            get
            {
                return (uiHeadInfo != null && uiHeadInfo.activeSelf);
            }
        }

        /// <summary>
        /// When set, SetActive is ignored, so ChangeState cannot make the head info visible again
        /// until HideForever(false) is called.
        /// </summary>
        private bool hideForever = false;
        public void HideForever(bool b = true)
        {
            this.hideForever = b;
            uiHeadInfo.SetActive(!b);
        }

        public void SetActive(bool visible)
        {
            if (null != uiHeadInfo && !hideForever)
                uiHeadInfo.SetActive(visible);
        }

        /// <summary>
        /// Toggles whichever visual currently represents the state: the effect object if one
        /// exists, otherwise the state sprite.
        /// </summary>
        public void SetStateActive(bool visible)
        {
            if (fxPlayerState != null && fxPlayerState.fxObject != null)
            {
                fxPlayerState.fxObject.SetActive(visible);
            }
            else
            {
                imgState.gameObject.SetActive(visible);
            }
        }

        /// <summary>
        /// Releases the state effect and destroys the UI object. The ShowPKBtn handler is
        /// unregistered whether or not Init registered it.
        /// </summary>
        public void Destory()
        {
            QFxManager.Instance.ReleaseFx(fxPlayerState);
            GameObject.Destroy(uiHeadInfo);
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eGameEvent_ShowPKBtn, ShowPKBtn_Handler);
        }

        [ExportToLua]
        public void UpdateHeadInfo()
        {
            Vector3 localPosition = headTitleInitLocalposition;

            string guildName = string.Empty;
            string guildPosition = string.Empty;
            if (this.actorController.IsPlayer && this.actorController.GuildStatus > 1)
            {
                guildName = QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name;
                guildPosition = QLanguage.GetLangCustom("Guild_PositionHead_" + QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_position);
            }
            else if (this.actorController.IsOtherPlayer && this.actorController.GuildStatus > 1)
            {
                guildName = this.actorController.GuildName;
                guildPosition = QLanguage.GetLangCustom("Guild_PositionHead_" + this.actorController.GuildPosition);
            }

            //公会第一的背景图片控制
            Transform imgBgTransform = lblGuild.transform.Find("Bg");
            imgBgTransform.gameObject.SetActive(false);

            // With the name at y 0, the guild label goes to y 20 and the state icon to y 40. When
            // no guild label is shown, the state icon sits at the name's initial y plus 20
            // instead.
            if (this.actorController.GuildStatus != 0 && this.actorController.GuildStatus != 1)
            {
                localPosition.y = lblName.transform.localPosition.y + 20;
                lblGuild.transform.localPosition = new Vector3(lblGuild.transform.localPosition.x, localPosition.y, lblGuild.transform.localPosition.z);
                // The top guild from guild-fight data gets a gold label with its background shown;
                // other guilds are wrapped in a blue color string.
                if (QGuildFightData.Instance.Top1GuildId == this.actorController.GuildId)
                {
                    lblGuild.text = QLanguage.GetLangCustom("Square_Brackets_Left") + guildName + "-" + guildPosition + QLanguage.GetLangCustom("Square_Brackets_Right");
                    lblGuild.color = new Color(1f, 235f / 255f, 35f / 255f);
                    imgBgTransform.gameObject.SetActive(true);
                }
                else
                {
                    lblGuild.text = QCommon.GetColorString(QLanguage.GetLangCustom("Square_Brackets_Left") + guildName + "-" + guildPosition + QLanguage.GetLangCustom("Square_Brackets_Right"), new Color(101f / 255f, 159f / 255f, 254f / 255f));
                }
            }
            else
            {
                lblGuild.text = string.Empty;
            }
            if (this.actorController.VipLevel > 0)
            {
                lblVip.text = "Vip" + actorController.VipLevel;
            }
            else
            {
                lblVip.text = string.Empty;
            }
            // Titles are refreshed before the state icon is reset, so every UpdateHeadInfo call
            // also clears any state sprite that ChangeState had set.
            UpdataHeadTitleState();
            imgState.spriteName = STATE_NONE;

            localPosition.y = localPosition.y + 20;
            imgState.transform.localPosition = new Vector3(imgState.transform.localPosition.x, localPosition.y, imgState.transform.localPosition.z);
        }

        public void UpdateHeadInfoName()
        {
            if (lblName != null && actorController != null)
            {
                lblName.text = actorController.Name;
            }
        }

        public void SetWeddingVipSprite(bool show)
        {
            weddingVip.gameObject.SetActive(show);
        }

        /// <summary>
        /// Only maps a player state to a head state and returns it; CurrentState is not changed,
        /// and states without a mapping return the current state unchanged.
        /// </summary>
        public ActorState SetActorStateByPlayerState(PlayerState state)
        {
            ActorState currentState = CurrentState;
            switch (state)
            {
                case PlayerState.PLAYER_STATE_FREE:
                    currentState = ActorState.None;
                    break;
                case PlayerState.PLAYER_STATE_COMBAT:
                    currentState = ActorState.COMBAT;
                    break;
                case PlayerState.PLAYER_STATE_OBSERVER:
                    currentState = ActorState.OBSERVER;
                    break;
                case PlayerState.PLAYER_STATE_EXPLORATION:
                    currentState = ActorState.EXPLORATION;
                    break;
                default:
                    break;
            }
            return currentState;
        }

        /// <summary>
        /// Same mapping for monsters: dead and free give None and combat gives COMBAT, and any
        /// other state keeps the current one. Nothing is assigned.
        /// </summary>
        public ActorState SetActorStateByMonsterState(MonsterState state)
        {
            ActorState currentState = CurrentState;
            switch (state)
            {
                case MonsterState.LM_STATE_DEAD:
                case MonsterState.LM_STATE_FREE:
                    currentState = ActorState.None;
                    break;
                case MonsterState.LM_STATE_COMBAT:
                    currentState = ActorState.COMBAT;
                    break;
            }
            return currentState;
        }

        [ExportToLua]
        public ActorState getActorState()
        {
            return CurrentState;
        }

        [ExportToLua]
        public void ChangeState(ActorState state)
        {
            if (state == CurrentState)
            {
                return;
            }
            if (state != ActorState.None)
            {
                SetActive(true);
            }

            QFxManager.Instance.ReleaseFx(fxPlayerState);
            string fxName = null;
            string fxSpriteName = STATE_NONE;
            switch (state)
            {
                case ActorState.TASK:
                    fxSpriteName = "state_task";
                    break;
                case ActorState.COMBAT:
                    fxName = "8_BJ_daoren_01";
                    fxSpriteName = STATE_NONE;
                    break;
                case ActorState.OBSERVER:
                    fxSpriteName = "state_witness";
                    break;
                case ActorState.EXPLORATION:
                    fxSpriteName = "state_exploration";
                    break;
                case ActorState.COLLECTION:
                    fxSpriteName = "state_collection";
                    break;
                case ActorState.HUNT:
                    fxSpriteName = "state_hunt";
                    break;
                case ActorState.GUARDIAN:
                    fxSpriteName = "state_guardian";
                    break;
                case ActorState.GUILD:
                    fxSpriteName = "state_guild";
                    break;
                case ActorState.ACTIVITY:
                    fxSpriteName = "state_activity";
                    break;
                case ActorState.FULL_SCREEN:
                    fxName = "8_BJ_shijian_01";
                    fxSpriteName = STATE_NONE;
                    break;
                case ActorState.RARE_MONSTER_FREE:
                    // Only the two rare-monster states set a 40 by 40 size, and nothing in
                    // ChangeState resets it for later states.
                    imgState.width = 40;
                    imgState.height = 40;
                    fxSpriteName = "state_monster_free";
                    break;
                case ActorState.RARE_MONSTER_BATTLE:
                    imgState.width = 40;
                    imgState.height = 40;
                    fxSpriteName = "state_monster_battle";
                    break;
                case ActorState.WIN:
                    fxSpriteName = "state_win";
                    break;
                case ActorState.SOUL_EXCHANGE:
                    fxSpriteName = "state_jiaohuan";
                    break;
                case ActorState.DEPOSIT:
                    fxSpriteName = "state_petDeposit";
                    break;
                case ActorState.MARRY:
                    fxSpriteName = "state_marry";
                    break;
                // None falls here and leaves the sprite as STATE_NONE.
                default:
                    imgState.spriteName = STATE_NONE;
                    break;
            }

            if (fxName != null)
            {
                fxPlayerState = QFxManager.Instance.CreateFx(fxName, 3, m_Basic, new Vector3(0, 59, 0), Quaternion.identity, false, 0);
                if (fxPlayerState != null && fxPlayerState.fxObject != null)
                {
                    Transform fxTrans = fxPlayerState.fxObject.transform;
                    fxTrans.localScale = Vector3.one;
                }
            }

            imgState.gameObject.SetActive(true);
            imgState.spriteName = fxSpriteName;
            imgState.MakePixelPerfect();

            imgState.transform.localScale = Vector3.one * 0.8f;

            SetStateActive(true);

            CurrentState = state;
        }

        /// <summary>
        /// Checks are in priority order: the current task target point comes first, then the active
        /// hunt target (shown as COMBAT), then the NPC's configured type. Both of the first two
        /// checks need the NPC id and the point id to match.
        /// </summary>
        public static ActorState GetNpcState(int pointId, NpcCfg npcCfg)
        {
            // 任务
            var tempTaskNpcInfo = QTaskDataNew.Instance.GetTargetPointInfo();
            if (npcCfg.Id == tempTaskNpcInfo.NpcId && pointId == tempTaskNpcInfo.PointId)
            {
                return ActorState.TASK;
            }
            else if (QHuntData.Instance.HasTask() && npcCfg.Id == QHuntData.Instance.m_stHuntVar.NpcId
                && pointId == QHuntData.Instance.m_stHuntVar.PointId)
            {
                return ActorState.COMBAT;
            }
            // 功能
            else if (npcCfg.Type == (int)NpcIconType.TaskTarget) //目标
            {
                return ActorState.HUNT;
            }
            else if (npcCfg.Type == (int)NpcIconType.Guard) //守护任务
            {
                return ActorState.GUARDIAN;
            }
            else if (npcCfg.Type == (int)NpcIconType.SoulExchange) //英灵交换
            {
                return ActorState.SOUL_EXCHANGE;
            }
            else if (npcCfg.Type == (int)NpcIconType.PetDeposit) //宠物寄存
            {
                return ActorState.DEPOSIT;
            }
            else if (npcCfg.Type == (int)NpcIconType.MarryNPC) //婚礼NPC
            {
                return ActorState.MARRY;
            }
            else if (npcCfg.Type == (int)NpcIconType.Collect) //采集任务
            {
                //判断需要采集的对象是否是该目标
                if (QTaskDataNew.Instance.IsTaskCollectNpc(pointId, npcCfg.Id))
                {
                    int CollectionTaskID = QTaskDataNew.Instance.TaskTypePara1;
                    var CollectionCfg = CfgManager.GetConfigById<CollectionNpcCfg>(CollectionTaskID);
                    if (CollectionCfg.NpcId == npcCfg.Id)
                    {
                        if (CollectionCfg.TaskId.Contains(QTaskDataNew.Instance.TaskId.ToString()))
                        {
                            return ActorState.COLLECTION;
                        }
                    }
                }
                return ActorState.None;
            }
            else if (npcCfg.Type == (int)NpcIconType.Guild)//公会（战）管理员
            {
                return ActorState.GUILD;
            }
            return ActorState.None;
        }

        /// <summary>
        /// Hides the button first and then sends the challenge. In city ruins the first argument is
        /// 1 for another player and 0 for any other target.
        /// </summary>
        private void OnClick_BtnPk(GameObject obj)
        {
            ShowBtnPk(false);
            if (IsInCityRuins)
            {
                QCityRuinsData.Instance.RequestChallengeCityRuins(
                    actorController.ActorType == QActorType.OTHER_PLAYER ? 1 : 0,
                    actorController.ID
                );
            }
            else if (IsInGuildFight)
            {
                QEventCenter.Instance.SendEvent(EGameEvent.eGameEvent_GuildChallenge, actorController.ID);
            }
        }

        /// <summary>
        /// Seconds the PK button has been shown so far; the button is hidden and the count reset
        /// once it reaches 3.
        /// </summary>
        float show_btn_pk_countdown = 0;
        private void Update()
        {
            if (IsInCityRuins || IsInGuildFight)
                if (IsShowBtnPk)
                {
                    show_btn_pk_countdown += Time.deltaTime;
                    if (show_btn_pk_countdown >= 3f)
                    {
                        show_btn_pk_countdown = 0;
                        ShowBtnPk(false);
                    }
                }
        }

        [ExportToLua]
        public int KeyNum = 0;
        [ExportToLua]
        public void UpdateKey(int keyNum)
        {
            KeyNum = keyNum;
            if (null != KeyTrans)
            {
                UIWidget w = KeyTrans.GetComponent<UIWidget>();
                if (null != w) w.alpha = 1;
            }

            if (null != KeyNumLabel)
            {
                KeyNumLabel.text = string.Empty + keyNum;
            }
        }

        [ExportToLua]
        public void UpdateHpRate(int rate, bool show_effect = false)
        {
            if (null != HpBar)
            {
                rate = Mathf.Min(rate, 100);
                HpBar.ForceSetValue((float)rate / 100f);

                if (actorController.IsPlayer && show_effect)
                { // 为玩家生成加血小动画
                    QFxManager.Instance.CreateFxWithPool("6_huixue_01_fx", 1, actorController.transform, Vector3.zero, Quaternion.identity, true, 0);
                }
            }
        }

        [ExportToLua]
        public void ShowBtnPk(bool show)
        {
            IsShowBtnPk = show;
            BtnPk.GetComponent<UIWidget>().alpha = show ? 1 : 0;
            if (show)
            {
                QEventCenter.Instance.SendEvent(EGameEvent.eGameEvent_ShowPKBtn, actorController.ID);
                QEventCenter.Instance.SendTimerActionEvent(DelayActionType.eHideBtnPk,
                    ((object newValue) =>
                    {
                        Transform t = (Transform)newValue;
                        t.GetComponent<UIWidget>().alpha = 0;
                    }),
                    BtnPk, 3, false, 1);
            }
        }

        /// <summary>
        /// The event parameter is parsed from its string form; every head info except the one whose
        /// ID matches hides its button.
        /// </summary>
        private void ShowPKBtn_Handler(object param)
        {
            int item_id = int.Parse(param.ToString());
            if (actorController.ID != item_id)
            {
                ShowBtnPk(false);
            }
        }

        /// <summary>
        /// A null config leaves the slot untouched. Otherwise the slot's old effect is released,
        /// its title object is created on first use, and the background sprite name comes from
        /// ResId padded to two digits, so ResId 7 gives "Title_07".
        /// </summary>
        private void ShowTitleTrans(int typeID, TitleStyleCfg titleCfg)
        {
            if (titleCfg == null)
            {
                return;
            }

            QFxManager.Instance.ReleaseFx(titleFx[typeID]);
            titleFx[typeID] = null;

            Transform titleTrans = imgTitleState[typeID];
            if (titleTrans == null)
            {
                GameObject titleObj = (GameObject)GameObject.Instantiate(perfab_title.gameObject);
                titleTrans = titleObj.transform;
                imgTitleState[typeID] = titleTrans;

                titleTrans.parent = m_Basic.parent;
                titleTrans.localPosition = this.titlePosBase + typeID * this.titlePosOffset;
                titleTrans.localScale = Vector3.one;
                titleObj.name = "Title_" + typeID;
                titleObj.SetActive(true);
            }

            UISprite titleBg = titleTrans.Find("Bg").GetComponent<UISprite>();
            titleBg.spriteName = "Title_" + string.Format("{0:D2}", titleCfg.ResId);
            titleBg.MakePixelPerfect();
            UILabel titleWord = titleTrans.Find("Name").GetComponent<UILabel>();
            // Text appears only for ids above 100 with a FontStyle. That string is split on ';':
            // field 1 is put before the localized text, field 2 is the shadow distance, field 3 is
            // the letter spacing, and fields 4 to 6 are 0 to 255 color channels. Fields
            // "...;1.5;2;255;128;0" give a distance of 1.5, spacing 2 and an effect color of about
            // (1, 0.5, 0). Font size comes from Para1 of misc config 710001.
            if (titleCfg.Id > 100 && titleCfg.FontStyle != string.Empty)
            {
                string[] fontStyle = titleCfg.FontStyle.Split(';');
                var misCfg = CfgManager.GetConfigById<MiscCfg>(710001);
                titleWord.fontSize = int.Parse(misCfg.Para1);
                titleWord.text = fontStyle[1] + QLanguage.GetLang(LangConfig.TITLESTYLE_WORDS, titleCfg.Id) + "[-]";
                float effectDis = float.Parse(fontStyle[2], CultureInfo.InvariantCulture);
                titleWord.effectDistance = new Vector2(effectDis, effectDis);
                titleWord.spacingX = int.Parse(fontStyle[3]);
                titleWord.effectColor = new Color(
                    float.Parse(fontStyle[4], CultureInfo.InvariantCulture) / 255f,
                    float.Parse(fontStyle[5], CultureInfo.InvariantCulture) / 255f,
                    float.Parse(fontStyle[6], CultureInfo.InvariantCulture) / 255f
                    );

                // Marriage titles replace "%1" with a partner name. In the wedding scene, for
                // either partner of the coming order, title 301 takes the other partner's name
                // when the main partner's profession is below ROLE_CHILDREN_START_INDEX, and title
                // 302 does the reverse.
                if (IsMarryTitle(titleCfg.Id))
                {
                    // 婚礼
                    string name = string.Empty;
                    MarryOrderDto mod = QYGlobalData.Instance.ComingMarryOrder;
                    if (QYGlobalData.Instance.IsInWeddingScene && mod != null)
                    {
                        if (this.actorController.ID == mod.main_player_info.player_id
                            || this.actorController.ID == mod.other_player_info.player_id)
                        {
                            if (titleCfg.Id == 301)
                            {
                                name = mod.main_player_info.profession < (int)RoleType.ROLE_CHILDREN_START_INDEX
                                    ? mod.other_player_info.player_name : mod.main_player_info.player_name;
                            }
                            else
                            {
                                name = mod.main_player_info.profession < (int)RoleType.ROLE_CHILDREN_START_INDEX
                                    ? mod.main_player_info.player_name : mod.other_player_info.player_name;
                            }
                            titleWord.text = titleWord.text.Replace("%1", name);
                            // Returning here also skips creating the title effect below.
                            return;
                        }
                    }
                    // Outside that case, the local player uses its own spouse data and others use
                    // their controller's spouse, with "Error" when none is set.
                    if(this.actorController.IsPlayer && QYPlayerInfoData.Instance.SpouseInfo != null)
                    {
                        // 自己
                        name = QYPlayerInfoData.Instance.SpouseInfo.player_name;
                    }
                    else
                    {
                        // 其他玩家
                        name = this.actorController.SpouseInfo != null ? this.actorController.SpouseInfo.player_name : "Error";
                    }
                    titleWord.text = titleWord.text.Replace("%1", name);
                }
            }
            else
            {
                titleWord.text = string.Empty;
            }

            //称号特效
            if (titleCfg.Effect.Length > 0)
            {
                // A new effect is created on every call for a title with an effect. It is parented
                // beside the title, not under it, so RemoveTitleTrans releases it separately.
                var fxInfo = QFxManager.Instance.CreateFx(titleCfg.Effect, 3, titleTrans.parent, Vector3.zero, Quaternion.identity, false, 0);
                titleFx[typeID] = fxInfo;
                if (fxInfo != null && fxInfo.fxObject != null)
                {
                    Transform fxTrans = fxInfo.fxObject.transform;
                    // The effect shares the title's parent, so copying the local position places
                    // it on the title.
                    fxTrans.localPosition = titleTrans.localPosition;
                    fxTrans.localScale = Vector3.one;
                    QCommon.ChangeParticleRenderQueue(fxInfo.fxObject.transform, 2600);
                }
            }
        }

        /// <summary>
        /// Clears a slot completely, so the next ShowTitleTrans call for it builds a fresh title
        /// object.
        /// </summary>
        private void RemoveTitleTrans(int typeID)
        {
            QFxManager.Instance.ReleaseFx(titleFx[typeID]);
            titleFx[typeID] = null;
            Transform titleTrans = imgTitleState[typeID];
            if (titleTrans != null)
            {
                GameObject.Destroy(titleTrans.gameObject);
                imgTitleState[typeID] = null;
            }
        }

        /// <summary>
        /// Ordinary actors show their TitleList sorted by weight, with the lowest weight in slot 0;
        /// only the first six are shown and the remaining slots are cleared. All titles are cleared
        /// when there is no list or in city-ruins or guild-fight scenes. A partner in the coming
        /// marriage instead shows only the marriage title from its profession config in slot 0.
        /// </summary>
        public void UpdataHeadTitleState()
        {
            if (!QYGlobalData.Instance.CheckIsMarryPlayer(actorController.ID))
            {
                if (actorController.TitleList == null || QYGlobalData.Instance.IsInCityRuinsScene || QYGlobalData.Instance.IsInGuildFightScene)
                {
                    for (int i = 0; i < imgTitleState.Length; i++)
                    {
                        RemoveTitleTrans(i);
                    }
                }
                else
                {
                    List<TitleStyleCfg> titleList = new List<TitleStyleCfg>();
                    for (int i = 0; i < actorController.TitleList.Count; i++)
                    {
                        var titleCfg = CfgManager.GetConfigById<TitleStyleCfg>(actorController.TitleList[i]);
                        titleList.Add(titleCfg);
                    }
                    titleList.Sort(CompareFunc);
                    for (int i = 0; i < imgTitleState.Length; i++)
                    {
                        if (i < titleList.Count)
                        {
                            ShowTitleTrans(i, titleList[i]);
                        }
                        else
                        {
                            RemoveTitleTrans(i);
                        }
                    }
                }
            }
            else
            {
                //婚礼的称号显示其伴侣职业对应的称号
                int id = actorController.ID;
                MarryOrderDto mod = QYGlobalData.Instance.ComingMarryOrder;
                if (mod != null)
                {
                    int profession = -1;
                    if (mod.main_player_info.player_id == id)
                    {
                        profession = mod.main_player_info.profession;
                    }
                    else if (mod.other_player_info.player_id == id)
                    {
                        profession = mod.other_player_info.profession;
                    }
                    // A missing order, or an actor with no positive profession, leaves all slots
                    // as they were.
                    if (profession > 0)
                    {
                        ////title
                        List<TitleStyleCfg> titleList = new List<TitleStyleCfg>();
                        //职业-->title
                        ProfessionCfg pfCfg = CfgManager.GetConfigById<ProfessionCfg>(profession);
                        TitleStyleCfg tsCfg = CfgManager.GetConfigById<TitleStyleCfg>(pfCfg.MarryTitle);
                        titleList.Add(tsCfg);

                        //显示婚礼称号
                        for (int i = 0; i < imgTitleState.Length; i++)
                        {
                            if (i < titleList.Count)
                            {
                                ShowTitleTrans(i, titleList[i]);
                            }
                            else
                            {
                                RemoveTitleTrans(i);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ids 301 and 302 are the two marriage titles that ShowTitleTrans fills with a partner
        /// name.
        /// </summary>
        private bool IsMarryTitle(int title_id)
        {
            return title_id == 301 || 302 == title_id;
        }

        /// <summary>
        /// Sorts titles by ascending Weight; List.Sort is not stable, so titles with equal weight
        /// can end up in any order.
        /// </summary>
        private int CompareFunc(TitleStyleCfg a, TitleStyleCfg b)
        {
            if (a.Weight < b.Weight)
            {
                return -1;
            }
            else if (a.Weight > b.Weight)
            {
                return 1;
            }
            return 0;
        }
    }
}
