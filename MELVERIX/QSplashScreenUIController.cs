/*
 * Keeps the splash screen up for three seconds of Time.time after PreInit, then instantiates the
 * UI_Initialize_English prefab, names it UI_InitializeLoad for QLoginScene.PreInit to find and
 * destroy, and destroys its own GameObject.
 */
namespace MELVERIX
{
    using System;
    using UnityEngine;

    public class QSplashScreenUIController : QBaseController
    {
        private bool IsFirst = true;
        private float mStartTime;
        private GameObject initializeUI;

        private void Update()
        {
            if (((Time.time - this.mStartTime) >= 3f) && this.IsFirst)
            {
                this.IsFirst = false;
                this.initializeUI = UnityEngine.Object.Instantiate(Resources.Load("NGUI/UI_Initialize_English")) as GameObject;
                // IsFirst is already false, so a failed load or cast leaves the splash in place
                // without a retry.
                if (null != this.initializeUI)
                {
                    this.initializeUI.name = "UI_InitializeLoad";
                    UnityEngine.Object.Destroy(base.gameObject);
                }
            }
        }

        protected override void PreInit()
        {
            this.mStartTime = Time.time;
        }
    }
}
