/*
 * Drives the totem upgrade screen. PreInit caches the QTotemData singleton and finds every widget
 * under Root, and PostInit then spawns a background effect. EVENT_UI_TOTEM_UPDATE_UI carries a
 * layer index, and UpdateUI_Handler redraws the info group from that layer's config, refreshes the
 * essence label and turns the arrow pulses on or off. Input starts locked through _locked and
 * _lockInfo, which outside callers release through LockUI and ShowInfo. The selected loop and the
 * scene-event mask live on the shared data singleton, and LateUpdate keeps the node hint pinned
 * over a 3D node while ShowUINodeTip is active.
 */
using UnityEngine;
using System;
using System.Text;
using ProtoBuf;

namespace MELVERIX
{
    public class QTotemUIController: QBaseController
    {
        #region 变量
        /// <summary>
        /// Fade time in seconds shared by the info group fades in ShowInfo and the node hint fades.
        /// </summary>
        const float SHOW_HIDE_TIME = 0.25f;

        /// <summary>
        /// Panel whose local space LateUpdate converts the hint's world position into.
        /// </summary>
        Transform _mainPanel;

        GameObject _btnUpgrade;
        UILabel _labelLoopName;
        UILabel _labelSum_L, _labelFree_L, _labelRate_L;        // 限制、可抽取的免费次数、成功率
        /// <summary>
        /// Value labels paired with the _L captions above; the _L texts are mostly set once in
        /// InitUI.
        /// </summary>
        UILabel _labelSum_V, _labelFree_V, _labelRate_V;
        UISprite _SpriteFree;
        UILabel _labelCost_L, _labelCost_V;

        /// <summary>
        /// Pulsing tweens added at init; they run only while the current loop has all LOOP_NODE_NUM
        /// nodes opened.
        /// </summary>
        TweenScale _arrow_L, _arrow_R;

        UILabel _labelEssence_V;
        UILabel _labelLoopClear;            // 徽记图腾被清空提示 
        GameObject _groupInfo;

        /// <summary>
        /// _NodeHint is repositioned every LateUpdate, and its child _NodeHintTip is mirrored to
        /// either side of it.
        /// </summary>
        Transform _NodeHint;
        Transform _NodeHintTip;
        UILabel _labelNodeHint;
        UISprite _spriteNodeHintFree;
        Camera _uiCamera;
        /// <summary>
        /// Tip's authored local position, kept so ShowUINodeTip can negate it for later nodes
        /// without losing the original.
        /// </summary>
        Vector3 _nodeHintTipOffset;

        GameObject _groupNotice;
        UILabel _labelNoticeTxt, _labelNoticeBtnTxt;

        /// <summary>
        /// Same object as QTotemData.Instance, which the properties below read directly.
        /// </summary>
        QTotemData _data;

        #region 图腾界面变量 
        bool _locked;          // 临时锁住界面输入，如点击开启增加属性、需等待网络反馈期间等
        bool _lockInfo;     // 是否锁住Info界面

        /// <summary>
        /// Set by a successful ShowUpgradeTip; on close it triggers one combat-power refresh
        /// request.
        /// </summary>
        bool needUpdateInvenss = false;     // 战力需要更新
        #endregion
        #endregion

        #region 与数据交互
        /// <summary>
        /// Stored on the data singleton, so any other reader of QTotemData sees the same selected
        /// loop.
        /// </summary>
        public int currentLoop
        {
            get { return QTotemData.Instance.currentSelectedLoop; }
            set { QTotemData.Instance.currentSelectedLoop = value; }
        }

        /// <summary>
        /// Set true while the congratulation notice is up and cleared by its button in
        /// OnClick_ChangeLayer.
        /// </summary>
        public bool maskSceneEvent
        {
            get { return QTotemData.Instance.maskSceneEvent; }
            set { QTotemData.Instance.maskSceneEvent = value; }
        }
        #endregion

        #region 初始化 
        /// <summary>
        /// The data must be cached before any event handler runs, and InitUI must fill every widget
        /// field that the handlers dereference.
        /// </summary>
        protected override void PreInit()
        {
            _data = QTotemData.Instance;

            InitUI();
        }

