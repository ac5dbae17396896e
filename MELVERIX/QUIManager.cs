using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Opens and closes the UI windows. A window is the prefab Resources/NGUI/&lt;uiName&gt;, made as
    /// its own root object named uiName (the scripts on it come from the prefab). Windows form a
    /// stack: opening one puts the window below it to sleep (DoSleepUI on its controllers) and
    /// closing the top window wakes the one below (DoAwakeUI). The newbie guide hears of it:
    /// EVENT_GUIDE_UI_CREATE, EVENT_GUIDE_UI_AWAKE and EVENT_GUIDE_UI_CLOSE carry the window's name. Floating windows (tips, the wait
    /// circle, the loading cover, the guide) stay out of the stack and neither sleep nor wake others.
    /// </summary>
    public class QUIManager
    {
        public class UI_Instance
        {
            public GameObject objRoot;
            public string uiName;
        }

        /// <summary>Windows reached through the enum (its names are the prefab names).</summary>
        public enum UIType
        {
            HUD,
            UI_Map,
            UI_Guardian,
            UI_GuildFire,
            UI_Interactive,
        }

        public static class UIResName
        {
            public const string UI_Bag = "UI_Bag";
            public const string UI_BigEmotionWin = "UI_BigEmotionWin";
            public const string UI_HuntRoundReward = "UI_HuntRoundReward";
            public const string UI_Interactive = "UI_Interactive";
            public const string UI_MarryMain = "UI_MarryMain";
            public const string UI_SceneTest = "UI_SceneTest";
            public const string UI_VirtualBattle = "UI_VirtualBattle";
            public const string UI_WorldMap = "UI_WorldMap";
        }

        public enum FadeType
        {
            FadeOut,
        }

        public enum eUITooltipLayer
        {
            Layer_3 = 3,
        }

        public const string UIPath = "NGUI/";

        /// <summary>Set by the chat window while it is open.</summary>
        public static bool isChatWindowOpen;

        private static readonly HashSet<string> floatingUI = new HashSet<string>
        {
            "UI_CommonTipsAuto", "UI_CommonTipsAutoFly", "UI_AdTipsAutoFly", "UI_AdBelowTipsAuto",
            "UI_Circle", "UI_Loading2", "UI_Label", "UI_CommonResidentTips", "UI_NewbieGuide",
        };

        private static QUIManager instance;

        public static QUIManager Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new QUIManager();
                }
                return instance;
            }
        }

        private readonly List<UI_Instance> uiStack = new List<UI_Instance>();
        private readonly List<UI_Instance> floatingList = new List<UI_Instance>();
        private readonly Dictionary<string, UIAtlas> atlasDic = new Dictionary<string, UIAtlas>();

        /// <summary>Makes the prefab's object without adding it to the windows.</summary>
        public GameObject LoadUI(string uiName)
        {
            Object prefab = Resources.Load(UIPath + uiName);
            if (null == prefab)
            {
                QDebug.Log(DEBUG_LEVEL.ERROR, "UI prefab not found: " + uiName);
                return null;
            }
            GameObject go = Object.Instantiate(prefab) as GameObject;
            go.name = uiName;
            return go;
        }

        public UI_Instance CreateUI(UIType type)
        {
            return CreateUI(type.ToString());
        }

        /// <summary>Opens the window, or brings it to the top if it is open already.</summary>
        public UI_Instance CreateUI(string uiName)
        {
            Purge();
            bool floating = floatingUI.Contains(uiName);
            UI_Instance ui = Find(uiName);
            if (null != ui)
            {
                if (!floating && uiStack[uiStack.Count - 1] != ui)
                {
                    SetSleep(uiStack[uiStack.Count - 1], true);
                    uiStack.Remove(ui);
                    uiStack.Add(ui);
                    SetSleep(ui, false);
                }
                return ui;
            }
            GameObject go = LoadUI(uiName);
            if (null == go)
            {
                return null;
            }
            ui = new UI_Instance { objRoot = go, uiName = uiName };
            if (floating)
            {
                floatingList.Add(ui);
            }
            else
            {
                if (uiStack.Count > 0)
                {
                    SetSleep(uiStack[uiStack.Count - 1], true);
                }
                uiStack.Add(ui);
            }
            QEventCenter.Instance.SendEvent(QEventType.EVENT_GUIDE_UI_CREATE, uiName);
            return ui;
        }

        public UI_Instance GetUIByName(string uiName)
        {
            Purge();
            return Find(uiName);
        }

        public bool IsUIStackTop(string uiName)
        {
            Purge();
            return uiStack.Count > 0 && uiStack[uiStack.Count - 1].uiName == uiName;
        }

        /// <summary>Closes the window; if it was on top, the window below wakes up.</summary>
        public void RemoveUIByName(string uiName)
        {
            Purge();
            UI_Instance ui = Find(uiName);
            if (null == ui)
            {
                return;
            }
            if (floatingList.Remove(ui))
            {
                Object.Destroy(ui.objRoot);
            }
            else
            {
                bool wasTop = uiStack[uiStack.Count - 1] == ui;
                uiStack.Remove(ui);
                Object.Destroy(ui.objRoot);
                if (wasTop && uiStack.Count > 0)
                {
                    SetSleep(uiStack[uiStack.Count - 1], false);
                }
            }
            QEventCenter.Instance.SendEvent(QEventType.EVENT_GUIDE_UI_CLOSE, uiName);
        }

        public void RemoveAllUI()
        {
            RemoveAllUIExcept(null);
        }

        /// <summary>Closes every window whose name is not in the list; the new top wakes up.</summary>
        public void RemoveAllUIExcept(List<string> keep)
        {
            Purge();
            UI_Instance oldTop = uiStack.Count > 0 ? uiStack[uiStack.Count - 1] : null;
            for (int i = uiStack.Count - 1; i >= 0; i--)
            {
                if (null == keep || !keep.Contains(uiStack[i].uiName))
                {
                    Object.Destroy(uiStack[i].objRoot);
                    uiStack.RemoveAt(i);
                }
            }
            for (int i = floatingList.Count - 1; i >= 0; i--)
            {
                if (null == keep || !keep.Contains(floatingList[i].uiName))
                {
                    Object.Destroy(floatingList[i].objRoot);
                    floatingList.RemoveAt(i);
                }
            }
            if (uiStack.Count > 0 && uiStack[uiStack.Count - 1] != oldTop)
            {
                SetSleep(uiStack[uiStack.Count - 1], false);
            }
        }

        public UIAtlas GetUIAtlas(string atlasName)
        {
            UIAtlas atlas;
            if (atlasDic.TryGetValue(atlasName, out atlas) && null != atlas)
            {
                return atlas;
            }
            GameObject go = Resources.Load(UIPath + "Atlas/" + atlasName) as GameObject;
            atlas = (null != go) ? go.GetComponent<UIAtlas>() : null;
            atlasDic[atlasName] = atlas;
            return atlas;
        }

        /// <summary>Tooltip of an item config id (UI_CommonGoodsTips).</summary>
        public void CreateCommonGoodsTips(int cfgId, bool showBtn = false, object dto = null, int from = 0)
        {
            UI_Instance ui = CreateUI("UI_CommonGoodsTips");
            if (null != ui)
            {
                ui.objRoot.GetComponent<QCommonGoodsTipsUIController>().SetParam(cfgId, showBtn, dto, from);
            }
        }

        /// <summary>The help page (UI_Help) of a help id.</summary>
        public void CreateHelpUi(int helpId)
        {
            CreateUI("UI_Help");
        }

        public void CreateSkillTipsUI(int skillId)
        {
            UI_Instance ui = CreateUI("UI_SkillTips");
            if (null != ui)
            {
                ui.objRoot.GetComponent<QSkillTipsUIController>().SetParam(skillId);
            }
        }

        /// <summary>The pet info panel inside another window, at the given node; operateEnable for the owner's own pets (rename, lock, evolve, ...).</summary>
        public QPetInfoTipsUIController CreatePetInfoTipsUiController(Transform parent, bool operateEnable = false)
        {
            QPetInfoTipsUIController controller = parent.GetComponent<QPetInfoTipsUIController>();
            if (null == controller)
            {
                controller = parent.gameObject.AddComponent<QPetInfoTipsUIController>();
            }
            controller.OperateEnable = operateEnable;
            return controller;
        }

        public void CreateCommonBuyGoodsUI(int cfgId, CostType costType, int limitCount, int unitPrice, QCommonBuyGoodsUIController.BuyCallback callback)
        {
            UI_Instance ui = CreateUI("UI_CommonBuyGoods");
            if (null != ui)
            {
                ui.objRoot.GetComponent<QCommonBuyGoodsUIController>().SetParam(cfgId, costType, limitCount, unitPrice, callback);
            }
        }

        /// <summary>The buy dialog for Lua: the callback is a Lua function called with the table.</summary>
        public void CreateLuaCommonBuyGoodsUI(int cfgId, int costType, int limitCount, int unitPrice, object luaCallback, object table, int specialIcon)
        {
            UI_Instance ui = CreateUI("UI_CommonBuyGoods");
            if (null != ui)
            {
                ui.objRoot.GetComponent<QCommonBuyGoodsUIController>().SetParam(cfgId, (CostType)costType, limitCount, unitPrice, null, luaCallback, table, specialIcon);
            }
        }

        /// <summary>The "where to get it" panel beside a button (UI_CommonGetItem), hidden until shown.</summary>
        public QCommonGetItemUIController CreateCommonGetItemUI(Transform button, QCommonGetItemUIController.ItemType itemType)
        {
            GameObject go = LoadUI("UI_CommonGetItem");
            if (null == go)
            {
                return null;
            }
            go.transform.parent = button;
            go.transform.LocalNormalize();
            QCommonGetItemUIController controller = go.GetComponent<QCommonGetItemUIController>();
            controller.itemType = itemType;
            return controller;
        }

        /// <summary>Screen fade: drawing only, which the engine stand-in does not do.</summary>
        public void FadeScreen(FadeType type, float duration, int layer, bool autoFadeBack)
        {
        }

        private UI_Instance Find(string uiName)
        {
            for (int i = uiStack.Count - 1; i >= 0; i--)
            {
                if (uiStack[i].uiName == uiName)
                {
                    return uiStack[i];
                }
            }
            for (int i = 0; i < floatingList.Count; i++)
            {
                if (floatingList[i].uiName == uiName)
                {
                    return floatingList[i];
                }
            }
            return null;
        }

        /// <summary>Forgets windows whose object was destroyed without RemoveUIByName.</summary>
        private void Purge()
        {
            uiStack.RemoveAll(ui => null == ui.objRoot);
            floatingList.RemoveAll(ui => null == ui.objRoot);
        }

        private static void SetSleep(UI_Instance ui, bool sleep)
        {
            if (null == ui.objRoot)
            {
                return;
            }
            QBaseController[] controllers = ui.objRoot.GetComponentsInChildren<QBaseController>(true);
            for (int i = 0; i < controllers.Length; i++)
            {
                if (sleep)
                {
                    controllers[i].SleepUI();
                }
                else
                {
                    controllers[i].AwakeUI();
                }
            }
            if (!sleep)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_GUIDE_UI_AWAKE, ui.uiName);
            }
        }
    }
}
