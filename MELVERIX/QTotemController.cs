/*
 * Runs the totem scene, showing one loop of the current layer at a time and sliding between loops
 * on a swipe or a loop event. PreInit fetches or requests the data, places the scene, hooks up
 * swipes and loads two portal models and the UI. OnResReady waits until all of these are in place
 * and PostInit has run before it shows the UI and builds the view. BeginChangeLoop slides the
 * incoming and outgoing models between two locators with iTween, and each tween's EndChangeLoop
 * releases one step of QTotemData's wait counter. That counter is the lock that blocks new
 * transitions until both tweens have finished.
 */
using ProtoBuf;
using System.Collections;
using UnityEngine;

namespace MELVERIX
{
    public class QTotemController : QBaseController
    {
        /// <summary>
        /// Passed to EndChangeLoop through iTween's oncompleteparams. preserve is true for the
        /// model coming in and false for the one going out.
        /// </summary>
        private class ChangeLayerParam
        {
            public Transform locator;
            public GameObject model;
            public int loop;
            public bool preserve;
        }

        /// <summary>
        /// Two slots are enough because only one model is visible, plus the one sliding in during a
        /// transition. Loop n uses model slot n % 2.
        /// </summary>
        private static int MAX_VISIBLE_BESIDE_LAYER { get { return 2; } }
        private static float TOTEM_SCENE_OFFSET { get { return 1000.0f; } }
        private static string ProtolNames { get { return "Model/TotemPortal"; } }
        /// <summary>
        /// Distance along the layer's local x axis between the shown position and the off-screen
        /// position. It is scaled by the swipe direction, -1 or +1.
        /// </summary>
        private Vector3 LoopMovingDistance { get { return new Vector3(10, 0, 0); } }
        /// <summary>
        /// currentLocator is the locator that holds the visible model, and currentPos is that
        /// model's slot. Both flip between 0 and 1 on each transition.
        /// </summary>
        private int currentLocator = 0;
        private int currentPos = 0;

        private Camera _sceneCamera;
        private Transform _mTransform;
        private Transform m_layer;

        private readonly Transform[] m_totemLocators = new Transform[MAX_VISIBLE_BESIDE_LAYER];
        private readonly GameObject[] m_totemsModels = new GameObject[MAX_VISIBLE_BESIDE_LAYER];
        private readonly QTotemPortal[] m_totems = new QTotemPortal[MAX_VISIBLE_BESIDE_LAYER];

        private QTotemData _data;
        private QTotemUIController _uiController;
        private bool _started = false;
        /// <summary>
        /// Counts model load attempts. OnResReady needs it to reach MAX_VISIBLE_BESIDE_LAYER.
        /// </summary>
        private int _uiModelOK;
        private bool _uiLoading = false;
        /// <summary>
        /// True while a magic-level request is in flight and its response message block is open.
        /// OnResReady clears it.
        /// </summary>
        private bool _waitForData = false;

        #region override from IQGameMode
        /// <summary>
        /// LoadModels and LoadUI each call OnResReady, but those calls do nothing yet because
        /// _started stays false until PostInit.
        /// </summary>
        protected override void PreInit()
        {
            _started = false;

            //data preparation
            PrepareTotemData();

            //scene cam
            QTotemData.Instance.maskSceneEvent = true;
            _mTransform = transform;
            _mTransform.position = new Vector3(TOTEM_SCENE_OFFSET, 0, 0);
            var cam = _mTransform.Find("Main Camera");
            _sceneCamera = cam.GetComponent<Camera>();
            SwipeRecognizer swipe = gameObject.AddComponent<SwipeRecognizer>();
            // OnSwipe ignores gestures while maskSceneEvent is set. maskSceneEvent is set a few
            // lines above and cleared in UpdateTotemStatus_Handler.
            swipe.OnGesture += OnSwipe;

            //locators
            m_layer = transform.Find("Layers");
            // The locator children are found by the names Locator_1 and Locator_2.
            for (int i = 0; i < MAX_VISIBLE_BESIDE_LAYER; i++)
                m_totemLocators[i] = m_layer.Find("Locator_" + (i + 1));

            currentLocator = 0;
            _uiModelOK = 0;

            LoadModels();
            LoadUI();
        }