        /// <summary>
        /// If CreateFx returns null or no object, the world-scale step is skipped and the screen
        /// opens without the effect.
        /// </summary>
        protected override void PostInit()
        {
            Transform panelBg = transform.Find("Root/Panel_Bg") as Transform;
            Transform panelCamera = panelBg.Find("Camera/Effect") as Transform;

            QFxManager.FxInfo fInfo = QFxManager.Instance.CreateFx("8_beijing_01", 3, panelCamera, Vector3.zero, Quaternion.identity, false, 0f);
            if (fInfo != null && fInfo.fxObject != null)
            {
                QFxManager.InitWorldScale(fInfo.fxObject.transform);
            }
        }

        protected override void DoDestroy()
        {
        }

        // 帮助按钮
        private void OnClick_mBtnHelp_1(GameObject obj)
        {
            QUIManager.Instance.CreateHelpUi(40101);
        }
        #endregion

        #region 事件
        /// <summary>
        /// UnregisterEvent removes the same two handlers, so the pair must stay in sync when events
        /// are added.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_TOTEM_UPDATE_UI, UpdateUI_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_UPDATE_PLAYER_INFO_DATA, UpdatePlayerInfo_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_TOTEM_UPDATE_UI, UpdateUI_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_UPDATE_PLAYER_INFO_DATA, UpdatePlayerInfo_Handler);
        }
        #endregion

