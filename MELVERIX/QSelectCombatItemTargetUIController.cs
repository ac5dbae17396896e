/*
 * Lets the player pick an enemy as the target of the selected combat item. The screen builds
 * twelve slot buttons from a hidden template, six per grid for positions 0–5 and 6–11, and names
 * each button by its index so a click can map back to ActorControllerArray. FixedUpdate refreshes
 * each slot's icon and enabled state every frame. Cancel or a pick sends
 * EVENT_FIGHT_SELECT_COMBAT_ITEM_TARGET with use_ok, and then the UI is removed; a pick also
 * requests the item use first.
 */
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QSelectCombatItemTargetUIController : QBaseController
    {
        private QFightData fightData;
        private CombatItemDto combatItemDto;
        private CombatItemCfg combatItemCfg;
        private readonly List<Transform> itemList = new List<Transform>();

        protected override void PreInit()
        {
            fightData = QFightData.Instance;
            combatItemDto = fightData.SelectedCombatItem;
            // The selected item must be set in QFightData before this UI opens, because its config
            // id drives the icon and the use request.
            combatItemCfg = CfgManager.GetConfigById<CombatItemCfg>(combatItemDto.config_id, false);
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            Transform panel = transform.Find("Root/Panel");
            Transform anchor_br = panel.Find("Anchor_BR");
            Transform btn_cancel = anchor_br.Find("BtnCancel");
            UIEventListener.Get(btn_cancel.gameObject).onClick = OnClick_BtnCancel;
            Transform template = anchor_br.Find("TemplateItem");
            // The template stays hidden so that only the cloned slots show.
            template.gameObject.SetActive(false);

            UIGrid pos_left = anchor_br.Find("PosLeft").GetComponent<UIGrid>();
            UIGrid pos_right = anchor_br.Find("PosRight").GetComponent<UIGrid>();
            InitCombatItemPosUI(pos_left, template, 0);
            InitCombatItemPosUI(pos_right, template, 6);

            UISprite icon = anchor_br.Find("Icon").GetComponent<UISprite>();
            UILabel count_lb = icon.transform.Find("Count").GetComponent<UILabel>();
            QCommon.SetIconSprite(icon, combatItemCfg.Icon, "atlas_material_icon");
            // The count label is blank for a single item, so a count of 1 shows nothing and a
            // count of 3 shows "3".
            count_lb.text = combatItemDto.count > 1 ? combatItemDto.count.ToString() : string.Empty;
            btn_cancel.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Cancel");
        }

        private void InitCombatItemPosUI(UIGrid grid, Transform template, int startIndex)
        {
            QFightActorController[] actorControllerArray = fightData.fightController.ActorControllerArray;
            for (int endIndex = startIndex + 6, index = startIndex; index < endIndex; index++)
            {
                Transform item = ((GameObject) Instantiate(template.gameObject)).transform;
                item.gameObject.SetActive(true);
                // The name holds the absolute slot index, 0–11, which OnClick_Item parses back
                // into an array index.
                item.name = index.ToString();
                item.parent = grid.transform;
                item.LocalNormalize();
                UIEventListener.Get(item.gameObject).onClick = OnClick_Item;
                itemList.Add(item);
                // Slots past the end of the actor array are not given a state here.
                if (index < actorControllerArray.Length)
                {
                    UpdateItemState(item, index);
                }
            }
            grid.repositionNow = true;
        }

        private void UpdateItemState(Transform item, int index)
        {
            QFightActorController actorController = fightData.fightController.ActorControllerArray[index];
            UISprite icon = item.Find("Icon").GetComponent<UISprite>();
            // The icon is reset on each refresh, so stale sprites or tints never carry over. The
            // boss check comes after the player check, so a boss sprite wins. A player with
            // ConfigId 23 gets "Player3".
            icon.spriteName = string.Empty;
            icon.color = Color.white;
            bool canBeUsed = CanBeUsedOnTarget(actorController);
            if (actorController != null)
            {
                if (actorController.IsPlayer)
                {
                    icon.spriteName = "Player" + actorController.ConfigId % 10;
                }
                if (actorController.IsBoss)
                {
                    icon.spriteName = "Monster1";
                }
                if (!canBeUsed)
                {
                    icon.color = Color.black;
                }
            }
            QCommon.SetBtnEnabled(item, canBeUsed);
        }

		private bool CanBeUsedOnTarget(QFightActorController actor)
		{
            // A slot is usable only for an existing actor that is not interrupted and is not on
            // the host team.
            if (actor != null && actor.ActorState != QFightActorController.ActorStateType.ACTOR_INTERRUPTED && !fightData.IsInHostTeam(actor.PositionId))
            {
                return true;
            }
            return false;
        }

        private void OnClick_BtnCancel(GameObject obj)
        {
            SelectTargetFinished(false);
            CloseUI();
        }

        private void OnClick_Item(GameObject obj)
        {
            int index = int.Parse(obj.name);
            // A button is enabled only when its slot holds an actor, so the array entry here is
            // non-null for any slot that can be clicked.
            fightData.RequestUseCombatItem(fightData.fightController.PlayerPosition, combatItemCfg.Id, fightData.fightController.ActorControllerArray[index].PositionId);
            SelectTargetFinished(true);
            CloseUI();
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_SelectCombatItemTarget");
        }

        private void SelectTargetFinished(bool useOk)
        {
            Dictionary<string, object> data = new Dictionary<string, object>
            {
                {"cfg_id", combatItemCfg.Id},
                {"use_ok", useOk}
            };
            QEventCenter.Instance.SendEvent(QEventType.EVENT_FIGHT_SELECT_COMBAT_ITEM_TARGET, data);
        }

        public void FixedUpdate()
        {
            // The loop is bounded by both the slot count and the actor count, so neither index can
            // run out of range.
            for (int i = 0; i < itemList.Count && i < fightData.fightController.ActorControllerArray.Length; i++)
            {
                UpdateItemState(itemList[i], i);
            }
        }
    }
}
