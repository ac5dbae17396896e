/*
 * Lists guild events in a scrolling grid. Each row shows a localised description, with its
 * placeholder tokens filled from the event record, and a short time stamp. Each time the panel is
 * enabled, it asks for events through QGuildData's internal object and rebuilds the grid from the
 * list held at that moment. The GUILD_EVENT and GUILD_EVENT_TYPE events rebuild it again, but only
 * while the panel is active in the hierarchy. The grid calls OnEventItemChange for each row it
 * shows, which reads guildEventList by index and passes the entry to getEventDesc.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QGuildEventUIController : QBaseController
    {

        /// <summary>
        /// Placeholder tokens found in the GUILDEVENT_DESC strings. getEventDesc swaps each one for
        /// a value using string.Replace, which changes every occurrence of the token.
        /// </summary>
        private const string NEW_MEMBER = "@new_member";
        private const string LEFT_MEMBER = "@left_member";
        private const string EXECUTOR = "@executor";
        private const string PROMOTION_MEMBER = "@promotion_member";
        private const string CHANGE_POSITON = "@change_position";
        private const string SERVICE_CHARGE_ADD = "@service_charge_add";
        private const string REWARD = "@reward";
        private const string SCIENCE_NAME = "@science_name";
        private const string SCIENCE_LEVEL = "@science_level";
        private const string GUILD_NAME = "@guild_name";
        private const string ANNEXED_GUILD_NAME = "@annexed_guild_name";
        private const string TRAINEE = "@trainee";
        private const string GUILD_CREATER = "@guild_creater";
        private const string NEW_LEVEL = "@new_level";
        private const string GUILD_PRESIDENT = "@guild_president";
        private const string COUNTDOWN = "@countdown";
        private const string RESPONSE_MEMBER = "@response_member";

        /// <summary>
        /// Shared guild singleton. Its internal data is created in PreInit and destroyed in
        /// DoDestroy, and it holds guildEventList.
        /// </summary>
        private QGuildData data;

        private Transform eventItem;

        private QGridLoop eventGridLoop;

        public QGuildEventUIController()
        {

        }
        #region Base
        protected override void PreInit()
        {
            data = QGuildData.Instance;
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
        }

        /// <summary>
        /// The request, delegate setup and rebuild run on every enable. The rebuild uses the list
        /// as it stands, and the reply later triggers another rebuild through the event handlers.
        /// </summary>
        protected override void DoEnable()
        {
            data.internalData.RequestGuildEvent();

            InitScrollView();
            resetEventGridLoop();
        }

        protected override void DoDestroy()
        {
            data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EGameLogicCode.GUILD_EVENT, GetGuildEvent_Handler);

            QEventCenter.Instance.RegisterEvent(EGameLogicCode.GUILD_EVENT_TYPE, ReceiveGuildEvent_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EGameLogicCode.GUILD_EVENT, GetGuildEvent_Handler);

            QEventCenter.Instance.UnregisterEvent(EGameLogicCode.GUILD_EVENT_TYPE, ReceiveGuildEvent_Handler);
        }
        #endregion

        #region Function
        private void InitUI()
        {
            eventItem = this.transform.Find("Event_Item");
            eventGridLoop = this.transform.Find("EventList/grid").GetComponent<QGridLoop>();

            UILabel focusLabel = this.transform.Find("Title/name").GetComponent<UILabel>();
            focusLabel.text = QLanguage.GetLangCustom("GuildDynamic_EventTitle");
        }

        private void InitScrollView()
        {
            eventGridLoop.SetDelegate(OnEventItemChange, null);
        }

        private void OnEventItemChange(QGridLoop.CellInfo cellInfo)
        {
            GameObject obj     = cellInfo.transCell.gameObject;
            int index = cellInfo.index;
            // Indexes past the end of the event list return early, leaving that row's text
            // unchanged.
            if(index >= data.internalData.guildEventList.Count){
              return;
            }
            UILabel eventLabel = obj.transform.Find("eventDesc").GetComponent<UILabel>();
            eventLabel.text = getEventDesc(data.internalData.guildEventList[index]);

            UILabel timeLabel = obj.transform.Find("time").GetComponent<UILabel>();
            // The event's time stamp is turned into a DateTime by QCommon and then shortened by
            // parseDateTime.
            timeLabel.text = parseDateTime(QCommon.GetDateTimeByTimeStamp(data.internalData.guildEventList[index].time));
        }

        /// <summary>
        /// Month and day without leading zeros, a dash, then 24-hour time with two-digit hour and
        /// minute.
        /// </summary>
        private string parseDateTime(System.DateTime time)
        {
            return time.ToString("M-d HH:mm");
        }

        /// <summary>
        /// The base text is chosen by the event type's numeric value, and the switch fills in that
        /// type's tokens. BUILD_ENOUGH_TO_LEVEL_UP and any type without a case return the text
        /// unchanged.
        /// </summary>
        private string getEventDesc(ProtoBuf.GuildEventDto dto)
        {
            string eventDesc = QLanguage.GetLang(LangConfig.GUILDEVENT_DESC, (int)dto.event_type);
            switch (dto.event_type)
            {
                case ProtoBuf.GuildEventType.NEW_MEMBER_JOIN:
                    eventDesc = eventDesc.Replace(NEW_MEMBER, dto.member_join.new_member.name);
                    break;
                case ProtoBuf.GuildEventType.MEMBER_QUITE:
                    eventDesc = eventDesc.Replace(LEFT_MEMBER, dto.member_quit.quiter_name);
                    break;
                case ProtoBuf.GuildEventType.MEMBER_CHANGE_POSITION:
                    eventDesc = eventDesc.Replace(EXECUTOR, dto.change_position.operater_name);
                    eventDesc = eventDesc.Replace(PROMOTION_MEMBER, dto.change_position.changed_player_name);
                    // The position text key is built from the enum's number; for example, a
                    // position value of 2 looks up "Guild_PositionHead_2".
                    eventDesc = eventDesc.Replace(CHANGE_POSITON, QLanguage.GetLangCustom("Guild_PositionHead_" + (int)dto.change_position.new_position));
                    break;
                case ProtoBuf.GuildEventType.MEMBER_BLESSING:
                    eventDesc = eventDesc.Replace(EXECUTOR, dto.member_blessing.name);
                    eventDesc = eventDesc.Replace(SERVICE_CHARGE_ADD, dto.member_blessing.add_guild_gold.ToString());
                    break;
                case ProtoBuf.GuildEventType.CONTIRBUTE:
                    // The reward shown is the config's ContributionReward for the donated entry,
                    // not a value carried in the event.
                    GuildDonationCfg donationCfg = CfgManager.GetConfigById<GuildDonationCfg>(dto.contribute.cfg_id, false);
                    eventDesc = eventDesc.Replace(EXECUTOR, dto.contribute.name);
                    eventDesc = eventDesc.Replace(REWARD, donationCfg.ContributionReward.ToString());
                    break;
                case ProtoBuf.GuildEventType.SCIENCE_LEVEL_UP:
                    eventDesc = eventDesc.Replace(EXECUTOR, dto.science_level_up.operater_name);
                    eventDesc = eventDesc.Replace(SCIENCE_LEVEL, dto.science_level_up.new_level.ToString());
                    // The science name is looked up using the enum's name as the language key.
                    eventDesc = eventDesc.Replace(SCIENCE_NAME, QLanguage.GetLangCustom(dto.science_level_up.science_type.ToString()));
                    break;
                case ProtoBuf.GuildEventType.MERGE_GUILD_EVENT:
                    eventDesc = eventDesc.Replace(GUILD_NAME, dto.merge_guild.host_guild_name);
                    eventDesc = eventDesc.Replace(ANNEXED_GUILD_NAME, dto.merge_guild.be_merged_guild_name);
                    break;
                case ProtoBuf.GuildEventType.BUILD_ENOUGH_TO_LEVEL_UP:
                    break;
                case ProtoBuf.GuildEventType.TRAINEE_BECOME_MEMBER:
                    eventDesc = eventDesc.Replace(TRAINEE, dto.become_member.name);
                    break;
                case ProtoBuf.GuildEventType.GUILD_LEVEL_UP:
                    // The guild name comes from the guild as currently loaded, not from the event
                    // record.
                    eventDesc = eventDesc.Replace(GUILD_NAME, data.guildDto.basic_info.name);
                    eventDesc = eventDesc.Replace(NEW_LEVEL, dto.guild_level_up.new_level.ToString());
                    break;
                case ProtoBuf.GuildEventType.START_DISMISS_GUILD_EVENT:
                    // The president's name comes from the current guild data, and the countdown
                    // comes from MiscCfg, not from the event.
                    eventDesc = eventDesc.Replace(GUILD_PRESIDENT, data.masterDto.name);
                    MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(MiscCfgType.MISCCFG_GUILD_DISMISS_COUNTDOWN_TIME, false);
                    // Float division keeps fractions: a Para1 of "5400" shows as 1.5 and "7200" as
                    // 2.
                    float time = int.Parse(miscCfg.Para1) / 3600f;
                    eventDesc = eventDesc.Replace(COUNTDOWN, time.ToString());
                    break;
                default:
                    break;
            }
            return eventDesc;
        }

        private void GetGuildEvent_Handler(object param)
        {
            // Updates from the server are ignored while the panel is hidden; DoEnable rebuilds the
            // grid when the panel is shown again.
            if (this.gameObject.activeInHierarchy)
            {
                resetEventGridLoop();
            }
        }

        private void ReceiveGuildEvent_Handler(object param)
        {
            if (this.gameObject.activeInHierarchy)
            {
                resetEventGridLoop();
            }
        }


        /// <summary>
        /// Init rebuilds the rows for the current event count. The scroll reset runs as a
        /// coroutine, which Unity can start only on an active GameObject, so the activity check
        /// guards it.
        /// </summary>
        private void resetEventGridLoop()
        {
            eventGridLoop.Init(data.internalData.guildEventList.Count, 10, eventItem);
            if (this.gameObject.activeInHierarchy)
            {
                StartCoroutine(ResetScrollView(eventGridLoop.transform.parent.GetComponent<UIScrollView>()));
            }
        }
        #endregion

    }
}
