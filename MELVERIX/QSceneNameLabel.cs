/*
 * Timed banner that shows a scene name. ShowSceneName resets the timer and activates the object.
 * Update waits delay seconds, then spawns a HUD effect and plays the label's alpha tweens once,
 * and every frame it sizes the panel's clip rectangle and alpha by a 0 to 1 rate. Everything is
 * hidden once the timer passes lifeTime. The fade timings are measured from the end of the delay.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QSceneNameLabel : QBaseController
    {
        GameObject _fx;
        UILabel _label;
        UIPanel _panel;
        UISprite _BG;
        Transform _root;

        public float startTime;
        /// <summary>
        /// Compared with the raw timer, which includes delay, unlike the fade times.
        /// </summary>
        public float lifeTime = 5;
        public float fadeInTime = 1;
        public float endTime = 2.5f;
        public float fadeOutTime = 1;

        public float delay = 1;

        /// <summary>
        /// Seconds since ShowSceneName, accumulated from scaled deltaTime.
        /// </summary>
        float _time;

        /// <summary>
        /// Full width and height of the reveal, taken from the background's BoxCollider.
        /// </summary>
        Vector2 _rectLabel;
        Vector2 _posLabel;
        bool _started;

        public bool isOver
        {
            get { return _time > lifeTime; }
        }

        protected override void PreInit()
        {
            _root = transform;

            _label = _root.Find("Panel/Label").GetComponent<UILabel>();
            _panel = _root.Find("Panel").GetComponent<UIPanel>();
            _BG = _root.Find("Panel/BG").GetComponent<UISprite>();
            _posLabel = _label.transform.localPosition;

            _rectLabel = _BG.GetComponent<BoxCollider>().size;

            // Starts hidden; ShowSceneName activates it.
            gameObject.SetActive(false);
        }

        void Update()
        {
            _time += Time.deltaTime;

            if (_time > delay)
            {
                // _started makes Show run once per ShowSceneName call.
                if (!_started)
                {
                    Show();
                    _started = true;
                }

                ChangeClip();

                if (_time > lifeTime)
                {
                    Hide();
                }
            }
        }

        void ChangeClip()
        {
            // The rate stays 0 outside the three windows. With the defaults (startTime 0,
            // fadeInTime 1, endTime 2.5, fadeOutTime 1), the rate is 0.5 at 0.5 s after the delay,
            // 1 from 1 s to 2.5 s, 0.5 at 3 s and 0 after 3.5 s.
            float rate = 0;
            var time = _time - delay;
            if (time >= startTime && time <= startTime + fadeInTime)
            {
                rate = (time - startTime) / fadeInTime;
            }
            else if (time >= endTime && time <= endTime + fadeOutTime)
            {
                rate = 1 - ((time - endTime) / fadeOutTime);
            }
            else if (time > startTime + fadeInTime && time < endTime)
            {
                rate = 1;
            }

            var region = _panel.baseClipRegion;

            // The region is given as centre and size, and the left edge stays at posLabel.x minus
            // half the width, so the label is revealed left to right. With width 400 and label x
            // 0, rate 0.5 gives centre -100 and width 200, covering -200 to 0.
            region.x = (rate - 1) * 0.5f * _rectLabel.x + _posLabel.x;
            region.y = _posLabel.y;
            region.z = rate * _rectLabel.x;
            region.w = _rectLabel.y;

            _panel.alpha = rate;
            // Near 0 or 1 the region is written only when it differs; in between it is written
            // every frame.
            if (rate > 0.99f || rate < 0.01f)
            {
                if (_panel.baseClipRegion != region)
                {
                    _panel.baseClipRegion = region;
                }
            }
            else
            {
                _panel.baseClipRegion = region;
            }
        }

        public void ShowSceneName(string txt)
        {
            if (_root == null)
                return;

            _label.text = txt;
            // Clip and alpha are zeroed so nothing shows before the delay ends.
            _panel.baseClipRegion = Vector4.zero;
            _panel.alpha = 0;
            _time = 0;
            _started = false;
            gameObject.SetActive(true);
        }

        void Show()
        {
            // Any effect left from an earlier showing is destroyed first, so only one exists at a
            // time.
            if (_fx)
            {
                Destroy(_fx);
                _fx = null;
            }

            QFxManager.FxInfo fx = QFxManager.Instance.CreateFx("8_ui_main_hud", 3);
            if (fx != null && fx.fxObject != null)
            {
                _fx = fx.fxObject;

                Transform fxTrans = fx.fxObject.transform;
                fxTrans.parent = _root;
                fxTrans.localPosition = Vector3.zero;
                fxTrans.localScale = Vector3.one;
            }

            var ta = _label.GetComponents<TweenAlpha>();
            for (int i = 0; i < ta.Length; i++)
            {
                ta[i].PlayForward();
            }
        }

        void Hide()
        {
            gameObject.SetActive(false);

            if (_fx)
            {
                Destroy(_fx);
                _fx = null;
            }
        }

        protected override void DoDisable()
        {

        }

        /// <summary>
        /// On re-enable: past lifeTime it switches itself off again; if it has not started yet, the
        /// timer restarts; if it has already started, it hides.
        /// </summary>
        protected override void DoEnable()
        {
            if (_time > lifeTime)
            {
                gameObject.SetActive(false);
            }
            else
            {
                if (!_started)
                {
                    _time = 0;
                }
                else
                {
                    Hide();
                }
            }
        }
    }
}
