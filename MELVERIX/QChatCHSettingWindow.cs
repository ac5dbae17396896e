/*
 * Settings popup for the chat filters: the top row of eight toggles picks a filter tab, and the
 * lower eight toggles show and flip which channel positions that filter accepts. Each tab index
 * maps to a filter type through fltID, and each lower toggle index is a channel position in the
 * shared chatLogic.CHSetting. Locked positions are greyed and take no clicks, and hidden ones are
 * deactivated. Changes are saved only in DoDestroy, which also raises the change flags on
 * chatLogic and tells the parent chat UI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QChatCHSettingWindow : QBaseController
    {
		private const int NumChannelChecks = 8;
		private const int NumFilterButtons = 8;
		
		[NonSerialized]
		public QChatUIController parentUI;
		
		private bool _valueChanged;
		
		/// <summary>
		/// Maps tab index to filter type; the order follows the langChannel labels in InitWindow,
		/// not the enum order.
		/// </summary>
		private QChatFilter.FilterType[] fltID = { 
			QChatFilter.FilterType.Mix, QChatFilter.FilterType.World, QChatFilter.FilterType.Private, 
			QChatFilter.FilterType.Map, QChatFilter.FilterType.Friend, QChatFilter.FilterType.Sys, 
			QChatFilter.FilterType.Team, QChatFilter.FilterType.Guild
		};
		
        private List<Transform> _fltList = new List<Transform>();
        private List<Transform> _chList = new List<Transform>();
        private List<UILabel> fltLabList = new List<UILabel>();
		private List<UILabel> chLabList = new List<UILabel>();

        /// <summary>
        /// InitWindow resets this to 0, so when PreInit runs before PostInit the window opens on
        /// the Mix tab.
        /// </summary>
        private int _lastSelectedCH = 1;
		
        QChatLogic chatLogic
        {
            get
            {
                return QChatService.Instance.localControl;
            }
        }

        void Clear()
        {
            _fltList.Clear();
            _chList.Clear();
        }

        // preinit
        void InitWindow()
        {
            // Toggles are found by the names Toggle_1 to Toggle_8; the click handlers later turn
            // that suffix back into a zero-based index.
            Transform pn = transform.Find("Root/Panel");

            Transform p = pn.Find("Group_Channel");
            Transform f = null;
            for (int i = 1; i < NumFilterButtons + 1; i++)
            {
                f = p.Find("Toggle_" + i);
                _fltList.Add(f);
                fltLabList.Add(f.Find("Label").GetComponent<UILabel>());

                UIEventListener.Get(f.gameObject).onClick = OnClick_FLTBtn;
            }

            p = pn.Find("Group_Selection");
            for (int i = 1; i < NumChannelChecks + 1; i++)
            {
                f = p.Find("Toggle_" + i);
                _chList.Add(f);
				chLabList.Add(f.Find("Label").GetComponent<UILabel>());

                UIEventListener.Get(f.gameObject).onClick = OnClick_CHBtn;
            }
            _lastSelectedCH = 0;
			
			string[] langMchannel = {
				"Common_Chat_Label_Sys",
				"Common_Chat_Label_World",
				"Common_Chat_Label_Map",
				"Common_Chat_Label_Team",
				"Common_Chat_Label_Friend",
				"Common_Chat_Label_Private",
				"Common_Chat_Label_Guild",
                "Common_ForGroup"
			};
			
			
			string[] langChannel = {
				"Common_Comprehensive",
				"Common_Chat_Label_World",
				"Common_Chat_Label_Private",
				"Common_Chat_Label_Map",
				"Common_Chat_Label_Friend",
				"Common_Chat_Label_Sys",
				"Common_Chat_Label_Team",
				"Common_Chat_Label_Guild",
			};
			
			// Uses one index for both label lists, which works because both groups have eight
			// toggles.
			for(int i = 0;i < fltLabList.Count; i++)
			{
				fltLabList[i].text = QLanguage.GetLangCustom(langChannel[i]);
				chLabList[i].text = QLanguage.GetLangWithSpace(langMchannel[i],1);
			}
        }

        void OnCloseWindow()
        {
            // Skipping the save when nothing was clicked avoids rewriting stored data and
            // rebuilding filters for no reason.
            if (_valueChanged)
            {
                chatLogic.CHSetting.SaveSettings();
                _valueChanged = false;
                // These flags let other chat views notice the change; QChatFlex, for one, rebuilds
                // its filter when it sees the flex flag.
                chatLogic.isCommonChannelSettingChanged = true;
                chatLogic.isFlexChannelSettingChanged = true;

                if (parentUI != null)
                {
                    parentUI.OnCHSettingClose();
                }
            }
        }

        void OnClick_FLTBtn(GameObject g)
        {
            // Example: Toggle_3 gives index 2, which selects fltID[2], the Private filter.
            _lastSelectedCH = QCommon.GetIntFromStringEnding(g.name) - 1;
            ShowChannelSetting(_lastSelectedCH);
        }

        void OnClick_CHBtn(GameObject g)
        {
            // Marked as changed on every click, even if two clicks bring the value back to where
            // it started.
            _valueChanged = true;
            int pos = QCommon.GetIntFromStringEnding(g.name) - 1;
            // Reads the stored value rather than the checkmark, then shows and stores its inverse,
            // so the screen and the settings stay in step.
            bool checksta = chatLogic.CHSetting.GetFilterMaskByID((int)fltID[_lastSelectedCH], pos);
            GameObject check = g.transform.Find("Checkmark").gameObject;
            check.SetActive(!checksta);
            chatLogic.CHSetting.SetFilterMaskByID((int)fltID[_lastSelectedCH], pos, !checksta);
        }

        void ShowChannelSetting(int ch)
        {

            for (int i = 0; i < _fltList.Count; i++)
            {
                // Only the selected tab shows its checkmark, so the tab row behaves like radio
                // buttons.
                _fltList[i].Find("Checkmark").gameObject.SetActive(i == ch);

            }
            for (int i = 0; i < _chList.Count; i++)
            {
				Transform btn = _chList[i];
                int m = chatLogic.CHSetting.GetFilterMaskTypeByID((int)fltID[ch], i);
                Transform bg = btn.Find("Background");
                Transform check = btn.Find("Checkmark");
				
                // Locked positions lose their collider and turn black, so they take no clicks;
                // SetFilterMaskByID's own lock check guards a second time.
                if (chatLogic.CHSetting.IsMaskTypeChangable(m))
                {
                    btn.gameObject.collider.enabled = true;
                    bg.GetComponent<UISprite>().color = Color.white;
                    check.GetComponent<UISprite>().color = Color.white;
                }
                else
                {
                    btn.gameObject.collider.enabled = false;
                    bg.GetComponent<UISprite>().color = Color.black;
                    check.GetComponent<UISprite>().color = Color.black;
                }
				
                check.gameObject.SetActive(chatLogic.CHSetting.GetFilterMaskByID((int)fltID[ch], i));
				
				// hide no_show channel
				btn.gameObject.SetActive(!chatLogic.CHSetting.IsMaskTypeHidden(m));
            }
        }

        // ===============override==========================
        protected override void PreInit()
        {
            InitWindow();
        }
        protected override void PostInit()
        {
            ShowChannelSetting(_lastSelectedCH);
        }

        protected override void DoDestroy()
        {
            // Saving and notifying run here, so any close path that destroys the window keeps the
            // edits.
            OnCloseWindow();
            Clear();
        }

        protected override void RegisterEvent()
        {
            // The MaskBG click is the only close trigger this window registers.
            Transform f = transform.Find("Root/MaskBG");

            UIEventListener.Get(f.gameObject).onClick = OnClick_Mask;
        }

        protected override void UnregisterEvent()
        {
        }

        void OnClick_Mask(GameObject g)
        {
            CloseWindow();
        }

        void CloseWindow()
        {
            QUIManager.Instance.RemoveUIByName("UI_ChatSettingWin");
        }		
    }
}
