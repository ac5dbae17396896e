/*
 * Drives the chat window. It binds the NGUI widgets under Root/Panel, draws a filtered chat
 * history into a pool of at most 30 reused message items, and keeps a side list of players for the
 * active channel filter. On the first Update it switches to the chat logic's current filter. After
 * that, new messages are appended every second, and under the map and guild filters the player
 * list is rebuilt every five seconds. Filter changes in this class go through _SwitchFilter, which
 * rebuilds the filter, the player list and the message panel in that order. The selection is
 * shared between selectedPlayerInfo and the chat logic's selectedPlayer; clicking a name sends an
 * info request, and the reply opens a private channel or an interaction window.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
namespace MELVERIX {

	public class QChatUIController : QBaseController {
		#region Declaration
		/// <summary>
		/// Cap on message items: the pool in m_chatLabels never grows past this count, and it is
		/// also passed as the line limit when the chat filter is created or changed.
		/// </summary>
		static int CHAT_MAX_DISPLAY_CHAT_LINES { get { return 30; } }

		#region inner class
		/// <summary>
		/// One entry of the side player list. Being a struct, an entry read from _listPlayer is a
		/// copy, so code that changes it writes it back by index.
		/// </summary>
		struct ChatListPlayerData{			
			public QChatService.ChatPlayerInfo playerInfo;
			/// <summary>
			/// The list row made for this player, null until UpdatePlayerList instantiates one.
			/// </summary>
			public Transform item;
			/// <summary>
			/// Mark used by RefillPlayerList: every entry is marked, entries still found in the
			/// current source are unmarked, and UpdatePlayerList removes what stays marked.
			/// </summary>
			public bool toBeDel;

			/// <summary>
			/// New entries start unmarked and without a row item.
			/// </summary>
			public ChatListPlayerData( int id,string name,int proID,int vip) {
				playerInfo = new QChatService.ChatPlayerInfo(id, name, proID, vip);
				item = null;
				toBeDel = false;
			}
		}

		/// <summary>
		/// Input mode drawn by DrawUIPatten; Chat shows the input bar, NoInput hides it and the
		/// selected name, and ShowPlayer matches neither branch there, so it leaves visibility as
		/// it was.
		/// </summary>
		enum ControlState {
			Chat = 0,
			ShowPlayer = 1,
			NoInput = 2,
		}
		#endregion

		#region UIvars
		//all filters
		private QChatFilter _chatFilter;
		/// <summary>
		/// Number of messages drawn since the last full redraw; it keeps growing past the pool
		/// size, and zero forces the next redraw to be full.
		/// </summary>
		private int shown_total_chat = 0;

		private GameObject m_btnClose;

		/// <summary>
		/// Parallel arrays indexed by toggle position: the button, its checkmark and the channel
		/// type it selects.
		/// </summary>
		private GameObject[] m_FilterButtons;
		private GameObject[] m_FilterButtonsHL;
		private int[] m_FilterTypeList;
		private UIGrid m_gridFilterList;
		private GameObject m_btnFGuild;
		private Transform m_grpInput;
		private UIInput m_chatInput;
		private Transform m_btnSend;
		private Transform m_btnVoice;
		private Transform m_btnSetting;
		private Transform m_btnEmo;
		private Transform m_hintRecording;
		private UISprite m_recVolume;
		private UILabel m_lbPlayerName;			//当前星选中玩家的名字
		private UISprite m_lbPlayerNameBG;

		//chat msg region
		private Transform m_chatTableTrans;
		private GameObject chatItem;
		private UIScrollView m_chatView;
		private Transform m_chatPanelCollider;
		
		//chat list region
		private Transform m_playerGridTrans;
		private UIGrid m_gridPlayerList;
		private UIScrollView m_playerListView;
		private Transform m_listItem;
		#endregion

		#region variables
		private ControlState m_state;
		private Color _inputHintColor = new Color( 0.69f, 0.62f, 0.54f );
		/// <summary>
		/// Message item pool in display order, top first; reused items are moved from the front to
		/// the back.
		/// </summary>
		private List<SELLERIX_ChatItem> m_chatLabels = new List<SELLERIX_ChatItem> ();
		/// <summary>
		/// Countdowns in unscaled seconds for the message refresh and the player list refresh;
		/// starting at zero, each fires on the first Update that reaches it.
		/// </summary>
		private float _refreshCD = 0.0f;
		private float _refreshCD2 = 0.0f;
        /// <summary>
        /// Divisor applied to drag deltas before scrolling; a drag delta of 50 scrolls by -2.
        /// </summary>
        private float srcrollFactor = 25f;
		private string FilterTag = "ChatUI";
        /// <summary>
        /// True while the content fits its view, which turns off drag scrolling for that view.
        /// </summary>
        private bool _chatListInBound = true;
        /// <summary>
        /// Defers the first filter switch from PreInit to the first Update.
        /// </summary>
        private bool _firstUpdate = true;
        private bool _playerListInBound = true;
        /// <summary>
        /// Set while the voice button is held, so DoDisable can cancel a recording still in
        /// progress.
        /// </summary>
        private bool _pressingRec = false;
		/// <summary>
		/// Selected player; id -1 with an empty name means no selection.
		/// </summary>
		private ChatListPlayerData selectedPlayerInfo = new ChatListPlayerData ( -1, string.Empty, -1, 1 );
        private List<ChatListPlayerData> _listPlayer = new List<ChatListPlayerData>();
		
		private int FButtonCount{get	{return 7;}}
		private int AutoScrollDistance{get	{return 40;}}
		private QChatService chatService {get {return QChatService.Instance;}}
		private QChatLogic chatLogic { get { return QChatService.Instance.localControl; } }

		#endregion

		#endregion
		#region UI events
		/// <summary>
		/// Every state change redraws the input area at once.
		/// </summary>
		private void TranState( ControlState state ){
			this.m_state = state;
			DrawUIPatten();
		}
		
		#region PreInit & PostInit
		/// <summary>
		/// Finds and caches the widgets under Root/Panel, hides the template objects that are
		/// cloned later, wires the seven filter toggles and fills their captions and the input hint
		/// from the language table.
		/// </summary>
		protected override void PreInit(){
			_firstUpdate = true;
            Transform root = transform.Find( "Root/Panel" );
            m_btnClose = root.Find("Button_Close").gameObject;
            UIEventListener.Get(m_btnClose).onClick = this.OnBtnCloseUIClicked;
            #region chatMessage region
            Transform Container = root.Find ("ChatContainer");
            Transform ScrollView = Container.Find ("ChatScroll");
			// Hidden template cloned for each chat message item.
			chatItem = Container.Find("ChatItemPerfab").gameObject;
			chatItem.SetActive( false );
            m_chatPanelCollider = Container.Find("ChatBG");
			m_chatView = ScrollView.GetComponent<UIScrollView> ();
			m_chatTableTrans = ScrollView.Find( "Txt_Chat");
            #endregion
            #region group type switching filters
            Container = root.Find( "Group_ChannelState" );
            Container = root.Find("Group_Channel");
            m_gridFilterList = Container.GetComponent<UIGrid>();
            m_FilterButtons = new GameObject[FButtonCount];
            m_FilterButtonsHL = new GameObject[FButtonCount];
            m_FilterTypeList = new int[FButtonCount];
            Transform t = Container.Find("Toggle_1");
            m_FilterButtons[0] = t.gameObject;
            // Each toggle is renamed F_ plus its channel type number; OnFilterButtonClicked
            // derives the filter type from this name, so the suffix must stay the type number.
            m_FilterButtons[0].name = "F_" + ( (int)ChatType.CHAT_TYPE_WORLD).ToString("D");
            m_FilterButtonsHL[0] = t.Find("Checkmark").gameObject;
            m_FilterTypeList[0] = (int)ChatType.CHAT_TYPE_WORLD;
            UILabel f1UL = t.Find("Label").GetComponent<UILabel>();
            
            t = Container.Find("Toggle_2");
            m_FilterButtons[1] = t.gameObject;
            m_FilterButtons[1].name = "F_" + ( (int)ChatType.CHAT_TYPE_PRIVATE).ToString("D");
            m_FilterButtonsHL[1] = t.Find("Checkmark").gameObject;
            m_FilterTypeList[1] = (int)ChatType.CHAT_TYPE_PRIVATE;
            UILabel f2UL = t.Find("Label").GetComponent<UILabel>();
            
            t = Container.Find("Toggle_3");
            m_FilterButtons[2] = t.gameObject;
            m_FilterButtons[2].name = "F_" + ( (int)ChatType.CHAT_TYPE_MAP).ToString("D");
            m_FilterButtonsHL[2] = t.Find("Checkmark").gameObject;
            m_FilterTypeList[2] = (int)ChatType.CHAT_TYPE_MAP;
            UILabel f3UL = t.Find("Label").GetComponent<UILabel>();
            
            t = Container.Find("Toggle_4");
            m_FilterButtons[3] = t.gameObject;
            m_FilterButtons[3].name = "F_" + ( (int)ChatType.CHAT_TYPE_FRIEND).ToString("D");
            m_FilterButtonsHL[3] = t.Find("Checkmark").gameObject;
            m_FilterTypeList[3] = (int)ChatType.CHAT_TYPE_FRIEND;
            UILabel f4UL = t.Find("Label").GetComponent<UILabel>();
            
            t = Container.Find("Toggle_5");
            m_FilterButtons[4] = t.gameObject;
            m_FilterButtons[4].name = "F_" + ( (int)ChatType.CHAT_TYPE_SYS).ToString("D");
            m_FilterButtonsHL[4] = t.Find("Checkmark").gameObject;
            m_FilterTypeList[4] = (int)ChatType.CHAT_TYPE_SYS;
            UILabel f5UL = t.Find("Label").GetComponent<UILabel>();
            
            t = Container.Find("Toggle_6");
            m_FilterButtons[5] = t.gameObject;
            m_FilterButtons[5].name = "F_" + ( (int)ChatType.CHAT_TYPE_TEAM).ToString("D");
            m_FilterButtonsHL[5] = t.Find("Checkmark").gameObject;
            m_FilterTypeList[5] = (int)ChatType.CHAT_TYPE_TEAM;
            UILabel f6UL = t.Find("Label").GetComponent<UILabel>();
            
            t = Container.Find("Toggle_7");
            m_FilterButtons[6] = t.gameObject;
            m_FilterButtons[6].name = "F_" + ( (int)ChatType.CHAT_TYPE_GUILD_CHAT ).ToString("D");
            m_FilterButtonsHL[6] = t.Find("Checkmark").gameObject;
            m_FilterTypeList[6] = (int)ChatType.CHAT_TYPE_GUILD_CHAT;
            UILabel f7UL = t.Find("Label").GetComponent<UILabel>();
            // The guild toggle is kept apart so RefreshFilterButtons can hide it when
            // ValidateChannel(7) fails.
            m_btnFGuild = t.gameObject;
            
            // No checkmark is shown until RefreshFilterButtons runs during the first filter
            // switch.
            for( int i = 0; i < FButtonCount; i++ ){
                m_FilterButtonsHL[i].SetActive( false );
            }
            #endregion
            #region chat UI Controller region
            //chat ui action
            Container = root.Find ("CtrlBar/LabelName");
            m_lbPlayerName = Container.GetComponent<UILabel>( );
            m_lbPlayerNameBG = Container.Find("BG").GetComponent<UISprite>();
			
            Container = root.Find( "CtrlBar/Group_ChannelInput" );
            m_grpInput = Container;
            m_btnSend = Container.Find("Button_Send");
            UILabel sendBtnUL = m_btnSend.Find ("Label").GetComponent<UILabel>( );
            //voice
            m_btnVoice = Container.Find("Button_Voice");
            // The voice button is shown only when the chat service allows voice recording;
            // OnBtnVoicePressed checks the same flag again.
            m_btnVoice.gameObject.SetActive( chatService.isVoiceRecordAllowed );
            m_hintRecording = Container.Find( "Hint_Recording" );
            m_recVolume = m_hintRecording.Find( "Sprite_Vol" ).GetComponent<UISprite>();
            m_hintRecording.gameObject.SetActive( false );
            
            m_btnSetting =  Container.Find("Button_Setting");
            m_btnEmo = Container.Find("Button_Emotion");
            
            //input transform
            m_chatInput = Container.Find("Input").GetComponent<UIInput>( );
            m_chatInput.defaultColor = this._inputHintColor;
            #endregion
            #region player list view region
            Container = root.Find( "ListContainer" );
            m_listItem = Container.Find( "Item" );
            // Hidden template for player list rows.
            m_listItem.gameObject.SetActive( false );
            //list view
            Container = Container.Find( "PlayerList" );
            m_playerListView = Container.GetComponent<UIScrollView>();
            m_playerGridTrans = Container.Find("Grid");
            m_gridPlayerList = m_playerGridTrans.GetComponent<UIGrid>();
            #endregion
			// The window starts with no input bar; the first Update switches the filter and sets
			// the real state.
			TranState( ControlState.NoInput );
			// Hands this input field to the chat logic's input control; DoDestroy calls Clear on
			// it again.
			chatLogic.inputControl.SetInput( m_chatInput );
			f1UL.text = QLanguage.GetLangCustom("Common_Chat_Label_World");
			f2UL.text = QLanguage.GetLangCustom("Common_Chat_Label_Private");
			f3UL.text = QLanguage.GetLangCustom("Common_Chat_Label_Map");
			f4UL.text = QLanguage.GetLangCustom("Common_Chat_Label_Friend");
			f5UL.text = QLanguage.GetLangCustom("Common_Chat_Label_Sys");
			f6UL.text = QLanguage.GetLangCustom("Common_Chat_Label_Team");
			f7UL.text = QLanguage.GetLangCustom("Common_Chat_Label_Guild");
			m_chatInput.defaultText = QLanguage.GetLangCustom("Chat_Input_Hint_Text");
			sendBtnUL.text = QLanguage.GetLangCustom("Chat_UI_Btn_Send");
		}
		
		/// <summary>
		/// Copies the chat logic's selected player into the local selection, shows its name, and
		/// marks the chat window as open, which Handler_GetHyperLinkInfo checks.
		/// </summary>
		protected override void PostInit(){
			QFriendData.Instance.GetFriendInfoFromNull();
			selectedPlayerInfo.playerInfo.Set( chatLogic.selectedPlayer );
			ShowSelectedPlayerName( selectedPlayerInfo.playerInfo.name );
        
			QUIManager.isChatWindowOpen = true;
		}
		#endregion
		
		#region RegisterEvent & UnregisterEvent
		protected override void RegisterEvent(){
			//drag the chat view
			UIEventListener.Get( m_chatPanelCollider.gameObject ).onDrag = this.DragScrollChat;
			for( int i = 0; i < FButtonCount; i++ ){
				UIEventListener.Get( m_FilterButtons[i] ).onClick = this.OnFilterButtonClicked;
			}
			//-----------------
			//chat content box
			m_chatInput.onValidate = chatLogic.ValidateChatInput;
			// Clearing first leaves only this callback on the change list even if RegisterEvent
			// runs more than once.
			m_chatInput.onChange.Clear ();
			EventDelegate.Add (m_chatInput.onChange, new EventDelegate.Callback (chatLogic.OnChatInpuChanged));
			// Caps input at the chat logic's maximum message length.
			m_chatInput.characterLimit = QChatLogic.ChatMsgMaxLength;
			
			//send button
			UIEventListener.Get( this.m_btnSend.gameObject ).onClick = this.OnBtnSubmitClicked;
			UIEventListener.Get( m_btnVoice.gameObject ).onPress = this.OnBtnVoicePressed;
            UIEventListener.Get(m_btnEmo.gameObject).onClick = this.OnBtnEmoClicked;
            UIEventListener.Get(m_btnSetting.gameObject).onClick = this.OnBtnCHStnClicked;
			
			//event handlers
			QEventCenter.Instance.RegisterEvent( QEventId.CREATE_TEAM, new QEventCenter.Event_Handler(Handler_UpdateTeamInfo ) );
			QEventCenter.Instance.RegisterEvent( QEventId.DEFRIENDEVENT, new QEventCenter.Event_Handler(Handler_FriendChanged ) );
			QEventCenter.Instance.RegisterEvent( QEventId.CREATE_GUILD, new QEventCenter.Event_Handler(Handler_GuildChanged ) );
			//voice handler
			QEventCenter.Instance.RegisterEvent( QEventId.Voice_Record_Volume_Change, new QEventCenter.Event_Handler(Handler_OnVoiceVolumeChanged ) );
			QEventCenter.Instance.RegisterEvent( QEventId.ChatLinkHandle, new QEventCenter.Event_Handler(Handler_GetHyperLinkInfo ) );
			QEventCenter.Instance.RegisterEvent( QEventId.OpenPPChannel, new QEventCenter.Event_Handler(Handler_OpenPrivateChat ) );
			QEventCenter.Instance.RegisterEvent( QEventId.PUSH_RENAME, new QEventCenter.Event_Handler(Handler_PushRename ) );
			QEventCenter.Instance.RegisterEvent( QEventId.OT_PLAYER_INFO, new QEventCenter.Event_Handler(Handler_GetOtherPlayerInfo ) );
		}
		
		protected override void UnregisterEvent(){
			QEventCenter.Instance.UnregisterEvent( QEventId.CREATE_TEAM, new QEventCenter.Event_Handler(Handler_UpdateTeamInfo )	);
			QEventCenter.Instance.UnregisterEvent( QEventId.DEFRIENDEVENT, new QEventCenter.Event_Handler(Handler_FriendChanged )	);
			QEventCenter.Instance.UnregisterEvent( QEventId.CREATE_GUILD, new QEventCenter.Event_Handler(Handler_GuildChanged ) );
			//voice handler
			QEventCenter.Instance.UnregisterEvent( QEventId.Voice_Record_Volume_Change, new QEventCenter.Event_Handler(Handler_OnVoiceVolumeChanged ) );
			QEventCenter.Instance.UnregisterEvent( QEventId.ChatLinkHandle, new QEventCenter.Event_Handler(Handler_GetHyperLinkInfo ) );
			QEventCenter.Instance.UnregisterEvent( QEventId.OpenPPChannel, new QEventCenter.Event_Handler(Handler_OpenPrivateChat ) );
			QEventCenter.Instance.UnregisterEvent( QEventId.PUSH_RENAME, new QEventCenter.Event_Handler(Handler_PushRename ) );
			QEventCenter.Instance.UnregisterEvent( QEventId.OT_PLAYER_INFO, new QEventCenter.Event_Handler(Handler_GetOtherPlayerInfo ) );
		}
		#endregion
		
		#region DoEnable & DoDisable
		/// <summary>
		/// Resets any leftover voice state, then runs the team and guild handlers with null so the
		/// player list and the guild toggle are brought up to date on each enable without waiting
		/// for an event.
		/// </summary>
		protected override void DoEnable(){
			base.DoEnable ();
			chatService.voiceController.Clear ();
			chatLogic.AfterVoiceRecEnded ();
			Handler_UpdateTeamInfo(null);
			Handler_GuildChanged(null);
			
			QFallenWelfareData.Instance.CanGetExpInSomeUI = true;
		}
		
		/// <summary>
		/// A recording still held when the window is disabled is cancelled rather than stopped, and
		/// the chat logic is told recording ended, like the release branch of OnBtnVoicePressed.
		/// </summary>
		protected override void DoDisable(){
			if( _pressingRec ){
				chatService.voiceController.CancelRecordVoice();
				chatLogic.AfterVoiceRecEnded();
			}
		}
		#endregion
		#region DoAwakeUI & DoSleepUI
		/// <summary>
		/// The welfare flag is raised while this window is awake or enabled and lowered when it
		/// sleeps or is destroyed.
		/// </summary>
		protected override void DoAwakeUI(){
			QFallenWelfareData.Instance.CanGetExpInSomeUI = true;
		}

		protected override void DoSleepUI(){
			QFallenWelfareData.Instance.CanGetExpInSomeUI = false;
		}
		#endregion
		#region DoDestroy
		/// <summary>
		/// Removes the send cooldown timer event, clears the input control and marks the chat
		/// window closed.
		/// </summary>
		protected override void DoDestroy(){
			QFallenWelfareData.Instance.CanGetExpInSomeUI = false;
			
			base.DoDestroy ();
			QEventCenter.Instance.RemoveTimerEvent(QEventId.BTN_SEND_CD_MSG);
			chatLogic.inputControl.Clear();
			
			QUIManager.isChatWindowOpen = false;
		}
		#endregion
		/// <summary>
		/// Refresh periods in seconds: messages every second, the player list every five.
		/// </summary>
		private float refreshChatRate { get { return 1f; } }
        private float refreshPlayerListRate { get { return 5f; } }

		/// <summary>
		/// Runs the first filter switch once, then polls for new messages and, only under the map
		/// or guild filter, rebuilds the player list. The timers use unscaled time, so they keep
		/// running when Time.timeScale is zero.
		/// </summary>
		void Update(){
            if (_firstUpdate) {
                OnFirstUpdate();
                _firstUpdate = false;
            }
			
			_refreshCD -= Time.unscaledDeltaTime;
			if( _refreshCD < 0.0f ){
				this.UpdateMessageBoard();
                // The countdown restarts from the full period and drops the overshoot; at -0.02 it
                // resets to 1, not 0.98.
                _refreshCD = refreshChatRate;
			}
			
			if (chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_MAP || chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_GUILD_CHAT) {
				_refreshCD2 -= Time.unscaledDeltaTime;
				if (_refreshCD2 < 0.0f) {
					this.RefillPlayerList();
                    _refreshCD2 = refreshPlayerListRate;
				}
			}
		}

		#region event handlers
		
		/// <summary>
		/// Rebuilds the player list only while the current channel number is 6.
		/// </summary>
		void Handler_UpdateTeamInfo( object param ){
			if( chatService.localControl.currentChannel == 6 ){
				this.RefillPlayerList();
			}
		}
		
		/// <summary>
		/// Rebuilds the player list only while the current channel number is 4.
		/// </summary>
		void Handler_FriendChanged( object param ){
			if( chatService.localControl.currentChannel == 4 ){
				this.RefillPlayerList();
			}
		}
		
		/// <summary>
		/// Shows or hides the guild toggle, and moves from channel 6 to the world filter when
		/// ValidateChannel(6) no longer passes.
		/// </summary>
		void Handler_GuildChanged( object param ){
			RefreshFilterButtons();
			if(chatService.localControl.currentChannel == 6 && !chatLogic.ValidateChannel(6))
				this._SwitchFilter( (int)ChatType.CHAT_TYPE_WORLD );
		}
		
		/// <summary>
		/// Sent with no player, it takes the chat logic's selection (the sender set it with
		/// OpenPPChannel). Does nothing when no player is selected, since id -1 marks an empty
		/// selection.
		/// </summary>
		void Handler_OpenPrivateChat( object p ){
			if( p == null ){
				selectedPlayerInfo.playerInfo.Set( chatLogic.selectedPlayer );
			}
			if( selectedPlayerInfo.playerInfo.id != -1 ){
				chatLogic.OpenPPChannel( 
					selectedPlayerInfo.playerInfo.id, 
					selectedPlayerInfo.playerInfo.name,
					selectedPlayerInfo.playerInfo.pro,
					selectedPlayerInfo.playerInfo.vip );
				// Order matters: _SwitchFilter clears selectedPlayerInfo, and UpdatePlayerList
				// then copies back whatever chatLogic.selectedPlayer holds after OpenPPChannel.
				this._SwitchFilter( (int)ChatType.CHAT_TYPE_PRIVATE );
				TranState( ControlState.Chat );
			}
		}
		
		/// <summary>
		/// Clears the selection, renames the matching row if there is one, and redraws without
		/// clearing; UpdatePlayerList then takes the chat logic's selected player again because the
		/// id is now -1.
		/// </summary>
		void Handler_PushRename( object p ){
			var rename_push = (RenamePush)p;
			
			ChatListPlayerData pi = new ChatListPlayerData();
            selectedPlayerInfo.playerInfo.Clear();
			
			for( int i = 0; i < _listPlayer.Count; i++ ){
				pi = _listPlayer[i];
				if( pi.playerInfo.id == rename_push.player_id ){
					
					pi.playerInfo.name = rename_push.player_name;
					// pi is a copy of the struct, so it is written back.
					_listPlayer[i] = pi;
					break;
				}
			}
			this.UpdatePlayerList( false );
		}
		
		/// <summary>
		/// Handles a basic-info reply. Under the private or friend filter it opens a private
		/// channel with that player and updates the name label and highlights; under other filters
		/// it shows the interaction window for the player.
		/// </summary>
		void Handler_GetOtherPlayerInfo( object p ){
			var ptr = (GetOtherPlayerBasicInfoResponse)p;
            
            // Replies for any player other than the current selection are ignored.
            if( selectedPlayerInfo.playerInfo.id != ptr.player_id )
                return;
			
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_PRIVATE || 
			   chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_FRIEND ){
				// vip is fixed at 1 here.
				chatLogic.OpenPPChannel( ptr.player_id, ptr.name, ptr.profession, 1 );
				ShowSelectedPlayerName( ptr.name );
				UpdatePlayerListState();
			}else{
				// Any open interaction window is removed before a new one is created with this
				// player's details.
				QUIManager.Instance.RemoveUIByName("UI_Interactive");
				QUIManager.UI_Instance UIAtom = QUIManager.Instance.CreateUI("UI_Interactive");
				QInteractiveUIController interactiveUI = UIAtom.objRoot.GetComponent<QInteractiveUIController>();
				interactiveUI.SetParam( ptr.player_id, ptr.name, ptr.level, ptr.profession, ptr.guild_id, 
				                       ptr.is_online, ptr.is_in_team );
			}
		}
		#endregion
		#region FilterController
		/// <summary>
		/// Appends only when new messages exist, then clears the flag so the next tick does not
		/// draw them again; under the world filter the player list is rebuilt too, since its names
		/// come from stored world messages.
		/// </summary>
		private void UpdateMessageBoard(){
            if ( _chatFilter != null && _chatFilter.newChatMsgCount > 0 )
            {
                this.RefreshChatPanel_IT();
                
                if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_WORLD )
                {
                    this.RefillPlayerList();
                }
                
                _chatFilter.ClearNewMsgFlag();
            }
		}
		
		/// <summary>
		/// True when the content bounds are taller than the panel's clip height; 450 units of
		/// content in a 400-unit clip overflow.
		/// </summary>
		bool CheckContentOutOfArea( UIScrollView view, Transform contents){
			Bounds b = view.bounds;
			if( (float)view.panel.baseClipRegion.w < b.size.y ){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Draws messages from _chatFilter.recvHistory into pooled items. A full redraw (clear set,
		/// or nothing drawn yet) hides and cleans every item and draws the whole history; otherwise
		/// only newChatMsgCount items are appended. Needs _chatFilter to be set, which the first
		/// _SwitchFilter ensures, and does nothing while the window is inactive in the hierarchy.
		/// </summary>
		void RefreshChatPanel_IT( bool clear=false ){

            if( !gameObject.activeInHierarchy ){
                return;
            }

            if (shown_total_chat == 0) {
                clear = true;
            }
			
			if( clear ){
				if (m_chatLabels.Count > 0) {
					for (int i = 0; i <  m_chatLabels.Count; i++) {
						m_chatLabels [ i ].gameObject.SetActive (false);
						m_chatLabels [ i ].CleanUp ();
					}
				}				
				shown_total_chat = 0;
			}
			
			// Measured before items are added: whether the view is already within
			// AutoScrollDistance of the bottom, so a reader near the bottom follows new messages
			// while one scrolled up stays put.
			bool needLockBottum = TestAutoSrc( m_chatView, AutoScrollDistance );
			bool needLockTop = false;
			
			List<QChatService.ChatMessageData> chatItems = _chatFilter.recvHistory;

			int drawItems = ( clear ) ? chatItems.Count : _chatFilter.newChatMsgCount;
            // Capped at the history size; 5 new messages with 3 kept in history draw 3.
            drawItems = Mathf.Min( drawItems, chatItems.Count );
			for (int i = 0; i < drawItems; ++i) {
				//reuse or new labels
				SELLERIX_ChatItem item;
				// Past the pool cap the top item is moved to the end and reused; with 30 shown and
				// 2 new, items 0 and 1 become the bottom two.
				if( i + shown_total_chat >= CHAT_MAX_DISPLAY_CHAT_LINES){
					//reuse the top one
					item = m_chatLabels[ 0 ];
					m_chatLabels.RemoveAt( 0 );
					m_chatLabels.Add( item );
				}else if( m_chatLabels.Count > (shown_total_chat + i) ){
					item = m_chatLabels[ shown_total_chat + i ];
				}else{
					//new a SELLERIX_ChatItem
					GameObject go = (GameObject)GameObject.Instantiate( chatItem );
					item = go.GetComponent<SELLERIX_ChatItem>();
					item.defaultOnDrag = this.DragScrollChat;
					Transform trans = go.transform;
					trans.parent = m_chatTableTrans;
					trans.localPosition = Vector3.zero;
					trans.localRotation = Quaternion.identity;
					trans.localScale = Vector3.one;
					m_chatLabels.Add( item );
				}
				item.gameObject.SetActive( true );
				// Items are read from the highest index down: with 3 to draw, i = 0, 1, 2 reads
				// chatItems[2], [1], [0], so index 0 lands in the lowest item.
				int j = drawItems - 1 - i;
					//new chat message arrived in reverse order
				QChatService.ChatMessageData msg = chatItems[ j ];
				
				QChatUILogic.ShowChatMessage( item, msg, 
				                             this.chatLogic.HL_OnClickPlayVoice,
				                             this.HLSwitchChannel,
				                             this.HLShowPlayerInfo,
				                             this.chatLogic.ChatLinkDefaultActions );
				
				// Lets the chat logic update its private channel info from each drawn message.
				chatLogic.SyncPPChannelInfo( msg );
			}
			
			shown_total_chat += drawItems;
			RepositionLabels (m_chatLabels);
			m_chatView.UpdatePosition();
			_chatListInBound = !CheckContentOutOfArea( m_chatView, m_chatTableTrans );
			// A full redraw pins the view to the top when the content fits and to the bottom when
			// it overflows; an append pins it to the bottom only when the reader was already near
			// it. Only a full redraw moves the content itself; an append just sets the scrollbar.
			if( _chatListInBound ){
				if( clear ){	//froce set to top
					needLockTop = true;
				}
			}else{
				if( clear ){	//froce set to bottom
					needLockBottum = true;
				}
			}
			if( needLockTop ){
                SetVerticalScrollOffset( m_chatView, 0.0f, clear );
			}else if( needLockBottum ){
                SetVerticalScrollOffset( m_chatView, 1.0f, clear );
			}
		}
		#region detailed callbacks
		/// <summary>
		/// Stacks active items from y = 0 downward by their heights; heights 20 and 35 put the
		/// items at 0 and -20. Inactive items take no space.
		/// </summary>
		void RepositionLabels( List<SELLERIX_ChatItem> items ){
			float offSet = 0.0f;
			
			for (int i = 0; i < items.Count; ++i) {
				SELLERIX_ChatItem item = items[ i ];
				if( item.gameObject.activeSelf ){
                    Transform t = item.cachedTransform;
					t.localPosition = new Vector3( 0, offSet, 0);
					offSet -= item.totalHeight;
				}
			}
            m_chatView.panel.SetDirty();
		}
		
		/// <summary>
		/// Drag scrolling applies only when the content overflows its view.
		/// </summary>
		void DragScrollChat( GameObject go, Vector2 delta ){
			if( !_chatListInBound )
				m_chatView.Scroll( -delta.y / srcrollFactor );
		}
		
		void DragScrollPlayerList( GameObject go, Vector2 delta ){
			if( !_playerListInBound )
				m_playerListView.Scroll( -delta.y / srcrollFactor );
		}

		/// <summary>
		/// Link callback: the link's value is the filter type to switch to.
		/// </summary>
		void HLSwitchChannel( SELLERIX_ChatItem.ChildItem item, object value ){
			this.DoSwitchFilter( (int)value );
		}
		
		/// <summary>
		/// Link callback on a player name. In friend and private channels the other party is
		/// chosen: the target when the local player sent the message, otherwise the sender, and the
		/// interaction flag is set. Other channels use the sender without the flag. Messages of
		/// other types are ignored.
		/// </summary>
		void HLShowPlayerInfo( SELLERIX_ChatItem.ChildItem item, object value ){
			QChatService.ChatMessageData msg = (QChatService.ChatMessageData)item.pdata.owner.data;
			if( msg.type == (int)QChatService.ChatMessageType.ChatObject ){
				if( msg.chat.channel == ChannelType.CHANNEL_FRIEND || msg.chat.channel == ChannelType.CHANNEL_PRIVATE ){
					if( QYPlayerInfoData.Instance.IsSelf( msg.chat.player_id ) ){
						this.ShowPlayerInfoBar( msg.targetPlayer.id, msg.targetPlayer.name, msg.targetPlayer.pro, msg.targetPlayer.vip, true );
					}else{
						this.ShowPlayerInfoBar( msg.chat.player_id, msg.chat.player_name, msg.chat.pro_id, 1, true );
					}
				}else{
					this.ShowPlayerInfoBar( msg.chat.player_id, msg.chat.player_name, msg.chat.pro_id, 1, false );
				}
			}
		}
		#endregion
		#endregion
		#region local Events
		private void OnBtnCloseUIClicked( GameObject g ){
			QUIManager.Instance.RemoveUIByName("UI_Chat");
		}
		
		/// <summary>
		/// The filter type comes from the toggle name set in PreInit.
		/// </summary>
		private void OnFilterButtonClicked( GameObject g ){
			DoSwitchFilter( QCommon.GetIntFromStringEnding( g.name ) );
		}
		
		/// <summary>
		/// In the private and friend filters, clicking the player already selected in the chat
		/// logic does nothing; otherwise an info request is sent for the clicked row. A row that is
		/// not found yields id -1.
		/// </summary>
		private void OnListItemClicked( GameObject g ){
			var s = FindInPlayerList( g.transform );
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_PRIVATE || 
			   chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_FRIEND ){
				if( s.playerInfo.id == chatLogic.selectedPlayer.id )
					return;
			}
			ShowPlayerInfoBar( s.playerInfo.id, s.playerInfo.name, s.playerInfo.pro, s.playerInfo.vip );
		}
		
		private void OnBtnSubmitClicked( GameObject g ){
			DoSendChat();
		}
		
		/// <summary>
		/// Opens the share window and hands it this input field, if the window and its root were
		/// created.
		/// </summary>
		private void OnBtnEmoClicked( GameObject g ){
            QUIManager.UI_Instance UIAtom = QUIManager.Instance.CreateUI("UI_ChatShareWin");
            if (UIAtom != null && UIAtom.objRoot != null)
            {
                QChatShareWindow ChatShareWindow = UIAtom.objRoot.GetComponent<QChatShareWindow>();
                ChatShareWindow.chatInput = this.m_chatInput;
            }
		}
		
        /// <summary>
        /// Opens the channel settings window with this controller set as its parentUI.
        /// </summary>
        private void OnBtnCHStnClicked(GameObject g)
        {
            QUIManager.UI_Instance UIAtom = QUIManager.Instance.CreateUI("UI_ChatSettingWin");
            if (UIAtom != null && UIAtom.objRoot != null)
            {
                QChatCHSettingWindow ChatStnWindow = UIAtom.objRoot.GetComponent<QChatCHSettingWindow>();
                ChatStnWindow.parentUI = this;
            }
        }

		/// <summary>
		/// A press starts recording only if the current channel validates and the recorder starts,
		/// and the send channel is fixed at press time. AfterVoiceRecStarted runs on every press,
		/// even a failed one. Release always stops recording and hides the hint.
		/// </summary>
		private void OnBtnVoicePressed( GameObject g, bool pressed ){
			if( !chatService.isVoiceRecordAllowed ){
				return;
			}
			_pressingRec = pressed;
			if( pressed ){
				if( chatLogic.ValidateChannel( chatLogic.currentChannel ) ){
					if( chatService.voiceController.StartRecordVoice() ){
						chatService.voiceController.sendChannel = chatLogic.currentChannel;
						this.m_hintRecording.gameObject.SetActive( chatService.voiceController.isRecording );
						// The volume bar starts nearly empty until the first volume event reaches
						// Handler_OnVoiceVolumeChanged.
						m_recVolume.fillAmount = 0.05f;
					}else{
						QCommon.CreateAutoTips( QLanguage.GetLangCustom("Chat_Label_Record_Not_Ready"),3,1,0 );
					}
				}else{
					chatLogic.ShowInvalidateChannelHint( chatLogic.currentChannel );
				}
                chatLogic.AfterVoiceRecStarted();
			}else{
				chatService.voiceController.StopRecordVoice();
				this.m_hintRecording.gameObject.SetActive( false );
                chatLogic.AfterVoiceRecEnded();
			}
		}
		
		private void Handler_OnVoiceVolumeChanged( object param ){
			// The event parameter must be a boxed float; it is used directly as the fill amount.
			m_recVolume.fillAmount = (float)param;
		}
		
		private void Handler_GetHyperLinkInfo( object p ){
			// Link results are handled only while the chat window is marked open.
			if ( QUIManager.isChatWindowOpen ){
				chatLogic.HandleChatLinkDefaultResults(p);
			}
		}


		/// <summary>
		/// Skips the rebuild when the filter is unchanged; callers that need a forced rebuild use
		/// _SwitchFilter directly.
		/// </summary>
		private void DoSwitchFilter( int filterType ){
			if( chatLogic.chatUIFilter == filterType )
				return;
			
			this._SwitchFilter( filterType );
		}
		
		/// <summary>
		/// Rebuilds everything for a filter. The first call creates the filter with tag ChatUI;
		/// later calls change it through ref, so _chatFilter may be replaced. The chat logic's
		/// filter is set before RefreshFilterButtons, which reads it. Clearing the new-message flag
		/// before the full redraw keeps the next UpdateMessageBoard from appending the same
		/// messages again. The system filter gets no input bar.
		/// </summary>
		private void _SwitchFilter( int filterType ){
			if( this._chatFilter == null ){
				this._chatFilter = chatLogic.AddFilter( this.FilterTag, filterType, CHAT_MAX_DISPLAY_CHAT_LINES, 0 );
			}else{
				chatLogic.ChangeFilterType( ref _chatFilter, filterType, CHAT_MAX_DISPLAY_CHAT_LINES, 0 );
			}
			
			chatLogic.SwitchChatFilter(  filterType );
			
			this.RefreshFilterButtons();
            // The selection is dropped; UpdatePlayerList refills it from the chat logic's selected
            // player.
            selectedPlayerInfo.playerInfo.Clear();
			
            _chatFilter.ClearNewMsgFlag();

			this.RefillPlayerList( true );
            ResetPlayerListViewPosition();
            ResetChatViewPosition();
			this.RefreshChatPanel_IT( true );
			
			TranState( 
			          filterType == (int)ChatType.CHAT_TYPE_SYS ? 
			          ControlState.NoInput : 
			          ControlState.Chat );
		}

        private void ResetChatViewPosition() {
            m_chatView.ResetPosition();
        }

        private void ResetPlayerListViewPosition() {
            m_playerListView.ResetPosition();
        }

		/// <summary>
		/// Reads the text and link info from the input, and sends and clears only if
		/// ValidateChatSend accepts them for the current channel; ValidateChatSend gets the text by
		/// ref and may change it.
		/// </summary>
		private void DoSendChat(){
            List<ChatInputLinkInfo> linkinfos = null;
            string strContent = string.Empty;
            chatLogic.GetInputContent(ref strContent, ref linkinfos);
            if (chatService.localControl.ValidateChatSend(ref strContent, chatService.localControl.currentChannel))
            {
                chatLogic.SubmitTextChat(chatService.localControl.currentChannel, ref strContent, linkinfos);
                chatLogic.ClearInputContent();
            }
		}

		/// <summary>
		/// Sets the selection at once and requests the player's basic info.
		/// Handler_GetOtherPlayerInfo handles replies of that type and acts only if this player is
		/// still selected.
		/// </summary>
		private void ShowPlayerInfoBar( int pid, string strName,int pro,int vip,bool showInteractiveUi=false ){
			selectedPlayerInfo.playerInfo.Set( pid, strName, pro, vip );
			QYPlayerInfoData.Instance.RequestGetOtherPlayerBasicInfo(selectedPlayerInfo.playerInfo.id, showInteractiveUi);
		}
		
		/// <summary>
		/// Uses _SwitchFilter, not DoSwitchFilter, because the wanted filter already equals
		/// chatUIFilter and DoSwitchFilter would skip it.
		/// </summary>
		private void OnFirstUpdate(){
			this._SwitchFilter( chatLogic.chatUIFilter );
		}

		/// <summary>
		/// Shows the checkmark of the toggle whose type matches the chat logic's filter, shows the
		/// guild toggle only when ValidateChannel(7) passes, and asks the grid to reposition.
		/// </summary>
		private void RefreshFilterButtons(){
			for( int i = 0; i < FButtonCount; i++ ){
				m_FilterButtonsHL[i].SetActive( chatLogic.chatUIFilter == m_FilterTypeList[i] );
			}
			m_btnFGuild.SetActive( chatLogic.ValidateChannel( 7 ) );
			m_gridFilterList.repositionNow = true;
		}
		/// <summary>
		/// The name label appears only in the Chat state under the friend or private filter.
		/// </summary>
		private void DrawUIPatten(){
			if( m_state == ControlState.Chat ){
				m_grpInput.gameObject.SetActive( true );
				if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_FRIEND ||
				   chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_PRIVATE ){
					m_lbPlayerName.gameObject.SetActive( true );
				}else{
					m_lbPlayerName.gameObject.SetActive( false );
				}
			}
			if( m_state == ControlState.NoInput ){
				m_grpInput.gameObject.SetActive( false );
				m_lbPlayerName.gameObject.SetActive( false );
			}
		}

		/// <summary>
		/// Marks every entry for removal, unmarks or adds the players from the source of the
		/// current filter, and lets UpdatePlayerList drop what stays marked. Each filter has its
		/// own source: world messages, map players, two-way friends, private contacts, team members
		/// or guild members.
		/// </summary>
		private void RefillPlayerList( bool clear=false ){
			for (int i = 0; i < _listPlayer.Count; i++) {
				var s = _listPlayer[i];
				s.toBeDel = true;
				_listPlayer[i] = s;
			}
			int maxCount = 0;
			
			//1. world message player
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_WORLD ){
				List<QChatService.ChatMessageData> mapMsg = this.chatService.GetChatStockMsg( 1 );
				if( mapMsg != null ){
					foreach (QChatService.ChatMessageData msg in mapMsg) {
						if( msg.chat != null ){
							AddToPlayerList( msg.chat.player_id, msg.chat.player_name, msg.chat.pro_id, 1 );
							maxCount++;
							// maxCount counts calls, not distinct players; 25 world messages from
							// 3 senders stop after 20 calls and add at most 3 rows.
							if( maxCount >= ListViewMaxItem ){
								break;
							}
						}
					}
				}
			}
			
			//2. other player
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_MAP &&
			   QYGlobalData.Instance.CurrentMap != null ){
				SortedList<int, QActorController> p = QYGlobalData.Instance.CurrentMap.GetOtherPlayerList();
				for (int j = 0; j < p.Values.Count; j++) {
					var s = p.Values[j];
					AddToPlayerList( s.ID, s.Name, s.ConfigId, 1 );
					maxCount++;
					if( maxCount >= ListViewMaxItem ){
						break;
					}						
				}
			}
			
			//3. friend list
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_FRIEND ){
				List<FriendDto> f = QFriendData.Instance.m_FriendList;
				// Only two-way friends are listed, with no item cap.
				for( int i = 0; i < f.Count; i++ ){
					FriendDto fd = f[i];
					if( QFriendData.Instance.IsTwoWayFriend( fd.player_id ) ){
						AddToPlayerList( fd.player_id, fd.name, fd.profession, 1 );
					}
				}
			}
			
			//3. private contact list
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_PRIVATE ){
				List<QChatService.ChatMessageData> mapMsg = this.chatService.GetChatStockMsg( 2 );
				if( mapMsg != null ){
					// The chat logic's selected player is listed first so the current conversation
					// stays in the list.
					if( this.chatLogic.selectedPlayer.id != -1 ){
						this.AddToPlayerList( this.chatLogic.selectedPlayer.id, 
						                     this.chatLogic.selectedPlayer.name,
						                     this.chatLogic.selectedPlayer.pro,
						                     this.chatLogic.selectedPlayer.vip );
						maxCount++;
					}
					foreach (QChatService.ChatMessageData msg in mapMsg) {
						AddToPlayerList( msg.chat.player_id, msg.chat.player_name, msg.chat.pro_id, 1 );
						maxCount++;
						if( maxCount >= ListViewMaxItem ){
							break;
						}
					}
				}
			}
			
			//4. team player
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_TEAM ){
				// Team and guild members are added without the ListViewMaxItem cap.
				foreach( TeamPlayerDto dto in QTeamData.Instance.TeamMemberList ){
					if( dto != null && ! QYPlayerInfoData.Instance.IsSelf( dto.player_id ) ){
						this.AddToPlayerList( dto.player_id, dto.name, dto.profession, 1 );
						maxCount++;
					}
				}
			}

			//5. guild player
			if( chatLogic.chatUIFilter == (int)ChatType.CHAT_TYPE_GUILD_CHAT ){
				if( QGuildData.Instance.memberList.guildMemberList != null )
                {
                    foreach (ProtoBuf.GuildMemberBasicDto g in QGuildData.Instance.memberList.guildMemberList)
                    {
						AddToPlayerList(g.player_id, g.name, g.profession, 1);
                        maxCount++;
                    }				
				}
                else
                {
                    Debug.LogWarning("There's no guild memberList.");
                }
			}
			
			// Filters with no source here, such as the system filter, leave every row marked, so
			// the list empties.
			UpdatePlayerList( clear );
		}
		
		/// <summary>
		/// Cap on calls made for the world, map and private sources.
		/// </summary>
		int ListViewMaxItem { get { return 20; } }
		/// <summary>
		/// Adds a new unmarked entry unless the id is the local player, or unmarks an existing one;
		/// names of existing entries are not updated.
		/// </summary>
		private void AddToPlayerList( int id,string strName,int proID,int vip){
			
			int i = this.FindInPlayerList( id );
			
			if( i == -1 ){
				if( ! QYPlayerInfoData.Instance.IsSelf( id ) ){
					_listPlayer.Add( new ChatListPlayerData(id, strName, proID, vip ) );
				}
			}else{
				var li = _listPlayer[i];
				li.toBeDel = false;
				_listPlayer[i] = li;
			}
			
		}

		/// <summary>
		/// Linear search; returns the first index with that id, or -1.
		/// </summary>
		private int FindInPlayerList( int pid ){
			for (int i = 0; i < _listPlayer.Count; i++) {
				var s = _listPlayer[i];
				if(s.playerInfo.id==pid){
					return i;
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Returns a copy; when no row matches, an entry with id -1 is returned.
		/// </summary>
		private ChatListPlayerData FindInPlayerList( Transform t ){
			foreach (var s in _listPlayer) {
				if( s.item == t ){
					return s;
				}
			}
			return new ChatListPlayerData( -1, string.Empty, -1, 1 );
		}

		/// <summary>
		/// Applies the marks from RefillPlayerList, creates rows for new entries, and redraws names
		/// and highlights.
		/// </summary>
		private void UpdatePlayerList( bool clear ){
			if( selectedPlayerInfo.playerInfo.id == -1 ){
				selectedPlayerInfo.playerInfo.Set( chatLogic.selectedPlayer );
			}

            // Measured before rows change, as in RefreshChatPanel_IT.
            bool needLockBottum = TestAutoSrc( m_playerListView, AutoScrollDistance );
			bool needReposition = false;
			bool haveSelected = false;

			for (int i = 0; i < _listPlayer.Count;i++) {
				var li = _listPlayer[i];
				
				if( li.toBeDel ){
					if( li.item != null ){
						GameObject.Destroy( li.item.gameObject );
						needReposition = true;
					}
					// Removing at i shifts the next entry down, so i is stepped back to visit it.
					_listPlayer.RemoveAt( i );
					i--;
					continue;
				}
				
				if( li.item == null ){
					//create new item
					GameObject go = (GameObject)GameObject.Instantiate( this.m_listItem.gameObject );
					Transform t = go.transform;
					li.item = t;
					
					t.parent = m_playerGridTrans;
					t.LocalNormalize();
					// Row names use the index at creation time and are not renamed when earlier
					// rows are removed.
					go.name = "Item_"+i.ToString();
					go.SetActive( true );
					UIEventListener.Get( go ).onClick = this.OnListItemClicked;
					UIEventListener.Get( go ).onDrag = this.DragScrollPlayerList;
					// Writes the struct back so the new item is kept.
					_listPlayer[i] = li;
					needReposition = true;
				}
				li.item.Find("Label").GetComponent<UILabel>().text = li.playerInfo.name;
				li.item.Find( "HL" ).gameObject.SetActive( li.playerInfo.id == this.selectedPlayerInfo.playerInfo.id );
				if( ! haveSelected ){
					haveSelected = ( li.playerInfo.id == this.selectedPlayerInfo.playerInfo.id );
				}

			}
			// When the selected player is not in the list, the selection is cleared and the name
			// label emptied.
			if( ! haveSelected ){
				this.selectedPlayerInfo.playerInfo.Clear();
				ShowSelectedPlayerName( this.selectedPlayerInfo.playerInfo.name );
			}
			ShowSelectedPlayerName( this.selectedPlayerInfo.playerInfo.name );
			
			if( needReposition ){
				m_gridPlayerList.repositionNow = true;
			}
			
			_playerListInBound = !CheckContentOutOfArea( m_playerListView, m_playerGridTrans );
			// A list that fits is pinned to the top; when it was near the bottom it is pinned to
			// the bottom afterwards, so the bottom wins if both apply.
			if( _playerListInBound ){
				SetVerticalScrollOffset( m_playerListView, 0.0f, clear );
			}
			
			if( needLockBottum ){
				SetVerticalScrollOffset( m_playerListView, 1.0f, clear );
			}
			m_playerListView.panel.SetDirty();
		}

		/// <summary>
		/// Only updates the highlight of rows that already have items; nothing is added or removed.
		/// </summary>
		private void UpdatePlayerListState(){

			for (int i = 0; i < _listPlayer.Count; i++) {
				var li = _listPlayer[i];
				if( li.item == null ) continue;
				li.item.Find( "HL" ).gameObject.SetActive( li.playerInfo.id == this.selectedPlayerInfo.playerInfo.id );
			}
		}
		
        /// <summary>
        /// Returns true when the bottom edge of the clip region lies below the content bottom plus
        /// dist. For example, with clip y=0 and w=400, the edge is at -200; content min.y of -230
        /// and dist of 40 give -190, so the result is true.
        /// </summary>
        private bool TestAutoSrc(UIScrollView view, float dist) {
			Bounds b = view.bounds;
			Vector4 clip = view.panel.finalClipRegion;
			if( (clip.y - clip.w/2.0f) < ( b.min.y + dist ) ){
				return true;
			}
			return false;
		}

		/// <summary>
		/// The background is hidden by alpha 0 when the name is null or empty.
		/// </summary>
		private void ShowSelectedPlayerName( string strName ){
			m_lbPlayerName.text = strName;
			m_lbPlayerNameBG.alpha = ( string.IsNullOrEmpty( strName ) ? 0 : 1 ) ;
		}

		/// <summary>
		/// Forces a full rebuild with the same filter only when the chat logic reports changed
		/// settings, then resets that flag.
		/// </summary>
		public void OnCHSettingClose() {
			if(chatLogic.isCommonChannelSettingChanged){
				_SwitchFilter( chatLogic.chatUIFilter );
				chatLogic.isCommonChannelSettingChanged = false;
			}
		}
        /// <summary>
        /// Offset 0 is the top and 1 the bottom. Forced moves the content by drag amount, taking
        /// the horizontal part from the content pivot, and updates the scrollbars. Unforced only
        /// sets the vertical scrollbar and does nothing when there is none. A null view is ignored.
        /// </summary>
        private void SetVerticalScrollOffset(UIScrollView srcView, float off, bool forced ) {
            if (srcView == null )
                return;

            if( forced ){
                Vector2 po = NGUIMath.GetPivotOffset(srcView.contentPivot);
                srcView.SetDragAmount(po.x, off, false);
                srcView.UpdateScrollbars(false);
            }else{
                if( srcView.verticalScrollBar != null )
                    srcView.verticalScrollBar.ForceSetValue( off );
            }
		}
        #endregion
        #endregion
    }
}
