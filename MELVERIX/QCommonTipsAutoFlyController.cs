using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The flying tip: its text slides from showStartPos to idealPos, stays, then flies to
    /// hideEndPos and the tip is removed. A caller may change the three positions after
    /// ShowMessage.
    /// </summary>
    public class QCommonTipsAutoFlyController : QBaseController
    {
        /// <summary>Seconds the tip stays readable.</summary>
        private const float SHOW_TIME = 1.5f;
        private const float FLY_TIME = 0.3f;

        public Vector3 showStartPos = new Vector3(0, -80, 0);
        public Vector3 idealPos = new Vector3(0, 0, 0);
        public Vector3 hideEndPos = new Vector3(0, 200, 0);

        private UILabel contentLabel;
        private Transform root;
        private float startTime;
        private float delay;

        protected override void PreInit()
        {
            root = transform.Find("Root");
            contentLabel = root.Find("Panel/Content").GetComponent<UILabel>();
        }

        /// <summary>flyType is kept for the prefab's variants; every tip flies the same way here.</summary>
        public void ShowMessage(string content, int flyType, float delay)
        {
            contentLabel.text = content;
            this.delay = delay;
            startTime = Time.time;
            root.localPosition = showStartPos;
        }

        void Update()
        {
            float t = Time.time - startTime - delay;
            if (t < 0) return;
            if (t < FLY_TIME) root.localPosition = Vector3.Lerp(showStartPos, idealPos, t / FLY_TIME);
            else if (t < FLY_TIME + SHOW_TIME) root.localPosition = idealPos;
            else if (t < FLY_TIME * 2 + SHOW_TIME) root.localPosition = Vector3.Lerp(idealPos, hideEndPos, (t - FLY_TIME - SHOW_TIME) / FLY_TIME);
            else Destroy(gameObject);
        }
    }
}
