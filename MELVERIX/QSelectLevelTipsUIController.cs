/*
 * Shows one chapter star box. SetParam stores the chapter and the box's star value. It writes the
 * star label, shows the claim button only for a box in the CANOPEN state, and fills the item slots
 * from the drop pack config. PreInit wires the close and claim buttons. A claim sends the stored
 * chapter id and star value to the server and then closes the box, so SetParam must run before the
 * claim button can work. CloseUI is virtual so the final box can remove its own UI by name.
 */
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The star box of a chapter holding a drop pack: the stars it needs and, when it can be
    /// opened, the button that claims it.
    /// </summary>
    public class QSelectLevelTipsUIController : QBaseController
    {
        protected const int MAX_ITEM = 5;

        protected ChapterDto chapter;
        protected int star;

        protected override void PreInit()
        {
            UIEventListener.Get(transform.Find("Root/BtnClose").gameObject).onClick = go => CloseUI();
            UIEventListener.Get(transform.Find("Root/BtnClaim").gameObject).onClick = OnClick_Claim;
        }

        public void SetParam(int dropPackCfgId, int star, ChapterDto chapter, QSelectLevelUIController.BOXSTATE state)
        {
            this.chapter = chapter;
            this.star = star;
            // Writes chapter.total_star and then the box's star value, so a total of 12 and a box
            // of 15 read 12/15.
            transform.Find("Root/Star").GetComponent<UILabel>().text = chapter.total_star + "/" + star;
            transform.Find("Root/BtnClaim").gameObject.SetActive(state == QSelectLevelUIController.BOXSTATE.CANOPEN);
            ShowItems(dropPackCfgId);
        }

        /// <summary>The pack's items (ids and counts in slots 1 to 5).</summary>
        protected void ShowItems(int dropPackCfgId)
        {
            ChapterLevelDroppackCfg cfg = CfgManager.GetConfigById<ChapterLevelDroppackCfg>(dropPackCfgId);
            // With no config for the id, the slots keep whatever they showed before.
            if (cfg == null) return;
            string[] ids = { cfg.ItemId1, cfg.ItemId2, cfg.ItemId3, cfg.ItemId4, cfg.ItemId5 };
            int[] nums = { cfg.ItemNum1, cfg.ItemNum2, cfg.ItemNum3, cfg.ItemNum4, cfg.ItemNum5 };
            for (int i = 0; i < MAX_ITEM; i++)
            {
                // Slots are named Item0 to Item4, matching index i of both arrays.
                Transform item = transform.Find("Root/Items/Item" + i);
                item.gameObject.SetActive(!string.IsNullOrEmpty(ids[i]));
                // The count is written even for a hidden slot with an empty id.
                item.Find("Num").GetComponent<UILabel>().text = nums[i].ToString();
            }
        }

        private void OnClick_Claim(GameObject go)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CLAIM_CHAPTER_STAR_REWARD, new ClaimChapterStarRewardRequest { chapter_cfg_id = chapter.cfg_id, star = star });
            CloseUI();
        }

        protected virtual void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_SelectLevelTips");
        }
    }
}
