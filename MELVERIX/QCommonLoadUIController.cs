/*
 * Drives a timed loading bar. SetParam sets the title, bar caption, finish callback and duration.
 * Update then advances the bar each frame by the share of that duration that has passed. When the
 * bar fills, it clears the NPC collecting flag, turns this component off and fires the callback.
 * Clicking the bar clears the flag early without firing it.
 */
using System;
using UnityEngine;

namespace MELVERIX
{
    public class QCommonLoadUIController : QBaseController
    {
        public delegate void ProgressFinishCallBack();

        private ProgressFinishCallBack callback;

        private UIProgressBar Progress;
        private UILabel Title;
        private UILabel ProgressText;

        /// <summary>
        /// Seconds the bar takes to go from 0 to 1; SetParam overwrites it and defaults it to 5.
        /// </summary>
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
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            Transform root = transform.Find("Panel");
            Title = root.Find("Title").GetComponent<UILabel>();
            Progress = root.Find("Progress").GetComponent<UIProgressBar>();
            ProgressText = Progress.transform.Find("Label").GetComponent<UILabel>();
            Progress.value = 0.0f;

            UIEventListener.Get(Progress.gameObject).onClick = OnClick_ProgressBar;
        }

        public void SetParam(string title, string content, ProgressFinishCallBack _callback, float time = 5f)
        {
            Title.text = title;
            ProgressText.text = content;
            callback = _callback;
            TOTAL_TIME = time;
        }

        /// <summary>
        /// A click only clears the collecting flag; it neither stops Update nor runs the callback.
        /// </summary>
        private void OnClick_ProgressBar(GameObject obj)
        {
            CloseCurrentUi();
        }

        public static void CloseCurrentUi()
        {
            QCollectionNpcData.Instance.isNpcCollecting = false;
        }

        /// <summary>
        /// Once the value reaches 1 this branch runs once: it disables this component so Update
        /// stops, then runs the callback if one was given.
        /// </summary>
        void Update()
        {
            // Example: with TOTAL_TIME 5 and 0.02 s frames each frame adds 0.004, so the bar fills
            // after about 250 frames.
            Progress.value += Time.deltaTime / TOTAL_TIME;
            if (Progress.value >= 1f)
            {
                CloseCurrentUi();
                enabled = false;
                if (callback != null)
                {
                    callback();
                }
            }
        }
    }
}
