/*
 * Runs the pet spirit equip window, with the player's spirits as cloned grid items on the right
 * and the selected spirit's details on the left through a shared QPetSpiritShareUI. PreInit caches
 * the scene transforms and builds the share UI, and PostInit does the first refresh. The spirit
 * info, equip success and unequip success events each call UpdateAllInfo, which rebuilds the list
 * and reselects the current spirit. The selection lives in QPetData.SelectedPetSpirit: item clicks
 * write it, and the equip, unequip and share UI code read it. Equipping can pass through two bind
 * confirmation popups before the request goes out.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    public class QPetSpiritUIController : QBaseController
    {
        private UIPanel m_Panel;
        private Transform BtnHelp;
        private Transform BtnClose;
        private Transform LeftNothing;
        private Transform LeftInfo;
        private Transform TemplateItemPrefab;
        private Transform Right;
        private Transform RightHighLight;
        private UIScrollView RightScrollView;
        private UIGrid RightGrid;

        private QPetData data;
        private QPetSpiritShareUI shareUI;
        /// <summary>
        /// Clones currently in the grid, in the same order as data.PetSpiritList, so index 0 is the
        /// first spirit; all are destroyed and the list is cleared on every rebuild.
        /// </summary>
        private List<Transform> ItemTransformList = new List<Transform>();
        /// <summary>
        /// Item that currently holds the highlight, or null; DoAwakeUI reads it to decide whether
        /// the highlight is shown.
        /// </summary>
        private Transform HighLightParent;
        /// <summary>
        /// While true, the next ExecuteEquipSpirit shows the bind popup for an unbound pet; the
        /// popup callback clears it, and it is set back to true once the request is sent, so each
        /// new equip attempt asks again.
        /// </summary>
        private bool needConfirmChangePetBind = true;
        private bool needConfirmChangeSpiritBind = true;
        /// <summary>
        /// When true, the next refresh with a non-empty list selects the first item; a spirit info
        /// event with a null payload sets it again.
        /// </summary>
        private bool showFirst = true;

        #region extern function
        /// <summary>
        /// InitUI must run first, because it assigns LeftInfo, which the share UI is built on.
        /// </summary>
        protected override void PreInit()
        {
            data = QPetData.Instance;

            InitUI();
            shareUI = new QPetSpiritShareUI(LeftInfo, QPetSpiritShareUI.QShareUIType.SPIRIT_EQUIP, this);
        }

        protected override void PostInit()
        {
            UpdateAllInfo();
        }

        protected override void DoDestroy()
        {
        }

        protected override void RegisterEvent()
        {
            // Only the help button is wired here; the close button is wired in InitUI.
            UIEventListener.Get(BtnHelp.gameObject).onClick = OnClickBtnHelp;

            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PET_UPDATE_SPIRIT_INFO, UpdatePetSpiritInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PET_EQUIP_SPIRIT_SUCCESS, EquipSpiritSuccess_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PET_UNEQUIP_SPIRIT_SUCCESS, UnequipSpiritSuccess_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PET_UPDATE_SPIRIT_INFO, UpdatePetSpiritInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PET_EQUIP_SPIRIT_SUCCESS, EquipSpiritSuccess_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PET_UNEQUIP_SPIRIT_SUCCESS, UnequipSpiritSuccess_Handler);
        }
        #endregion

        #region init UI
        /// <summary>
        /// Resolves every child by fixed path under Root/Panel, so renaming a node in the prefab
        /// breaks these lookups; the template item is hidden so that only clones show.
        /// </summary>
        private void InitUI()
        {
            Transform frame = transform.Find("Root/Panel");

            BtnHelp = frame.Find("BtnHelp");
            BtnClose = frame.Find("BtnClose");

            UIEventListener.Get(BtnClose.gameObject).onClick = OnClick_BtnClose;
            
            Transform Left = frame.Find("Left");
            LeftNothing = Left.Find("Nothing");
            LeftInfo = Left.Find("Info");

            Right = frame.Find("Right");
            RightScrollView = Right.Find("List").GetComponent<UIScrollView>();
            m_Panel = Right.Find("List").GetComponent<UIPanel>();
            RightHighLight = RightScrollView.transform.Find("HighLight");
            RightHighLight.gameObject.SetActive(false);
            RightGrid = Right.Find("List/Grid").GetComponent<UIGrid>();
            TemplateItemPrefab = RightGrid.transform.Find("TemplateItem");
            TemplateItemPrefab.gameObject.SetActive(false);


            UILabel label;
            label = frame.Find("LabelTitle").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_Spirit_Equip");
            label = LeftInfo.Find("Top/Equipped/Label").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Common_Equipped");
            label = LeftInfo.Find("Props/Potential/Name").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Common_Potencial");
            label = LeftNothing.Find("Label").GetComponent<UILabel>();
            label.text = QLanguage.GetLangCustom("Pet_Spirit_Nothing");
        }

        /// <summary>
        /// The highlight is first switched off and then turned back on only when an item holds it,
        /// so a reopened window shows it only when there is a selection.
        /// </summary>
        protected override void DoAwakeUI()
        {
            m_Panel.SetDirty();
            RightHighLight.gameObject.SetActive(false);
            RightHighLight.gameObject.SetActive(HighLightParent != null);
        }
        #endregion

        #region ui event
        private void UpdatePetSpiritInfo_Handler(object param)
        {
            // A null payload means the next refresh should select the first spirit again.
            PetSpiritDto data2 = (PetSpiritDto)param;
            if (data2 == null)
            {
                showFirst = true;
            }
            UpdateAllInfo();
        }

        private void EquipSpiritSuccess_Handler(object param)
        {
            UpdateAllInfo();
        }

        private void UnequipSpiritSuccess_Handler(object param)
        {
            UpdateAllInfo();
        }

        private void OnClick_Item(GameObject obj)
        {
            // Reads the spirit id back from the item name, which SetItemInfo sets to "Item_"
            // followed by the id, then highlights the item, stores the selection and redraws the
            // left panel.
            var petSpiritId = QCommon.GetIntFromStringEnding(obj.name);
            HighLightItem(obj.transform);
            data.SelectedPetSpirit = data.GetPetSpiritDtoById(petSpiritId);
            shareUI.UpdateSpiritInfo();
        }

        //分解
        public void OnClick_Decompose(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_PetSpiritDecompose");
        }

        public void OnClick_BtnUnequip(GameObject obj)
        {
            // Only sends the request; the list refresh arrives later through the unequip success
            // event.
            data.RequestUnequipSpirit(data.SelectedPetSpirit);
        }

        public void OnClick_BtnEquip(GameObject obj)
        {
            PetSpiritCfg config = CfgManager.GetConfigById<PetSpiritCfg>(data.SelectedPetSpirit.cfg_id);
            // For example, a pet at qualification level 3 with a spirit that requires 4 gets a tip
            // and no request.
            if (data.SelectedPet.petDto.qualification_level < config.RequireQualityLvl)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Pet_Spirit_Equip_Fail_Qualification_Level"));
            }
            else
            {
                ExecuteEquipSpirit();
            }
        }

        public void OnClick_BtnUpgrade(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_PetSpiritUpgrade");
        }

        private void OnClickBtnHelp(GameObject obj)
        {
            QUIManager.Instance.CreateHelpUi(140401);
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_PetSpirit");
        }
        #endregion

        //update ui info

        #region ui list
        private void UpdateAllInfo()
        {
            data.GetPetSpiritList();
            UpdatePetSpiritList();
            if (showFirst && data.PetSpiritList.Count > 0)
            {
                showFirst = false;
                // The first spirit is selected once, so the left panel is filled when the window
                // opens.
                OnClick_Item(ItemTransformList[0].gameObject);
            }
            // The rebuild destroyed the old items and cleared the highlight, so the item that
            // matches the stored selection is clicked again to restore the highlight and the left
            // panel; if no item matches, nothing is highlighted.
            for (int i = 0; i < ItemTransformList.Count; i++)
            {
                Transform item = ItemTransformList[i];
                int PetSpiritId = QCommon.GetIntFromStringEnding(item.name);
                if (PetSpiritId == data.SelectedPetSpirit.id)
                {
                    OnClick_Item(item.gameObject);
                    break;
                }
            }
        }

        private void ClearItemTransList()
        {
            for (int index = 0; index < ItemTransformList.Count; index++)
            {
                // Null entries are skipped, and the list is always emptied afterward.
                if (null != ItemTransformList[index])
                {
                    Destroy(ItemTransformList[index].gameObject);
                }
            }
            ItemTransformList.Clear();
        }

        private void UpdatePetSpiritList()
        {
            // The highlight is detached before the items are destroyed, because destroying an item
            // would also destroy the highlight if it were still a child of that item.
            HighLightItem(null);
            ClearItemTransList();
            var itemCount = data.PetSpiritList.Count;
            // An empty list shows the Nothing panel, hides Info, and returns without creating
            // clones.
            LeftNothing.gameObject.SetActive(itemCount <= 0);
            LeftInfo.gameObject.SetActive(itemCount > 0);

            if (itemCount <= 0)
            {
                return;
            }

            for (var i = 0; i < itemCount; i++)
            {
                // Each clone comes from the hidden template, is made active, is parented under the
                // grid with LocalNormalize, and gets the shared click handler.
                Transform newItemClone = ((GameObject)Instantiate(TemplateItemPrefab.gameObject)).transform;

                newItemClone.gameObject.SetActive(true);
                newItemClone.parent = RightGrid.transform;
                newItemClone.LocalNormalize();
                UIEventListener.Get(newItemClone.gameObject).onClick = OnClick_Item;
                ItemTransformList.Add(newItemClone);
                SetItemInfo(newItemClone, i);
            }
            // The grid is flagged for layout, and the scroll view reset runs only while the object
            // is active, because Unity cannot start a coroutine on an inactive GameObject.
            RightGrid.repositionNow = true;

            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(ResetScrollView(RightScrollView));
            }
        }

        private void SetItemInfo(Transform item, int index)
        {
            // The index is the clone's position, so item i always shows PetSpiritList[i].
            PetSpiritDto dto = data.PetSpiritList[index];
            PetSpiritCfg config = CfgManager.GetConfigById<PetSpiritCfg>(dto.cfg_id);

            item.name = "Item_" + dto.id;
            var icon = item.GetComponent<UISprite>();
            var border = item.Find("Border").GetComponent<UISprite>();
            var bind = item.Find("Binding");
            var equipped = item.Find("Equipped");

            QCommon.SetIconSprite(icon, config.Icon, "atlas_guardian_spirit_icon");
            QCommon.SetBorderSprite(border, config.QualityIcon);
            bind.gameObject.SetActive(dto.bound);
            equipped.gameObject.SetActive(dto.is_equipped);
        }

        /// <summary>
        /// A null parent hides the highlight and parks it under the scroll view; otherwise it
        /// becomes a child of the item and LocalNormalize places it on the item.
        /// </summary>
        private void HighLightItem(Transform parent)
        {
            HighLightParent = parent;
            RightHighLight.gameObject.SetActive(parent != null);
            RightHighLight.parent = parent ?? RightScrollView.transform;
            RightHighLight.LocalNormalize();
        }
        #endregion

        #region request
        private void ExecuteEquipSpirit()
        {
            // The pet bind check runs before the spirit bind check. With an unbound pet and an
            // unbound spirit, the pet popup callback clears its flag and calls back in, the spirit
            // popup then does the same, and only the third pass sends the request.
            if (needConfirmChangePetBind && !data.SelectedPet.petDto.bound)
            {
                QCommon.ResetTipsFlag();
                QCommon.ConfirmChangeBind(data.SelectedPet.petDto.cfg_id, data.SelectedPet.petDto, null, Callback_EquipChangePetBind);
            }
            else if (needConfirmChangeSpiritBind && !data.SelectedPetSpirit.bound)
            {
                QCommon.ResetTipsFlag();
                QCommon.ConfirmChangeBind(data.SelectedPetSpirit.cfg_id, data.SelectedPetSpirit, null, Callback_EquipChangeSpiritBind);
            }
            else
            {
                // Both flags are reset before the request so that the next equip attempt confirms
                // again.
                needConfirmChangePetBind = true;
                needConfirmChangeSpiritBind = true;
                data.RequestEquipSpirit(data.SelectedPetSpirit);
            }
        }

        private void Callback_EquipChangePetBind()
        {
            needConfirmChangePetBind = false;
            ExecuteEquipSpirit();
        }

        private void Callback_EquipChangeSpiritBind()
        {
            needConfirmChangeSpiritBind = false;
            ExecuteEquipSpirit();
        }
        #endregion
    }
}
