/*
 * Shows a text tip on a UIPanel with a 0.5-second fade-in and fades it out after a set number of
 * seconds. Awake starts it inactive at alpha 0, ShowTips sets the text and lifetime, Update counts
 * the lifetime down, and HideTips fades out and deactivates the object when the fade finishes.
 */
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    [RequireComponent(typeof(UIPanel))]
    public class SELLERIXTimedTips : MonoBehaviour
    {
        public float lifeTime;

        private UILabel m_info;
        private UISprite m_title;
        private Transform m_transform;

        private void Awake()
        {
            m_transform = transform;
            m_info = m_transform.Find("Label_Info").GetComponent<UILabel>();
            m_title = m_transform.Find("Sprite_Title").GetComponent<UISprite>();;

            // Starts invisible and inactive, so nothing shows until ShowTips.
            GetComponent<UIPanel>().alpha = 0.0f;
            gameObject.SetActive(false);

            lifeTime = 0;
        }

        // 显示tips
        public void ShowTips(string txt, float time)
        {
            m_info.text = txt;

            lifeTime = time;

            gameObject.SetActive(true);
            TweenAlpha tAlpha = TweenAlpha.Begin(gameObject, 0.5f, 1.0f);
            // Clears a deactivate callback left by an earlier HideTips, so a fade-in is not
            // followed by SetActive(false).
            tAlpha.onFinished.Clear();
        }

        public void SetTitleSprite(string sp)
        {
            m_title.spriteName = sp;
        }

        // 隐藏tips
        public void HideTips()
        {
            // Zeroing lifetime stops the countdown, so Update does not call HideTips again.
            lifeTime = 0;

            TweenAlpha tAlpha = TweenAlpha.Begin(gameObject, 0.5f, 0.0f);
            tAlpha.onFinished.Clear();
            EventDelegate.Add(tAlpha.onFinished,
            delegate
            {
                gameObject.SetActive(false);
            });
        }

        void Update()
        {
            // A lifetime of zero or less means no countdown, so ShowTips with time 0 stays up
            // until HideTips is called.
            if (lifeTime > 0)
            {
                lifeTime -= Time.deltaTime;
                if (lifeTime <= 0)
                {
                    HideTips();
                }
            }
        }
    };
}