        /// <summary>
        /// _started must be true before DoEnable, otherwise DoEnable returns early and the view is
        /// never built.
        /// </summary>
        protected override void PostInit()
        {
            _OnFirstUpdate();
            _started = true;
            DoEnable();
        }

        /// <summary>
        /// After start, the wait counter goes up so that swipes stay blocked.
        /// UpdateTotemStatus_Handler, reached through OnResReady, then clears the counter. If the
        /// UI was removed by DoDisable, LoadUI recreates it.
        /// </summary>
        protected override void DoEnable()
        {
            QSoundManager.Instance.MoveListenerTo(transform);

            if (!_started)
                return;
            _data.WaitForReady();
            if (_uiController != null)
            {
                OnResReady();
            }
            else
            {
                LoadUI();
            }
        }

        /// <summary>
        /// Stored on the QTotemData singleton, not on this component. QTotemData's response
        /// handlers and PreInit read and write the same value.
        /// </summary>
        private bool maskSceneEvent
        {
            get { return QTotemData.Instance.maskSceneEvent; }
            set { QTotemData.Instance.maskSceneEvent = value; }
        }

        /// <summary>
        /// The selected loop also lives on the singleton, where GetMagicLevelResponse_Handler sets
        /// it to 0 on the first response.
        /// </summary>
        private int currentLoop
        {
            get { return QTotemData.Instance.currentSelectedLoop; }
            set { QTotemData.Instance.currentSelectedLoop = value; }
        }

        private void _OnFirstUpdate()
        {
        }

        /// <summary>
        /// Stopping the tweens means their EndChangeLoop callbacks never run, so the wait counter
        /// is reset by hand. Otherwise it would stay above zero and block transitions.
        /// </summary>
        protected override void DoDisable()
        {
            if (_uiController != null)
            {
                QUIManager.Instance.RemoveUIByName("UI_Totem");
                _uiController = null;
            }
            for (int i = 0; i < MAX_VISIBLE_BESIDE_LAYER; i++)
            {
                iTween.Stop(m_totemLocators[i].gameObject);
                m_totemsModels[i].SetActive(false);
            }
            _data.ResetSignal();
        }

        public override void PreDestroy()
        {
            QSoundManager.Instance.MoveListenerToGlobal();
        }

        protected override void DoDestroy()
        {
            //clear saved object
            QUIManager.Instance.RemoveUIByName("UI_Totem");
        }
        #endregion


