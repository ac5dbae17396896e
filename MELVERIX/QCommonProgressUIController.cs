/*
 * Shows a timed progress bar that Lua can set up through SetParam, which resets the bar to zero
 * and sets its caption, duration, finish callback and a parameter for it. Update fills the bar
 * over that duration. Once full, it clears the NPC collecting flag, removes UI_CommonProgress and
 * passes the stored parameter to the callback. A click, when allowed, sends the basic-talk finish
 * event and closes the window without running the callback.
 */
using System;
using UnityEngine;

namespace MELVERIX
{
    [ExportToLua]
    public class QCommonProgressUIController : QBaseController
    {
        public delegate void ProgressFinishCallBack(object param);

        private ProgressFinishCallBack callback;
        private object callbackParam;

        private UIProgressBar Progress;
        private UILabel ProgressText;

        private bool EnableClick;

        private float TOTAL_TIME = 5f;

        protected override void PreInit()
        {
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
            // Resetting on destroy as well as in SetParam leaves the bar at zero for its next use.
            Progress.value = 0f;
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            Transform root = transform.Find("Root/Panel");
            Progress = root.Find("Progress").GetComponent<UIProgressBar>();
            ProgressText = Progress.transform.Find("Label").GetComponent<UILabel>();
            Progress.value = 0.0f;

            UIEventListener.Get(Progress.gameObject).onClick = OnClick_ProgressBar;
        }

        [ExportToLua]
        public void SetParam(string content, ProgressFinishCallBack _callback, object param, float time = 5f, bool enableClick = true)
        {
            Progress.value = 0f;
            ProgressText.text = content;
            callback = _callback;
            callbackParam = param;
            TOTAL_TIME = time;
            // When false, clicks on the bar are ignored and only the timer ends the window.
            EnableClick= enableClick;
        }

        private void OnClick_ProgressBar(GameObject obj)
        {
            if (EnableClick)
            {
                QEventCenter.Instance.SendEvent(EGameEvent.EVENT_FINISH_PLAYERBASICTALK, null);
                CloseCurrentUi();
            }
        }

        private void CloseCurrentUi()
        {
            QCollectionNpcData.Instance.isNpcCollecting = false;
            QUIManager.Instance.RemoveUIByName("UI_CommonProgress");
        }

        void Update()
        {
            // Example: with time 2 and 0.05 s frames the bar gains 0.025 per frame and reaches 1
            // after 40 frames.
            Progress.value += Time.deltaTime / TOTAL_TIME;
            if (Progress.value >= 1f)
            {
                CloseCurrentUi();
                if (callback != null)
                {
                    callback(callbackParam);
                }
            }
        }
    }
}
