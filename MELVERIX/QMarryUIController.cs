/*
 * Map UI variant for the wedding scene: it sets IsInMarry, attaches its own Lua script, updates
 * chat and expressions every frame, and hands the exit button to the Lua function
 * on_click_btn_exit_scene.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QMarryUIController : QMapUIController
    {
        BaseLua baseLua;
        #region func
        protected override void PreInit()
        {
            // Set before base.PreInit, so it is already true while the base setup runs.
            IsInMarry = true;
            // cache
            base.PreInit();
            string luaPath = "marry/marry_scene_ui:ui_marry_scene";
            baseLua = QCommon.AddBaseLua(this.gameObject, luaPath);
        }

        void Update()
        {
            UpdateChatAndExpression();
        }

        protected override void OnClick_BtnExitScene(GameObject obj)
        {
            if(baseLua != null)
                baseLua.CallLuaFunction("on_click_btn_exit_scene");
        }

        #endregion
    }
}