        #region 徽记图腾界面 
        /// <summary>
        /// Widgets are located by fixed hierarchy paths; if a path is missing, Find returns null
        /// and the next member access throws during init.
        /// </summary>
        private void InitUI()
        {
            Transform UIRoot = transform.Find("Root");
            // UI camera used in LateUpdate to turn viewport coordinates back into UI world space.
            _uiCamera = UIRoot.Find("Camera").camera;

            Transform _panel = UIRoot.Find("Panel");
            _mainPanel = _panel;

            Transform TopRightBtn = _panel.Find("Anchor_TopRight/BtnExit");
            UIEventListener.Get(TopRightBtn.gameObject).onClick = OnClick_BtnClose;

            UILabel title = _panel.Find("Anchor_Top/Title").GetComponent<UILabel>();
            title.text = QLanguage.GetLangCustom("Totem_Title");

            UILabel lb = _panel.Find("Anchor_TopRight/BtnExit/Label").GetComponent<UILabel>();
            lb.text = QLanguage.GetLangCustom("Common_Exit");

            Transform Anchor_Bottom = _panel.Find("Anchor_Bottom");
            Transform btn_L = Anchor_Bottom.Find("Btn_Left");
            Transform btn_R = Anchor_Bottom.Find("Btn_Right");
            // Each arrow ping-pongs toward 1.4x scale once enabled; the tweens stay disabled until
            // UpdateUI_Handler finds the loop complete.
            _arrow_L = btn_L.gameObject.AddComponent<TweenScale>();
            _arrow_R = btn_R.gameObject.AddComponent<TweenScale>();
            float ArrowScale = 1.4f;            // 缩放比例
            _arrow_L.to = new Vector3(ArrowScale, ArrowScale, ArrowScale);
            _arrow_R.to = new Vector3(ArrowScale, ArrowScale, ArrowScale);
            _arrow_L.style = UITweener.Style.PingPong;
            _arrow_R.style = UITweener.Style.PingPong;
            _arrow_L.enabled = false;
            _arrow_R.enabled = false;

            Transform infoGroup = Anchor_Bottom.Find("InfoGroup");
            _groupInfo = infoGroup.gameObject;

            Transform btnHelp = infoGroup.Find("BtnHelp_1");
            _btnUpgrade = infoGroup.Find("Btn_Upgrade").gameObject;
            UILabel lb_btnUpgrade = _btnUpgrade.transform.Find("Label").GetComponent<UILabel>();
            lb_btnUpgrade.text = QLanguage.GetLangWithSpace("Totem_Button_Upgrade", 1);
            _labelLoopName = infoGroup.Find("Title").GetComponent<UILabel>();

            _labelSum_L = infoGroup.Find("Label_Sum_L").GetComponent<UILabel>();
            _labelFree_L = infoGroup.Find("Label_Free_Left_L").GetComponent<UILabel>();
            _labelFree_L.text = QLanguage.GetLangCustom("Totem_Free_Left");
            _labelRate_L = infoGroup.Find("Label_Rate_L").GetComponent<UILabel>();
            _labelRate_L.text = QLanguage.GetLangCustom("Common_Success_Rate") + " :";
            _labelCost_L = infoGroup.Find("Label_Cost_L").GetComponent<UILabel>();
            _labelCost_L.text = QLanguage.GetLangCustom("Totem_Essence_Cost");
            _labelSum_V = infoGroup.Find("Label_Sum_V").GetComponent<UILabel>();
            _labelFree_V = infoGroup.Find("Label_Free_Left_V").GetComponent<UILabel>();
            _labelRate_V = infoGroup.Find("Label_Rate_V").GetComponent<UILabel>();
            _labelCost_V = infoGroup.Find("Label_Cost_V").GetComponent<UILabel>();
            _SpriteFree = infoGroup.Find("Sprite_Free").GetComponent<UISprite>();
            // Hidden until UpdateUI_Handler knows whether the next node is free.
            _SpriteFree.gameObject.SetActive(false);
            _labelLoopClear = infoGroup.Find("Label_Loop_Clear").GetComponent<UILabel>();
            _labelLoopClear.text = QLanguage.GetLangCustom("Totem_Notice_Loop_Clear");

            Transform tAnchor_TopLeft = _panel.Find("Anchor_TopLeft");
            lb = tAnchor_TopLeft.Find("Label_Essence").GetComponent<UILabel>();
            lb.text = QLanguage.GetLangWithSpace("Common_Essence", 1);
            _labelEssence_V = lb = tAnchor_TopLeft.Find("Label_Essence_V").GetComponent<UILabel>();

            Transform HintSpot = _panel.Find("HintSpot");
            _NodeHint = HintSpot;
            _NodeHintTip = HintSpot.Find("tip");
            _nodeHintTipOffset = _NodeHintTip.localPosition;
            _labelNodeHint = _NodeHintTip.Find("Label").GetComponent<UILabel>();
            _spriteNodeHintFree = _NodeHintTip.Find("Sprite_Free").GetComponent<UISprite>();

            Transform noticePanel = UIRoot.Find("Panel_Notice");
            _groupNotice = noticePanel.gameObject;
            _labelNoticeTxt = noticePanel.Find("Label_Info").GetComponent<UILabel>();
            _labelNoticeBtnTxt = noticePanel.Find("Button/Label").GetComponent<UILabel>();
            Transform noticeBtn = noticePanel.Find("Button");

            // Notice panel stays hidden until ShowCongratulation.
            _groupNotice.SetActive(false);

            UIEventListener.Get(_btnUpgrade).onClick = OnClick_BtnUpgrade;
            UIEventListener.Get(btn_L.gameObject).onClick = OnClick_BtnLeft;
            UIEventListener.Get(btn_R.gameObject).onClick = OnClick_BtnRight;
            UIEventListener.Get(btnHelp.gameObject).onClick = OnClick_mBtnHelp_1;
            UIEventListener.Get(noticeBtn.gameObject).onClick = OnClick_ChangeLayer;

            // Both locks start set, so upgrade clicks are ignored until LockUI(false) runs and
            // ShowInfo(true) runs, which UpdateUI_Handler does itself; arrow clicks need only
            // LockUI(false).
            _locked = true;
            _lockInfo = true;
        }

