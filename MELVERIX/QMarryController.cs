/*
 * Map controller for the wedding scene. PreInit attaches the Lua script
 * "marry/wedding:wedding_ctrl" to its game object, and LoadUI builds the shared "UI_Map" UI but
 * drives it with QMarryUIController. The init and event overrides only defer to the base class.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QMarryController : QMapController
    {
        protected override void PreInit()
        {
            base.PreInit();
            string luaPath = "marry/wedding:wedding_ctrl";
            BaseLua baseLua = QCommon.AddBaseLua(gameObject, luaPath);
        }

        protected override void PostInit()
        {
            base.PostInit();
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
        }

        protected override void LoadUI()
        {
            QUIManager.UI_Instance uiInstance = QUIManager.Instance.CreateUI("UI_Map");
            // uiRoot and the head-info and component transforms are taken from this controller,
            // and the component panel starts hidden.
            uiController = uiInstance.objRoot.AddComponent<QMarryUIController>();
            if(uiController != null)
            {
                uiRoot = uiController.transform;
                transHeadInfoRoot = uiRoot.Find("Root/HeadInfo");
                transComponent = uiRoot.Find("Root/Panel/Component");
                transComponent.gameObject.SetActive(false);
            }
        }
    }
}
