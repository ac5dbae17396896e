using UnityEngine;

namespace MELVERIX
{
	/// <summary>
	/// Tutorial battle overlay. It shows the elapsed battle seconds and offers a replay button that
	/// restarts the same script.
	/// </summary>
	public class QFirstCombatUIController : QBaseController
	{
		private QYGlobalData globalData;
		private Transform BtnReplay;
		private UILabel TotalTime;

		/// <summary>
		///     UI初始化前的工作
		/// </summary>
		protected override void PreInit()
		{
			InitUI();
		}

		/// <summary>
		///     UI初始化的工作
		/// </summary>
		protected override void PostInit()
		{
			globalData = QYGlobalData.Instance;
		}

		/// <summary>
		///     销毁UI的工作
		/// </summary>
		protected override void DoDestroy()
		{
		}

		/// <summary>
		///     注册事件监听
		/// </summary>
		protected override void RegisterEvent()
		{
			UIEventListener.Get(BtnReplay.gameObject).onClick = OnClick_BtnReplay;
		}

		/// <summary>
		///     卸载事件监听
		/// </summary>
		protected override void UnregisterEvent()
		{
		}

		//初始化UI
		private void InitUI()
		{
			Transform panel = transform.Find("Root/Panel");
			Transform anchor_top = panel.Find("Anchor_Top");
			TotalTime = anchor_top.Find("TotalTime/Time").GetComponent<UILabel>();
			TotalTime.text = "0";

			Transform anchor_bl = panel.Find("Anchor_BL");
			BtnReplay = anchor_bl.Find("BtnReplay");
		}

		private void OnClick_BtnReplay(GameObject obj)
		{
			if (globalData.firstCombat == null)
			{
				return;
			}

			// The file name is read again after DestroyInstance, which works because it is static.
			// combatFileName already carries the ConfigId suffix, so the new instance runs it as it is.
			QFirstCombat.DestroyInstance();
			QFirstCombat.GetInstance();
		}

		private void Update()
		{
			if (globalData.firstCombat == null)
			{
				return;
			}

			// Truncates to whole seconds, so 12.9 is shown as "12".
			TotalTime.text = ((int) globalData.firstCombat.TotalTime).ToString();
		}
	}
}