        /// <summary>
        /// 根据图腾数据更新UI表现
        /// </summary>
        /// <param name="param"></param>
        private void UpdateUI_Handler(object param)
        {
            // The param must be a boxed int; anything else throws on the cast. Config, openable
            // node and free count come from this layer, while the sum and the count checks below
            // read currentLoop.
            int layer = (int)param;
            MagicLoopCfg cfg = _data.curLayerCfg[layer];
            int nodeId = _data.GetOpenableNodeId(layer);
            bool isFree = _data.IsTotemFree(nodeId);
            
            string propName = QLanguage.GetPropertyType(cfg.PaidPropType);
            string owner = QLanguage.GetTotemAttributeOwner(cfg.NodeType);
            _labelSum_L.text = QLanguage.GetLangCustom("Totem_Attribute_Sum").Replace("%1", owner).Replace("%2", propName);
            _labelSum_V.text = _data.GetSumPoints(currentLoop).ToString();

            _labelLoopName.text = QLanguage.GetLang(LangConfig.MAGICLOOP_NAME, cfg.Id);

            // An opened count above 9 counts as a cleared loop: stats are hidden, the clear notice
            // is shown, and the upgrade button is hidden and greyed. For example, 10 gives the
            // cleared view and 9 still shows costs.
            if (_data.curLayerOpenCount[currentLoop] > 9)
            {
                _labelFree_L.gameObject.SetActive(false);
                _labelRate_L.gameObject.SetActive(false);
                _labelFree_V.gameObject.SetActive(false);
                _labelRate_V.gameObject.SetActive(false);
                _labelCost_L.gameObject.SetActive(false);
                _labelCost_V.gameObject.SetActive(false);
                _SpriteFree.gameObject.SetActive(false);
                _labelLoopClear.gameObject.SetActive(true);
                _btnUpgrade.gameObject.SetActive(false);
                LockUpgradeButton( true );
            }
            else
            {
                _labelFree_L.gameObject.SetActive(true);
                _labelRate_L.gameObject.SetActive(true);
                _labelFree_V.gameObject.SetActive(true);
                _labelRate_V.gameObject.SetActive(true);
                _labelLoopClear.gameObject.SetActive(false);
                _btnUpgrade.gameObject.SetActive(true);
                LockUpgradeButton( false );

                // Rate labels were just shown above and are hidden again here for a free node,
                // which displays the free sprite instead of cost and rate.
                _labelCost_L.gameObject.SetActive(!isFree);
                _labelCost_V.gameObject.SetActive(!isFree);
                _labelRate_L.gameObject.SetActive(!isFree);
                _labelRate_V.gameObject.SetActive(!isFree);
                _SpriteFree.gameObject.SetActive(isFree);

                _labelFree_V.text = QLanguage.GetLangCustom("Totem_Free_Left_value").Replace("%1",
                    _data.CountToFree(_data.curLayerOpenCount[layer]).ToString());

                // Rate and cost texts are refreshed only for paid nodes; for free nodes they keep
                // old text but are hidden.
                if (!isFree)
                {
                    _labelRate_V.text = QLanguage.GetLangCustom("Totem_Precent_Rate").Replace("%1",
                        _data.GetSucceedRate(cfg, nodeId).ToString());
                    _labelCost_V.text = _data.GetEssenceCost(cfg, nodeId).ToString();
                }
            }

            // Refreshes the essence label without waiting for a player-info event.
            UpdatePlayerInfo_Handler(null);

            // Fades the info group in and clears _lockInfo so upgrade clicks are accepted again.
            ShowInfo(true);

            // When the pulse stops, the scale is reset to one, because disabling a tween leaves
            // the arrow at whatever mid-pulse scale it had.
            if (_data.curLayerOpenCount[currentLoop] >= QTotemData.LOOP_NODE_NUM)
            {
                _arrow_L.enabled = true;
                _arrow_R.enabled = true;
                _arrow_L.PlayForward();
                _arrow_R.PlayForward();
            }
            else
            {
                _arrow_L.transform.localScale = Vector3.one;
                _arrow_R.transform.localScale = Vector3.one;
                _arrow_L.enabled = false;
                _arrow_R.enabled = false;
            }
        }

        private void UpdatePlayerInfo_Handler(object param)
        {
            _labelEssence_V.text = QYPlayerInfoData.Instance.Essence.ToString();
        }

