/*
 * Drives the equipment refine screen: it finds its widgets by path once, then redraws them from
 * the shared QEquipmentData instance, whose EquippedEquipments list, SelectedEquipmentIndex and
 * per-slot LockStateDic hold the equipment state being shown. PreInit caches widgets and PostInit
 * picks the default equipment and calls UpdateBagData, which runs the info, saved-property,
 * pending-property, achievement, lock and diamond-cost refreshes in that order. Refine, save,
 * give-up and achievement clicks send requests through QEquipmentData, while lock clicks change
 * only the local lock list and the diamond cost. Property types map to the seven highlight slots
 * and gain entries by subtracting 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// 装备精炼界面控制器。
    /// </summary>
    public class QEquipmentRefineUIController : QBaseController
    {
        /// <summary>
        /// 最高属性数量。
        /// </summary>
        private const int HIGH_PROP_NUM = 7;
        /// <summary>
        /// Indexed by property type minus 5, so type 5 uses slot 0 and type 11 uses slot 6. Light
        /// and Dark are two labels with the same text; at most one of them is shown for a type.
        /// </summary>
        private UnityEngine.GameObject[] HighPropLight = new UnityEngine.GameObject[HIGH_PROP_NUM];
        private UnityEngine.GameObject[] HighPropLightBg = new UnityEngine.GameObject[HIGH_PROP_NUM];
        private UnityEngine.GameObject[] HighPropDark = new UnityEngine.GameObject[HIGH_PROP_NUM];

        /// <summary>
        /// 属性数量。
        /// </summary>
        private const int ATTR_NUM = 4;
        /// <summary>
        /// One entry per affix row: Old shows the saved affix and New shows the pending one. The
        /// Unknown placeholders appear when a row has no affix.
        /// </summary>
        private UILabel[] AttrOldName = new UILabel[ATTR_NUM];
        private UILabel[] AttrNewName = new UILabel[ATTR_NUM];
        /// <summary>
        /// Only the first LOCK_NUM rows have a usable lock. InitUI hides the last row's lock, and
        /// DisplayLock and the lock loop in UpdateBagData stop before it.
        /// </summary>
        private Transform[] AttrLock = new Transform[ATTR_NUM];
        private Transform[] AttrOldUnknown = new Transform[ATTR_NUM];
        private Transform[] AttrNewUnknown = new Transform[ATTR_NUM];

        /// <summary>
        /// 锁的数量。
        /// </summary>
        private const int LOCK_NUM = 3;

        #region 缓存控件对象。

        private Transform BtnRefine;
        private Transform BtnExRefine;
        private Transform BtnGiveUp;
        private Transform BtnSave;
        private UISprite Top_Icon;
        private UILabel Top_Name;
        private UISprite Top_Icon_Border;
        private Transform RefineInfo;
        private UILabel AttrSaveDesc;
        private Transform Cost;
        private UILabel AttrCommonDesc;
        private UILabel Money;
        private UILabel ZuanShi;
        private Transform NoEquipment;

        #endregion

        /// <summary>
        /// Shared singleton that holds the equipment list, the selection and the lock states; every
        /// refresh reads it afresh instead of keeping copies.
        /// </summary>
        private QEquipmentData data;

        private int refineCostMoney;
        private int refineCostDiamond;

        /// <summary>
        /// 精炼所需银币。
        /// </summary>
        public int RefineCostMoney
        {
            get
            {
                return refineCostMoney;
            }
            // The setter also writes the value into the Money label once InitUI has cached it, so
            // assigning this property is enough to update the screen.
            set
            {
                refineCostMoney = value;

                if (Money != null)
                {
                    Money.text = value.ToString();
                }
            }
        }

        /// <summary>
        /// 精炼所需钻石。
        /// </summary>
        public int RefineCostDiamond
        {
            get
            {
                return refineCostDiamond;
            }
            // Like RefineCostMoney, setting the value also refreshes the ZuanShi label when it
            // exists.
            set
            {
                refineCostDiamond = value;

                if (ZuanShi != null)
                {
                    ZuanShi.text = value.ToString();
                }
            }
        }

        #region 事件初始化。

        /// <summary>
        /// Widgets must be cached here before PostInit and the refresh methods use them, because
        /// they dereference the cached fields without null checks. The display names are read first
        /// so that ShowResult has them ready.
        /// </summary>
        protected override void PreInit()
        {
            data = QEquipmentData.Instance;
            data.EquipmentOperation = 0;
            InitAttNames();
            InitUI();
        }

        protected override void PostInit()
        {
            // The selection has to be set before UpdateBagData, because every refresh indexes
            // EquippedEquipments with SelectedEquipmentIndex.
            data.SelectedEquipmentIndex = data.GetDefaultDisplayEquipmentIndex();

            // The money cost is read once from MiscCfg entry 70002. Only the diamond cost is
            // recomputed when lock states change.
            RefineCostMoney = GetRefineCost(70002);

            UpdateBagData(null);
        }

        protected override void DoDestroy()
        {
        }

        protected override void RegisterEvent()
        {
            UIEventListener.Get(BtnRefine.gameObject).onClick = OnClick_BtnRefine;
            UIEventListener.Get(BtnExRefine.gameObject).onClick = OnClick_BtnExRefine;
            UIEventListener.Get(BtnGiveUp.gameObject).onClick = OnClick_BtnGiveUp;
            UIEventListener.Get(BtnSave.gameObject).onClick = OnClick_BtnSave;

            // Every lock gets the same handler, which finds its row again from the "Lock_i" name
            // given in InitUI.
            for (int i = 0; i < ATTR_NUM; i++)
            {
                UIEventListener.Get(AttrLock[i].gameObject).onClick = OnClick_Lock;
            }

            // The same pattern applies to the highlight backgrounds, named "HighPropLightBg_i" so
            // the click handler can recover the slot.
            for (int i = 0; i < HighPropLight.Length; i++)
            {
                UIEventListener.Get(HighPropLightBg[i]).onClick = OnClick_HighPropLightBg;
            }

            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_UPDATE_PLAYER_INFO_DATA, UpdateDiamondInfo_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_UPDATE_PLAYER_INFO_DATA, UpdateDiamondInfo_Handler);
        }

        #endregion

        #region 缓存基本控件对象。

        /// <summary>
        /// Looks up every widget by a fixed hierarchy path under "Right/RefineInfo", fills in
        /// static localized texts and sets the starting visibility. A missing path throws a
        /// NullReferenceException here.
        /// </summary>
        private void InitUI()
        {
            Transform Root = transform;
            Transform Right = Root.Find("Right");

            RefineInfo = Right.Find("RefineInfo");

            #region 四个按钮。

            BtnRefine = RefineInfo.Find("BtnRefine");
            BtnExRefine = RefineInfo.Find("BtnExRefine");
            BtnGiveUp = RefineInfo.Find("BtnGiveUp");
            BtnSave = RefineInfo.Find("BtnSave");

            BtnRefine.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangWithSpace("UI_EquipmentRefine_Btn_Refine", 1);
            BtnExRefine.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("UI_EquipmentRefine_Btn_ExRefine");
            BtnGiveUp.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangWithSpace("UI_EquipmentRefine_Btn_GiveUp", 1);
            BtnSave.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangWithSpace("UI_EquipmentRefine_Btn_Save", 1);

            #endregion

            #region 装备图标和名称。

            Top_Icon = RefineInfo.Find("Top/Icon").GetComponent<UISprite>();
            Top_Name = Top_Icon.transform.Find("Name").GetComponent<UILabel>();
            Top_Icon_Border = Top_Icon.transform.Find("Border").GetComponent<UISprite>();

            #endregion

            #region 最高属性。

            for (int i = 0; i < HIGH_PROP_NUM; i++)
            {
                // Prop1..Prop7 in the hierarchy and the language keys are numbered from 1, while
                // the arrays are numbered from 0.
                string propName = QLanguage.GetLangCustom("UI_EquipmentRefine_Lb_Prop" + (i + 1));
                Transform propTrans = RefineInfo.Find("Top/HighProp/Prop" + (i + 1));

                HighPropLight[i] = propTrans.Find("Light").gameObject;
                HighPropLight[i].GetComponent<UILabel>().text = propName;

                HighPropLightBg[i] = propTrans.Find("Light/Bg").gameObject;
                // The renamed suffix is the index that OnClick_HighPropLightBg reads back from the
                // clicked object.
                HighPropLightBg[i].name = "HighPropLightBg_" + i;

                HighPropDark[i] = propTrans.Find("Dark").gameObject;
                HighPropDark[i].GetComponent<UILabel>().text = propName;
            }

            #endregion

            #region 四个词缀。

            RefineInfo.Find("Attrs/Title/Old").GetComponent<UILabel>().text = QLanguage.GetLangCustom("UI_EquipmentRefine_Lb_TitleOld");
            RefineInfo.Find("Attrs/Title/New").GetComponent<UILabel>().text = QLanguage.GetLangCustom("UI_EquipmentRefine_Lb_TitleNew");
            for (int i = 0; i < ATTR_NUM; i++)
            {
                Transform attrTrans = RefineInfo.Find("Attrs/Grid/Attr" + (i + 1));

                AttrOldName[i] = attrTrans.Find("Old").GetComponent<UILabel>();
                AttrNewName[i] = attrTrans.Find("New").GetComponent<UILabel>();

                AttrLock[i] = attrTrans.Find("Lock");
                // The suffix is the row index that OnClick_Lock reads back and uses as the
                // position in the lock list.
                AttrLock[i].name = "Lock_" + i;
                // Both the open sprite and the Locked child start hidden; UpdateBagData shows one
                // of them per row according to the stored lock state.
                AttrLock[i].GetComponent<UISprite>().enabled = false;
                AttrLock[i].Find("Locked").gameObject.SetActive(false);

                AttrOldUnknown[i] = attrTrans.Find("OldUnknown");
                AttrOldUnknown[i].gameObject.SetActive(false);
                AttrNewUnknown[i] = attrTrans.Find("NewUnknown");
                AttrNewUnknown[i].gameObject.SetActive(false);

                // The fourth row never has a lock, which matches LOCK_NUM being one less than
                // ATTR_NUM.
                if (i == ATTR_NUM - 1)
                {
                    AttrLock[i].gameObject.SetActive(false);
                }
            }

            #endregion

            AttrSaveDesc = RefineInfo.Find("Attrs/Desc").GetComponent<UILabel>();

            #region 花费。

            Cost = RefineInfo.Find("Cost");
            AttrCommonDesc = Cost.Find("Desc").GetComponent<UILabel>();
            Money = Cost.Find("MoneyValue").GetComponent<UILabel>();
            ZuanShi = Cost.Find("ZuanShiValue").GetComponent<UILabel>();

            Cost.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Cost") + QLanguage.GetLangCustom("Common_Symbol");

            #endregion

            #region 没有装备。

            NoEquipment = Right.Find("NoEquipment");
            NoEquipment.gameObject.SetActive(false);

            #endregion

            #region 最开始的一些状态。

            // All highlight entries start hidden. InitProp later shows only the types that apply
            // to the selected equipment.
            for (int i = 0; i < HighPropDark.Length; i++)
            {
                HighPropLight[i].SetActive(false);
                HighPropDark[i].SetActive(false);
            }

            AttrSaveDesc.gameObject.SetActive(false);

            AttrSaveDesc.text = QLanguage.GetLangCustom("Equipment_Refine_Save_Desc");
            AttrCommonDesc.text = QLanguage.GetLangCustom("Equipment_Refine_Desc");

            #endregion
        }

        #endregion

        private void UpdateDiamondInfo_Handler(System.Object param)
        {
        }

        /// <summary>
        /// 显示装备数据。
        /// </summary>
        public void UpdateBagData(System.Object param)
        {
            // UpdateRefineInfo goes first because it sets button, cost and lock visibility from
            // RefineType. UpdateUnsavedRefineProperty then overrides that when a pending result
            // exists, so reversing the two would show refine buttons during a pending result.
            UpdateRefineInfo();

            List<EquipmentDto> equipments = data.EquippedEquipments;
            if (equipments != null && equipments.Count > 0)
            {
                UpdateSavedRefineProperty();

                UpdateUnsavedRefineProperty();

                UpdateRefineAchievement();

                // Covers rows 0 to 2 only. An unlocked row shows the plain sprite and a locked row
                // shows the Locked child; the two are never visible together.
                for (int i = 0; i < AttrLock.Length - 1; i++)
                {
                    bool locked = data.LockStateDic[data.SelectedEquipmentSlot][i];
                    AttrLock[i].GetComponent<UISprite>().enabled = locked ? false : true;
                    AttrLock[i].Find("Locked").gameObject.SetActive(locked);
                }

                // Runs last so that the diamond cost reflects the lock states just applied.
                UpdateRefineCostDiamond();
            }
        }

        /// <summary>
        /// 更新幻化词缀。
        /// </summary>
        private void UpdateSavedRefineProperty()
        {
            List<EquipmentDto> equipments = data.EquippedEquipments;
            if (equipments != null && equipments.Count > 0)
            {
                SetHasEquipment(true);

                EquipmentDto record = equipments[data.SelectedEquipmentIndex];
                List<RefinedPropertyDto> attributes = record.saved_refined_property;
                // Fills all four rows: rows that have a saved affix show its localized name in its
                // quality colour, and the remaining rows show the unknown placeholder. For
                // example, two saved affixes fill rows 0 and 1, and rows 2 and 3 show
                // placeholders.
                for (int i = 0; i < ATTR_NUM; i++)
                {
                    if (i < attributes.Count)
                    {
                        int propertyId = attributes[i].property_id;
                        int quality = attributes[i].quality;
                        // The affix config is looked up by property id and quality together, and
                        // its Id is what selects the localized name.
                        EquipmentRefineValueCfg cfg = CfgManager.GetCfgByTypeAndQuality(propertyId, quality);
                        AttrOldName[i].text = QLanguage.GetLang(LangConfig.EQUIPMENTREFINEVALUE_NAME, cfg.Id);
                        AttrOldName[i].color = QCommon.GetQualityColor(cfg.PropertyQuality);
                        AttrOldUnknown[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        AttrOldName[i].text = string.Empty;
                        AttrOldUnknown[i].gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                SetHasEquipment(false);
            }
        }

        /// <summary>
        /// 更新精炼词缀。
        /// </summary>
        private void UpdateUnsavedRefineProperty()
        {
            List<EquipmentDto> equipments = data.EquippedEquipments;
            if (equipments != null && equipments.Count > 0)
            {
                EquipmentDto record = equipments[data.SelectedEquipmentIndex];
                EquipmentCfg equipmentInfo = CfgManager.GetConfigById<EquipmentCfg>(record.config_id);
                List<RefinedPropertyDto> attributes = record.unsaved_refined_property;
                int num = attributes.Count;
                // A non-empty unsaved list means a refine result is waiting to be saved or given
                // up. While it waits, locks, refine buttons and cost are hidden and only Save and
                // GiveUp are offered.
                if (num > 0)
                {
                    DisplayLock(false);
                    BtnRefine.gameObject.SetActive(false);
                    BtnExRefine.gameObject.SetActive(false);
                    BtnGiveUp.gameObject.SetActive(true);
                    BtnSave.gameObject.SetActive(true);
                    Cost.gameObject.SetActive(false);
                    AttrSaveDesc.gameObject.SetActive(true);
                    for (int i = 0; i < num; i++)
                    {
                        int propertyId = attributes[i].property_id;
                        int quality = attributes[i].quality;
                        EquipmentRefineValueCfg cfg = CfgManager.GetCfgByTypeAndQuality(propertyId, quality);
                        AttrNewName[i].text = QLanguage.GetLang(LangConfig.EQUIPMENTREFINEVALUE_NAME, cfg.Id);
                        AttrNewName[i].color = QCommon.GetQualityColor(cfg.PropertyQuality);
                        AttrNewUnknown[i].gameObject.SetActive(false);
                    }
                }
                else
                {
                    BtnGiveUp.gameObject.SetActive(false);
                    BtnSave.gameObject.SetActive(false);
                    // With no pending result, the refine controls appear only for equipment whose
                    // RefineType is non-zero. Otherwise the description label is shown in their
                    // place.
                    BtnRefine.gameObject.SetActive(equipmentInfo.RefineType != 0);
                    BtnExRefine.gameObject.SetActive(equipmentInfo.RefineType != 0);
                    Cost.gameObject.SetActive(equipmentInfo.RefineType != 0);
                    AttrSaveDesc.gameObject.SetActive(equipmentInfo.RefineType == 0);
                }

                // Rows past the pending affixes are blanked in both branches. With no pending
                // result, this turns all four New cells into placeholders.
                for (int i = num; i < ATTR_NUM; i++)
                {
                    AttrNewName[i].text = string.Empty;
                    AttrNewUnknown[i].gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// 更新装备信息。
        /// </summary>
        private void UpdateRefineInfo()
        {
            List<EquipmentDto> equipments = data.EquippedEquipments;
            if (equipments != null && equipments.Count > 0)
            {
                SetHasEquipment(true);

                EquipmentDto record = equipments[data.SelectedEquipmentIndex];
                EquipmentCfg cfg = CfgManager.GetConfigById<EquipmentCfg>(record.config_id);
                // The icon, border, name and colour all come from the EquipmentCfg entry for the
                // selected record's config_id.
                Top_Icon.SetIconSprite(cfg.Icon, "atlas_equipment_icon");
                Top_Icon_Border.SetBorderSprite(cfg.QualityIcon, null);
                Top_Name.text = QLanguage.GetLang(LangConfig.EQUIPMENT_NAME, cfg.Id);
                // The quality colour comes from the last decimal digit of QualityIcon; for
                // example, 23 % 10 gives quality 3.
                Top_Name.color =  QCommon.GetQualityColor(cfg.QualityIcon % 10);

                // RefineType 0 marks equipment that cannot be refined. The description switches to
                // a different text, and the Save description text is restored for all other
                // equipment.
                if (cfg.RefineType == 0)
                {
                    DisplayLock(false);
                    BtnRefine.gameObject.SetActive(false);
                    BtnExRefine.gameObject.SetActive(false);
                    Cost.gameObject.SetActive(false);
                    AttrSaveDesc.gameObject.SetActive(true);
                    AttrSaveDesc.text = QLanguage.GetLangCustom("Equipment_No_Refine_Desc");
                }
                else
                {
                    DisplayLock(true);
                    BtnRefine.gameObject.SetActive(true);
                    BtnExRefine.gameObject.SetActive(true);
                    Cost.gameObject.SetActive(true);
                    AttrSaveDesc.gameObject.SetActive(true);
                    AttrSaveDesc.text = QLanguage.GetLangCustom("Equipment_Refine_Save_Desc");
                }
            }
            else
            {
                SetHasEquipment(false);
            }
        }

        /// <summary>
        /// 刷新最高属性。
        /// </summary>
        private void UpdateRefineAchievement()
        {
            // InitProp first resets the seven slots and darkens those that apply to this equipment
            // type; the loop below then lights each type in the achievement list. For example,
            // achievement [7] lights slot 2 and hides its dark label.
            InitProp();
            EquipmentDto equip = data.EquippedEquipments[data.SelectedEquipmentIndex];
            List<int> achievement = equip.achievement;
            if (achievement != null)
            {
                for (int i = 0; i < achievement.Count; i++)
                {
                    HighPropLight[achievement[i] - 5].SetActive(true);
                    HighPropDark[achievement[i] - 5].SetActive(false);
                }
            }
        }

        private void OnClick_HighPropLightBg(GameObject obj)
        {
            // Turns the slot index back into a property type by adding 5 and asks the server to
            // change the selected equipment's achievement to that type. The screen changes only
            // when a later refresh runs.
            int index = obj.name.GetIntFromStringEnding();
            data.RequestChangeAchievement(data.EquippedEquipments[data.SelectedEquipmentIndex].id, index + 5);
        }

        /// <summary>
        /// 显示锁。
        /// </summary>
        private void DisplayLock(bool b_display)
        {
            // Touches only the first LOCK_NUM locks, so the fourth row's lock stays hidden.
            for (int i = 0; i < LOCK_NUM; i++)
            {
                AttrLock[i].gameObject.SetActive(b_display);
            }
        }

        /// <summary>
        /// 更新精炼所需钻石数。
        /// </summary>
        private void UpdateRefineCostDiamond()
        {
            // Counts the locked rows in the selected slot's lock list.
            int count = 0;
            data.LockStateDic[data.SelectedEquipmentSlot].ForEach(x =>
            {
                if (x) count++;
            });
            // The base cost comes from MiscCfg 70001, and each lock count adds its own entry
            // starting at 70003. For example, two locks cost GetRefineCost(70001) +
            // GetRefineCost(70004), and no locks cost only the base.
            RefineCostDiamond = GetRefineCost(70001) + (count > 0 ? GetRefineCost(70002 + count) : 0);
        }
        /// <summary>
        /// 锁定某一条属性。
        /// </summary>
        private void OnClick_Lock(GameObject obj)
        {
            // Without equipment there is no valid selected slot to change.
            if (data.EquippedEquipments == null || data.EquippedEquipments.Count == 0)
            {
                return;
            }

            int index = obj.name.GetIntFromStringEnding();
            // Flips the stored state in place, so the refine request and later redraws see the new
            // value without any further call.
            bool toLock = !data.LockStateDic[data.SelectedEquipmentSlot][index];
            data.LockStateDic[data.SelectedEquipmentSlot][index] = toLock;
            if (toLock)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Equipment_Refine_Lock"));
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Equipment_Refine_Unlock"));
            }

            UpdateRefineCostDiamond();
            // Updates only the clicked lock's visuals instead of redrawing the whole screen.
            obj.GetComponent<UISprite>().enabled = !toLock;
            obj.transform.Find("Locked").gameObject.SetActive(toLock);
        }

        public void DoCloseUI()
        {
            QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest(true);
        }

        /// <summary>
        /// 取消精炼。
        /// </summary>
        private void OnClick_BtnGiveUp(GameObject obj)
        {
            // Sends false to discard the pending result. The screen is redrawn only when a later
            // refresh runs.
            data.RequestSaveEquipmentRefinement(data.EquippedEquipments[data.SelectedEquipmentIndex].id, false);
        }

        /// <summary>
        /// 精炼。
        /// </summary>
        private void OnClick_BtnRefine(GameObject obj)
        {
            QSoundManager.Instance.PlaySfx(12027);
            
            // Checks the money cost first and then the diamond cost, and opens the matching
            // purchase screen on the first shortfall. The request is sent only when both checks
            // pass.
            if (!(QCommon.IsMoneyEnough(3, RefineCostMoney)))
            {
                QCommon.CreateBuyGold();
            }
            else if (!(QCommon.IsMoneyEnough(5, RefineCostDiamond)))
            {
                QCommon.CreateQuickRechargeUI(string.Empty);
            }
            else
            {
                // Passes the selected slot's lock list as it stands, so locks clicked just before
                // this take effect.
                data.RequestRefineEquipment(data.EquippedEquipments[data.SelectedEquipmentIndex].id, data.LockStateDic[data.SelectedEquipmentSlot]);

                //SDK统计
                SDKManager.Instance.SDKOnPurchase(16, RefineCostDiamond,
                    1);
            }
        }

        /// <summary>
        /// 追加精炼。
        /// </summary>
        private void OnClick_BtnExRefine(GameObject obj)
        {
            QSoundManager.Instance.PlaySfx(12027);
            
            // Extra refining is handled by a separate UI; this screen only opens it.
            QUIManager.Instance.CreateUI("UI_EquipmentExRefine");
        }

        /// <summary>
        /// 有装备。
        /// </summary>
        private void SetHasEquipment(bool b_has)
        {
            // Exactly one of the refine panel and the "no equipment" panel is visible at any time.
            RefineInfo.gameObject.SetActive(b_has);
            NoEquipment.gameObject.SetActive(!b_has);
        }

        #region 客户端数据填充。

        private void InitProp()
        {
            for (int i = 0; i < HighPropDark.Length; i++)
            {
                HighPropLight[i].SetActive(false);
                HighPropDark[i].SetActive(false);
            }
            // Asks the config which property types apply to this equipment type and shows each of
            // them as a dark entry. Achieved types are lit afterwards by UpdateRefineAchievement.
            List<int> propertyTypes = CfgManager.GetPropTypesByEquipmentType(data.EquippedEquipments[data.SelectedEquipmentIndex].type);
            for (int i = 0; i < propertyTypes.Count; i++)
            {
                HighPropLight[propertyTypes[i] - 5].SetActive(false);
                HighPropDark[propertyTypes[i] - 5].SetActive(true);
            }
        }

        // 读取精炼花费。
        public static int GetRefineCost(int cfg_id)
        {
            // Para1 holds the cost as text. int.Parse throws if that text is not a whole number.
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(cfg_id);
            return int.Parse(cfg.Para1);
        }

        #endregion

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj"></param>
        private void OnClick_BtnSave(GameObject obj)
        {
            // The gain is computed before the save request goes out, from the saved and unsaved
            // lists as they stand now. ShowResult then reports it.
            CalAttChange();
            data.RequestSaveEquipmentRefinement(data.EquippedEquipments[data.SelectedEquipmentIndex].id, true);
            ShowResult();
        }

        /// <summary>
        /// Both arrays are indexed by property type minus 5, the same mapping the highlight slots
        /// use.
        /// </summary>
        private float[] _attArry = new float[7];
        private string[] _attNames = new string[7];

        private void InitAttNames()
        {
            for (int i = 0; i < 7; i++)
            {
                // Entry i holds the display name of property type i + 5.
                _attNames[i] = QLanguage.GetLangCustom("Common_EquipmentRefine_Prop_Type_" + (i + 5));
            }
        }

        private void CalAttChange()
        {
            // Cleared on every save so that gains from an earlier save do not carry over.
            for (int i = 0; i < 7; i++)
            {
                _attArry[i] = 0;
            }
            EquipmentDto equip = data.EquippedEquipments[data.SelectedEquipmentIndex];
            if (equip != null)
            {
                // Adds pending values and subtracts saved values for each type. For example, an
                // unsaved type 7 of 30 against a saved type 7 of 20 leaves 10 in slot 2.
                for (int i = 0; i < equip.unsaved_refined_property.Count; i++)
                {
                    int id = equip.unsaved_refined_property[i].property_id;
                    float v = equip.unsaved_refined_property[i].value;
                    _attArry[id - 5] += v;
                }
                for (int i = 0; i < equip.saved_refined_property.Count; i++)
                {
                    int id = equip.saved_refined_property[i].property_id;
                    float v = equip.saved_refined_property[i].value;
                    _attArry[id - 5] -= v;
                }
            }
        }

        private void ShowResult()
        {
            string res = string.Empty;
            for (int i = 0; i < 7; i++)
            {
                // Only positive changes are listed, so a type that went down or stayed the same
                // adds nothing to the tip.
                if (_attArry[i] > 0)
                {
                    res += _attNames[i] + "+" + _attArry[i] + " ";
                }
            }
            // When no type improved, no tip is created.
            if (res.Length > 0)
            {
                QUIManager.UI_Instance c = QCommon.CreateAutoTips(res);
                if (c != null && c.objRoot != null)
                {
                    QCommonTipsAutoFlyController qCommonTipsAutoFlyController = c.objRoot.GetComponent<QCommonTipsAutoFlyController>();
                    // Changes the fly path of the created tip: it starts to the right, settles at
                    // the centre and leaves upward.
                    qCommonTipsAutoFlyController.showStartPos = new Vector3(600, -80, 0);
                    qCommonTipsAutoFlyController.idealPos = new Vector3(0, -80, 0);
                    qCommonTipsAutoFlyController.hideEndPos = new Vector3(0, 500, 0);
                }
            }
        }
    }
}