        #region events
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventDefine.TOTEM_UPDATE_STATUS, UpdateTotemStatus_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.TOTEM_UPDATE, UpdateTotem_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.TOTEM_LOOP_LEFT, TotemLoopLeft_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.TOTEM_LOOP_RIGHT, TotemLoopRight_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.TOTEM_ANIM_FINISH, AnimFinished_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.TOTEM_ACTION_FINISH, ActionFinished_Handler);

        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventDefine.TOTEM_UPDATE_STATUS, UpdateTotemStatus_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.TOTEM_UPDATE, UpdateTotem_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.TOTEM_LOOP_LEFT, TotemLoopLeft_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.TOTEM_LOOP_RIGHT, TotemLoopRight_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.TOTEM_ANIM_FINISH, AnimFinished_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.TOTEM_ACTION_FINISH, ActionFinished_Handler);
        }
        #endregion

        #region -helper-

        //load each model
        private void LoadModels()
        {
            for (int i = 0; i < MAX_VISIBLE_BESIDE_LAYER; i++)
            {
                // The same prefab is loaded once per slot. The index suffix on the name tells the
                // two copies apart.
                var go = QResourceManager.LoadResource(ProtolNames);
                if (go != null)
                {
                    go.name = go.name + i;
                    var trans = go.transform;
                    // Both models start under the first locator. ChangeLoop and BeginChangeLoop
                    // later reparent the one in use.
                    trans.parent = m_totemLocators[0];
                    trans.LocalNormalize();

                    m_totemsModels[i] = go;
                    m_totems[i] = go.GetComponent<QTotemPortal>();
                    go.SetActive(false);
                }
                // Counted whether or not the load returned an object.
                _uiModelOK++;
                OnResReady();
            }
        }

        //ui resource
        private void LoadUI()
        {
            // Does nothing if a controller already exists or a creation is under way.
            if (_uiController == null && !_uiLoading)
            {
                _uiLoading = true;
                QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_Totem");
                // Parenting the UI root to this object keeps it in this object's transform
                // hierarchy.
                ui.objRoot.transform.parent = transform;
                _uiController = ui.objRoot.GetComponent<QTotemUIController>();
                OnResReady();
                _uiLoading = false;
            }
        }

        /// <summary>
        /// With no cached data, this sends the magic-level request and blocks that response message
        /// ID. OnResReady ends the block once all resources are ready. With cached data, the view
        /// can be built straight away.
        /// </summary>
        private void PrepareTotemData()
        {
            _data = QTotemData.Instance;
            if (_data.noData)
            {
                _data.RequestGetMagicLevel();
                _waitForData = true;

                //block input
                QMessageService.Instance.BeginBlockMsg(MsgProtoID.kGetMagicLevelResponse);
            }
            else
            {
                _waitForData = false;
            }
        }

        /// <summary>
        /// Runs the first time all three conditions hold: the UI exists, both models were counted
        /// and PostInit has run. While waiting for data it only ends the block, and the server
        /// response then raises TOTEM_UPDATE_STATUS, which builds the view. With cached data it
        /// builds the view directly.
        /// </summary>
        private void OnResReady()
        {
            if (_uiController != null && _uiModelOK == MAX_VISIBLE_BESIDE_LAYER && _started)
            {
                _uiController.gameObject.SetActive(true);
                if (_waitForData)
                {
                    // unblock input
                    QMessageService.Instance.EndBlockMsg(MsgProtoID.kGetMagicLevelResponse);
                    _waitForData = false;
                }
                else
                {
                    UpdateTotemStatus_Handler(null);
                }
            }
        }
        #endregion

        #region -scene controlling-
        /// <summary>
        /// param is the bool result raised by LightMagicNodeResponse_Handler, which has already
        /// stored the new open count on success. Example: the count goes from 3 to 4, so nodeid 4
        /// becomes 3, the node just lit, and its status is Enabled because 3 &lt; 4. On failure
        /// nodeid stays at the node that was tried and is marked Special with the failed effect.
        /// </summary>
        private void UpdateTotem_Handler(object param)
        {
            bool resutl = (bool)param;
            _uiController.HideUINodeTip();
            _uiController.LockUpgradeButton(true);

            var tmptotem = m_totems[currentPos];
            int nodeid = _data.GetOpenableNodeId(currentLoop);
            if (resutl)
            {
                nodeid--;
                int status = _data.GetNodeStatus(currentLoop, nodeid);
                tmptotem.UpdateTotemNodeState(nodeid, status);
            }
            else
            {
                tmptotem.UpdateTotemNodeState(nodeid, (int)QTotemData.NodeState.Special);
                tmptotem.AddFxOnNode(nodeid, QTotemPortal.FailedFX, tmptotem.failedFXOffset);
            }
            // In the failure case the free-node check uses the node that was tried. In the success
            // case it uses the node just lit.
            _uiController.ShowUpgradeTip(_data.curLayerCfg[currentLoop], _data.IsTotemFree(nodeid), resutl);
            if (resutl && _data.IsLayerCleared())
            {
                _uiController.ShowCongratulation();
            }
        }

        private void TotemLoopLeft_Handler(object param)
        {
            BeginChangeLoop(true);
        }

        private void TotemLoopRight_Handler(object param)
        {
            BeginChangeLoop(false);
        }

        /// <summary>
        /// Rebuilds the view for the selected loop and unlocks input. SignalReady followed by
        /// ResetSignal leaves the counter at zero whatever its value was.
        /// </summary>
        private void UpdateTotemStatus_Handler(object param)
        {
            ChangeLoop(currentLoop);
            _uiController.LockUI(false);
            _data.SignalReady();
            _data.ResetSignal();
            maskSceneEvent = false;
        }

        /// <summary>
        /// param is the id of the node whose animation ended. The next openable node is refreshed
        /// only if it is at most one past that id and lies in the range 0 to LOOP_NODE_NUM - 1.
        /// </summary>
        private void AnimFinished_Handler(object param)
        {
            //update state of next node
            int idNext = _data.GetOpenableNodeId(currentLoop);
            if (idNext <= (int)param + 1 && idNext < QTotemData.LOOP_NODE_NUM && idNext >= 0)
            {
                var tmptotem = m_totems[currentPos];
                int status = _data.GetNodeStatus(currentLoop, idNext);
                tmptotem.UpdateTotemNodeState(idNext, status);
            }
        }

        private void ActionFinished_Handler(object param)
        {
            int nodeid = _data.GetOpenableNodeId(currentLoop);
            QEventCenter.Instance.SendEvent(QEventDefine.TOTEM_IND_FILTERED, currentLoop);
            ShowUINodeTip(nodeid);
        }

        /// <summary>
        /// Pending timer events from earlier actions are removed so they cannot fire against the
        /// new loop. Example: loop 5 maps to slot 1, only model 1 stays active, and it is moved
        /// onto the current locator at the layer origin.
        /// </summary>
        private void ChangeLoop(int loopID)
        {
            QEventCenter.Instance.RemoveTimerEvent(QEventDefine.TOTEM_ANIM_FINISH);
            QEventCenter.Instance.RemoveTimerEvent(QEventDefine.TOTEM_ACTION_FINISH);
            _data.ResetSignal();

            currentLoop = loopID;
            currentPos = currentLoop % MAX_VISIBLE_BESIDE_LAYER;
            for (int i = 0; i < MAX_VISIBLE_BESIDE_LAYER; i++)
            {
                m_totemsModels[i].SetActive(i == currentPos);
            }

            var newLocator = m_totemLocators[currentLocator];
            newLocator.localPosition = Vector3.zero;
            m_totemsModels[currentPos].transform.parent = newLocator;

            QEventCenter.Instance.SendEvent(QEventDefine.TOTEM_IND_FILTERED, currentLoop);

            int id = _data.GetOpenableNodeId(currentLoop);
            ShowUINodeTip(id);
            int layerId = _data.GetLoopLayer();
            m_totems[currentPos].ShowTotem(layerId, currentLoop);
        }

        /// <summary>
        /// Returns while a load or transition still holds the wait counter. Example, going left
        /// from loop 0: dir is -1, and preLoop is (0 - 1 + 8) % 8 = 7. Locator and slot indices
        /// just toggle, for example (0 - 1 + 2) % 2 = 1.
        /// </summary>
        private void BeginChangeLoop(bool left)
        {
            if (!_data.isReady)
                return;

            QEventCenter.Instance.RemoveTimerEvent(QEventDefine.TOTEM_ANIM_FINISH);
            QEventCenter.Instance.RemoveTimerEvent(QEventDefine.TOTEM_ACTION_FINISH);

            int dir = left ? -1 : 1;
            int preLoop = (currentLoop + 1 * dir + QTotemData.LAYER_LOOP_NUM) % QTotemData.LAYER_LOOP_NUM;
            int preLocator = (currentLocator + 1 * dir + MAX_VISIBLE_BESIDE_LAYER) % MAX_VISIBLE_BESIDE_LAYER;
            // Recomputed from currentLoop so the outgoing slot matches the loop now on screen.
            currentPos = currentLoop % MAX_VISIBLE_BESIDE_LAYER;
            int prePos = (currentPos + 1 * dir + MAX_VISIBLE_BESIDE_LAYER) % MAX_VISIBLE_BESIDE_LAYER;

            //prevent from manual tapping
            _data.WaitForReady();
            // One increment per tween. Each EndChangeLoop signals once, so isReady turns true only
            // after both tweens have finished.
            _data.WaitForReady();

            _uiController.LockUI(true);
            _uiController.ShowInfo(false);
            _uiController.HideUINodeTip();

            // The incoming locator moves from +10·dir on local x to the origin, and the outgoing
            // one moves from the origin to -10·dir. Going left, for example, the new model comes
            // in from -10 while the old one leaves toward +10.
            Vector3 targetDetail = LoopMovingDistance * dir;
            Vector3 preWorld = m_layer.TransformPoint(targetDetail);
            Vector3 curWorld = m_layer.TransformPoint(Vector3.zero);
            Vector3 exitOrigin = curWorld;
            Vector3 exitWorld = m_layer.TransformPoint(-targetDetail);

            // The incoming locator is placed off-screen first so its tween starts from the first
            // path point.
            m_totemLocators[preLocator].localPosition = targetDetail;
            m_totemsModels[prePos].SetActive(true); /// just enter so update model first
            var tmpTrans = m_totemsModels[prePos].transform;
            tmpTrans.parent = m_totemLocators[preLocator];
            tmpTrans.LocalNormalize();
            int layerId = _data.GetLoopLayer();
            m_totems[prePos].ShowTotem(layerId, preLoop);

            //from locator to locator
            Vector3[] enterShrink = new Vector3[2];
            Vector3[] exitShrink = new Vector3[2];
            enterShrink[0] = preWorld;
            enterShrink[1] = curWorld;
            exitShrink[0] = exitOrigin;
            exitShrink[1] = exitWorld;

            // Both tweens use the same time and ease, so the two models move in step.
            float iTime = 1f;

            var enterParam = new ChangeLayerParam()
            {
                locator = m_totemLocators[preLocator],
                model = m_totemsModels[prePos],
                loop = preLoop,
                preserve = true,
            };

            // iTween calls EndChangeLoop by its name string, so renaming that method breaks the
            // callback.
            Hashtable intoparams = iTween.Hash("path", enterShrink, "easeType", iTween.EaseType.easeInOutSine, "time", iTime,
                "oncomplete", "EndChangeLoop", "oncompletetarget", gameObject, "oncompleteparams", enterParam);
            iTween.MoveTo(m_totemLocators[preLocator].gameObject, intoparams);

            var exitParam = new ChangeLayerParam()
            {
                locator = m_totemLocators[currentLocator],
                model = m_totemsModels[currentPos],
                loop = currentLoop,
            };

            Hashtable exitparams = iTween.Hash("path", exitShrink, "easeType", iTween.EaseType.easeInOutSine, "time", iTime,
                "oncomplete", "EndChangeLoop", "oncompletetarget", gameObject, "oncompleteparams", exitParam);
            iTween.MoveTo(m_totemLocators[currentLocator].gameObject, exitparams);

            // The indices now point at the incoming model. currentLoop changes only when the
            // incoming tween completes.
            currentLocator = preLocator;
            currentPos = prePos;
        }

        /// <summary>
        /// Called once per tween. The incoming side commits the loop, re-centres its locator, shows
        /// the node tip and unlocks the UI. The outgoing side hides its model.
        /// </summary>
        private void EndChangeLoop(object p)
        {
            ChangeLayerParam loopInfo = (ChangeLayerParam)p;
            if (loopInfo.preserve)
            {
                currentLoop = loopInfo.loop;
                loopInfo.locator.localPosition = Vector3.zero;
                QEventCenter.Instance.SendEvent(QEventDefine.TOTEM_IND_FILTERED, loopInfo.loop);

                int nodeid = _data.GetOpenableNodeId(currentLoop);
                ShowUINodeTip(nodeid);
                //free to use ui
                _data.SignalReady();
                _uiController.LockUI(false);
            }
            else
            {
                loopInfo.model.SetActive(false);
                _data.SignalReady();
            }
        }
        #endregion

        /// <summary>
        /// Shows the tip only for a node index from 0 to LOOP_NODE_NUM - 1. A fully opened loop,
        /// with an open count of 10, hides it.
        /// </summary>
        private void ShowUINodeTip(int id)
        {
            if (id > -1 && id < QTotemData.LOOP_NODE_NUM)
            {
                _uiController.ShowUINodeTip(m_totems[currentPos].GetNodeTransform(id), _sceneCamera);
            }
            else
            {
                _uiController.HideUINodeTip();
            }
        }

        #region -input control-

        /// <summary>
        /// A rightward swipe, including the diagonals, moves with dir -1, and a leftward swipe
        /// moves with dir +1. Right is checked first.
        /// </summary>
        private void OnSwipe(SwipeGesture gesture)
        {
            if (maskSceneEvent) return;

            if ((gesture.Direction & (FingerGestures.SwipeDirection.Right | FingerGestures.SwipeDirection.UpperRightDiagonal | FingerGestures.SwipeDirection.LowerRightDiagonal)) != 0)
            {
                BeginChangeLoop(true);
            }
            else if ((gesture.Direction & (FingerGestures.SwipeDirection.Left | FingerGestures.SwipeDirection.UpperLeftDiagonal | FingerGestures.SwipeDirection.LowerLeftDiagonal)) != 0)
            {
                BeginChangeLoop(false);
            }
        }

        #endregion
    }
}