        /// <summary>
        /// needUpdateInvenss is set only after a successful upgrade, so the combat-power request is
        /// sent only when something changed during this visit.
        /// </summary>
        private void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_Totem");
            QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, 8, -1);

            if (needUpdateInvenss)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest(true);      // 刷新战力
            }
        }

        private void OnClick_BtnUpgrade(GameObject obj)
        {
            // Ignored while input is locked or while the info group is hidden or fading out.
            if (_locked || _lockInfo)
            {
                return;
            }

            int nodeId = _data.GetOpenableNodeId(currentLoop);

            // Only node ids below LOOP_NODE_NUM are openable; any other value shows the all-opened
            // tip.
            if (nodeId < QTotemData.LOOP_NODE_NUM)
            {
                MagicLoopCfg cfg = _data.curLayerCfg[currentLoop];
                int cost = _data.GetEssenceCost(cfg, nodeId);

                // The open request is sent only if current essence covers the cost; otherwise the
                // essence purchase UI opens.
                if (QYPlayerInfoData.Instance.Essence >= cost)
                {
                    _data.RequestLightMagicNodeRequest();
                }
                else
                {
                    QCommon.CreateBuyEssence();  
                }
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Open_Skill_Totem_All_Opened"),
                    3, 1, 0f);
            }
        }

        private void OnClick_BtnLeft(GameObject obj)
        {
            // Arrows check only _locked, so the loop can be switched while the info group is
            // hidden.
            if (_locked)
            {
                return;
            }

            // The controller only raises the event; whichever code listens for it changes the
            // loop.
            QEventCenter.Instance.SendEvent(QEventType.EVENT_UI_TOTEM_LOOP_LEFT, null);
        }

        private void OnClick_BtnRight(GameObject obj)
        {
            if (_locked)
            {
                return;
            }

            QEventCenter.Instance.SendEvent(QEventType.EVENT_UI_TOTEM_LOOP_RIGHT, null);
        }

        private void OnClick_ChangeLayer(GameObject obj)
        {
            // Releases the scene-event mask set by ShowCongratulation before deciding whether to
            // move on.
            maskSceneEvent = false;
            // Below the max layer, message block 2431 is ended and the next level is requested; at
            // the max layer the button only closes the notice.
            if (!_data.IsAtMaxLayer())
            {
                QMessageService.Instance.EndBlockMsg(2431);
                _data.RequestGetMagicLevel();
            }
            
            _groupNotice.SetActive(false);
        }

        #region 暴露接口

        public void LockUI(bool locked)
        {
            _locked = locked;
        }

        /// <summary>
        /// Hiding also sets _lockInfo, so the upgrade button ignores clicks during the fade-out and
        /// while hidden.
        /// </summary>
        public void ShowInfo(bool show)
        {
            _lockInfo = !show;
            float alpha = show ? 1.0f : 0;
            TweenAlpha.Begin(_groupInfo, SHOW_HIDE_TIME, alpha);
        }

        public void ShowUpgradeTip(MagicLoopCfg loopCfg, bool isFree, bool succeeded)
        {
            StringBuilder sb = new StringBuilder();

            // A failure shows a single tip and returns without setting needUpdateInvenss.
            if (!succeeded)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Totem_Open_Node_Failed"),
                    3, 1, 0f);

                return;
            }

            if (isFree)
            {
                sb.Append(QLanguage.GetLangCustom("Totem_Open_Free_Node"));
            }
            // Builds NGUI colour markup of the form [colour]text[-]; for a free node the result
            // reads free-prefix, then [yellow]owner[-], then [green]prop+value[-], with colour
            // codes taken from language keys.
            sb.AppendFormat("[{0}]{1}[-]", QLanguage.GetLangCustom("Totem_Text_Color_Yellow"),
                QLanguage.GetTotemAttributeOwner(loopCfg.NodeType));

            // The free or paid value and property type are picked together, so the name always
            // matches its amount.
            string value = isFree ? loopCfg.FreePropValue.ToString() : loopCfg.PaidPropValue.ToString();
            string propName = QLanguage.GetPropertyType(isFree ? loopCfg.FreePropType : loopCfg.PaidPropType);

            sb.AppendFormat("[{0}]{1}+{2}[-]", QLanguage.GetLangCustom("Totem_Text_Color_Green"), propName, value);

            QCommon.CreateAutoTips(sb.ToString(),
                3, 1, 0f);

            needUpdateInvenss = true;
        }

        // 两种情况，1是通关，2是清空
        public void ShowCongratulation()
        {
            // The scene-event mask stays on until the notice button runs OnClick_ChangeLayer.
            maskSceneEvent = true;

            _groupNotice.SetActive(true);

            // The max-layer case gets an OK button; otherwise the button leads to the next layer.
            if (_data.IsAtMaxLayer())
            {
                _labelNoticeTxt.text = QLanguage.GetLangCustom("Totem_Notice_All_Clear");
                _labelNoticeBtnTxt.text = QLanguage.GetLangWithSpace("Common_OK", 1);
            }
            else
            {
                _labelNoticeTxt.text = QLanguage.GetLangCustom("Totem_Notice_Layer_Clear");
                _labelNoticeBtnTxt.text = QLanguage.GetLangCustom("Totem_Notice_Btn_Next");
            }
        }

        // 界面节点Icon提示
        Vector3 nodeTipOffset = new Vector3(4.0f, 45.0f, 0.0f);
        /// <summary>
        /// Gates the per-frame tracking in LateUpdate.
        /// </summary>
        bool showNodeTip;
        Transform _sceneNode;
        Camera _sceneCamera;

        /// <summary>
        /// Stores the node and camera for LateUpdate to follow. The tip flips for node ids above 4:
        /// id 5 places it at minus the offset, and id 4 at the offset itself.
        /// </summary>
        public void ShowUINodeTip(Transform node, Camera cam)
        {
            _sceneNode = node;
            _sceneCamera = cam;
            showNodeTip = true;
            int nodeId = _data.GetOpenableNodeId(currentLoop);
            _NodeHintTip.localPosition = nodeId > 4 ? -_nodeHintTipOffset : _nodeHintTipOffset;

            MagicLoopCfg cfg = _data.curLayerCfg[currentLoop];
            // Despite its name, owner ends up holding the property type name.
            string owner = string.Empty;
            string value = string.Empty;

            bool free = _data.IsTotemFree(nodeId);
            if (free)
            {
                owner = QLanguage.GetPropertyType(cfg.FreePropType);
                value = cfg.FreePropValue.ToString();
            }
            else
            {
                owner = QLanguage.GetPropertyType(cfg.PaidPropType);
                value = cfg.PaidPropValue.ToString();
            }

            _spriteNodeHintFree.enabled = free;
            // The template receives only %1 and %3; no %2 replacement is made.
            _labelNodeHint.text = QLanguage.GetLangCustom("Totem_Node_Hint_Tip").Replace("%1", owner).Replace("%3", value);

            TweenAlpha.Begin(_NodeHint.gameObject, SHOW_HIDE_TIME, 1.0f);
        }

        public void HideUINodeTip()
        {
            // The flag is cleared first so LateUpdate stops moving the hint while it fades out.
            showNodeTip = false;
            TweenAlpha.Begin(_NodeHint.gameObject, SHOW_HIDE_TIME, 0);
        }

        /// <summary>
        /// Runs after Update so the hint follows the node's position for this frame. A destroyed
        /// node or camera compares equal to null here and hides the tip.
        /// </summary>
        void LateUpdate()
        {
            if (showNodeTip)
            {
                if (_sceneNode == null || _sceneCamera == null)
                {
                    HideUINodeTip();
                }
                else
                {
                    // Maps the node through the scene camera's viewport to the UI camera, with z
                    // zeroed, then into panel space plus nodeTipOffset. A node at viewport (0.5,
                    // 0.5) lands at the UI camera's centre, shifted 4 right and 45 up.
                    Vector3 vp = _sceneCamera.WorldToViewportPoint(_sceneNode.position);
                    vp.z = 0;
                    Vector3 worldpoint = _uiCamera.ViewportToWorldPoint(vp);
                    _NodeHint.localPosition = _mainPanel.InverseTransformPoint(worldpoint) + nodeTipOffset;
                }
            }
        }

        #endregion 
        
        //是否变灰
        public void LockUpgradeButton(bool l )
        {
            // Passing true greys out and disables the UIButton, which must exist on _btnUpgrade.
            _btnUpgrade.GetComponent<UIButton>().isEnabled = !l;
        }
        #endregion 
    }
}
