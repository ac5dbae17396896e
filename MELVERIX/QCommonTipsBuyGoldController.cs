/*
 * Shows a text and an icon at once and destroys the tip a fixed time later. ShowMessage sets the
 * label, sprite and end time, and Update removes the object once Time.time reaches that time.
 */
using UnityEngine;

namespace MELVERIX
{
    /// <summary>The tip shown after buying gold: its text and the icon of what was bought.</summary>
    public class QCommonTipsBuyGoldController : QBaseController
    {
        private const float SHOW_TIME = 1.5f;

        private UILabel contentLabel;
        private UISprite icon;
        private float endTime;

        protected override void PreInit()
        {
            contentLabel = transform.Find("Root/Panel/Content").GetComponent<UILabel>();
            icon = transform.Find("Root/Panel/Icon").GetComponent<UISprite>();
        }

        public void ShowMessage(string content, int flyType, float delay, string spriteName)
        {
            contentLabel.text = content;
            icon.spriteName = spriteName;
            // The delay only postpones removal, not display: with delay 0.5 at Time.time 10, the
            // tip shows now and is destroyed at 12.
            endTime = Time.time + delay + SHOW_TIME;
        }

        void Update()
        {
            if (Time.time >= endTime) Destroy(gameObject);
        }
    }
}
