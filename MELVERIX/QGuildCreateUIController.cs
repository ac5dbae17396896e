/*
 * Drives the three-tab guild screen, where a player can apply to an existing guild, back a pending
 * guild being formed, or set up a new one. PreInit binds widgets and reads limits from MiscCfg.
 * PostInit sends requests for both guild lists. Those lists come back as QEventCenter events,
 * which fill the two QGridLoop scroll grids. Row buttons keep the chosen list entry in a temp
 * field, because the confirm popups call back with no arguments and read that field later. A later
 * guild-status push either switches to the pending tab or replaces this screen with the guild main
 * UI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// 公会创建界面
    /// </summary>
    public class QGuildCreateUIController : QBaseController
    {
        /// <summary>
        /// Picks which tab InitUIByType opens on; the numeric values are not read anywhere in this
        /// class.
        /// </summary>
        public enum GuildCreateType
        {
            GuildApply = 1,         //申请加入公会
            GuildPrepare = 2,       //等待响应
            GuildCreate = 3,        //创建公会   

        }

        /// <summary>
        /// Only seeds the people and gold labels in InitUI. From then on the current values live in
        /// the label text and are parsed back on every click.
        /// </summary>
        private const int INIT_RESPOND_PEOPLE = 5;      //初始化响应人数
        private const int INIT_RESPOND_GOLD = 30000;    //初始化响应金币

        /// <summary>
        /// Shared singleton. Its internalData exists only between PreInit's CreateInternalData and
        /// DoDestroy's DestroyInternalData, and every list, request and row lookup goes through it.
        /// </summary>
        private QGuildData data;

        //控件
        private Transform btnExit;
        private UILabel labelTitle;
        private UIToggle toggleApply;           //tab1
        private UIToggle togglePrepare;         //tab2
        private UIToggle toggleCreate;          //tab3

        private Transform transApply;           //转到 申请加入公会界面
        private Transform transPrepare;         //转到 等待响应界面
        private Transform transCreate;          //转到 创建公会界面

        private UIInput inputGuildName;         //输入公会名字  
        private UIInput inputGuildDesc;         //输入公会宣言  
        private Transform btnCreateGuild;       //点击 创建公会

        private Transform btnPeopleCountAdd;    //响应人数 加号
        private Transform btnPeopleCountSub;    //响应人数 减号
        private UILabel labelPeopleCount;       //响应人数 数量
        private Transform btnGoldCountAdd;      //响应金币 加号
        private Transform btnGoldCountSub;      //响应金币 减号
        private UILabel labelGoldCount;         //响应金币 数量

        /// <summary>
        /// Filled in InitUI. Para1, Para2 and Para3 of each config are parsed as min, max and step,
        /// and the +/- handlers and button tinting check against them.
        /// </summary>
        private MiscCfg peopleCfg;
        private MiscCfg goldCfg;
        private int peopleMin;
        private int peopleMax;
        private int peopleStep;
        private int goldMin;
        private int goldMax;
        private int goldStep;

        /// <summary>
        /// Template cells handed to QGridLoop.Init. The apply grid uses guildItem and the pending
        /// grid uses guildResponseItem.
        /// </summary>
        private Transform guildItem;            //公会 预设
        private Transform guildResponseItem;    //公会 响应预设

        private UILabel labelResponseDesc;      //当前响应里显示的 预设的描述
        private UILabel labelCreateDesc;        //当前创建公会里显示的 描述

        private UILabel diamondLabel;           //创建之需要消耗的道具文本

        /// <summary>
        /// Set when a row button is clicked and read later by the confirm-popup callbacks. tempObj
        /// is the clicked button, and its parent row is updated when the response succeeds.
        /// </summary>
        private GuildBasicInfoDto tempJoinGuildDto; //申请加入公会
        private NotFinishedGuildDto tempDto;          //预备响应的公会数据
        private GameObject tempObj;                     //预备响应的公会游戏对象

        /// <summary>
        /// Runs before PostInit, so internalData and all widget references exist before any list
        /// request is sent or any event can arrive.
        /// </summary>
        protected override void PreInit()
        {
            data = QGuildData.Instance;
            data.CreateInternalData();
            InitUI();

        }

        /// <summary>
        /// Results come back asynchronously as EVENT_GUILD_LIST_SUCCESS and
        /// EVENT_GUILD_PREPARE_LIST_SUCCESS, which rebuild the two grids.
        /// </summary>
        protected override void PostInit()
        {
            data.internalData.RequestGetGuildList();
            data.internalData.RequestPrepareGuildList();

        }

        /// <summary>
        /// Pairs with CreateInternalData in PreInit, so the cached guild lists do not outlive the
        /// screen.
        /// </summary>
        protected override void DoDestroy()
        {
            data.DestroyInternalData();

        }

        /// <summary>
        /// NGUI click handlers are assigned with =, so each button has just this one onClick. The
        /// toggles use onChange, and the handlers there only act on the tab that became checked.
        /// </summary>
        protected override void RegisterEvent()
        {
            UIEventListener.Get(btnExit.gameObject).onClick = OnClick_BtnExit;
            UIEventListener.Get(btnCreateGuild.gameObject).onClick = OnClick_BtnCreateGuild;
            UIEventListener.Get(btnPeopleCountAdd.gameObject).onClick = OnClick_BtnPeopleCountAdd;
            UIEventListener.Get(btnPeopleCountSub.gameObject).onClick = OnClick_BtnPeopleCountSub;
            UIEventListener.Get(btnGoldCountAdd.gameObject).onClick = OnClick_BtnGoldCountAdd;
            UIEventListener.Get(btnGoldCountSub.gameObject).onClick = OnClick_BtnGoldCountSub;

            EventDelegate.Add(toggleApply.onChange, OnChange_TabApply);
            EventDelegate.Add(togglePrepare.onChange, OnChange_TabPrepare);
            EventDelegate.Add(toggleCreate.onChange, OnChange_TabCreate);

            // The same six event types are removed in UnregisterEvent, so that list must change
            // together with this one.
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_PREPARE_SUCCESS, OnGuildPrepareCreateSuccess_Handler);//公会预创建成功
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_LIST_SUCCESS, OnGuildListGet_Handler);//公会列表获取成功
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_PREPARE_LIST_SUCCESS, OnGuildPrepareListGet_Handler);//预创建公会列表获取成功
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_CREATE_SUCCESS, OnResponseCreateGuildSuccess_Handler);//响应创建公会成功
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_APPLY_SUCCESS, OnApplyGuildSuccess_Handler);//申公会成功

            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_STATUS_UPDATE, OnGuildStatus_Updata); // 公会这边收到推送转到公会信息界面

        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_PREPARE_SUCCESS, OnGuildPrepareCreateSuccess_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_LIST_SUCCESS, OnGuildListGet_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_PREPARE_LIST_SUCCESS, OnGuildPrepareListGet_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_CREATE_SUCCESS, OnResponseCreateGuildSuccess_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_APPLY_SUCCESS, OnApplyGuildSuccess_Handler);

            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_STATUS_UPDATE, OnGuildStatus_Updata);
        }

        #region 界面

        /// <summary>
        /// Every Find path below must exist in the prefab, because each result is dereferenced at
        /// once with no null check.
        /// </summary>
        private void InitUI()
        {
            Transform tRoot = transform.Find("Root/Panel");

            this.btnExit = tRoot.Find("Button_Close");
            this.labelTitle = tRoot.Find("Sprite_BG/Label_Title").GetComponent<UILabel>();
            this.toggleApply = tRoot.Find("Tab_1").GetComponent<UIToggle>();
            this.togglePrepare = tRoot.Find("Tab_2").GetComponent<UIToggle>();
            this.toggleCreate = tRoot.Find("Tab_3").GetComponent<UIToggle>();

            this.transApply = tRoot.Find("Page_1");
            this.transPrepare = tRoot.Find("Page_2");
            this.transCreate = tRoot.Find("Page_3");

            this.inputGuildName = transCreate.Find("GuildNameInput").GetComponent<UIInput>();//输入公会名字
            this.inputGuildName.defaultText = QLanguage.GetLangCustom("GuildCreateDefaultText");//默认文本
            this.inputGuildName.characterLimit = 0;
            this.inputGuildName.defaultColor = Color.red;

            this.btnCreateGuild = transCreate.Find("Button_Create");//创建公会按钮

            this.inputGuildDesc = transCreate.Find("GuildNoticeInput").GetComponent<UIInput>();//输入公会宣言

            Transform tPeopleCount = transCreate.Find("Sprite_PeopleCount");
            this.btnPeopleCountAdd = tPeopleCount.Find("BtnRight");//响应人数 加号
            this.btnPeopleCountSub = tPeopleCount.Find("BtnLeft");//响应人数 减号
            this.labelPeopleCount = tPeopleCount.Find("Label_Count").GetComponent<UILabel>();//响应人数 数量

            // Starts from the constants, not from peopleMin or goldMin. A config minimum that
            // differs from these values does not change the first value shown.
            this.labelPeopleCount.text = INIT_RESPOND_PEOPLE.ToString();//响应人数文本

            this.labelCreateDesc = transCreate.Find("Declaration/Label").GetComponent<UILabel>();//响应人数，金币描述

            Transform tGoldCount = transCreate.Find("Sprite_GoldCount");
            this.btnGoldCountAdd = tGoldCount.Find("BtnRight");
            this.btnGoldCountSub = tGoldCount.Find("BtnLeft");
            this.labelGoldCount = tGoldCount.Find("Label_Count").GetComponent<UILabel>();

            this.labelGoldCount.text = INIT_RESPOND_GOLD.ToString();//响应金币文本

            this.diamondLabel = transCreate.Find("diamond/diamondNum").GetComponent<UILabel>();

            // MiscCfg 230001 Para1 is shown here as text and parsed again as the diamond cost in
            // CheckCanCreateGuild, so the entry must hold an integer string.
            MiscCfg First_diamondCfg = CfgManager.GetConfigById<MiscCfg>(230001);
            diamondLabel.text = First_diamondCfg.Para1;

            peopleCfg = CfgManager.GetConfigById<MiscCfg>(230002);
            goldCfg = CfgManager.GetConfigById<MiscCfg>(230003);
            // int.Parse throws on a non-numeric config field, which would stop InitUI partway
            // through and leave later widgets unbound.
            peopleMin = int.Parse(peopleCfg.Para1);
            peopleMax = int.Parse(peopleCfg.Para2);
            peopleStep = int.Parse(peopleCfg.Para3);
            goldMin = int.Parse(goldCfg.Para1);
            goldMax = int.Parse(goldCfg.Para2);
            goldStep = int.Parse(goldCfg.Para3);

            guildItem = tRoot.Find("Guild_Item");
            guildResponseItem = tRoot.Find("GuildResponse_Item");
            this.labelResponseDesc = transPrepare.Find("Desc").GetComponent<UILabel>();
            labelResponseDesc.text = QLanguage.GetLangCustom("Guild_Response_Desc");//响应公会的描述文本

            MiscCfg timeCfg = CfgManager.GetConfigById<MiscCfg>(230020);//公会响应等待时间配置
            // %1 takes the current people count and %2 takes the wait time in whole hours. Integer
            // division truncates, so a Para1 of 86400 shows 24 and 5400 shows 1. The same text is
            // rebuilt after each people-count click.
            string desc = QLanguage.GetLangCustom("Guild_CreateDesc1").Replace("%1", labelPeopleCount.text);
            desc = desc.Replace("%2", (int.Parse(timeCfg.Para1) / 3600).ToString());
            labelCreateDesc.text = desc;

            // Rows are filled lazily through these delegates: OnPrepareItemChange for pending
            // guilds and OnItemChange for existing guilds.
            QGridLoop transPrepareLoop = transPrepare.Find("ScrollView/Grid").GetComponent<QGridLoop>();
            transPrepareLoop.SetDelegate(OnPrepareItemChange);

            QGridLoop transApplyLoop = transApply.Find("ScrollView/Grid").GetComponent<QGridLoop>();
            transApplyLoop.SetDelegate(OnItemChange);

            #region 初始化各个标签栏的名字

            //tab1
            UILabel labelTab1 = toggleApply.transform.Find("Label").GetComponent<UILabel>();
            labelTab1.text = QLanguage.GetLangWithSpace("Guild_Apply");
            //tab2
            UILabel labelTab2 = togglePrepare.transform.Find("Label").GetComponent<UILabel>();
            labelTab2.text = QLanguage.GetLangWithSpace("Guild_Preparation");
            //tab3
            UILabel labelTab3 = toggleCreate.transform.Find("Label").GetComponent<UILabel>();
            labelTab3.text = QLanguage.GetLangWithSpace("Guild_Establish");

            #endregion

            //申请标签 的  标题
            string[] keys1 = new string[]{
                "Guild_ID",
                "Rank_Guild_Name",
                "Guild_President",
                "Rank_Tab_Guild_Level",
                "Guild_FormalMember",
                "GUILD_POSITION_TRAINEE_MEMBER"
            };
            List<UILabel> labelList1 = new List<UILabel>();
            Transform applyTitle = transApply.Find("title");
            labelList1.Add(applyTitle.Find("Id").GetComponent<UILabel>());
            labelList1.Add(applyTitle.Find("Name").GetComponent<UILabel>());
            labelList1.Add(applyTitle.Find("President").GetComponent<UILabel>());
            labelList1.Add(applyTitle.Find("Level").GetComponent<UILabel>());
            labelList1.Add(applyTitle.Find("Members").GetComponent<UILabel>());
            labelList1.Add(applyTitle.Find("Trainee").GetComponent<UILabel>());
            // keys1 and labelList1 are paired by index, so the key order must match the label
            // order Id, Name, President, Level, Members, Trainee. The same rule holds for keys2
            // and labelList2 below.
            for (int i = 0; i < labelList1.Count; i++)
            {
                labelList1[i].text = QLanguage.GetLangCustom(keys1[i]);
            }
            //申请标签提示
            UILabel applyLabel01 = transApply.Find("back/Label01").GetComponent<UILabel>();
            applyLabel01.text = QLanguage.GetLangCustom("Guild_ApplyTips1");
            UILabel applyLabel02 = transApply.Find("back/Label02").GetComponent<UILabel>();
            applyLabel02.text = QLanguage.GetLangCustom("Guild_ApplyTips2");
            //预创建标签 的 标题
            string[] keys2 = new string[]{
                "Guild_ID",
                "Rank_Guild_Name",
                "Guild_CreatePerson",
                "Common_LeftTime",
                "Guild_HasResponsesNum",
                "Guild_Money"
            };
            List<UILabel> labelList2 = new List<UILabel>();
            Transform prepareTitle = transPrepare.Find("title");
            labelList2.Add(prepareTitle.Find("Id").GetComponent<UILabel>());
            labelList2.Add(prepareTitle.Find("Name").GetComponent<UILabel>());
            labelList2.Add(prepareTitle.Find("President").GetComponent<UILabel>());
            labelList2.Add(prepareTitle.Find("Time").GetComponent<UILabel>());
            labelList2.Add(prepareTitle.Find("Responses").GetComponent<UILabel>());
            labelList2.Add(prepareTitle.Find("Money").GetComponent<UILabel>());
            for (int i = 0; i < labelList2.Count; i++)
            {
                labelList2[i].text = QLanguage.GetLangCustom(keys2[i]);
            }

            //1.公会名称：
            UILabel labelGuildName = inputGuildName.transform.Find("Name").GetComponent<UILabel>();
            labelGuildName.text = string.Concat(QLanguage.GetLangCustom("Rank_Guild_Name"), QLanguage.GetLangCustom("Common_Symbol"));
            //2. 响应人数：
            UILabel labelResPeopleCount = tPeopleCount.Find("Name").GetComponent<UILabel>();
            labelResPeopleCount.text = string.Concat(QLanguage.GetLangCustom("Guild_ResponesesNum"), QLanguage.GetLangCustom("Common_Symbol"));
            //3. 响应金币：
            UILabel labelResGoldCount = tGoldCount.Find("Name").GetComponent<UILabel>();
            labelResGoldCount.text = string.Concat(QLanguage.GetLangCustom("Guild_Money"), QLanguage.GetLangCustom("Common_Symbol"));
            //4.公会宣言:
            UILabel labelGuildDesc = inputGuildDesc.transform.Find("Title").GetComponent<UILabel>();
            labelGuildDesc.text = string.Concat(QLanguage.GetLangCustom("Guild_Declaration"), QLanguage.GetLangCustom("Common_Symbol"));
            //5.警告提示
            UILabel labelPeopleGoldTips = transCreate.Find("Declaration/Warning").GetComponent<UILabel>();
            labelPeopleGoldTips.text = QLanguage.GetLangCustom("Guild_CreateTips");
            //6.确认创建公会按钮   
            UILabel labelCreateGuild = btnCreateGuild.Find("Label").GetComponent<UILabel>();
            labelCreateGuild.text = QLanguage.GetLangWithSpace("Guild_Create");
            //7.公会宣言输入框的默认显示的信息
            UIInput tempDeclarationInput = inputGuildDesc.transform.GetComponent<UIInput>();
            // Sets value, not defaultText, so the declaration box starts already filled with this
            // text. That text is what gets sent unless the player edits it.
            tempDeclarationInput.value = QLanguage.GetLangCustom("Guild_EchoCreateGuild");

        }

        /// <summary>
        /// Called from outside with the tab to open. Each case sets which toggle starts checked,
        /// shows one page, hides the other two and sets the title. An unknown value changes
        /// nothing.
        /// </summary>
        public void InitUIByType(GuildCreateType type)
        {
            switch (type)
            {
                case GuildCreateType.GuildApply:
                    toggleApply.startsActive = true;
                    transApply.gameObject.SetActive(true);
                    transPrepare.gameObject.SetActive(false);
                    transCreate.gameObject.SetActive(false);

                    labelTitle.text = QLanguage.GetLangCustom("GuildApply");

                    break;
                case GuildCreateType.GuildPrepare:
                    togglePrepare.startsActive = true;
                    transApply.gameObject.SetActive(false);
                    transPrepare.gameObject.SetActive(true);
                    transCreate.gameObject.SetActive(false);

                    labelTitle.text = QLanguage.GetLangCustom("GuildResponse");

                    break;
                case GuildCreateType.GuildCreate:
                    toggleCreate.startsActive = true;
                    transApply.gameObject.SetActive(false);
                    transPrepare.gameObject.SetActive(false);
                    transCreate.gameObject.SetActive(true);

                    labelTitle.text = QLanguage.GetLangCustom("GuildCreate");

                    break;
                default:
                    break;
            }
        }

        private void OnChange_TabApply()
        {
            // UIToggle.current is the toggle raising the event. In a toggle group, switching tabs
            // also fires for the tab being unchecked, and the val check skips that call.
            bool val = UIToggle.current.value;
            if (val)
            {
                transApply.gameObject.SetActive(true);
                transPrepare.gameObject.SetActive(false);
                transCreate.gameObject.SetActive(false);

                labelTitle.text = QLanguage.GetLangCustom("GuildApply");
            }
        }

        private void OnChange_TabPrepare()
        {
            bool val = UIToggle.current.value;
            if (val)
            {
                transApply.gameObject.SetActive(false);
                transPrepare.gameObject.SetActive(true);
                transCreate.gameObject.SetActive(false);

                labelTitle.text = QLanguage.GetLangCustom("GuildResponse");
            }
        }

        private void OnChange_TabCreate()
        {
            bool val = UIToggle.current.value;
            if (val)
            {
                transApply.gameObject.SetActive(false);
                transPrepare.gameObject.SetActive(false);
                transCreate.gameObject.SetActive(true);

                labelTitle.text = QLanguage.GetLangCustom("GuildCreate");
            }
        }

        #endregion

        #region 按钮

        /// <summary>
        /// Calls SensitiveFilter.Uninit before removing this UI by its registered name
        /// "UI_GuildCreate".
        /// </summary>
        private void OnClick_BtnExit(GameObject obj)
        {
            SensitiveFilter m_SensitiveFilter = SensitiveFilter.Instance;
            m_SensitiveFilter.Uninit();

            QUIManager.Instance.RemoveUIByName("UI_GuildCreate");
        }

        /// <summary>
        /// 检查是否能创建公会
        /// 1、是否已经有了公会 2、是否拥有足够的钻石 3、输入是否合法
        /// </summary>
        private bool CheckCanCreateGuild()
        {
            // Checks run in order and stop at the first failure: already in a guild shows a tip;
            // too few diamonds opens quick recharge; a name rejected by QCommon.InputValidation
            // returns false with no tip from this method.
            if (QYPlayerInfoData.Instance.GuildId > 0)
            {
                string desc = QLanguage.GetLangCustom("Guild_ResponseFail");
                QCommon.CreateAutoTips(desc, 3, 1);
                return false;
            }

            // The diamond cost comes from the same config entry whose Para1 InitUI shows in
            // diamondLabel, so the shown price and the checked price stay in step.
            MiscCfg priceCfg = CfgManager.GetConfigById<MiscCfg>(230001);
            int needPrice = int.Parse(priceCfg.Para1);
            if (!QCommon.IsMoneyEnough((int)ResourceType.DIAMOND, needPrice))
            {
                QCommon.CreateQuickRechargeUI(string.Empty);
                return false;
            }

            string content = inputGuildName.value;
            if (!QCommon.InputValidation(content, 15, 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates nothing itself. It gathers the name, people count, gold and declaration into
        /// string keys and hands them to the UI_GuildCreateTips controller, which takes over from
        /// there.
        /// </summary>
        private void OnClick_BtnCreateGuild(GameObject obj)
        {
            if (!CheckCanCreateGuild())
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Name and declaration are read from the inputs' display labels, while the validation
            // in CheckCanCreateGuild reads inputGuildName.value.
            dict.Add("guildName", inputGuildName.label.text);
            dict.Add("guildPeopleCount", labelPeopleCount.text);
            dict.Add("guildGoldCount", labelGoldCount.text);
            dict.Add("guildDesc", inputGuildDesc.label.text);

            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_GuildCreateTips");
            var ctrl = ui.objRoot.GetComponent<QGuildCreateTipsUIController>();

            ctrl.SetUIParam(dict);
        }

        /// <summary>
        /// Tints the minus sprite black once the count is at or below the minimum and the plus
        /// sprite black at or above the maximum; otherwise both are white. Example with min 5 and
        /// max 20: at 20 the plus turns black and the minus stays white.
        /// </summary>
        private void OnOperatePeopleCountDone(int currentCount)
        {
            btnPeopleCountSub.GetComponent<UISprite>().color = (currentCount <= peopleMin) ? new Color(0f, 0f, 0f) : new Color(1f, 1f, 1f);
            btnPeopleCountAdd.GetComponent<UISprite>().color = (currentCount >= peopleMax) ? new Color(0f, 0f, 0f) : new Color(1f, 1f, 1f);
        }

        private void OnOperateGoldCountDone(int currentCount)
        {
            btnGoldCountSub.GetComponent<UISprite>().color = (currentCount <= goldMin) ? new Color(0f, 0f, 0f) : new Color(1f, 1f, 1f);
            btnGoldCountAdd.GetComponent<UISprite>().color = (currentCount >= goldMax) ? new Color(0f, 0f, 0f) : new Color(1f, 1f, 1f);
        }

        /// <summary>
        /// The guard compares the value before the step, so the add goes ahead whenever the current
        /// count is below peopleMax. Example with step 5 and max 20: 15 becomes 20, then the next
        /// click returns early.
        /// </summary>
        private void OnClick_BtnPeopleCountAdd(GameObject obj)
        {
            int count = int.Parse(labelPeopleCount.text);
            if (count >= peopleMax)
            {
                return;
            }

            count = count + peopleStep;
            OnOperatePeopleCountDone(count);
            labelPeopleCount.text = count.ToString();

            // Rebuilds the creation description so %1 shows the new count. The config is read
            // again on each click rather than cached.
            MiscCfg timeCfg = CfgManager.GetConfigById<MiscCfg>(230020);//公会响应等待时间配置
            string desc = QLanguage.GetLangCustom("Guild_CreateDesc1").Replace("%1", labelPeopleCount.text);
            desc = desc.Replace("%2", (int.Parse(timeCfg.Para1) / 3600).ToString());
            labelCreateDesc.text = desc;
        }

        private void OnClick_BtnPeopleCountSub(GameObject obj)
        {
            int count = int.Parse(labelPeopleCount.text);
            if (count <= peopleMin)
            {
                return;
            }

            count = count - peopleStep;
            OnOperatePeopleCountDone(count);
            labelPeopleCount.text = count.ToString();

            MiscCfg timeCfg = CfgManager.GetConfigById<MiscCfg>(230020);//公会响应等待时间配置
            string desc = QLanguage.GetLangCustom("Guild_CreateDesc1").Replace("%1", labelPeopleCount.text);
            desc = desc.Replace("%2", (int.Parse(timeCfg.Para1) / 3600).ToString());
            labelCreateDesc.text = desc;
        }

        /// <summary>
        /// Same pattern as the people buttons, using goldMin, goldMax and goldStep. There is no
        /// description text to refresh for gold.
        /// </summary>
        private void OnClick_BtnGoldCountAdd(GameObject obj)
        {
            int gold = int.Parse(labelGoldCount.text);
            if (gold >= goldMax)
            {
                return;
            }

            gold = gold + goldStep;
            OnOperateGoldCountDone(gold);
            labelGoldCount.text = gold.ToString();
        }

        private void OnClick_BtnGoldCountSub(GameObject obj)
        {
            int gold = int.Parse(labelGoldCount.text);
            if (gold <= goldMin)
            {
                return;
            }

            gold = gold - goldStep;
            OnOperateGoldCountDone(gold);
            labelGoldCount.text = gold.ToString();
        }

        #endregion

        #region 事件

        private void OnGuildPrepareCreateSuccess_Handler(object param)
        {
            //屏蔽实时通知
        }

        /// <summary>
        /// Updates the row of the last responded guild in place instead of asking for the list
        /// again. received_respond + 1 counts this player's response, so 2/5 shows as 3/5.
        /// </summary>
        private void OnResponseCreateGuildSuccess_Handler(object param)
        {
            var label = tempObj.transform.parent.Find("Guild_Count").GetComponent<UILabel>();
            label.text = (tempDto.received_respond+1).ToString() + "/" + tempDto.required_respond.ToString();

            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_ResponseSuccess"), 3, 1);
        }

        private void OnApplyGuildSuccess_Handler(object param)
        {
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_ApplySuccess"), 3, 1);
        }

        /// <summary>
        /// Runs on each list reply and resets the apply grid to the current list size, with 10 and
        /// the guildItem template passed to QGridLoop.Init.
        /// </summary>
        private void OnGuildListGet_Handler(object param)
        {
            QGridLoop gridLoop = transApply.Find("ScrollView/Grid").GetComponent<QGridLoop>();
            gridLoop.Init(data.internalData.guildList.Count, 10, guildItem);
        }

        private void OnItemChange(QGridLoop.CellInfo cellInfo)
        {
            GameObject obj = cellInfo.transCell.gameObject;
            int index = cellInfo.index;
            // The grid can ask for a cell past the end of the list, and that cell is left as it
            // was.
            if (index >= data.internalData.guildList.Count)
            {
                return;
            }

            GuildBasicInfoDto dto = data.internalData.guildList[index];

            UILabel labelGuildName = obj.transform.Find("Guild_Name").GetComponent<UILabel>();
            labelGuildName.text = dto.name;

            // The guild's level looks up its GuildLevelCfg, which gives the member and trainee
            // caps shown below.
            var cfg = CfgManager.GetConfigById<GuildLevelCfg>(dto.level);

            UILabel labelGuildId = obj.transform.Find("Guild_Id").GetComponent<UILabel>();
            labelGuildId.text = dto.id.ToString();
            UILabel labelPresidentName = obj.transform.Find("Guild_Create").GetComponent<UILabel>();
            labelPresidentName.text = dto.president_name;
            UILabel labelMemberCount = obj.transform.Find("Guild_Count").GetComponent<UILabel>();
            // Formal members are member_num minus trainees. With 30 members, 5 trainees and a
            // MemberLimit of 40, this shows 25/40.
            labelMemberCount.text = (dto.member_num - dto.trainee_num).ToString() + "/" + cfg.MemberLimit.ToString();
            UILabel labelGuildLevel = obj.transform.Find("Guild_Level").GetComponent<UILabel>();
            labelGuildLevel.text = dto.level.ToString();
            UILabel labelGuildTrainee = obj.transform.Find("Guild_StudentCount").GetComponent<UILabel>();
            labelGuildTrainee.text = dto.trainee_num.ToString() + "/" + cfg.TraineeLimit.ToString();

            // The join handler finds its row again by parsing the cell's parent name as an index
            // into guildList.
            UIEventListener.Get(obj.transform.Find("BtnAdd").gameObject).onClick = OnClick_BtnJoinGuild;
        }

        /// <summary>
        /// Like OnGuildListGet_Handler, but for pending guilds and the guildResponseItem template.
        /// </summary>
        private void OnGuildPrepareListGet_Handler(object param)
        {
            QGridLoop gridLoop = transPrepare.Find("ScrollView/Grid").GetComponent<QGridLoop>();
            gridLoop.Init(data.internalData.guildPrepareList.Count, 10, guildResponseItem);
        }

        private void OnPrepareItemChange(QGridLoop.CellInfo cellInfo)
        {
            GameObject obj = cellInfo.transCell.gameObject;
            int index = cellInfo.index;
            if (index >= data.internalData.guildPrepareList.Count)
            {
                return;
            }

            NotFinishedGuildDto dto = data.internalData.guildPrepareList[index];

            UILabel labelGuildName = obj.transform.Find("Guild_Name").GetComponent<UILabel>();
            labelGuildName.text = dto.basic_info.name;
            UILabel labelGuildId = obj.transform.Find("Guild_Id").GetComponent<UILabel>();
            labelGuildId.text = dto.basic_info.id.ToString();
            UILabel labelGoldCount = obj.transform.Find("Guild_Gold").GetComponent<UILabel>();
            labelGoldCount.text = dto.required_gold.ToString();
            UILabel labelPeopleCount = obj.transform.Find("Guild_Count").GetComponent<UILabel>();
            labelPeopleCount.text = dto.received_respond.ToString() + "/" + dto.required_respond.ToString();
            UILabel labelPresidentName = obj.transform.Find("Guild_Create").GetComponent<UILabel>();
            labelPresidentName.text = dto.basic_info.creator_name;
            QCountDownLabelController label = obj.transform.Find("Guild_Time").GetComponent<QCountDownLabelController>();
            // The countdown label keeps running by itself. CheckCanResponseGuild reads its
            // timeCount later to reject responses after time is up.
            label.SetCountDownTimeAux(dto.count_down_time, QCountDownLabelController.ShowTimeType.Normal);

            // As with joining, the response handler relies on the row object's name being its
            // index in guildPrepareList.
            UIEventListener.Get(obj.transform.Find("BtnAdd").gameObject).onClick = OnClick_BtnResponseGuild;
        }

        /// <summary>
        /// 检查是否可以响应公会
        /// 1、是否拥有公会 2、是否拥有足够的响应金币 3、响应时间是否已结束
        /// </summary>
        private bool CheckCanResponseGuild(NotFinishedGuildDto dto,GameObject go)
        {
            if (QYPlayerInfoData.Instance.GuildId > 0)
            {
                string desc = QLanguage.GetLangCustom("Guild_ResponseFail");
                QCommon.CreateAutoTips(desc, 3, 1);
                return false;
            }

            if (QYPlayerInfoData.Instance.Gold < dto.required_gold)
            {
                QCommon.CreateBuyGold();//弹出购买金币框
                return false;
            }

            // go is the clicked button, so its parent is the row holding that guild's countdown
            // label.
            QCountDownLabelController timeLabel = go.transform.parent.Find("Guild_Time").GetComponent<QCountDownLabelController>();
            if (timeLabel.timeCount <= 0)
            {
                string desc = QLanguage.GetLangCustom("GuildResponseTimeNotEnough");
                QCommon.CreateAutoTips(desc, 3, 1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查是否可以加入公会
        /// 是否已经拥有公会
        /// </summary>
        private bool CheckCanJoinGuild(GuildBasicInfoDto dto = null)
        {
            if (QYPlayerInfoData.Instance.GuildId > 0)
            {
                string desc = QLanguage.GetLangCustom("Guild_ResponseFail");
                QCommon.CreateAutoTips(desc, 3, 1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The cell's parent name must parse as an int within guildList, or int.Parse or the list
        /// index throws before any check runs.
        /// </summary>
        private void OnClick_BtnJoinGuild(GameObject obj)
        {
            int index = int.Parse(obj.transform.parent.name);
            // Kept in a field because OnClickApplyOKButton has no parameters and runs only when
            // the popup's OK is pressed.
            tempJoinGuildDto = data.internalData.guildList[index];

            if (CheckCanJoinGuild())
            {
                string desc = QLanguage.GetLangCustom("Guild_Apply_Desc");
                desc = desc.Replace("%1", tempJoinGuildDto.name);
                // The callback list lines up with the button labels: Cancel has no callback and OK
                // calls OnClickApplyOKButton.
                QCommon.CreateCommonPopup(desc, new List<string> { QLanguage.GetLangCustom("Common_Cancel"), QLanguage.GetLangCustom("Common_OK") }, 
                    new List<QCommonPopupUIController.Callback>{null,OnClickApplyOKButton });
            }
        }

        /// <summary>
        /// Sends the apply request for the guild stored at click time. Success arrives as
        /// EVENT_GUILD_APPLY_SUCCESS, which only shows a tip.
        /// </summary>
        private void OnClickApplyOKButton()
        {
            data.internalData.RequestApplyJoinGuild(tempJoinGuildDto.id);

        }

        private void OnClick_BtnResponseGuild(GameObject obj)
        {
            int index = int.Parse(obj.transform.parent.name);
            tempDto = data.internalData.guildPrepareList[index];
            // tempObj is kept so that OnResponseCreateGuildSuccess can find and update this row's
            // count label.
            tempObj = obj;

            if (CheckCanResponseGuild(tempDto,obj))
            {
                string desc = QLanguage.GetLangCustom("Guild_ResponseDesc");
                desc = desc.Replace("%1", tempDto.required_gold.ToString());
                desc = desc.Replace("%2", tempDto.basic_info.name);
                QCommon.CreateCommonPopup(desc, new List<string> { QLanguage.GetLangCustom("Common_Cancel"), QLanguage.GetLangCustom("Common_OK") }, new List<QCommonPopupUIController.Callback> { null, OnClickOKButton });
            }
        }

        /// <summary>
        /// Gold is checked again at confirm time, since this callback runs after the popup and the
        /// earlier check in CheckCanResponseGuild.
        /// </summary>
        private void OnClickOKButton()
        {
            if (QYPlayerInfoData.Instance.Gold < tempDto.required_gold)
            {
                QCommon.CreateBuyGold();//弹出购买金币框
                return;
            }
            // Success comes back as EVENT_GUILD_CREATE_SUCCESS and is handled by
            // OnResponseCreateGuildSuccess.
            data.internalData.RequestResponedCreateGuild(tempDto.basic_info.id);

        }

        /// <summary>
        /// 公会状态 更新
        /// </summary>
        /// <param name="param"></param>
        void OnGuildStatus_Updata(object param)
        {
            // Status CREATED shows a success tip and sets togglePrepare.value, which fires
            // OnChange_TabPrepare and shows the pending tab. CERTIFIED or above closes this screen
            // and opens UI_GuildMain. Any lower status does nothing.
            if (QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_CREATED)
            {//   GUILD_STATUS_CREATED=1 已经预创建了公会但是未申请加入

                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Create_Success"), 3, 1);//提示创建成功
                
                //创建预创建界面去显示自己响应创建的公会
                togglePrepare.value = true;
            }
            else if (QYPlayerInfoData.Instance.GuildStatus >= GuildStatus.GUILD_STATUS_CERTIFIED)
            {// GUILD_STATUS_CERTIFIED=2 已经是公会中的实际成员了
                // Removes this screen before opening UI_GuildMain, so the guild main view takes
                // its place instead of opening on top of it.
                QUIManager.Instance.RemoveUIByName("UI_GuildCreate");          
                //创建公会主界面
                QUIManager.Instance.CreateUI("UI_GuildMain");
            }
        }
        #endregion
    }
}
