/*
 * Builds a list panel from a consecutive run of MiscCfg entries. PreInit wires the close button
 * and hides the row template, then PostInit clones that template once per entry and stacks the
 * clones vertically. Each row shows a description and a go button that jumps to the id parsed from
 * Para1; the button is hidden when that id is not positive. One entry gets a buy button instead.
 * Every button closes the UI_GuardianKey panel.
 */
using UnityEngine;
using System.Collections.Generic;

namespace MELVERIX
{
	public class QGuardianGetKeyUIController : QBaseController
	{
		private Vector3 InitLocalPosition = Vector3.zero;

		private Transform BtnClose = null;
		private Transform ItemPrefab = null;

		protected override void PreInit()
		{
			InitUI();
		}

		protected override void PostInit()
		{
			UpdateItem();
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
			Transform tf = this.transform.Find("Root/Panel");
			
			BtnClose = tf.Find("BtnClose");
			UIEventListener.Get(BtnClose.gameObject).onClick = OnClick_BtnClose;
			
			ItemPrefab = tf.Find("ItemPrefab");
			// The template stays hidden; only its clones are shown, and they share its parent.
			ItemPrefab.gameObject.SetActive(false);

			var label = BtnClose.Find("Label").GetComponent<UILabel>();
			label.text = QLanguage.GetLangWithSpace("Common_OK");
		}

		private void UpdateItem()
		{
			int cfgId = 300001;
			List<int> cfgIdList = CfgManager.GetContinuedIdList<MiscCfg>(cfgId);
			int itemCount = cfgIdList.Count;
			int itemHeight = ItemPrefab.GetComponent<UISprite>().height;
			int itemSpace = 10;
			// Positions come from the template height plus a 10-unit gap, centred on
			// InitLocalPosition, with one slot per config id.
			Vector3[] itemLocalPositionArr = QCommon.GetAlignCenterPos_Vertical(InitLocalPosition, itemCount, itemHeight, itemSpace);
			for (int i = 0; i < itemCount; i++)
			{
				Transform item = ((GameObject)GameObject.Instantiate(ItemPrefab.gameObject)).transform;
				item.parent = ItemPrefab.parent;
				item.LocalNormalize();
				item.name = "item_" + i;
				item.localPosition = itemLocalPositionArr[i];
				item.gameObject.SetActive(true);
				int itemCfgId = cfgIdList[i];
				MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(itemCfgId, false);

				var label_1 = item.Find("Desc").GetComponent<UILabel>();
				label_1.text = QLanguage.GetLang(LangConfig.MISC_DESC1, itemCfgId);

				Transform btnGo = item.Find("BtnGo");
				var label = btnGo.Find("Label").GetComponent<UILabel>();
				label.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Goto");
				int jumpId = 0;
				// TryParse leaves jumpId at 0 for non-numeric text, which hides the button.
				int.TryParse(cfg.Para1, out jumpId);
				if (jumpId > 0)
				{
					btnGo.gameObject.SetActive(true);
					// The jump id is carried in the button name, and OnClick_BtnGo reads it back
					// with GetIntFromStringEnding.
					btnGo.name = "BtnGo_" + jumpId;
					UIEventListener.Get(btnGo.gameObject).onClick = OnClick_BtnGo;
				}
				else
				{
					btnGo.gameObject.SetActive(false);
				}

				// This entry always shows a buy button, overriding the label and handler set
				// above.
				if (itemCfgId == 300002)
				{
					btnGo.gameObject.SetActive(true);
					btnGo.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Buy");
					UIEventListener.Get(btnGo.gameObject).onClick = OnClickBuyKey;
				}
			}
		}

		private void OnClickBuyKey(GameObject obj)
		{
			// The panel closes whether the buy flow starts or the bag-full tip is shown.
			if (QYBagData.Instance.IsBagFull(2))
			{
				QCommon.CreateBagFullTipsUI( );
			}
			else
			{
				QCommon.CheckBuyType((int)BuyType.GuardianItem);
			}	

			CloseCurrentUi ();

		}

		private void OnClick_BtnClose(GameObject obj)
		{
			CloseCurrentUi();
		}

		private void OnClick_BtnGo(GameObject obj)
		{
			CloseCurrentUi();

			int jumpId = QCommon.GetIntFromStringEnding(obj.name);
			QCommon.QuickJump(jumpId, true);
		}

		private void CloseCurrentUi()
		{
			QUIManager.Instance.RemoveUIByName("UI_GuardianKey");
		}
	}
}
