/*
 * Drives the player half of the equipment screen: it looks up six equipment slot widgets, the
 * currency labels, the total-star button and the pierce panel under its own transform, and spawns
 * a rotatable hero model wearing the current wing. PreInit builds all of this, and PostInit then
 * picks a default selection and fills the widgets from the player, equipment and gem data
 * singletons. Clicking a slot writes the choice into the shared QEquipmentData and asks the panel
 * for the current operation in equipmentOperationUIController to reload. A player-data change
 * event schedules the pierce totals to be recomputed one second later. DoDestroy releases the wing
 * and the hero model.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class QEquipmentPlayerUIController : QBaseController
    {
        // 装备总数
        private const int EQUIPMENT_NUM = 6;
        // 当前玩家装备列表
        private readonly UISprite[] EquipmentIcon = new UISprite[EQUIPMENT_NUM];
        private readonly UISprite[] EquipmentBorder = new UISprite[EQUIPMENT_NUM];
        private readonly GameObject[] EquipmentHighLight = new GameObject[EQUIPMENT_NUM];
        // 装备可操作标记
        private readonly Transform[] EquipmentNew = new Transform[EQUIPMENT_NUM];
        /// <summary>
        /// One star row per slot. It stays hidden until UpdatePlayerData shows it for a slot whose
        /// equipment is in the equipped list.
        /// </summary>
        private readonly Transform[] EquipmentStarGridArray = new Transform[EQUIPMENT_NUM];
        private UILabel _playerName;
        private UILabel _playerLv;

        private Transform PlayerPos;
        private GameObject TouchBg;

        private UILabel Gold;
        private UILabel BlueDiamond;
        private Transform BlueDiamondIconTransform;
        private Transform TipsPoint;
        private UILabel RedDiamond;
       
        /// <summary>
        /// Shared selection state: SelectedEquipmentIndex, SelectedEquipmentSlot and
        /// EquipmentOperation are read and written here and by the operation panels.
        /// </summary>
        private QEquipmentData data;
        private ActorBase actorPlayer;

        // other
        private Transform BtnTotalStar;
        private UILabel TotalStarCount;

        // script
        public QEquipmentOperationUIController equipmentOperationUIController;

        private Transform trans_pierce;
        private UILabel lbl_pierceLvl;
        private UILabel lbl_pierceVal;
        private UIProgressBar pierceVal;

        /// <summary>
        /// InitUI finds every widget that the update methods write to, so it has to have run before
        /// UpdateBagData or UpdatePlayerData.
        /// </summary>
        protected override void PreInit()
        {
            data = QEquipmentData.Instance;
            InitUI();
        }

        protected override void PostInit()
        {
            // The default index is set before UpdateBagData because UpdateEquippedEquipmentData
            // uses it to light the highlight of that item's slot.
            data.SelectedEquipmentIndex = data.GetDefaultDisplayEquipmentIndex();
            UpdateBagData(null);
            UpdatePlayerData(null);
        }

        protected override void DoDestroy()
        {
            // The wing is released first, while the hero it was built on still exists.
            ReleaseWing();
            if (actorPlayer != null)
            {
                QActorManager.Instance.ReleaseActor(actorPlayer);
            }
        }

        protected override void DoEnable()
        {
            // The model is put back into its idle animation each time the panel is enabled or
            // woken.
            PlayIdleAction();
        }

        protected override void DoAwakeUI()
        {
            PlayIdleAction();
        }

        protected override void RegisterEvent()
        {
            // All six slots share one click handler, which recovers the slot from the "Icon_<pos>"
            // name set in InitUI.
            for (int i = 0; i < EquipmentIcon.Length; i++)
            {
                UIEventListener.Get(EquipmentIcon[i].gameObject).onClick = OnClick_EquipmentIcon;
            }
            UIEventListener.Get(TouchBg).onDrag = OnDrag_TouchBg;
            UIEventListener.Get(BtnTotalStar.gameObject).onClick = OnClick_BtnTotalStar;

            QEventCenter.Instance.RegisterEvent(5350, RefreshDiamondShow_Handler);

            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_PLAYER_DATA_CHANGE, UpdatePlayerInfoData_Handler);
        }

        protected override void UnregisterEvent()
        {
            // The same handler delegates that were registered must be passed here, or the instance
            // stays subscribed after it is disabled.
            QEventCenter.Instance.UnregisterEvent(5350, RefreshDiamondShow_Handler);

            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_PLAYER_DATA_CHANGE, UpdatePlayerInfoData_Handler);
        }

        private void UpdatePlayerInfoData_Handler(object param)
        {
            // The recompute is not run at once: UpdatePlayerInfoData is scheduled to run after 1
            // second under the EVENT_UI_UPDATE_PLAYER_INFO_DELAY key.
            QEventCenter.Instance.SendTimerHandlerEvent(QEventType.EVENT_UI_UPDATE_PLAYER_INFO_DELAY, new QEventCenter.Event_Handler(UpdatePlayerInfoData), null, 1f);
        }

        /// <summary>
        /// Sums the Penetration of every dragon-essence gem socketed in equipped items, skipping
        /// gem ids of 0 or below as empty sockets. For example, gems with 30 and 45 give 75, and if
        /// GetPierceNextFromExp returns 100, the bar shows 0.75 and the label "75/100".
        /// </summary>
        private void UpdatePlayerInfoData(object param)
        {
            float totalPenetration = 0f;
            var equiplist = QYEquipmentData.Instance.EquippedEquipmentList;
            for (int i = 0; i < equiplist.Count; i++)
            {
                var equip = equiplist[i];
                List<int> gemlist = equip.equipped_gem;
                for (int j = 0; j < gemlist.Count; j++)
                {
                    int id = gemlist[j];
                    if (id > 0)
                    {
                        GemCfg gemCfg = CfgManager.GetConfigById<GemCfg>(id);
                        if(gemCfg.Type == (int)GemType.DRAGON_ESSENCE)
                        {
                            totalPenetration += gemCfg.Penetration;
                        }
                    }
                }
            }
            int pierceLvl = QYGemData.Instance.GetPierceLvFromExp(totalPenetration);
            // "%1" in the localized text is the placeholder for the level.
            lbl_pierceLvl.text = QLanguage.GetLangCustom("Common_PierceLvl").Replace("%1", pierceLvl.ToString());

            int pierceNext = QYGemData.Instance.GetPierceNextFromExp(totalPenetration);
            pierceVal.value = totalPenetration / pierceNext;
            lbl_pierceVal.text = QLanguage.GetLangCustom("Common_Pierce").Replace("%1", totalPenetration + "/" + pierceNext);
        }

        private void RefreshDiamondShow_Handler(object param)
        {
            QCommon.SetLimitTimeDiamond(BlueDiamondIconTransform, BlueDiamond.transform);
        }

        private void InitUI()
        {
            Transform pTransform = transform;
            _playerName = pTransform.Find("name").GetComponent<UILabel>();
            _playerLv = pTransform.Find("Level").GetComponent<UILabel>();

            BtnTotalStar = pTransform.Find("BtnTotalStar");
            TotalStarCount = BtnTotalStar.Find("Count").GetComponent<UILabel>();

            // 初始化当前装备部分内容
            for (int pos = 0; pos < EquipmentIcon.Length; pos++)
            {
                // Scene objects are named "Icon1" to "Icon6" (1-based) but are renamed below, so
                // these lookups work only on the first InitUI call.
                EquipmentIcon[pos] = pTransform.Find("Icon" + (pos + 1)).GetComponent<UISprite>();
                EquipmentBorder[pos] = EquipmentIcon[pos].transform.Find("Border").GetComponent<UISprite>();
                // The 0-based suffix is what GetIntFromStringEnding reads back in
                // OnClick_EquipmentIcon as the slot index.
                EquipmentIcon[pos].name = "Icon_" + pos;
                EquipmentHighLight[pos] = EquipmentIcon[pos].transform.Find("HighLight").gameObject;
                EquipmentNew[pos] = EquipmentIcon[pos].transform.Find("New");
                EquipmentNew[pos].gameObject.SetActive(false);

                EquipmentStarGridArray[pos] = EquipmentIcon[pos].transform.Find("StarGrid");
                EquipmentStarGridArray[pos].gameObject.SetActive(false);
            }
            TouchBg = transform.Find("TouchBg").gameObject;
            PlayerPos = transform.Find("PlayerPos");

            Gold = transform.Find("Gold/Label").GetComponent<UILabel>();
            BlueDiamond = transform.Find("BlueDiamond/Label").GetComponent<UILabel>();
            BlueDiamondIconTransform = transform.Find("BlueDiamond");
            TipsPoint = BlueDiamondIconTransform.Find("TipsPoint");
            UIEventListener.Get(BlueDiamondIconTransform.gameObject).onClick = OnClick_BlueDiamondIcon;
            RedDiamond = transform.Find("RedDiamond/Label").GetComponent<UILabel>();

            // Labels are blank until UpdatePlayerData fills them.
            Gold.text = string.Empty;
            BlueDiamond.text = string.Empty;
            RedDiamond.text = string.Empty;
            TotalStarCount.text = string.Empty;

            actorPlayer = QActorManager.Instance.CreateOwnHero(0, true);

            Transform playerTransform = actorPlayer.Instance.transform;
            playerTransform.name = "UI_Player";
            playerTransform.parent = PlayerPos;
            playerTransform.localPosition = Vector3.zero;
            playerTransform.localRotation = Quaternion.Euler(new Vector3(0, 180, 0));
            QActorManager.Instance.ScaleActorWithFx(actorPlayer, 160f);

            // The wing comes from the wing_cfg in the player's public info and is attached to the
            // hero's transform.
            CreateWing(QYPlayerInfoData.Instance.PlayerInfo.public_info.wing_cfg, actorPlayer);
            QCommon.PlayAnimation(actorPlayer, "idle");

            trans_pierce = pTransform.Find("Pierce");
            lbl_pierceLvl = trans_pierce.Find("PierceLv").GetComponent<UILabel>();
            lbl_pierceVal = trans_pierce.Find("PierceVal/Label").GetComponent<UILabel>();
            pierceVal = trans_pierce.Find("PierceVal/Sprite").GetComponent<UIProgressBar>();
            Transform TL_pierceTips = trans_pierce.Find("PierceTips");
            UILabel LBL_pierceTips = trans_pierce.Find("PierceTips/Label").GetComponent<UILabel>();
            LBL_pierceTips.text = QLanguage.GetLangCustom("Penetration_Grade_Tips");
            UISprite SP_pierceTips = trans_pierce.Find("PierceTips/Bg").GetComponent<UISprite>();
            // The tips background is made 30 units taller than the localized text so that it
            // covers text of any length.
            SP_pierceTips.height = LBL_pierceTips.height + 30;

            Transform TL_btnPierceTips = trans_pierce.Find("btnPierceTips");
            // The button opens the tips, and the mask inside the tips closes them again.
            UIEventListener.Get(TL_btnPierceTips.gameObject).onClick = delegate (GameObject go)
            {
                TL_pierceTips.gameObject.SetActive(true);
            };
            Transform TL_btnPierceTipsMask = trans_pierce.Find("PierceTips/btnPierceTipsMask");
            UIEventListener.Get(TL_btnPierceTipsMask.gameObject).onClick = delegate (GameObject go)
            {
                TL_pierceTips.gameObject.SetActive(false);
            };
            // The pierce panel and the total-star button swap places: pierce shows only when gems
            // are equipped and carve gems are open.
            if (QEquipmentData.Instance.isEquipGem && QYGemData.Instance.CheckCarveGemIsOpen())
            {
                trans_pierce.gameObject.SetActive(true);
                BtnTotalStar.gameObject.SetActive(false);
            }
            else
            {
                trans_pierce.gameObject.SetActive(false);
                BtnTotalStar.gameObject.SetActive(true);
            }
        }

        private void OnClick_BlueDiamondIcon(GameObject obj)
        {
            QCommon.CreateDiamondTips(TipsPoint);
        }

        private ActorBase _wingBase;
        /// <summary>
        /// Any earlier wing is released first, so at most one wing is held. If the actor or its
        /// instance is missing, _wingBase stays null after the warning.
        /// </summary>
        private void CreateWing(int cfgID,ActorBase actor)
        {
            ReleaseWing();
            if (actor == null || actor.Instance == null)
            {
                Debug.LogWarning("Actor not found!");
                return;
            }
            _wingBase = QAuxiliaryEquipment.CreateWingOnUI(cfgID, actor.Instance.transform, actor.Config as ProfessionCfg);
        }
        private void ReleaseWing()
        {
            if (_wingBase != null)
            {
                QActorManager.Instance.ReleaseActor(_wingBase, true);
                _wingBase = null;
            }
        }

        private void PlayIdleAction()
        {
            QCommon.PlayAnimation(actorPlayer, "idle");
        }

        public void UpdateBagData(object param)
        {
            UpdateEquippedEquipmentData();
        }

        public void UpdatePlayerData(object param)
        {
            var playerInfo = QYPlayerInfoData.Instance.PlayerInfo;
            Gold.text = playerInfo.gold.ToString();
            BlueDiamond.text = playerInfo.blue_diamond.ToString();
            RedDiamond.text = playerInfo.red_diamond.ToString();
            // Fills the currency and star labels, lights the star rows of equipped slots, then
            // recomputes pierce right away instead of waiting for the delayed event path.
            TotalStarCount.text = QYPlayerInfoData.Instance.GetEquipmentTotalStar().ToString();

            List<EquipmentDto> list = QYEquipmentData.Instance.EquippedEquipmentList;
            for (int i = 0; i < list.Count; i++)
            {
                EquipmentDto dto = list[i];
                if (list[i] != null)
                {
                    // The slot comes from dto.type, and star count comes from
                    // EquipmentSlotInfoList for that slot, not from the item. Child j is shown
                    // when j is below the count, so 3 stars on a 5-child grid lights the first
                    // three. Grids of slots with no listed equipment keep their earlier state.
                    EquipmentStarGridArray[dto.type - 1].gameObject.SetActive(true);
                    for (int j = 0; j < EquipmentStarGridArray[dto.type - 1].childCount; j++)
                    {
                        EquipmentStarGridArray[dto.type - 1].GetChild(j).gameObject.SetActive(j < QYPlayerInfoData.Instance.EquipmentSlotInfoList[dto.type - 1].star);
                    }
                }

            }

            UpdatePlayerInfoData(null);
        }

        private void UpdateEquippedEquipmentData()
        {
            PlayerDto playerData = QYPlayerInfoData.Instance.PlayerInfo;
            _playerName.text = playerData.public_info.name;
            _playerLv.text = playerData.public_info.level.ToString();

            List<EquipmentDto> list = QYEquipmentData.Instance.EquippedEquipmentList;
            // All six slots are reset to icon 0 and border 0 first, so a slot with no equipment in
            // the list shows the empty look.
            for (int i = 0; i < EQUIPMENT_NUM; i++)
            {
                QCommon.SetIconSprite(EquipmentIcon[i], 0, "atlas_equipment_icon");
                QCommon.SetBorderSprite(EquipmentBorder[i], 0);
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != null)
                {
                    var configId = list[i].config_id;
                    var equipmentCfg = CfgManager.GetConfigById<EquipmentCfg>(configId);
                    // Slots are placed by the config's EquipType, not by position in the list.
                    QCommon.SetIconSprite(EquipmentIcon[equipmentCfg.EquipType - 1], equipmentCfg.Icon, "atlas_equipment_icon");
                    QCommon.SetBorderSprite(EquipmentBorder[equipmentCfg.EquipType - 1], equipmentCfg.QualityIcon);
                }
            }
            // SelectedEquipmentIndex indexes EquippedEquipmentList, not the slot, so the item's
            // type is turned into a slot. Highlights left on other slots are not cleared here; the
            // click handler does that.
            if (data.SelectedEquipmentIndex != -1)
            {
                EquipmentHighLight[list[data.SelectedEquipmentIndex].type - 1].SetActive(true);
            }

            // 可操作标记刷新
            for (int i = 0; i < EQUIPMENT_NUM; i++)
            {
                // The "New" marker meaning depends on the current operation. STRENGTH always hides
                // it, and an unlisted operation leaves markers as they were.
                switch (data.EquipmentOperation)
                {
                    case QEquipmentOperationType.EQUIP_GEM:
                        EquipmentNew[i].gameObject.SetActive(QYEquipmentData.Instance.CheckCanEquipGem(i));
                        break;
                    case QEquipmentOperationType.CUILIAN:
                        EquipmentNew[i].gameObject.SetActive(QYEquipmentData.Instance.CheckCanCuiLian(i));
                        break;
                    case QEquipmentOperationType.STRENGTH:
                        EquipmentNew[i].gameObject.SetActive(false);
                        break;
                    case QEquipmentOperationType.REFINE:
                        EquipmentNew[i].gameObject.SetActive(QYEquipmentData.Instance.CheckCanRefine(i));
                        break;
                    case QEquipmentOperationType.RISING_STAR:
                        EquipmentNew[i].gameObject.SetActive(QYEquipmentData.Instance.CheckCanRisingStar(i));
                        break;
                    default:
                        break;
                }
            }
        }

        private void OnClick_EquipmentIcon(GameObject obj)
        {
            // While LockSelectedItem(true) is in effect, slot clicks are ignored.
            if (!_lockSelection)
            {
                int slot = QCommon.GetIntFromStringEnding(obj.name);
                // Maps the 0-based slot to an index in the equipped list, and -1 means nothing is
                // equipped there, so the click is dropped.
                int curSelectIndex = data.GetSelectedIndexInEquippedEquipments(slot);
                if (curSelectIndex == -1)
                    return;
                // The slot is recorded even when the same item is clicked again, but that case
                // returns before any highlight or panel reload.
                data.SelectedEquipmentSlot = slot;
                if (curSelectIndex == data.SelectedEquipmentIndex)
                    return;

                data.SelectedEquipmentIndex = curSelectIndex;
                if (data.SelectedEquipmentIndex == -1)
                    return;
                // Exactly one highlight stays on, the clicked slot.
                for (int i = 0; i < EQUIPMENT_NUM; i++)
                {
                    EquipmentHighLight[i].SetActive(i == slot);
                }

                // Only the panel for the current operation reloads. The gem panel gets an extra
                // true argument the others do not take.
                switch (equipmentOperationUIController.curOperationType)
                {
                    case QEquipmentOperationType.STRENGTH:
                        equipmentOperationUIController.equipmentStrengthUIController.UpdateBagData(null);
                        break;
                    case QEquipmentOperationType.EQUIP_GEM:
                        equipmentOperationUIController.equipmentEquipGemUIController.UpdateBagData(null, true);
                        break;
                    case QEquipmentOperationType.CUILIAN:
                        equipmentOperationUIController.equipmentCuiLianUIController.UpdateBagData(null);
                        break;
                    case QEquipmentOperationType.RISING_STAR:
                        equipmentOperationUIController.equipmentRisingStarUIController.UpdateBagData(null);
                        break;
                    case QEquipmentOperationType.REFINE:
                        equipmentOperationUIController.equipmentRefineUIController.UpdateBagData(null);
                        break;
                }
            }
        }

        private void OnClick_BtnTotalStar(GameObject obj)
        {
            equipmentOperationUIController.starInfoUIController.ShowStarInfo(true);
        }

        private bool _lockSelection = false;
        /// <summary>
        /// Lets other panels freeze the slot selection, for example while an operation is in
        /// progress.
        /// </summary>
        public void LockSelectedItem(bool flag)
        {
            _lockSelection = flag;
        }

        private void OnDrag_TouchBg(GameObject obj, Vector2 delta)
        {
            if (actorPlayer != null)
            {
                // A horizontal drag spins the model around Y, so dragging right (positive x) turns
                // it by the negative of that delta in degrees.
                actorPlayer.Instance.transform.Rotate(new Vector3(0, -delta.x, 0));
            }
        }
    }
}
