/*
 * Popup listing up to three ways to obtain a pet or a gem. On PostInit it reads MiscCfg rows
 * configId+1 to configId+3 for the current itemType and clones a hidden template row for each one
 * found. Each row gets its icon, name and description from the linked function data and is greyed
 * out if locked; then the popup hides itself. DisplayUI toggles visibility. Clicking a row hides
 * the popup and runs that function's callback if it is still unlocked.
 */
namespace MELVERIX
{
    using System;
    using UnityEngine;
    using System.Collections.Generic;

    public class QCommonGetItemUIController : QBaseController
    {
        public enum ItemType
        {
            Pet = 0,
            Gem,
        }

        /// <summary>
        /// Number of config rows tried; missing rows are skipped, so fewer entries can appear.
        /// </summary>
        private const int WAY_NUM = 3;

        private Transform BtnClose;
        /// <summary>
        /// Function data for each built row, keyed by the function id that is also embedded in the
        /// row name, so the click handler can find the callback.
        /// </summary>
        private Dictionary<int, QTaskFunctionData.FunctionData> GetPetItemDic = new Dictionary<int, QTaskFunctionData.FunctionData>();

        [NonSerialized]
        public ItemType itemType;

        private Transform trans;
        private Transform ItemPrefab;
        private UIGrid Grid;
        /// <summary>
        /// Tracks visibility for DisplayUI; its initial false matches the hidden state PostInit
        /// leaves.
        /// </summary>
        private bool display;

        public QCommonGetItemUIController()
        {

        }

        protected override void PreInit()
        {
            InitUI();
        }

        protected override void PostInit()
        {
            // itemType must be set before PostInit; a value not handled in UpdateData builds no
            // rows.
            UpdateData();
            SetActive(false);
        }

        protected override void RegisterEvent()
        {

        }

        protected override void UnregisterEvent()
        {

        }

        private void InitUI()
        {
            trans = transform;
            BtnClose = trans.Find("Close");
            UIEventListener.Get(BtnClose.gameObject).onClick = OnClick_BtnClose;
            Grid = trans.Find("Grid").GetComponent<UIGrid>();
            ItemPrefab = Grid.transform.Find("ItemPrefab");
            // The template itself is hidden so it is not laid out as a grid item; only activated
            // clones show.
            ItemPrefab.gameObject.SetActive(false);
        }

        private void UpdateData()
        {
            int configId = 0;
            switch (itemType)
            {
                case ItemType.Pet:
                    configId = 213000;
                    break;
                case ItemType.Gem:
                    configId = 214000;
                    break;
                default:
                    return;
            }

            for (int i = 0; i < WAY_NUM; i++)
            {
                int num = i + 1;
                int id = configId + num;
                MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(id, true);
                if (cfg == null)
                    continue;

                // Para1 holds the function id; int.Parse throws if it is not a number.
                QTaskFunctionData.FunctionData functionDataById = QTaskFunctionData.Instance.GetFunctionDataById(int.Parse(cfg.Para1));

                Transform clone = ((GameObject)GameObject.Instantiate(ItemPrefab.gameObject)).transform;
                clone.gameObject.SetActive(true);
                clone.parent = Grid.transform;
                clone.LocalNormalize();
                // The function id is appended so the click handler can read it back with
                // GetIntFromStringEnding; "Item_12" gives 12.
                clone.name = "Item_" + functionDataById.Id;
                UIEventListener.Get(clone.gameObject).onClick = OnClick_BtnGetPetItem;

                UISprite Icon = clone.Find("Icon").GetComponent<UISprite>();
                Icon.spriteName = functionDataById.IconSpriteName;

                UILabel Name = clone.Find("Name").GetComponent<UILabel>();
                Name.text = functionDataById.Name;

                UILabel Desc = clone.Find("Desc").GetComponent<UILabel>();
                Desc.text = QLanguage.GetLang(LangConfig.MISC_DESC1, id);

                bool enable = QTaskDataNew.IsFunctionUnlock(functionDataById.Id, 0, 0, QTaskDataNew.UnlockType.OnlyId);
                if (functionDataById.Id == (int)FunctionId.EXPLORE)
                {
                    // Exploration also requires that the current map can be explored.
                    enable &= QYGlobalData.Instance.CanExploreMap(QYGlobalData.Instance.CurrentMapId);
                }
                QCommon.SetBtnEnabled(Icon.transform, enable);

                // Dictionary.Add throws if two config rows point to the same function id.
                GetPetItemDic.Add(functionDataById.Id, functionDataById);
            }
            // Asks the grid to lay out the newly added children.
            Grid.repositionNow = true;
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            DisplayUI();
        }

        private void OnClick_BtnGetPetItem(GameObject obj)
        {
            // The popup toggles closed first; hunting is then refused with a tip while a battle is
            // in progress.
            DisplayUI();
            int functionId = QCommon.GetIntFromStringEnding(obj.name);
            switch (functionId)
            {
                case (int)FunctionId.HUNT:
                    if (QYGlobalData.Instance.encounteredBattle)
                    {
                        QGameModeManager.Instance.ShowForbidInCombatTips();
                        return;
                    }
                    break;
            }
            // Unlock is checked again at click time, because locked rows only look disabled and
            // their clicks still arrive here.
            if (GetPetItemDic.ContainsKey(functionId) && QTaskDataNew.IsFunctionUnlock(functionId, 0, 0, QTaskDataNew.UnlockType.OnlyId))
            {
                GetPetItemDic[functionId].callback.Invoke(functionId);
            }
        }

        private void SetActive(bool isActive)
        {
            trans.gameObject.SetActive(isActive);
        }

        public void DisplayUI()
        {
            display = !display;
            SetActive(display);
        }
    }
}
