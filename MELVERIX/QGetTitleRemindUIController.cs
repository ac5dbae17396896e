/*
 * Shows a tips panel and an icon when the character-show-info event carries a title id, and hides
 * both when it does not. PreInit runs InitUI, which looks up the child transforms and labels once.
 * Both DoEnable and the event handler use those references, so InitUI must have run before either
 * of them. Enabling calls the handler with null, so both elements stay hidden until an event
 * arrives with an id.
 */
using UnityEngine ;

namespace MELVERIX
{
	/// <summary>
	/// 	获得称号和界面信息更新控制器；
	/// </summary>
    public class QGetTitleRemindUIController : QBaseController{

		private Transform transIcon;
		private Transform transTips;
		private UILabel lblName = null ;
		private UILabel lblOperate = null ;
		
		/// <summary>
		/// Holds the last title id received from the event parameter.
		/// </summary>
		private int getTitleId;
		
		protected override void PreInit( ) 
		{
			InitUI();
		}
		
		protected override void PostInit() 
		{
		
		}

        protected override void DoEnable()
        {
			ReceiveGetTitleInfo_Handler(null);
        }
		
		protected override void DoDestroy() 
		{
		
		}		
		
		protected override void RegisterEvent() 
		{
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_UpdateCharacterShowInfo,
                                                   ReceiveGetTitleInfo_Handler);
		}
		
		protected override void UnregisterEvent() 
		{
            QEventCenter.Instance.UnregisterEvent(EGameEvent.eEvent_UpdateCharacterShowInfo,
                                                   ReceiveGetTitleInfo_Handler);
		}

		/// <summary>
		/// 	初始化界面；
		/// </summary>
		private void InitUI()
		{	
			transTips = transform.FindChild("Tips");
			transIcon = transform.FindChild("Icon") ;

			lblName = transTips.FindChild("name").GetComponent<UILabel>();
			lblOperate = transTips.FindChild("Remind").GetComponent<UILabel>();

			Transform transbg = transTips.FindChild("bg") ;
			UIEventListener.Get(transbg.gameObject).onClick = OnClick_BtnTitleIcon ;
		}

		private void OnClick_BtnTitleIcon(GameObject obj){

		}

        /// <summary>
        /// 	收到称号信息刷新；
        /// </summary>
        /// <param name="param"></param>
        private void ReceiveGetTitleInfo_Handler(object param){

			// Both elements are hidden first, so a null parameter leaves the reminder hidden. They
			// are shown again only after the name label has been filled in.
			transTips.gameObject.SetActive(false) ;
			transIcon.gameObject.SetActive(false);

			if(param != null){
                // The parameter must be a boxed int title id. Any other boxed type makes this cast
                // throw InvalidCastException.
                getTitleId = (int)param;
                TitleStyleCfg titleCfg = CfgManager.GetConfigById<TitleStyleCfg>((int)param);
		
				// 获得的称号;
				lblName.text = QLanguage.GetLang(LangConfig.TITLESTYLE_WORDS,titleCfg.Id);
				transTips.gameObject.SetActive(true) ;
				transIcon.gameObject.SetActive(true);
			}
		}
	}
}
