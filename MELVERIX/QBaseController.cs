using System.Collections;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Base of every scene and UI controller. Unity's messages call the hooks: Awake runs PreInit
    /// then RegisterEvent, so an opener can set fields right after CreateUI returns and PostInit
    /// (from Start) reads them. OnDestroy unregisters and then runs DoDestroy. QUIManager calls
    /// DoAwakeUI/DoSleepUI when the window comes to the top of its stack or is covered.
    /// </summary>
    public class QBaseController : MonoBehaviour
    {
        protected virtual void PreInit() { }
        protected virtual void PostInit() { }
        protected virtual void RegisterEvent() { }
        protected virtual void UnregisterEvent() { }
        protected virtual void DoDestroy() { }
        protected virtual void DoEnable() { }
        protected virtual void DoDisable() { }
        protected virtual void DoAwakeUI() { }
        protected virtual void DoSleepUI() { }

        /// <summary>QUIManager's entry: the window came to the top of the stack.</summary>
        internal void AwakeUI() { DoAwakeUI(); }

        /// <summary>QUIManager's entry: another window covered this one.</summary>
        internal void SleepUI() { DoSleepUI(); }

        /// <summary>Called before the object goes.</summary>
        public virtual void PreDestroy() { }

        /// <summary>Root for UI effects created by the window.</summary>
        protected Transform transUiFx
        {
            get { return transform; }
        }

        protected void Awake()
        {
            PreInit();
            RegisterEvent();
        }

        protected void Start()
        {
            PostInit();
        }

        protected void OnEnable()
        {
            DoEnable();
        }

        protected void OnDisable()
        {
            DoDisable();
        }

        protected void OnDestroy()
        {
            UnregisterEvent();
            DoDestroy();
        }

        /// <summary>Puts a scroll view back to its start after the grid has laid out (one frame).</summary>
        protected IEnumerator ResetScrollView(UIScrollView scrollView)
        {
            yield return null;
            if (null != scrollView)
            {
                scrollView.ResetPosition();
            }
        }

        /// <summary>Event_Handler-shaped timer callback that destroys the GameObject it is given.</summary>
        protected void DestroyGameObject(object param)
        {
            GameObject go = param as GameObject;
            if (null != go)
            {
                Object.Destroy(go);
            }
        }
    }
}
