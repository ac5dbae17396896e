/*
 * Gives the client's events their integer IDs. Every member is a public const int on one class.
 * The constants are grouped into core engine signals, login, map, task, combat, guide, NPC, UI and
 * feature blocks, followed by a block of aliases and numbers from 7001 to 7104. Each value is
 * fixed at compile time, so it can serve as a switch case label, and callers compare or key on the
 * number rather than the name. Regions only group source text, so file order is not numeric order:
 * the 2701 guide run sits between 1592 and 1601, and 3346 comes after 3636.
 */
namespace MELVERIX
{
    /// <summary>
    /// The class has no fields, methods or explicit constructors, so it is used only as
    /// QEventType.NAME. C# copies a const value into each assembly that reads it when that assembly
    /// is compiled. Changing a number here therefore means rebuilding every dependent assembly; a
    /// stale one keeps matching the old number. Two names that share an int cannot be told apart by
    /// code that only sees the value.
    /// </summary>
    public class QEventType
    {
        /// <summary>
        /// At 10000 this is the largest value in the class. Every other constant lies between 1001
        /// and 9012, so a test for values of 10000 and up picks out only this one.
        /// </summary>
        public const int EVENT_LUA = 10000;
        /// <summary>
        /// Opens the core run, which starts at 1001 and reaches 1064 in this part of the file. 1030
        /// and 1049 are defined near the end of the class, not here. A gap in this list does not
        /// prove a number is free, so search the whole class before reusing one.
        /// </summary>
        public const int CORE_DEFAULT = 1001;
        public const int CORE_DEFAULT_NEED_CANCLE = 1002;
        /// <summary>
        /// The connection values 1003 and 1004 are separate from the chat ones at 1232 and 1233 and
        /// from 1044 further down. A listener on one of these numbers receives nothing sent under
        /// the others.
        /// </summary>
        public const int CORE_CONNECTION_RETRY = 1003;
        public const int CORE_CONNECTION_STATUS = 1004;
        public const int CORE_GAME_VERSION_NOT_SAME = 1005;
        /// <summary>
        /// CORE_GAME_INIT_DONE (1006), CORE_RESOURCE_INIT_DONE (1009) and CORE_CONFIG_THREAD_DONE
        /// (1040) are three distinct completion numbers. Code waiting for one of them is not
        /// satisfied by either of the others.
        /// </summary>
        public const int CORE_GAME_INIT_DONE = 1006;
        public const int CORE_RESOURCE_NOT_REACH = 1007;
        public const int CORE_RESOURCE_REFERSH = 1008;
        public const int CORE_RESOURCE_INIT_DONE = 1009;
        /// <summary>
        /// The decompress trio 1010–1012 and the download trio 1013–1015 each read start, per-item,
        /// done in ascending order. 1016 is already taken, so another stage cannot be slotted
        /// inside either trio without renumbering neighbours that other code may already match on.
        /// </summary>
        public const int CORE_RESOURCE_DECOMPRESS_START = 1010;
        public const int CORE_RESOURCE_DECOMPRESS_ZIP = 1011;
        public const int CORE_RESOURCE_DECOMPRESS_DONE = 1012;
        public const int CORE_RESOURCE_DOWNLOAD_START = 1013;
        public const int CORE_RESOURCE_DOWNLOAD_FILE = 1014;
        public const int CORE_RESOURCE_DOWNLOAD_DONE = 1015;
        public const int CORE_DEFAULT_ADD_ITEM_TIME = 1016;
        /// <summary>
        /// 1017 is separate from EVENT_UI_SHARE_SUCESS (3635). The FinishShare alias at the end of
        /// the class points at 3635, not at this value.
        /// </summary>
        public const int CORE_DEFAULT_ShARE_SUCESS = 1017;
        public const int CORE_CREATE_UI_EFFECT_FINISHED = 1018; // 创建UI界面特效完成
        /// <summary>
        /// EVENT_MAP_SCENE_ENTER_DONE (1019), CORE_ENTER_SCENE_DONE (1039),
        /// EVENT_MAP_POST_ENTER_SCENE (1036) and EVENT_GUIDE_SCENE_ENTER (3152) are four different
        /// numbers. A handler tied to one scene-entry value does not see the other three.
        /// </summary>
        public const int EVENT_MAP_SCENE_ENTER_DONE = 1019;
        public const int CORE_SERVER_LIST_UPDATE = 1020;      //服务器信息列表发生更新
        public const int CORE_BACKGROUND_MUSIC = 1021;       //播放背景音乐
        public const int CORE_ACTIVITY = 1022;      //活动信息
        /// <summary>
        /// 1023 differs from CORE_MAIL_INTERNAL (1054) and from the mail UI run that starts at
        /// 2371.
        /// </summary>
        public const int CORE_REQUEST_MAIL_INFO = 1023;      //请求获得大红点提示邮件
        /// <summary>
        /// PLAYER_PHYSICALPOWER_CHANGE at the end of the class is defined as this constant, so both
        /// names are 1024. UPDATE_PHYSICAL_POWERE has a similar name but aliases
        /// EVENT_UI_UPDATE_PHYSICALPOWER, which is 3115, so the two power names do not match each
        /// other.
        /// </summary>
        public const int CORE_PHYSICALPOWER = 1024;//更新体力值
        public const int CORE_DEBUG_WRITEFILE = 1025;
        public const int CORE_UI_MANAGER = 1026;//ui管理器事件通知
        public const int CORE_CHANGE_QUALITY = 1027;//改变画质
        public const int CORE_GMNOTICE = 1028;
        /// <summary>
        /// 1029 is followed in the text by 1031. 1030 is CORE_SCENE_LOAD in the last region, so
        /// together the two places cover 1029 through 1032 without a hole.
        /// </summary>
        public const int CORE_SPACE_NOT_ENOUGH = 1029;
        public const int CORE_HELP_JUMP = 1031;//帮助跳转
        public const int CORE_MAP_ENABLE_TOUCH = 1032;
        public const int CORE_EFFECT_UI = 1033;//  显示动态UI序列帧
        public const int CORE_MAP_SHOW_OTHER_CHARACTER = 1034;//是否显示其他玩家人物
        public const int CORE_MAP_JUMP_TO_SCENE = 1035;//跳转到任意场景(测试用)
        public const int EVENT_MAP_POST_ENTER_SCENE = 1036;//进入场景后的事件

        /// <summary>
        /// 1037 to 1040 form an unbroken run of four, and 1041 and 1042 follow directly. A new core
        /// value cannot go here without shifting numbers.
        /// </summary>
        public const int CORE_ENTER_SCENE_DELAY = 1037;//进入场景延迟
        public const int CORE_REMOVE_UI_DELAY = 1038;//释放ui延迟
        public const int CORE_ENTER_SCENE_DONE = 1039;//进入场景完成
        public const int CORE_CONFIG_THREAD_DONE = 1040;//队伍锁释放并且配置读取完成

        /// <summary>
        /// CORE_UI_RESULT_CLOSE (1041) and EVENT_COMBAT_RESULT_CLOSED (7004) are different numbers,
        /// so code closing on one does not react to the other.
        /// </summary>
        public const int CORE_UI_RESULT_CLOSE = 1041; // 结算界面关闭

        public const int CORE_ASSETBUNDLE_DOWNLOAD_DONE = 1042;//AB文件下载完成
        public const int CORE_DAILY_TASK_EFFECT_CUT_DOWN = 1043;//每日任务抽卡倒计时
        /// <summary>
        /// CORE_TCP_CLIENT_CONNECT_TIMEOUT (1044) is distinct from CORE_CONNECTION_RETRY (1003) and
        /// from EVENT_TCP-free chat values such as 1226.
        /// </summary>
        public const int CORE_TCP_CLIENT_CONNECT_TIMEOUT = 1044;//tcp中心结点重连倒计时
        public const int CORE_TONG_LING_TIMEOUT = 1045;
        public const int CORE_RECHARGE_ACTIVITY_CUTDOWN = 1046;//充值活动倒计时
        public const int CORE_VIRTUAL_BATTLE_CUTDOWN = 1047;//虚拟战场倒计时
        /// <summary>
        /// The run jumps from 1048 to 1051. 1049 is CORE_FX_RELEASE at the end of the class. No
        /// constant in the class holds 1050 or 1061, so those two are the only unused numbers
        /// between 1001 and 1064 outside 1030 and 1049.
        /// </summary>
        public const int CORE_RESET_SERVER_TIME = 1048;//校正服务器时间

        /// <summary>
        /// The eight *_INTERNAL values run consecutively from 1051 (team) to 1058 (guild). Each is
        /// a separate number from the feature's own UI run. For example, CORE_TRADE_INTERNAL is
        /// 1056 while the trade UI values are 2281–2294.
        /// </summary>
        public const int CORE_TEAM_INTERNAL = 1051;
        public const int CORE_DAILY_TASK_INTERNAL = 1052;
        public const int CORE_FALLENWELFARE_INTERNAL = 1053;
        public const int CORE_MAIL_INTERNAL = 1054;
        public const int CORE_RECHARGE_BONUS_INTERNAL = 1055;
        public const int CORE_TRADE_INTERNAL = 1056;
        public const int CORE_SHOP_INTERNAL = 1057;
        public const int CORE_GUILD_INTERNAL = 1058;

        // 战斗开场
        public const int CORE_COMBAT_PROLOGUE = 1059;
        // 碰撞器碰到计时器
        public const int CORE_COLLIDER_ENTER = 1060;

        /// <summary>
        /// TIMER_ is the only constant in the class with this prefix, yet its value 1062 sits
        /// inside the core run after 1060. The range, not the prefix, places a constant in a group.
        /// This value is also distinct from EVENT_LOGIC_CHANGE_PLAYER_STATE (1305).
        /// </summary>
        public const int TIMER_CHANGE_PLAYER_STATE_PROTECTED_TO_FREE = 1062;
        public const int CORE_ACTORE_IDLE_ACTION = 1063;
        public const int CORE_PLAY_ACTOR_ANIMATION_FX = 1064;
        #region Event


        // 影藏或者显示主角玩家自己的武器
        public const int EVENT_CONFIG_HIDDEN_OWN_WEAPON = 1101;
        /// <summary>
        /// Pairs with EVENT_CONFIG_HIDDEN_OWN_WEAPON (1101) as two separate numbers rather than one
        /// event with a flag. 1103 lies between 1102 and the notice values at 1104 and 1105 and is
        /// held by no constant.
        /// </summary>
        public const int EVENT_CONFIG_SHOW_OWN_WEAPON = 1102;

        //notice event
        public const int EVENT_GET_NOTICE = 1104;//获取公告

        /// <summary>
        /// The notice pair 1104 and 1105 is distinct from CORE_GMNOTICE (1028) and from
        /// EVENT_UI_PLAY_ACTIVITY_NOTICE (5260).
        /// </summary>
        public const int EVENT_GET_NOTICEFLY = 1105;//获取滚动公告

        /// <summary>
        /// At 1110 this is the highest value in the 11xx range. The next constant, in the login
        /// region, is 1201.
        /// </summary>
        public const int EVENT_PLAYER_MOVE_ERROR = 1110;//移动时检测碰撞错误导致go的位置在数据层还存储着


        #region Event-Login
        /// <summary>
        /// Opens the login run, 1201–1234. No constant holds 1202 to 1204, 1208, 1221 or 1228, even
        /// though neighbouring values are listed in ascending order.
        /// </summary>
        public const int EVENT_LOGIN_CREATE_ROLE_SUCCESS = 1201; //创建角色成功
        public const int EVENT_LOGIN_GET_ROLE_LIST = 1205;  //获取角色列表
        public const int EVENT_LOGIN_GET_RAND_NAME = 1206;  //获取随机名字
        /// <summary>
        /// EVENT_LOGIN_FAILED (1207) and EVENT_LOGIN_ENTER_GAME_FAILED (1229) are different
        /// numbers. Each failure path must send, and each listener must wait on, the value for its
        /// own case.
        /// </summary>
        public const int EVENT_LOGIN_FAILED = 1207; //登录游戏失败
        public const int EVENT_LOGIN_CREATE_ROLE_FAILED = 1209; //创建角色失败
        public const int EVENT_LOGIN_DELETE_ROLE = 1210;//删除角色
        public const int EVENT_LOGIN_CANCEL_DELETE_ROLE = 1211;//取消删除角色

        public const int EVENT_LOGIN_SCENE_CHANGEPRO = 1212;    //切换职业
        public const int EVENT_LOGIN_SCENE_MOVECAMERA_FINISHED = 1213;  //二次展示相机移动完成
        public const int EVENT_LOGIN_SCENE_MOVECAMERA = 1214; //二次展示相机移动
        public const int EVENT_LOGIN_SCENE_CHANGEROLE = 1215;   //切换角色
        public const int EVENT_LOGIN_SCENE_PLAYACTION = 1216;   //播放动作
        public const int EVENT_LOGIN_SCENE_ROLE_SP_UPPER = 1217;    //角色法力值提高
        public const int EVENT_LOGIN_SCENE_ROLE_SP_DOWN = 1218; //角色法力值降低
        public const int EVENT_LOGIN_SCENE_PLAYERROT = 1219;    //模型转动
        public const int EVENT_LOGIN_UPDATE_USER_NAME = 1220;   //用户名
        public const int EVENT_LOGIN_UPDATE_PWD = 1222; //密码
        /// <summary>
        /// 1223 sits between the user-name value 1220 and the user-ID value 1224. The numbering
        /// interleaves unrelated meanings, so the position in the run says nothing about grouping.
        /// </summary>
        public const int EVENT_LOGIN_REENTER_GAME_SUCCESS = 1223;   //重登游戏成功
        public const int EVENT_LOGIN_UPDATE_USERID = 1224;  //玩家ID
        public const int EVENT_LOGIN_UPDATE_SELECTED = 1225;    //更新当前选择服务器
        /// <summary>
        /// EVENT_RETRY_LOGIN_CHAT_SERVER (1226) is not the same number as the chat online and
        /// offline values EVENT_LOGIC_ONLINE_IN_CHAT (1232) and EVENT_LOGIC_OFFLINE_IN_CHAT (1233).
        /// </summary>
        public const int EVENT_RETRY_LOGIN_CHAT_SERVER = 1226;  //重试登录聊天服务器
        public const int EVENT_LOGIN_UPDATE_LINEUP = 1227;  //迷雾森林停止播放动作
        public const int EVENT_LOGIN_ENTER_GAME_FAILED = 1229;  //登录失败后弹出区服UI
        /// <summary>
        /// These EVENT_LOGIC_ values fall inside the login region's 1230–1234 span. The same prefix
        /// also starts the map run at 1301 and the chat run at 3124, so the prefix alone gives no
        /// numeric range.
        /// </summary>
        public const int EVENT_LOGIC_OFFLINE_IN_GAME = 1230;    //游戏服务器掉线
        public const int EVENT_LOGIC_PLAY_MOVIE = 1231; //播放MOVIE
        public const int EVENT_LOGIC_ONLINE_IN_CHAT = 1232; //聊天服务器连接成功
        public const int EVENT_LOGIC_OFFLINE_IN_CHAT = 1233;    //聊天服务器掉线
        public const int EVENT_LOGIC_SDK_SHOW_WAITING = 1234;   //SDK打开提示菊花转圈

        #endregion

        #region Event-Map
        /// <summary>
        /// Opens the first Event-Map region, 1301–1340. No constant holds 1318, 1324, 1328, 1329,
        /// 1336 or 1337.
        /// </summary>
        public const int EVENT_LOGIC_ENTER_SCENE = 1301; //自己玩家及NPC(包括怪物)进入当前场景的消息传递。自身逻辑层->场景逻辑层
        public const int EVENT_LOGIC_OTHER_PLAYER_ENTER_SCENE = 1302;//其他玩家进入当前场景的消息。 服务器返回->场景逻辑层（因为服务器返回时没有发消息给当前场景，所以需要这一步）
        public const int EVENT_LOGIC_OTHER_PLAYER_EXIT_SCENE = 1303; //其他玩家退出当前场景的消息。 服务器返回->场景逻辑层（原因同上）
        public const int EVENT_LOGIC_RESET_PLAYER_POSITION = 1304;
        /// <summary>
        /// 1305 is separate from TIMER_CHANGE_PLAYER_STATE_PROTECTED_TO_FREE (1062) and from
        /// EVENT_LOGIC_CHANGE_LIGHT_MONSTER_STATE (1306), which follows it directly.
        /// </summary>
        public const int EVENT_LOGIC_CHANGE_PLAYER_STATE = 1305;   //发送控制玩家状态改变的事件给逻辑层。
        public const int EVENT_LOGIC_CHANGE_LIGHT_MONSTER_STATE = 1306;   //改变怪物状态

        public const int EVENT_LOGIC_OTHER_PLAYER_MOVE = 1307;   //（服务器返回信息）其他玩家情况数据改变->场景逻辑层

        /// <summary>
        /// End-of-move signals come under several numbers: 1308 here, 1312 and 1313 below,
        /// EVENT_TASK_NAVIGATE (1404) and EVENT_FIND_PATH_HAS_ARRIVED (7010). Any code matching one
        /// of them ignores the rest.
        /// </summary>
        public const int EVENT_LOGIC_PLAYER_MOVE_END = 1308;     //移动到边缘门或边缘点时，发送取消自动寻路的消息给逻辑层，或者触发NPC对话。

        /// <summary>
        /// LEVEL_UP at the end of the class is defined as this constant, so both names equal 1309.
        /// Code comparing against either name matches the other's value too.
        /// </summary>
        public const int EVENT_LOGIC_PLAYER_LEVEL_UP = 1309;     //玩家自己等级改变 玩家逻辑->场景逻辑层
        public const int EVENT_LOGIC_PLAYER_CHANGE_WEAPON = 1310;   //玩家自己武器改变(暂用于装备坐骑翅膀)
        public const int EVENT_LOGIC_PLAYER_CHANGE_CLOTHES = 1311;   //玩家自己衣服改变
        public const int EVENT_LOGIC_PLAYER_AUTO_MOVE_END = 1312;   //玩家自己寻路结束

        /// <summary>
        /// 1313 directly follows EVENT_LOGIC_PLAYER_AUTO_MOVE_END (1312). They are two numbers, not
        /// one event carrying a destination flag.
        /// </summary>
        public const int EVENT_LOGIC_PLAYER_AUTO_MOVE_END_DEST = 1313;  // 玩家自动寻路到达指定位置
        /// <summary>
        /// The rare-monster values 1314–1317 continue at 1331–1332 in this region and at
        /// EVENT_RARE_MONSTER_COMBAT_ENDED (7090) in the last region. A range test over 1314–1317
        /// alone misses those three.
        /// </summary>
        public const int EVENT_CREATE_RARE_MONSTER_STATE = 1314;//暗雷交互怪物状态
        public const int EVENT_RARE_MONSTER_DIALOG = 1315;//暗雷交互出现主角对话框
        public const int EVENT_DELETE_RARE_MONSTER = 1316;//删除暗雷怪物
        public const int EVENT_UPDATE_RARE_MONSTER_STATE = 1317;//更新暗雷怪物状态

        /// <summary>
        /// Skips 1318 after 1317. The team-member values 1319–1322 are separate from the Event-Team
        /// run at 1801 and from EVENT_UPDATE_TEAM_INFO (7048).
        /// </summary>
        public const int EVENT_LOGIC_TEAM_MEMBER_JOINED = 1319;     //玩家自己加入队伍
        public const int EVENT_LOGIC_OTHER_TEAM_MEMBER_JOINED = 1320;   //其他玩家加入队伍
        public const int EVENT_LOGIC_OTHER_TEAM_MEMBER_LEAVE = 1321;    // 其他玩家离开队伍
        public const int EVENT_LOGIC_OTHER_TEAM_LEADER_CHANGED = 1322;  //修改队长信息

        public const int EVENT_LOGIC_PLAYER_CHANGE_HEADINFO_POSITION = 1323;    //修改玩家头顶信息
        /// <summary>
        /// GET_OTHER_PLAY_INFO at the end of the class aliases this constant, so both are 1325.
        /// EVENT_LOGIC_GET_OTHER_PLAYER_INFO_QUIETLY on the next line is a different number, 1326.
        /// </summary>
        public const int EVENT_LOGIC_OTHER_PLAYER_INFO = 1325;  // 获取到其他玩家信息（广播信息）
        public const int EVENT_LOGIC_GET_OTHER_PLAYER_INFO_QUIETLY = 1326;
        /// <summary>
        /// BuyFashionSuccess aliases this constant, so both names are 1327.
        /// </summary>
        public const int EVENT_LOGIC_BUY_FASHION_SUCCEED = 1327;   //买时装成功触发

        /// <summary>
        /// After 1327 the run skips 1328 and 1329 and resumes at 1330.
        /// </summary>
        public const int EVENT_UPDATE_RIGHT_TOP_MONSTER_BTN = 1330;   //邀请组队按钮
        public const int EVENT_RARE_MONSTER_TICK_COUNTDOWN = 1331; //怪物返回的存活倒计时时间
        public const int EVENT_UPDATE_UI_RARE_MONSTER_STATE = 1332;//更新小怪交互状态

        /// <summary>
        /// 1333 is distinct from EVENT_REFRESH_MOUNT_STATE (7034) and
        /// EVENT_SEND_MOUNT_CHANGESTATE_TOSERVER (7036). It is also distinct from
        /// EVENT_LOGIC_PLAYER_CHANGE_MOUNT (1340), which EquipMountChanged aliases.
        /// </summary>
        public const int EVENT_LOGIC_MOUNT_OPERATION = 1333;   //坐骑操作
        public const int EVENT_PLAY_MOUNT_RELAX = 1334;   //待服坐骑
        public const int EVENT_UPDATE_REFRESH_BTN = 1335;//召唤小怪

        /// <summary>
        /// EquipAuxiliaryPetSuccess is defined as this constant and equals 1338. After 1335 the run
        /// skips 1336 and 1337.
        /// </summary>
        public const int EVENT_LOGIC_PLAYER_CHANGE_AUXILIARY_PET = 1338;   //玩家自己辅助装备宠物改变
        /// <summary>
        /// EquipWingSuccess aliases this constant, so both names are 1339.
        /// </summary>
        public const int EVENT_LOGIC_PLAYER_CHANGE_WING = 1339;    //玩家自己翅膀改变

        /// <summary>
        /// EquipMountChanged aliases this constant, so both names are 1340. This is the highest
        /// value in the 1301 map run.
        /// </summary>
        public const int EVENT_LOGIC_PLAYER_CHANGE_MOUNT = 1340;    //玩家自己坐骑改变

        #endregion
        #region Event - Task
        /// <summary>
        /// Opens the task run, 1401–1417. 1414 is held by no constant, so 1413 is followed directly
        /// by 1415.
        /// </summary>
        public const int EVENT_TASK_CONTINUE_CURRENT_STEP = 1401;   //继续当前步骤 任务UI->任务ManagerEvent_Task
        public const int EVENT_TASK_CONTINUE_NEXT_STEP = 1402;  //继续下一步骤 任务UI->任务ManagerEvent_Task

        public const int EVENT_TASK_DIALOG_FINISH = 1403;   //对话结束
        public const int EVENT_TASK_NAVIGATE = 1404;    //寻路到达目标点
        public const int EVENT_TASK_CONTINUE_AFTER_ACTIVE_UIMAP = 1405;    //激活UIMAP后继续任务
        public const int EVENT_TASK_UNLOCK_FORMATION_POSITION = 1406;    //解锁阵型位置任务
        /// <summary>
        /// Count-task progress uses three separate numbers: 1407 for all tasks,
        /// EVENT_TASK_UPDATE_COUNT_TASK_ITEM (1416) for one, and
        /// EVENT_TASK_COUNTTASK_SATISFY_PROGRESS_CHANGE (7042). A listener on 1407 does not receive
        /// 1416 or 7042.
        /// </summary>
        public const int EVENT_TASK_UPDATE_COUNT_TASK = 1407;    //刷新所有计数任务进度
        public const int EVENT_TASK_UPDATE_INFO = 1408;    //刷新任务信息
        public const int EVENT_TASK_SELECT_RESULT = 1409;    //选择任务结果
        public const int EVENT_TASK_REWARD = 1410;    //任务奖励
        public const int EVENT_TASK_DIALOG_SELECTION = 1411;    //对话选择
        /// <summary>
        /// 1412 is separate from EVENT_HUNT_NAVIGATE (2342) and EVENT_MAP_UPDATE_HUNT_STATUS
        /// (1603), although all three relate by name to the same activity.
        /// </summary>
        public const int EVENT_TASK_NAVIGATE_HUNT = 1412;    // 猎魔寻路

        public const int EVENT_TASK_TIPS_UPDATE_INFO = 1413;   //任务提示界面信息刷新
        public const int EVENT_TASK_DIALOG_UPDATE = 1415;   //任务对话更新
        public const int EVENT_TASK_UPDATE_COUNT_TASK_ITEM = 1416;   //刷新单个计数任务进度

        /// <summary>
        /// At 1417 this ends the 14xx values. No constant in the class lies between 1418 and 1500.
        /// </summary>
        public const int EVENT_TASK_LOGIC_FINISH = 1417; //剧情任务逻辑执行完毕.
        #endregion
        #region Event - Combat
        /// <summary>
        /// Opens the combat run from 1501. Its logic values stop at 1562, and the combat UI values
        /// follow from 1565 to 1592.
        /// </summary>
        public const int EVENT_FIGHT_START_SKILL = 1501;    // 程序进入技能状态
        public const int EVENT_FIGHT_END_SKILL = 1502;  //程序退出技能状态
        public const int EVENT_FIGHT_SELECT_SKILL = 1503;   //选择技能
        public const int EVENT_FIGHT_RECEIVE_SKILL = 1504;  //收到使用技能消息

        public const int EVENT_FIGHT_DISPLAY_ACTOR = 1505;          // 显示后进入战场的角色 

        public const int EVENT_FIGHT_START_NEXT_WAVE = 1506;          // 开始下面回合

        public const int EVENT_FIGHT_RECEIVE_PUSH_SKILL = 1507;          // 推送自己释放技能
        /// <summary>
        /// 1513 is written before 1508 even though it is larger. Text order inside this run is not
        /// numeric order, so read the whole run before assuming the next number after the last line
        /// is free.
        /// </summary>
        public const int EVENT_FIGHT_USE_SKILL_FAILED = 1513;        //使用技能失败(技能不够等原因)
        /// <summary>
        /// 1508 is separate from EVENT_FIGHT_UPDATE_WAVE (1543) and from the guide's
        /// EVENT_FIRST_COMBAT_ROUND_END (2703).
        /// </summary>
        public const int EVENT_FIGHT_END_ROUND = 1508; // 回合数结束
        public const int EVENT_FIGHT_LIMIT_SKILL_HANDLE = 1509;           // 处理大招技能

        public const int EVENT_FIGHT_TRIGGER_FAKE_DEATH = 1510;    // 触发假死

        public const int EVENT_FIGHT_END_COMBAT_PUSH = 1511;    // 推送战斗结束
        public const int EVENT_FIGHT_EXIT_COMBAT = 1512;    // 退出战斗
        /// <summary>
        /// After 1513, 1514 is held by no constant, and neither are 1517 to 1519 before 1520.
        /// </summary>
        public const int EVENT_FIGHT_ADD_BUFF = 1515;  // 增加BUFF

        public const int EVENT_FIGHT_BUFF_SEND_EFFECT = 1516;    // BUFF发送特效

        public const int EVENT_FIGHT_SYNC_BUFF_EFFECT = 1520;  // 同步波面

        public const int EVENT_FIGHT_CREATE_SUMMON_MONSTER = 1521; // 创建召唤怪
        public const int EVENT_FIGHT_DESTROY_SUMMON_MONSTER = 1522; // 销毁召唤怪
        public const int EVENT_FIGHT_ATTACK_END = 1523; // 攻击目标
        public const int EVENT_FIGHT_ATTACKED = 1524; // 被攻击了
        public const int EVENT_FIGHT_ATTACKED_ACTION = 1525; // 被攻击了 播动作
        public const int EVENT_FIGHT_ATTACKED_END = 1526; // 被攻击了
        public const int EVENT_FIGHT_SHOW_DAMAGE = 1527; // 伤害飘字
        public const int EVENT_FIGHT_SHOW_EFFECT = 1528; // 播一个特效
        public const int EVENT_FIGHT_STOP_EFFECT = 1529; // 停一个特效
        public const int EVENT_FIGHT_PLAY_SOUND = 1530; // 播一个音效
        public const int EVENT_FIGHT_PREPARE_END = 1531; // 准备结束
        public const int EVENT_FIGHT_CHANGE_CAMERA = 1532; // 相机飞一个角度
        public const int EVENT_FIGHT_CHANGE_CAMERA_END = 1533; // 相机角度飞完
        /// <summary>
        /// Beast-action values are spread over 1534, 1535, 1542 and 1546 here, and over
        /// EVENT_UI_FIGHT_BEAST_ACTION (1565) and EVENT_UI_FIGHT_UPDATE_BEAST_ICON (1579) in the UI
        /// run. Each is its own number.
        /// </summary>
        public const int EVENT_FIGHT_BEAST_ACTION = 1534; // 兽决
        public const int EVENT_FIGHT_BEAST_ACTION_END = 1535; // 兽决
        public const int EVENT_FIGHT_CAMERAPATH_DONE = 1536;    // 模型移动通知
        public const int EVENT_FIGHT_SHAKE_CAMERA = 1537; // 战斗结束摇头
        /// <summary>
        /// 1542 follows 1537 in the text. Numbers 1538 to 1541, 1544, 1548 and 1550 to 1552 are
        /// held by no constant in this run.
        /// </summary>
        public const int EVENT_FIGHT_BEAST_ACTION_START = 1542; // 兽决
        public const int EVENT_FIGHT_UPDATE_WAVE = 1543; // 回合数变化
        public const int EVENT_FIGHT_SHOW_EFFECT_SECOND_KILL = 1545; // 展示二击特效
        public const int EVENT_FIGHT_PLAY_BEAST_SKILL = 1546; // 兽决 角色回合开始前显示技能特效
        public const int EVENT_FIGHT_ADD_PLAYER_ENERGY = 1547; // 增加角色能量值
        public const int EVENT_FIGHT_SHAKE_CAMERA_GESTURE = 1549; // 摇摄像机手势 提示
        /// <summary>
        /// 1553 and EVENT_FIGHT_SEND_START_COMBAT_MSG_TIMER (1557) are timer values inside the
        /// combat run. Code matching a span such as 1553–1557 includes both of them and the values
        /// between.
        /// </summary>
        public const int EVENT_FIGHT_REMOVE_WAIT_WHEN_COMBATE_END_TIMER = 1553; // 移除战斗结束等待计时器
        public const int EVENT_FIGHT_SYNC_COMBAT_STATE = 1554;  // 目标战斗状态改变
        public const int EVENT_FIGHT_SYNC_COMBATER_PASSIVE_SKILL = 1555;  // 同步战斗者被动技能
        public const int EVENT_FIGHT_WATCHER_ENTER_OR_EXIT = 1556;  // 观战者进入退出
        public const int EVENT_FIGHT_SEND_START_COMBAT_MSG_TIMER = 1557;        // 发送开启战斗消息计时器
        public const int EVENT_FIGHT_PUSH_USE_COMBAT_ITEM = 1558;  // 收到使用战斗道具消息
        public const int EVENT_FIGHT_USE_COMBAT_ITEM_FAILED = 1559;  // 使用战斗道具失败
        public const int EVENT_FIGHT_SELECT_COMBAT_ITEM_TARGET = 1560;  // 选择战斗道具目标
        public const int EVENT_FIGHT_SYNC_EVENT_ATTACK_STATE = 1561;  // 同步事件连续攻击状态
        /// <summary>
        /// At 1562 this is the last combat logic value. 1563 and 1564 are held by no constant, and
        /// the UI run begins at 1565.
        /// </summary>
        public const int EVENT_FIGHT_PLAY_SPECIAL_SCENE_END = 1562;  // 特殊场景

        //  战斗UI
        public const int EVENT_UI_FIGHT_BEAST_ACTION = 1565;  // 兽决
        /// <summary>
        /// The combat UI run is 1565–1592, and within it 1573 and 1578 are held by no constant.
        /// EVENT_UI_FIGHT_OVER (1582) is separate from EVENT_FIGHT_EXIT_COMBAT (1512) and
        /// EVENT_FIGHT_END_COMBAT_PUSH (1511).
        /// </summary>
        public const int EVENT_UI_FIGHT_UPDATE_ACTOR_EP = 1566;  // 刷新角色体力值
        public const int EVENT_UI_FIGHT_UPDATE_ACTOR_TOLERANCE = 1567;  // 刷新权能耐性
        public const int EVENT_UI_FIGHT_UPDATE_ACTOR_SKILL_NAME = 1568;  // 刷新技能名字
        public const int EVENT_UI_FIGHT_DISPLAY_BOSS_HP = 1569;  // 显示BOSS血量
        public const int EVENT_UI_FIGHT_START_SELECT_SKILL = 1570;  // 开始选择技能
        public const int EVENT_UI_FIGHT_BUFF_CLEAR_SKILL_CD = 1571;  // 清掉技能CD
        public const int EVENT_UI_FIGHT_SKILL_PAUSE_CD = 1572;  // 技能僵直
        public const int EVENT_UI_FIGHT_LIMIT_SKILL = 1574;  // 大招
        public const int EVENT_UI_FIGHT_UPDATE_BOSS_HP = 1575;  // 刷新BOSS血量
        public const int EVENT_UI_FIGHT_UPDATE_ANGER = 1576;  // 怒气
        public const int EVENT_UI_FIGHT_UPDATE_BUFF_ICON = 1577; // 更新buffIcon
        public const int EVENT_UI_FIGHT_UPDATE_BEAST_ICON = 1579; // 更新兽决Icon
        public const int EVENT_UI_FIGHT_UPDATE_ACTOR_SPEED_STATE = 1580; // 更新加速按钮状态
        public const int EVENT_UI_FIGHT_INIT_ACTOR_CONTROLLER = 1581; // 显示角色控制器
        public const int EVENT_UI_FIGHT_OVER = 1582; // 战斗结束
        public const int EVENT_UI_FIGHT_SHOW_WARNING = 1583; //战斗出现警告
        public const int EVENT_UI_FIGHT_SHOW_GUIDE = 1584; // 显示攻略
        public const int EVENT_UI_FIGHT_HIDE_GUIDE = 1585; // 隐藏攻略
        public const int EVENT_UI_FIGHT_UPDATE_BOSS_HP_STAGE = 1586; // 刷新BOSS阶段
        public const int EVENT_UI_FIGHT_START_EMIT_SKILL = 1587; // 开始释放技能
        public const int EVENT_UI_FIGHT_KILL_TARGET_ADD_ENERGY = 1588; // 击杀目标增加角色能量
        public const int EVENT_UI_FIGHT_SYNC_SKILL_STATE = 1589;  // 同步技能状态
        public const int EVENT_UI_FIGHT_UPDATE_ACTOR_STATE = 1590;  // 刷新角色状态
        public const int EVENT_UI_FIGHT_PLAY_READY_COUNTDOWN = 1591;  // 开始做敌人准备读条
        /// <summary>
        /// At 1592 this is the highest combat value. The next 15xx-to-16xx constant in numeric
        /// order is EVENT_MAP_PATROLNPC_STOP_TALK (1601).
        /// </summary>
        public const int EVENT_UI_FIGHT_SHOW_SPECIAL_PROLOGUE = 1592;  // 显示特殊开场
        #endregion
        #region Event-NewGuide

        // 战斗引导
        public const int EVENT_FIRST_COMBAT_START = 2701; // 战斗开始
        /// <summary>
        /// The first-combat guide run, 2701–2709, sits in the text between the combat UI values and
        /// the 1601 NPC run. It belongs numerically to the 27xx range, so a test over 1501–1592
        /// does not include it.
        /// </summary>
        public const int EVENT_FIRST_COMBAT_ROUND_START = 2702; // 回合数开始
        public const int EVENT_FIRST_COMBAT_ROUND_END = 2703; // 回合数结束
        public const int EVENT_FIRST_COMBAT_CREATE_DIALOG = 2704; // 创建剧情对话
        public const int EVENT_FIRST_COMBAT_REMOVE_DIALOG = 2705; // 移除剧情对话
        /// <summary>
        /// 2706 is separate from EVENT_UI_FIGHT_OVER (1582) and EVENT_FIGHT_EXIT_COMBAT (1512).
        /// Code ending the first combat must send this number if a listener waits on it.
        /// </summary>
        public const int EVENT_FIRST_COMBAT_END = 2706; // 战斗结束
        public const int EVENT_FIRST_COMBAT_SELECT_TARGET = 2707;  // 选择完目标

        public const int EVENT_FIRST_COMBAT_CONTINUE_COMBAT = 2708;  // 继续战斗
        public const int EVENT_FIRST_COMBAT_SHOW_SKILL_ICON = 2709;  // 显示技能图标

        #endregion
        #region Event-Npc
        /// <summary>
        /// Opens the NPC run, 1601–1610. 1605, 1607 and 1608 are held by no constant.
        /// </summary>
        public const int EVENT_MAP_PATROLNPC_STOP_TALK = 1601;  //巡逻NPC停下跑动，说话。
        public const int EVENT_MAP_PATROLNPC_CONTINUE_RUN = 1602;  //巡逻NPC继续跑动。
        public const int EVENT_MAP_UPDATE_HUNT_STATUS = 1603;  //触发猎魔NPC对话。
        public const int EVENT_MAP_LEAVE_BATTLE_SCENE = 1604;  //离开战场场景 不再显示队长图标。
        public const int EVENT_MAP_UI_UPDATE_HEAD_INFO = 1606;  //更新NPC头顶信息
        public const int EVENT_MAP_UI_SHOW_HEAD_COMPARE_NOTES = 1609;  //显示比试提示
        public const int EVENT_MAP_UNLOCK = 1610; // 触发等级未达开启的put_unlock类型传送门
        #endregion
        #region Event-Map
        /// <summary>
        /// This is the second Event-Map region. It shares the label of the 1301 region but
        /// continues at 1613–1624, after the NPC run ends at 1610. 1611 and 1612 are held by no
        /// constant.
        /// </summary>
        public const int EVENT_MAP_EXPLORATION_END = 1613;
        public const int EVENT_MAP_EXPLORATION_REWARD_CLAIMED = 1614;
        public const int EVENT_MAP_EXPLORATION_START = 1615;
        public const int EVENT_MAP_AUTO_TREASURE_MAP_START = 1616;//自动寻宝开始
        public const int EVENT_MAP_AUTO_TREASURE_MAP_END = 1617;//自动寻宝停止
        public const int EVENT_MAP_AUTO_TREASURE_MAP_UPDATE_INFO = 1618;//自动寻宝副本状态
        public const int EVENT_COMMON_PROGRESS_UI_CLOSE_BY_MANUAL = 1619;//宝图进度UI手动关闭时，同时关闭显示
        /// <summary>
        /// The collection-NPC pair 1620 and 1621 is distinct from
        /// EVENT_COLLECTION_NPC_TEAM_GET_MONSTER_BOSS_DATA (7003) in the last region.
        /// </summary>
        public const int EVENT_COLLECTION_NPC_REFRESH = 1620;
        public const int EVENT_COLLECTION_NPC_LOAD_FINISH = 1621;
        public const int EVENT_MAP_SHOW_MATCH_STATE = 1622;//条件交易NPC找到回购商家，显示交易图标
        public const int EVENT_MAP_HIDE_MATCH_STATE = 1623;//条件交易NPC隐藏交易图标
        public const int EVENT_MAP_REMOVE_REMINDE_EFFECT = 1624;//条件交易达成后，移除NPC上的提示特效 
        #endregion
        #region Event-Guardian
        /// <summary>
        /// Opens the guardian run, 1701–1707. EVENT_QEVENT_UPDATE_GUARDIAN_NUM (7071) in the last
        /// region is a separate number.
        /// </summary>
        public const int EVENT_GUARDIAN_UPDATE_LIST = 1701;    // 刷新守护列表
        public const int EVENT_GUARDIAN_UPDATE_INFO = 1702;    // 刷新守护信息
        public const int EVENT_GUARDIAN_UPDATE_TEAM_STATE = 1703;    // 刷新守护队伍状态
        public const int EVENT_GUARDIAN_OPERATE_TEAM_STATE = 1704;    // 角色操作守护队伍后，收到服务器消息前，同一操作不允许操作守护队伍
        public const int EVENT_GUARDIAN_UPDATE_DAILY_REWARD = 1705;    // 刷新骰子领取奖励信息
        public const int EVENT_GUARDIAN_UPDATE_ASSIST_COUNT = 1706;    // 刷新助战信息
        public const int EVENT_GUARDIAN_SELECTED_CURRENT_GUARDIAN = 1707;    // 选择当前守护

        #endregion
        #region Event-Team
        /// <summary>
        /// Opens the team run at 1801. It skips 1802, 1807 and 1808. EVENT_CREATE_TEAM (7005),
        /// EVENT_UPDATE_TEAM_INFO (7048) and EVENT_UPDATE_TEAM_OPERATION (7049) all lie outside it.
        /// </summary>
        public const int EVENT_TEAM_UPDATE_MY_TEAM = 1801;       // 刷新我的队伍
        public const int EVENT_TEAM_UPDATE_INVITATION_LIST = 1803;
        public const int EVENT_TEAM_UPDATE_APPLICATION_LIST = 1804;
        public const int EVENT_TEAM_SWAP_POSITION = 1805;
        public const int EVENT_TEAM_UPDATE_TEAM_TAG = 1806;
        public const int EVENT_TEAM_TICK_COUNTDOWM = 1809;
        #endregion
        #region Event-Activity
        /// <summary>
        /// This Event-Activity region holds 3301–3308, including two EVENT_TEAM_ names. A second
        /// region with the same label holds 3106–3109, so the label does not identify a single
        /// range.
        /// </summary>
        public const int EVENT_ACTIVITY_GET_TEAM_INFO = 3301;       //查看组队信息
        public const int EVENT_ACTIVITY_INVITED = 3302;//  邀请组队
        public const int EVENT_ACTIVITY_REPLY = 3303;  // 唤醒组队
        public const int EVENT_ACTIVITY_INVITATION_CANCEL = 3304;
        public const int EVENT_TEAM_NEW_REQUEST = 3305;//  队伍中增加新申请
        public const int EVENT_TEAM_ADD_REQUEST = 3306;//  增加第三步申请组队的角色参加组队任务
        /// <summary>
        /// NEW_TITLE aliases this constant, so both names are 3307.
        /// </summary>
        public const int EVENT_GET_TITLE_REMIND = 3307;
        /// <summary>
        /// NEED_UPDATEEFFECT aliases this constant, so both names are 3308.
        /// </summary>
        public const int EVENT_GET_TITLE_SHOW_COMBAT_EFFECT = 3308;
        #endregion
        #region Event-Result
        /// <summary>
        /// Opens the result run, 1901–1907. EVENT_RESULT_ON_JUMP_TO_OTHER_LEVEL (7077) and
        /// EVENT_RESULT_PLAY_PLAYER_ANIMATION_DELAY (7078) share the prefix but sit in the 70xx
        /// range.
        /// </summary>
        public const int EVENT_RESULT_PICK_UP_CARD_START = 1901;    // 开始捡宝
        public const int EVENT_RESULT_PICK_UP_CARD_FORBID = 1902;    // 禁止捡宝
        public const int EVENT_RESULT_UPDATE_INFO = 1903;    // 刷新捡宝信息
        public const int EVENT_RESULT_CLOSE_BY_TEAMLEADER = 1904;    // 队长结束捡宝

        public const int EVENT_RESULT_PICK_UP_REST_CARD = 1905;    // 拿取剩余卡片
        public const int EVENT_RESULT_SHOW_CARD_TIPS = 1906;    // 窥探抽卡信息

        public const int EVENT_RESULT_CREATE = 1907;    // 打开捡宝界面

        #endregion
        #region Event-Level
        /// <summary>
        /// The level run holds 2001 and 2003–2005. No constant holds 2002.
        /// </summary>
        public const int EVENT_LEVEL_UPDATE_CHAPTER = 2001;    // 刷新当前章节
        public const int EVENT_LEVEL_OPEN_CHAPTER = 2003;    // 显示当前章节
        public const int EVENT_LEVEL_UPDATA_BOX = 2004;    // 刷新章节宝箱
        public const int EVENT_LEVEL_BUY_BATTLE_COUNT_SUCCESS = 2005;

        #endregion  
        #region Event-Pet

        /// <summary>
        /// Opens the pet run at 2101. It reaches 2140 in steps with gaps (2105, 2107, 2108, 2113,
        /// 2117, 2129, 2135 and 2137 are held by no constant), then jumps to 2150.
        /// </summary>
        public const int EVENT_PET_INIT_PET_LIST = 2101;  // 初始化宠物列表
        public const int EVENT_PET_UPDATE_SKILLBOOK_LIST = 2102;  // 刷新技能书列表
        public const int EVENT_PET_UPDATE_UPSTAR_SKILLBOOK_LIST = 2103; // 刷新可升星的技能书
        public const int EVENT_PET_UPDATE_COMPOSE_LIST = 2104;  // 刷新合成列表
        public const int EVENT_PET_UPDATE_EVOLVE_LIST = 2106;   // 刷新进阶列表
        public const int EVENT_PET_UPDATE_XPBOOK_LIST = 2109;  // 刷新经验书列表
        public const int EVENT_PET_UPSTAR_SKILLBOOK_SUCCESS = 2110;  // 升星成功
        /// <summary>
        /// 2111 and EVENT_PET_EQUIP_SKILLBOOK (2119) are separate numbers in this run.
        /// EVENT_SKILLBOOK_EQUIP (5105) and EVENT_SKILLBOOK_MANUAL_EQUIP (5106) are two more.
        /// </summary>
        public const int EVENT_PET_SKILLBOOL_EQUIPPED = 2111;  // 技能书已装备
        public const int EVENT_PET_CHANGE_NAME = 2112;  // 宠物改名
        public const int EVENT_PET_UPDATE_INFO = 2114;  // 刷新宠物信息
        public const int EVENT_PET_CLOSE_PET_INFO_TIPS = 2115;
        public const int EVENT_PET_COMPOSE_RESULT = 2116;  // 合成宠物结果
        public const int EVENT_PET_EVOLUTION_RESULT = 2118;  // 宠物进阶结果
        public const int EVENT_PET_EQUIP_SKILLBOOK = 2119;  // 穿戴技能书
        public const int EVENT_PET_UNEQUIP_SKILLBOOK = 2120;  // 脱下技能书
        public const int EVENT_PET_UPDATE_PET_LIST = 2121;  // 刷新当前选中宠物信息
        public const int EVENT_PET_UPDATE_SPIRIT_INFO = 2122;  // 刷新灵兽信息
        public const int EVENT_PET_EQUIP_SPIRIT_SUCCESS = 2123;  // 装备灵兽成功
        public const int EVENT_PET_UNEQUIP_SPIRIT_SUCCESS = 2124;  // 脱下灵兽成功
        public const int EVENT_PET_LEVELUP_SPIRIT = 2125;//灵兽升级成功
        public const int EVENT_PET_SPIRIT_DECOMPOSE = 2126; // 灵兽分解结果
        public const int EVENT_PET_LIST_CHOICE_DONE = 2127;//宠物列表选择完成通知
        public const int EVENT_PET_PROMOTION_SUCCESS = 2128;//宠物提示功能选择完成

        public const int EVENT_PET_UPDATE_LOCK = 2130;  // 宠物锁状态改变
        public const int EVENT_PET_EXCHANGE_SOUL = 2131;    // 宠物游魂换界
        public const int EVENT_FILTER_SELCET_PET = 2132;    // 筛选后选择宠物
        /// <summary>
        /// The pokedex values 2133–2139 skip 2135 and 2137, with the pet-list value 2140 right
        /// after them.
        /// </summary>
        public const int EVENT_POKEDEX_PET_COUNT = 2133;    // 图鉴宠物总数
        public const int EVENT_POKEDEX_SELECT_PET = 2134; // 图鉴选择宠物
        public const int EVENT_POKEDEX_PET_UI_UPDATE = 2136;    // 图鉴更新
        public const int EVENT_POKEDEX_GET_SELECT_PET = 2138;    //图鉴获取当前选中宠物
        public const int EVENT_POKEDEX_REMIND = 2139;    // 图鉴通知
        public const int EVENT_SET_PET_LIST_PARAM = 2140;    // 宠物列表参数

        /// <summary>
        /// 2150 stands alone after 2140. 2141 to 2149 are held by no constant.
        /// </summary>
        public const int EVENT_PET_EXCHANGE_SOUL_DIFF_CONFIRM = 2150;

        #endregion
        #region Event-UI

        /// <summary>
        /// The UI region here groups by tens: skill from 2202, bag from 2211, formation from 2231,
        /// totem from 2241, beast from 2251 and equipment from 2261. A run that outgrows its ten
        /// carries into the next, so a decade boundary does not prove a value belongs to a feature.
        /// </summary>
        public const int EVENT_UI_SKILL_CHANGE_TALENT_TYPE = 2202;  // 切换权能页签
        public const int EVENT_UI_SKILL_OPEN_SKILL_NODE = 2205; // 解锁权能节点
        public const int EVENT_UI_SKILL_LEVEL_UP_SUCCESS = 2206;  // 升级成功
        public const int EVENT_UI_SKILL_ACTIVE_SUCCESS = 2207;  // 权能激活成功

        public const int EVENT_UI_SKILL_REMIND = 2209;  //权能红点提醒
        public const int EVENT_UI_BAG_UPDATE_OPEN_GIFT_LIST = 2211;  //背包打开礼包列表
        public const int EVENT_UI_BAG_UPDATE_SELL_PRICE = 2213;  //通知更新出售价格

        public const int EVENT_UI_BAG_USE_ANOTHER_TREASURE_MAP = 2214;  // 使用另一个宝图

        /// <summary>
        /// 2215 ends the bag values. 2216 to 2230 are held by no constant, and formation begins at
        /// 2231.
        /// </summary>
        public const int EVENT_UI_BAG_UPDATE_FULL_STATE = 2215;  // 更新背包状态为满的提示


        public const int EVENT_UI_FORMATION_UPDATE = 2231;   // 刷新阵型
        public const int EVENT_UI_FORMATION_SELECT_PET = 2232;  // 选择宠物
        public const int EVENT_UI_FORMATION_UPDATE_UI = 2233;  // 刷新阵型ui
        public const int EVENT_UI_FORMATION_DRAG_PET = 2234;  // 拖动宠物
        public const int EVENT_UI_FORMATION_DRAG_PET_DONE = 2235;  // 拖动宠物完成


        public const int EVENT_UI_TOTEM_UPDATE_LAYER_STATE = 2241;  // 图腾更改层状态
        public const int EVENT_UI_TOTEM_UPDATE_UI = 2242;  // 图腾更新UI
        public const int EVENT_UI_TOTEM_UPDATE_NODE = 2243;   // 图腾更新节点
        public const int EVENT_UI_TOTEM_LOOP_LEFT = 2244; // 图腾循环向左
        public const int EVENT_UI_TOTEM_LOOP_RIGHT = 2245;//图腾循环向右
        public const int EVENT_UI_TOTEM_NODE_ANIM_FINISHED = 2246;//图腾节点动画完成
        public const int EVENT_UI_TOTEM_NODE_ACTION_FINISHED = 2247; // 图腾节点播放完成


        /// <summary>
        /// The beast run 2251–2258 is separate from CORE_TONG_LING_TIMEOUT (1045), although both
        /// relate by name to the same feature.
        /// </summary>
        public const int EVENT_UI_BEAST_UPDATE_BEAST_UI = 2251;    // 游魂界面刷新兽决
        public const int EVENT_UI_BEAST_DISPLAY_DIALOG = 2252;    // 游魂界面触发等级升级时的剧情对话
        public const int EVENT_UI_BEAST_TONGLING_LEVEL_UP = 2253;    // 游魂界面通知UI通灵升级
        public const int EVENT_UI_BEAST_MOOD_LEVEL_UP = 2254;    // 游魂界面通知UI心境升级
        public const int EVENT_UI_BEAST_UNLOCK_SUCCESS = 2255;    // 游魂解锁成功
        public const int EVENT_UI_BEAST_UNLOCK_SUCCESS2 = 2256;    // 游魂解锁成功

        public const int EVENT_UI_BEAST_AWAKE_SUCCESS = 2257;    // 游魂界面觉醒成功
        public const int EVENT_UI_BEAST_TONGLING_SUCCESS = 2258;    // 游魂通灵成功

        /// <summary>
        /// The equipment run starts at 2261 and reaches 2273. It carries through 2270 and into
        /// 2271–2273, and trade starts only at 2281.
        /// </summary>
        public const int EVENT_UI_EQUIPMENT_EQUIP_TIMER = 2261;    // 穿装备定时器
        public const int EVENT_UI_EQUIPMENT_ENHANCE_SUCCESS = 2262;    // 装备强化成功
        public const int EVENT_UI_EQUIPMENT_ENHANCE_LEVEL_UP = 2263;    // 装备强化加一级
        public const int EVENT_UI_EQUIPMENT_ENHANCE_FINISH = 2264;    // 装备强化达到预期等级
        public const int EVENT_UI_EQUIPMENT_EQUIP_GEM_SUCCESS = 2265;    // 装备镶嵌宝石成功
        public const int EVENT_UI_EQUIPMENT_CUILIAN_SUCCESS = 2266;    // 装备锤炼成功
        public const int EVENT_UI_EQUIPMENT_CUILIAN_RESULT = 2267;    // 装备锤炼结果
        public const int EVENT_UI_EQUIPMENT_EXREFINE = 2268;    // 装备洗炼
        public const int EVENT_UI_EQUIPMENT_EXREFINE_FINISH = 2269;    // 装备洗炼完成
        public const int EVENT_UI_EQUIPMENT_EXREFINE_SAVE = 2270;    // 装备洗炼保存
        public const int EVENT_UI_EQUIPMENT_ENHANCE_LEVEL_UP_TIMER = 2271;    // 装备强化定时器
        public const int EVENT_UI_EQUIPMENT_STOP_AUTOENHANCE = 2272;    // 停止自动强化
        /// <summary>
        /// At 2273 this is the last equipment value. EVENT_UI_EQUIPMENT_ENHANCE_LEVEL_UP_TIMER
        /// (2271) and EVENT_UI_EQUIPMENT_EQUIP_TIMER (2261) are timer numbers inside the same run.
        /// </summary>
        public const int EVENT_UI_EQUIPMENT_RISING_STAR_SUCCESS = 2273;    // 升星成功

        /// <summary>
        /// The trade run covers 2281–2294 with no holes. CORE_TRADE_INTERNAL (1056) is its separate
        /// core number.
        /// </summary>
        public const int EVENT_UI_TRADE_UPDATE_SELL_LIST = 2281;    // 拍卖商品数量刷新成功
        public const int EVENT_UI_TRADE_UPDATE_SEARCH_LIST = 2282;    // 拍卖商品搜索刷新成功
        public const int EVENT_UI_TRADE_RESPONSE_BROADCAST = 2283;    // 拍卖物品广播回执成功
        public const int EVENT_UI_TRADE_TAKE_DOWN_RESPONSE = 2284;    // 拍卖物品撤下成功
        public const int EVENT_UI_TRADE_RESPONSE_RESELL = 2285;    // 拍卖物品重新上架成功
        public const int EVENT_UI_TRADE_RESPONSE_TAKEBACK = 2286;    // 拍卖物品取回成功
        public const int EVENT_UI_TRADE_BUY_RESPONSE = 2287;    // 拍卖物品购买成功
        public const int EVENT_UI_TRADE_UPDATE_MARKET_LIST = 2288;    // 拍卖市场列表成功
        public const int EVENT_UI_TRADE_UPDATE_SALABLE_LIST = 2289;    // 拍卖出售列表成功
        public const int EVENT_UI_TRADE_SELECT_BUY = 2290;    // 拍卖物品选中
        public const int EVENT_UI_TRADE_SELECTED_RESULT = 2291;    // 拍卖物品选中结果
        public const int EVENT_UI_TRADE_BID_RESULT = 2292;    // 拍卖物品出价返回
        public const int EVENT_UI_TRADE_UPDATE_LIST = 2293;
        public const int EVENT_UI_TRADE_UPDATE_CHAT_INFO = 2294;


        /// <summary>
        /// The ladder values 2301, 2303, 2304 and 2306 skip 2302 and 2305. The ladder-PVP region
        /// from 3600 uses a different range.
        /// </summary>
        public const int EVENT_UI_PVP_LADDER_RIVAL_LIST = 2301;    // 天梯匹配对手列表返回
        public const int EVENT_UI_PVP_LADDER_LOG_LIST = 2303;    // 天梯日志返回
        public const int EVENT_UI_PVP_LADDER_PK_RESPONSE = 2304;    // pk返回
        public const int EVENT_UI_PVP_LADDER_REFRESH_REWARD = 2306;

        /// <summary>
        /// The real-PvP run is 2311 and 2313–2317. EVENT_REAL_PVP_MATCHED_PLAYER_COUNT_CHANGE
        /// (7033) has a name close to this constant's but a different value, so each reaches only
        /// code keyed to its own number.
        /// </summary>
        public const int EVENT_REAL_PVP_UPDATE_MATCHED_PLAYER_COUNT = 2311; // 匹配人数刷新
        public const int EVENT_REAL_PVP_UPDATE_MATCH_STATE = 2313; // 匹配状态
        public const int EVENT_REAL_PVP_UPDATE_INFO = 2314;
        public const int EVENT_REAL_PVP_UPDATE_LEFT_MATCH_COUNT = 2315; //更新
        public const int EVENT_REAL_PVP_UPDATE_PET = 2316; //更新
        public const int EVENT_REAL_PVP_UPDATE_COUNTDOWN = 2317; //更新


        /// <summary>
        /// The hunt run is 2341–2345. EVENT_TASK_NAVIGATE_HUNT (1412) and
        /// EVENT_MAP_UPDATE_HUNT_STATUS (1603) are separate numbers for the same feature.
        /// </summary>
        public const int EVENT_HUNT_UPDATE_INFO = 2341;   // 猎魔对话信息更新
        public const int EVENT_HUNT_NAVIGATE = 2342;   // 猎魔寻路NPC
        public const int EVENT_HUNT_SHOW_START = 2343;   // 显示猎魔开始
        public const int EVENT_HUNT_DIALOG_SELECTION = 2344;   // 猎魔对话选择
        public const int EVENT_HUNT_SELECT_RESULT = 2345;   // 猎魔选择结果

        /// <summary>
        /// The friend run covers 2351–2359 with no holes. EVENT_DEFRIENDEVENT (7008) lies outside
        /// it.
        /// </summary>
        public const int EVENT_UI_FRIEND_UPDATE_FRIENDLIST = 2351;    // 刷新好友列表
        public const int EVENT_UI_FRIEND_UPDATE_BLACKLIST = 2352;
        public const int EVENT_UI_FRIEND_ADD_FRIEND = 2353;
        public const int EVENT_UI_FRIEND_REMOVE_FRIEND = 2354;
        public const int EVENT_UI_FRIEND_ADD_BLACK = 2355;
        public const int EVENT_UI_FRIEND_REMOVE_BLACK = 2356;
        public const int EVENT_UI_FRIEND_REFRESH = 2357;
        public const int EVENT_UI_FRIEND_UPDATE_NEAR_LIST = 2358;    // 刷新附近的人列表
        public const int EVENT_UI_FRIEND_SEARCH = 2359;    // 搜索好友

        /// <summary>
        /// The mail run covers 2371–2376. It is separate from CORE_REQUEST_MAIL_INFO (1023) and
        /// CORE_MAIL_INTERNAL (1054).
        /// </summary>
        public const int EVENT_UI_MAIL_UPDATE_LIST = 2371;    // 刷新邮件列表
        public const int EVENT_UI_MAIL_OPEN_ATTACHMENT = 2372;//邮件附件打开的广播
        public const int EVENT_UI_MAIL_MARK_MAILS_READ = 2373;    //标记邮件已读
        public const int EVENT_UI_MAIL_UPDATE_UNREAD_MAIL_STATE = 2374;//未读邮件状态发生改变
        public const int EVENT_UI_MAIL_SETMAILLIST_UI = 2375;//筛选更新UI
        public const int EVENT_UI_MAIL_INIT = 2376;

        public const int EVENT_UI_ACHIEVEMENT_UPDATE_LIST = 2381;    // 刷新奖励列表
        public const int EVENT_UI_ACHIEVEMENT_CLAIM_REWARD = 2382;    //领取奖励
        /// <summary>
        /// 2391–2393 directly follow the achievement values 2381 and 2382.
        /// EVENT_UPDATE_FUNCTION_BTN_ORDER (7047) is a different number from
        /// EVENT_UI_UPDATE_FUNCTION_BTN (2393).
        /// </summary>
        public const int EVENT_UI_NEW_FUNCTION_UNLOCK_UPDATE = 2391;    //功能解锁信息
        public const int EVENT_UI_NEW_FUNCTION_UNLOCK_EFFECT = 2392;    //功能解锁特效
        public const int EVENT_UI_UPDATE_FUNCTION_BTN = 2393;    //按钮刷新
        /// <summary>
        /// The world-boss run covers 2401–2412.
        /// </summary>
        public const int EVENR_WORLDBOOS_PRESTART = 2401;    // 世界BOOS前置加载
        public const int EVENT_WORLDBOSS_UPDATEINFO = 2402;    // 更新世界BOOSS信息
        public const int EVENT_WORLDBOSS_START = 2403;    // 世界BOSS开启
        public const int EVENT_WORLDBOSS_END = 2404;    // 世界BOSS关闭
        public const int EVENT_WORLDBOSS_STARTCOUNTDOWN = 2405;    // 世界BOSS开启倒计时
        public const int EVENT_WORLDBOSS_TICK_COUNTDOWN = 2406; //世界BOss战斗结束倒计时
        public const int EVENT_WORLDBOSS_OPENINFO_GET = 2407;    // 世界BOSS活动开启信息

        public const int EVENT_WORLDBOSS_GoNear = 2408;    // 世界BOSS战斗结束
        public const int EVENT_WORLDBOSS_Inspire_Update = 2409;    // 世界BOSS战斗鼓舞消耗变化
        public const int EVENT_WORLDBOSS_FINDING_PATH_CUTDOWN = 2410;    //世界boss正在自动寻路倒计时到了
        public const int EVENT_WORLDBOSS_FINDING_PATH_CUTDOWN_TIME = 2411;    //世界boss正在自动寻路倒计时信息
        public const int EVENT_WORLDBOSS_SETRANK = 2412;    // 世界BOSS战斗获取到的排名信息;
        /// <summary>
        /// The shop run is 2421–2436 and skips 2424. CORE_SHOP_INTERNAL (1057) and
        /// EVENT_SHOP_UPDATE (2432) are distinct values.
        /// </summary>
        public const int EVENT_NORMALSHOP_INIT_INFO = 2421;    // 根据获取到的商店信息， 初始化或者刷新当前商店
        public const int EVENT_NORMALSHOP_ITEM_DEL = 2422;    // 商店物品已经被抢购
        public const int EVENT_NORMALSHOP_BUY_ITEM_RESULT = 2423;    // 购买商品结果
        public const int EVENT_NORMALSHOP_UPDATE_ITEM = 2425;    // 刷新商品
        public const int EVENT_SECRETSHOP_INIT_INFO = 2426;    // 神秘商店刷新商品
        public const int EVENT_SECRETSHOP_BUY_ITEM = 2427;    // 神秘商店购买
        public const int EVENT_EGGSHOP_OPENEGG_RESULT = 2428;    // 扭蛋商店抽取结果
        public const int EVENT_EGGSHOP_ANIM_TIMER = 2429;    // 扭蛋商店触发动动画
        public const int EVENT_EGGSHOP_TIP_TIMER = 2430;    // 扭蛋商店提示计时器
        public const int EVENT_MARKET_UPDATE_TAB = 2431;  //市场中转，更改当前标签页
        public const int EVENT_SHOP_UPDATE = 2432;  //商店刷新
        public const int EVENT_SECRETSHOP_UPDATE = 2433;  //神秘商店刷新
        public const int EVENT_EGGSHOP_OPENEGG_GET_FREE_CD = 2434;    // 扭蛋商店免费获取CD成功
        public const int EVENT_EGGSHOP_OPENEGG_UPDATE_FREE_CHANCE = 2435;    // 扭蛋商店次数改变通知
        public const int EVENT_EGGSHOP_OPENEGG_FREE_REMAIND = 2436;    // 扭蛋商店免费CD提示


        /// <summary>
        /// The guild run is 2501–2535 and skips 2531. It is separate from CORE_GUILD_INTERNAL
        /// (1058), the guild-fight run at 4305 and several 70xx guild values.
        /// </summary>
        public const int EVENT_GUILD_PREPARE_SUCCESS = 2501; // 创建公会前准备成功
        public const int EVENT_GUILD_LIST_SUCCESS = 2502; // 公会列表
        public const int EVENT_GUILD_PREPARE_LIST_SUCCESS = 2503; // 创建公会，友盟列表
        public const int EVENT_GUILD_CREATE_SUCCESS = 2504; // 创建公会成功
        public const int EVENT_GUILD_APPLY_SUCCESS = 2505; // 申请加入公会成功
        public const int EVENT_GUILD_GET_INFO_SUCCESS = 2506; // 获取公会信息成功
        public const int EVENT_GUILD_KICK_OUT_SUCCESS = 2507; // 开除
        public const int EVENT_GUILD_QUIT_SUCCESS = 2508; // 退出
        public const int EVENT_GUILD_AGREE_APPLY_SUCCESS = 2509; // 审批
        public const int EVENT_GUILD_INVITED_PUSH = 2510; // 邀请推送
        public const int EVENT_GUILD_INVITE_MEMBER_SUCCESS = 2511; // 邀请成功
        public const int EVENT_GUILD_RECEIVE_EVENT = 2512;// 接收公会事件消息
        public const int EVENT_GUILD_BREAK_UPDATA = 2513;// 解散公会倒计时
        public const int EVENT_GUILD_MERGED_UPDATE = 2514;// 解散公会信息
        public const int EVENT_GUILD_MERGED_SUCCESS = 2515;// 解散公会信息
        public const int EVENT_GUILD_SHOP_INFO = 2516;// 公会商店信息
        public const int EVENT_GUILD_SHOP_UPDATE = 2517;// 公会商店刷新
        public const int EVENT_GUILD_DONATION_SUCCESS = 2518;// 公会捐献
        public const int EVENT_GUILD_BLESS = 2519;// 公会祝福
        public const int EVENT_GUILD_UPDATE_SELFINFO = 2520;// 公会个人信息
        public const int EVENT_GUILD_MEMBER_UPDATE = 2521;// 公会成员信息
        public const int EVENT_GUILD_INFO_UPDATE = 2522;// 公会信息
        public const int EVENT_GUILD_SELFSCIENCE_LEVELUP = 2523;// 公会升级
        public const int EVENT_GUILD_EVENT_UPDATE = 2524;// 公会事件
        public const int EVENT_GUILD_TASK_REFRESH = 2525; // 公会任务面板刷新       
        public const int EVENT_GUILD_TASK_STATE_CHANGE = 2526; // 公会任务状态改变

        public const int EVENT_GUILD_SCENE_INIT = 2527; // 公会Scene初始化
        public const int EVENT_GUILD_STATUS_UPDATE = 2528; // 公会成员状态改变
        public const int EVENT_GUILD_MEMBER_LOST_POINT = 2529; // 公会成员掉线
        public const int EVENT_GUILD_TASK_INIT = 2530; // 公会任务初始化
        public const int EVENT_GUILD_TASK_COMPLETE = 2532; // 公会任务完成
        public const int EVENT_OTHER_GUILD_INFO_GET = 2533; // 获取其他公会信息
        public const int EVENT_GUILD_APPLY_MEMBER_UPDATE = 2534;
        public const int EVENT_GUILD_TASK_BOX_REFRESH = 2535; // 任务宝箱刷新
        #endregion
        #region Event-Greeting
        /// <summary>
        /// 2902 is separate from EVENT_CHECK_ALL_PLAYER_COMBAT_EFFECTIVENESS (7002).
        /// </summary>
        public const int EVENT_UI_REFRESH_COMBAT_EFFECTIVENESS = 2902;    // 刷新战力
        public const int EVENT_UI_CLOSE_RESIDENT_TIPS = 2911;    // 关闭常驻提示
        #endregion

        #region Event-Push
        /// <summary>
        /// The push run covers 3001–3005 with no holes.
        /// </summary>
        public const int EVENT_PUSH_ADD_EVENT = 3001;    // 新增推送
        public const int EVENT_PUSH_CLEAR_EVENT = 3002;    // 清除推送
        public const int EVENT_PUSH_EVENT_HANDLE = 3003;    // 推送处理(复制login流程)
        public const int EVENT_PUSH_EVENT_HANDLE_FINISH = 3004;    // 推送处理完成
        public const int EVENT_PUSH_NEW_EVENT_REMIND = 3005;        // 推送新增提示
        #endregion
        #region Event-Activity
        /// <summary>
        /// This is the second Event-Activity region, 3106–3109. It is followed directly by the UI
        /// values starting at 3110.
        /// </summary>
        public const int EVENT_UI_ACTIVITY_UPDATE_CONTENT = 3106;        // 活动文本刷新	    
        public const int EVENT_LOGIC_ENTER_CUTSCENE = 3108;        // 进入CG
        public const int EVENT_LOGIC_EXIT_CUTSCENE = 3109;        // 退出CG       
        #endregion
        #region Event-UI
        /// <summary>
        /// 3110 is separate from the two aliases GET_PLAYER_INFO and PLAYER_INFO_CHANGE, which both
        /// resolve to 3111 on the next line.
        /// </summary>
        public const int EVENT_UI_PLAYER_DATA_CHANGE = 3110;        // 玩家数据更改
        /// <summary>
        /// GET_PLAYER_INFO and PLAYER_INFO_CHANGE are both defined as this constant, so three names
        /// share 3111. Code matching any one of the three matches all of them.
        /// </summary>
        public const int EVENT_UI_UPDATE_PLAYER_INFO_DATA = 3111;        // 更新玩家全套数据（进入场景）
        public const int EVENT_UI_UPDATE_BAG_DATA = 3112;        // 更新背包数据
        public const int EVENT_UI_UPDATE_GEM_DATA = 3113;        // 更新符石数据
        /// <summary>
        /// UPDATE_PHYSICAL_POWERE aliases this constant, so both names are 3115. It is not
        /// CORE_PHYSICALPOWER (1024).
        /// </summary>
        public const int EVENT_UI_UPDATE_PHYSICALPOWER = 3115;//体力恢复计时器
        public const int EVENT_UI_UPDATE_TASK_PROCESS = 3117; // 更新角色进度
        public const int EVENT_UI_UPDATE_DAILY_TASK_ITEM = 3119; // 更新每日任务

        public const int EVENT_UI_NEWBIE_GUIDE_INFORM = 3120;        // 新手充值提醒

        #endregion
        #region Event-Timer
        /// <summary>
        /// 3123 is the only value in the timer region. It lies directly below the chat run, which
        /// begins at 3124.
        /// </summary>
        public const int EVENT_TIMER_LOGIC_CHAT_DATA_REFRESH = 3123;
        #endregion
        #region Event-Chat
        /// <summary>
        /// The chat run covers 3124–3130. EVENT_UI_CHAT_PLAY_VOICE (3901) and
        /// EVENT_LOGIC_PLAYER_CHAT_CHANGE_NAME (4802) are outside it.
        /// </summary>
        public const int EVENT_LOGIC_CHAT_GET_MY_VOICE = 3124;  //获取自己语音数据
        public const int EVENT_LOGIC_CHAT_VOICE_OVERTIME = 3125;    //语音超时
        public const int EVENT_LOGIC_CHAT_VOICE_ONTRANS_RESULT = 3126;//转文字结果
        public const int EVENT_LOGIC_CHAT_VOICE_ONERROR = 3127;//语音录制出错
        public const int EVENT_LOGIC_CHAT_VOICE_VOLUME = 3128;//语音录制声音大小
        public const int EVENT_LOGIC_CHAT_GET_HYPER_LINK_INFO = 3129;//获取超链接上的信息
        public const int EVENT_LOGIC_CHAT_OPEN_PRIVATE_CHANNEL = 3130;//打开私聊频道
        #endregion
        #region Event-Guide
        // 打开指引界面
        public const int EVENT_GUIDE_UI_CREATE = 3151;
        // 切换场景完成
        public const int EVENT_GUIDE_SCENE_ENTER = 3152;
        // 指引界面查找对象成功
        public const int EVENT_GUIDE_UI_AWAKE = 3153;
        // 关闭指引界面
        public const int EVENT_GUIDE_UI_CLOSE = 3154;

        // 界面触发
        public const int EVENT_UI_OPEN = 3155;
        #endregion
        #region Event-SevenGoal
        // 请求领取进阶奖励
        public const int EVENT_UI_CLAIM_LEVELING_REWARD = 3201;
        // 有新的目标可供提交
        public const int EVENT_SEVENGOAL_NEW_GOAL_COMMIT = 3202;
        // 领取目标奖励
        public const int EVENT_SEVENGOAL_CLAIM_REWARD = 3203;
        // 开服成就初始化
        public const int EVENT_SEVENGOAL_INIT_SUCCESS = 3204;
        // 成就进度更新
        public const int EVENT_SEVENGOAL_UPDATA_PROGRESS = 3205;

        #endregion

        #region Event-GoldenTouch
        // 点金时间到
        public const int EVENT_GOLDEN_TOUCH_TIME = 3401;
        #endregion 
        #region Event-Recharge
        // 玩家充值 根据充值信息修改玩家个人数据中个人总金额字段
        public const int EVENT_UI_PLAYER_CHONG_ZHI = 3501;
        // VIP充值达到领取奖励响应
        public const int EVENT_UI_VIP_UPDATE_REWARD_RESPONSE = 3502;
        // VIP刷新vip信息响应
        public const int EVENT_UI_VIP_UPDATE_INFO_RESPONSE = 3503;
        // 玩家VIP状态发生变化
        public const int EVENT_VIP_LEVEL_CHANG = 3504;
        // 玩家首冲礼活动奖励领取响应
        public const int EVENT_UI_FIRST_PURCHASE_REWARD_RESPONSE = 3505;
        // 充值成功提示
        public const int EVENT_UI_RECHARGE_SUCCESS_TIPS = 3506;
        // 获取首冲礼包活动开启信息响应
        public const int EVENT_UI_GET_OPEN_RECHARGE_ACTIVITIES = 3507;

        // 请求签到信息
        public const int EVENT_UI_UPDATE_SIGININ = 3511;

        #endregion
        #region Event-Ladder-PVP
        /// <summary>
        /// 3600 heads the ladder-PVP region. The rest of the region runs 3610–3624 with 3611 and
        /// 3623 held by no constant.
        /// </summary>
        public const int EVENT_GAME_MODE_CHANGE = 3600;
        public const int EVENT_UI_ADVANCED_PVP_SET_INFO = 3610;
        public const int EVENT_UI_UPDATE_MATCH_STATE = 3612;
        public const int EVENT_UI_UPDATE_ADVANCED_RANK_INFO = 3613;
        public const int EVENT_UI_UPDATE_BUY_CREDIT_ITEM = 3614;
        public const int EVENT_UI_UPDATE_ADWANCED_OPEN_INFO = 3615;
        public const int EVENT_UI_UPDATE_ADWANCED_PVP_WINNERS = 3616;
        public const int EVENT_UI_UPDATE_WINNERS_INFO = 3617;
        public const int EVENT_UI_CANCEL_JOIN_ADVANCED_PVP_COMBAT = 3618;
        public const int EVENT_UI_ADVANCEDPVP_SHOW_TASK_COMPLETE_EFFECT = 3619;
        public const int EVENT_UI_ADVANCEDPVP_SHOW_PROMOTION_PLAYER = 3620;
        public const int EVENT_UI_ADVANCEDPVP_SHOW_SELECT_MODE = 3621;
        /// <summary>
        /// This name lacks the EVENT_ prefix, but its value 3622 places it in the ladder-PVP run
        /// like its neighbours.
        /// </summary>
        public const int ADVANCED_PLAY_EFFECT_CUT_DOWN = 3622;
        public const int EVENT_UI_ADVANCED_REFRESH_SELECTE_MODE = 3624;
        #endregion
        #region Event-Share
        /// <summary>
        /// FinishShare aliases this constant, so both names are 3635. CORE_DEFAULT_ShARE_SUCESS
        /// (1017) is a different number.
        /// </summary>
        public const int EVENT_UI_SHARE_SUCESS = 3635;
        public const int EVENT_UI_CLAIM_SHARE_REWARD = 3636;
        #endregion

        #region Event-RechargeActivity
        /// <summary>
        /// 3346 appears after 3636 in the text. Numerically it sits between the activity run at
        /// 3301–3308 and the virtual-battle values at 3356.
        /// </summary>
        public const int EVENT_UI_GET_RECHARGE_ACTIVITY_INFO = 3346;

        #endregion

        #region VirtualBattle
        /// <summary>
        /// The virtual-battle values are 3356 and 3361–3363. CORE_VIRTUAL_BATTLE_CUTDOWN (1047) is
        /// their separate core number.
        /// </summary>
        public const int EVENT_VIRTUAL_BATTLE_REFRESH_STATE = 3356;//虚拟战场匹配状态改变(由UI发出)

        public const int EVENT_VIRTUAL_BATTLE_RESET_STATE = 3361;//重置虚拟战场匹配状态（出错后服务器只发简要数据过来，后逻辑无法获取完整数据，应在此时重新获取完整数据）
        public const int EVENT_TEAM_CHANG_NEED_RESET_STATE = 3362;//虚拟战场设置组队状态

        public const int EVENT_VIRTUAL_BATTLE_OPEN_UI = 3363;//虚拟战场打开界面
        #endregion

        #region timemanager
        /// <summary>
        /// 3373–3375 sit directly above the virtual-battle values and below the golden-touch value
        /// 3401.
        /// </summary>
        public const int EVENT_UI_REFRESH_QUESTION_PROCESS = 3373;
        public const int EVENT_UI_SET_SELECT_TITLE_POSITION = 3374;
        public const int EVENT_UI_DESTORY_FLOWER_EFFECT = 3375;
        #endregion 
        #region SkillTool
        public const int EVENT_UI_SKILL_TOOL_DISPLAY_PLAY_BUTTON = 3802; // 技能工具显示
        #endregion             
        #region Chat
        public const int EVENT_UI_CHAT_PLAY_VOICE = 3901;  //播放语音  
        #endregion
        #region RechargeBonus
        /// <summary>
        /// The recharge-bonus pair 4001–4002 and the recharge-activity pair 4003–4004 form one
        /// unbroken run across two regions. CORE_RECHARGE_BONUS_INTERNAL (1055) is separate.
        /// </summary>
        public const int EVENT_UI_RECHARGEBONUS_VERIFY_ACTIVITY = 4001;
        public const int EVENT_UI_RECHARGEBONUS_SHOW_RANK_LIST = 4002;
        #endregion
        #region Recharge Activity
        public const int EVENT_UI_RECHARGE_CLAIM_REWARD = 4003; // 领取累充奖励
        public const int EVENT_UI_RANK_UPDATE = 4004;
        #endregion
        #region CityRuins
        /// <summary>
        /// The city-ruins run covers 4101–4105 with no holes.
        /// </summary>
        public const int EVENT_CITY_RUINS_UPDATE_STATE = 4101; // 更改城市遗迹状态
        public const int EVENT_CITY_RUINS_CANCEL_EXIT = 4102;  // 玩家取消离开操作
        public const int EVENT_CITY_RUINS_UPDATE_REFRESH = 4103;	// 刷新城市遗迹
        public const int EVENT_CITY_RUINS_UPDATE_RECORD = 4104;	// 更新城市遗迹记录
        public const int EVENT_CITY_RUINS_EXITING = 4105;	//已发退出请求
        #endregion

        /// <summary>
        /// 4150 sits outside any feature region, between city ruins (4105) and fallen welfare
        /// (4201).
        /// </summary>
        public const int EVENT_HIDE_BTN_PK = 4150; // 隐藏PK按钮
        #region FallenWelfare
        /// <summary>
        /// The fallen-welfare run covers 4201–4208 with no holes. CORE_FALLENWELFARE_INTERNAL
        /// (1053) is its separate core number.
        /// </summary>
        public const int EVENT_FALLENWELFARE_GET_EXP = 4201;//正在续领经验
        public const int EVENT_FALLENWELFARE_GET_EXP_RECORD = 4202;//领取记录
        public const int EVENT_FALLENWELFARE_CREATE_BOX = 4203;//经验生成年糕
        public const int EVENT_FALLENWELFARE_REMOVE_BOX = 4204;//经验年糕到时间
        public const int EVENT_SHOW_AUTO_GAIN_EXP_ICON = 4205;//显示倍速续领经验的Icon
        public const int EVENT_HIDE_AUTO_GAIN_EXP_DESC = 4206;//隐藏倍速续领经验的Desc
        public const int EVENT_SET_AUTO_GAIN_EXP_PARAM = 4207;//修改倍速续领经验的Param
        public const int EVENT_FALLENWELFARE_REMOVE_ALL_BOX = 4208;//清除所有年糕
        #endregion
        #region Guild Fight
        /// <summary>
        /// The guild-fight values are 4305, 4306, 4311 and 4312.
        /// EVENT_GUILD_FIGHT_COLLECT_WONDERFUL_BOX (7015) and
        /// EVENT_SEND_QGUILD_FIGHT_BUY_TOKEN_REMAINDER (7038) lie outside this range.
        /// </summary>
        public const int EVENT_GUILD_FIGHT_QUICK_LIMIT = 4305;//运营活动
        public const int EVENT_GUILD_FIGHT_QUICK_BUY = 4306;//次数购买
        public const int EVENT_GUILD_FIGHT_CLICK_OPP = 4311;//点击对手
        public const int EVENT_GUILD_FIGHT_OPEN_BOX = 4312;//开宝箱
        #endregion
        #region 精灵寄存
        /// <summary>
        /// The deposit run covers 4406–4409.
        /// </summary>
        public const int EVENT_DEPOSITPET_DETAIL = 4406;//打开精灵寄存更多明细
        public const int EVENT_DEPOSITPET_UPDATE = 4407;//更新精灵寄存
        public const int EVENT_DEPOSITPET_LEFTUPDATE = 4408;//玩家个人信息栏更新精灵寄存
        public const int EVENT_DEPOSITPET_UPDATESELECTEDPET = 4409;
        #endregion
        #region signet
        /// <summary>
        /// The signet run covers 4501–4504.
        /// </summary>
        public const int EVENT_UI_SIGNET_SAVE = 4501; // 保存印记组信息
        public const int EVENT_UI_SIGNET_EQUIP = 4502;  // 装备印记成功
        public const int EVENT_UI_SIGNET_EAT = 4503; // 吞噬印记成功
        public const int EVENT_UI_SIGNET_GET_LV = 4504; // 获得等级
        #endregion
#region report player
        public const int EVENT_UI_REPORTPLAYER = 4601;
        #endregion
        #region SysTemInfo
        /// <summary>
        /// EVENT_UI_SYSTEM_TIME (4654) is separate from CORE_RESET_SERVER_TIME (1048).
        /// </summary>
        public const int EVENT_UI_SYSTEM_INFO = 4653;     // 手机系统信息
        public const int EVENT_UI_SYSTEM_TIME = 4654;     // 服务器时间
        #endregion
        #region timer open activity state 
        /// <summary>
        /// The get and push pair are the adjacent numbers 4701 and 4702, one for each direction of
        /// the same state.
        /// </summary>
        public const int EVENT_GET_TIME_OPEN_ACTIVITY_STATE = 4701;
        public const int EVENT_PUSH_TIME_OPEN_ACTIVITY_STATE = 4702;
        #endregion

        #region name
        /// <summary>
        /// 4801 is separate from EVENT_RENAME_COMPLETE (7031) and EVENT_RENAME_GUILD (5030).
        /// </summary>
        public const int EVENT_LOGIC_PLAYER_CHANGE_NAME = 4801;       // 玩家改名
        public const int EVENT_LOGIC_PLAYER_CHAT_CHANGE_NAME = 4802;       // 聊天场景玩家改名

        #endregion

        #region 新春红包
        public const int EVENT_UI_GET_RED_PACKET_DISAPPEAR = 4820;  // 领取红包信息
        #endregion

        //练习
        #region Event-LearnTotem
        public const int EVENT_UPGRADE_SNOW_MAN = 5021;    // 图腾升级
        #endregion       
        #region renameGuild
        /// <summary>
        /// 5030 and the next region's 5031 are adjacent numbers for unrelated guild events.
        /// </summary>
        public const int EVENT_RENAME_GUILD = 5030;    // 公会改名
        #endregion  
        #region guildfight camp open remind
        public const int EVENT_GUILD_CAMP_OPEN_REMIND = 5031; // 公会阵营开启提醒

        #endregion
        /// <summary>
        /// 5040–5042 run on without a region. The change-sex pair follows at 5050.
        /// </summary>
        public const int EVENT_UI_MONTH_CARD_GET_REWARD = 5040; //领取月卡每日奖励响应

        public const int EVENT_UI_PROMOTIONAL_RECHARGE_RMB = 5041; //促销活动返回rmb数据
        public const int EVENT_NOVICE_PACKS_RECHARGE_END = 5042; //新手礼包活动
        #region change sex
        public const int EVENT_CHANGE_SEX = 5050;   //改变性别
        public const int EVENT_CHANGE_SEX_TIPS = 5051;   //改变性别提示
        #endregion
        #region    drawroulette
        public const int EVENT_DRAW_ROULETTE_REWARD = 5060; //领取转盘币奖励事件
        #endregion

        #region Event-account
        /// <summary>
        /// At 5070 this is the only account-region value. The skill-book run starts at 5105.
        /// </summary>
        public const int EVENT_UI_LOGIN_SDK_RESULT = 5070; // 账号登录后sdk返回结果
        #endregion
                                                         #region Event-SkillBook
        #region 技能书装备穿戴
        /// <summary>
        /// The skill-book values 5105–5110 sit inside two nested regions that close together. Both
        /// regions only group text and have no effect on the numbers.
        /// </summary>
        public const int EVENT_SKILLBOOK_EQUIP = 5105;       // 技能书装备穿戴
        public const int EVENT_SKILLBOOK_MANUAL_EQUIP = 5106;       // 技能书手动装备穿戴
        public const int EVENT_SKILLBOOK_UNEQUIP = 5107;       // 技能书装备卸下
		public const int EVENT_SKILLBOOK_UPSTAR = 5108;       // 技能书升星成功
		public const int EVENT_SKILLBOOK_COMPOSE = 5109;       // 技能书合成功
        public const int EVENT_SKILLBOOK_DELAY = 5110;       // 技能书延迟处理
        #endregion
        #endregion

        #region Event-EternalTower
        /// <summary>
        /// The eternal-tower run covers 5201–5207 with no holes.
        /// </summary>
        public const int EVENT_ETERNAL_TOWER_CHANGE_PET = 5201; // 挑战魂塔改变宠物栏
        public const int EVENT_ETERNAL_TOWER_CHANGE_FINISH = 5202; // 挑战魂塔改变宠物栏完成
        public const int EVENT_ETERNAL_TOWER_LAUNCH_CHALLENGE = 5203; // 魂塔UI关闭,开始挑战
        public const int EVENT_ETERNAL_TOWER_RESULT = 5204; // 魂塔挑战结果,UI关闭,再开启行程界面
        public const int EVENT_ETERNAL_TOWER_OPEN_FROM_BATTLE = 5205; // 从战斗中打开魂塔界面
        public const int EVENT_ETERNAL_TOWER_LIMIT_REWARD = 5206; // 图腾进度奖励显示界面
        public const int EVENT_ETERNAL_TOWER_TEAM_REPLY = 5207; // 队伍挑战信息

        #endregion

        #region Event-PetTarget-PP
        /// <summary>
        /// The pet-target run is 5251–5254. EVENT_HIDE_PET_IMPROVE_REMIND (7017) is a different
        /// number from EVENT_HIDE_PET_TARGET_REMIND (5254).
        /// </summary>
        public const int EVENT_UPDATE_PET_TARGET = 5251; // 刷新宠物运营活动
        public const int EVENT_UPDATE_CLAIM_PET_TARGET_REWARD = 5252; // 领取宠物运营活动
        public const int EVENT_PET_TARGET_DELAY = 5253; // 宠物运营活动领取结果内部延迟
        public const int EVENT_HIDE_PET_TARGET_REMIND = 5254; // 隐藏宠物运营活动提醒

        #endregion

        #region Event-OperationActivities-General-ScoreCowry
        public const int EVENT_UI_PLAY_ACTIVITY_NOTICE = 5260; // 通用积分兑换界面刷新显示

        #endregion

        /// <summary>
        /// ShowBigExpress aliases this constant, so both names are 5301.
        /// </summary>
        public const int EVENT_SHOW_BIG_EXPRESSION = 5301; // 在聊天界面显示大表情
        #region  UIMonthCard
        /// <summary>
        /// 5350 and 5351 are adjacent numbers for the display and its countdown.
        /// </summary>
        public const int EVENT_UI_REFRESH_DIAMOND_SHOW = 5350;  // 刷新钻石显示
        public const int EVENT_UI_REFRESH_DIAMOND_CUT_DOWN = 5351; // 刷新钻石框倒计时
        #endregion  

        #region 结婚
        /// <summary>
        /// The marriage values are 5405, 5410, 5501, 5502 and 5504, so they cross into 55xx.
        /// UpDateMyMarryState (7104) is separate.
        /// </summary>
        public const int EVENT_MARRY_OPEN_RELATIVE_UI = 5405; // 客人界面打开婚礼相关界面

        public const int EVENT_MARRY_UPDATE_GUEST_HEADINFO = 5410; // 更新宾客距最近主持人距离
        public const int EVENT_WEDDING_OPEN_BOX = 5501; // 开宝箱
        public const int EVENT_TIMER_MARRY_NOTICE = 5502; // 结婚活动开始通知

        public const int EVENT_ENTER_MARRY_CUTSCENE = 5504; // 结婚clue点cut完告诉逻辑层进入场景CG里面
        #endregion

        #region 特惠礼包
        /// <summary>
        /// The gift-bag run is 5514–5516, and the map-icon value 5517 follows directly in its own
        /// region.
        /// </summary>
        public const int EVENT_PURCHASE_GIFT_BAG_UNLOCK = 5514; // 特惠礼包解锁
        public const int EVENT_PURCHASE_GIFT_BAG_REWARD_INFO = 5515; // 特惠礼包可领取奖励信息
        public const int EVENT_UI_PURCHASE_GIFT_BAG_REFRESH = 5516; // UI响应特惠礼包状态变化
        #endregion
        #region 地图进入推送icon
        public const int EVENT_UI_REFRESH_MAP_FUNCTION_ICON = 5517; // 刷新地图功能图标
        #endregion

        #region 幻变
        /// <summary>
        /// 5520 and 5521 are separate from EVENT_MAP_CHANGE_TRANSFORMATION (7021).
        /// </summary>
        public const int EVENT_UPDATE_TRANSFORMARIONG = 5520; // 更新幻变倒计时时间
        public const int EVENT_TRANSFORMARIONG_END_COUNT_DOWN = 5521; // 幻变倒计时结束
        #endregion

        /// <summary>
        /// 9001 is separate from the 9010–9012 run below it.
        /// </summary>
        public const int EVENT_UI_SETTING_BIND_TOURIST_BTN = 9001;  //隐藏绑定tourist帐号按钮

        public const int EVENT_UI_UPDATE_DELAY = 9010; // 刷新UI延后一帧
        public const int EVENT_UI_UPDATE_PLAYER_INFO_DELAY = 9011; // 玩家信息界面刷新延后一帧		

        /// <summary>
        /// At 9012 this is the highest value below EVENT_LUA (10000).
        /// </summary>
        public const int EVENT_UI_UPDATE_GEM_QUICKCOMPOSE = 9012; // 璀璨晶合刷新延后一帧	
        #endregion
    
        #region Names the client uses that the table did not hold
        /// <summary>Scene change carried out on the next frame by QSceneManager (1030 was free).</summary>
        public const int CORE_SCENE_LOAD = 1030;
        /// <summary>An effect made with autoRelease goes when its lifetime is over (1049 was free).</summary>
        public const int CORE_FX_RELEASE = 1049;
        /// <summary>
        /// This and the aliases below are defined from other constants, so the compiler resolves
        /// them to the same int. For example, LEVEL_UP becomes 1309. If EVENT_LOGIC_PLAYER_LEVEL_UP
        /// is renumbered, LEVEL_UP follows it once dependents are rebuilt.
        /// </summary>
        public const int LEVEL_UP = EVENT_LOGIC_PLAYER_LEVEL_UP;
        public const int BuyFashionSuccess = EVENT_LOGIC_BUY_FASHION_SUCCEED;
        public const int EquipAuxiliaryPetSuccess = EVENT_LOGIC_PLAYER_CHANGE_AUXILIARY_PET;
        public const int EquipWingSuccess = EVENT_LOGIC_PLAYER_CHANGE_WING;
        public const int EquipMountChanged = EVENT_LOGIC_PLAYER_CHANGE_MOUNT;
        public const int GET_OTHER_PLAY_INFO = EVENT_LOGIC_OTHER_PLAYER_INFO;
        /// <summary>
        /// Both this and PLAYER_INFO_CHANGE resolve to 3111 through
        /// EVENT_UI_UPDATE_PLAYER_INFO_DATA. Code cannot tell the two apart from the value alone.
        /// </summary>
        public const int GET_PLAYER_INFO = EVENT_UI_UPDATE_PLAYER_INFO_DATA;
        public const int PLAYER_INFO_CHANGE = EVENT_UI_UPDATE_PLAYER_INFO_DATA;
        /// <summary>
        /// This resolves to CORE_PHYSICALPOWER (1024). UPDATE_PHYSICAL_POWERE on the next line
        /// resolves to 3115, so the two are not interchangeable.
        /// </summary>
        public const int PLAYER_PHYSICALPOWER_CHANGE = CORE_PHYSICALPOWER;
        public const int UPDATE_PHYSICAL_POWERE = EVENT_UI_UPDATE_PHYSICALPOWER;
        /// <summary>
        /// Resolves to EVENT_VIP_LEVEL_CHANG, which is 3504.
        /// </summary>
        public const int VIP_LEVEL_CHANGE = EVENT_VIP_LEVEL_CHANG;
        public const int NEW_TITLE = EVENT_GET_TITLE_REMIND;
        public const int NEED_UPDATEEFFECT = EVENT_GET_TITLE_SHOW_COMBAT_EFFECT;
        public const int ShowBigExpress = EVENT_SHOW_BIG_EXPRESSION;
        public const int FinishShare = EVENT_UI_SHARE_SUCESS;
        /// <summary>
        /// 7098–7104 are literal numbers, not aliases. They sit just above the 7001–7097 run that
        /// follows, so a new number here must avoid both groups.
        /// </summary>
        public const int AfterShow_EffectPercentage = 7098;
        public const int BagFashionChanged = 7099;
        public const int CheckShareStatus = 7100;
        public const int EXP_UP_WHEN_GET_TITLE = 7101;
        public const int FINISH_SHARE_PANEL = 7102;
        public const int RefreshShareState = 7103;
        public const int UpDateMyMarryState = 7104;
        /// <summary>Events of the holder classes (QEventHolders.cs) with no number of their own above; 7001 up.</summary>
        public const int EVENT_BTN_SEND_CD_MSG = 7001;
        /// <summary>
        /// The 7001–7097 run skips 7006, 7037, 7044, 7050, 7052, 7053, 7055, 7056, 7060, 7066, 7067
        /// and 7083. No other constant in the class holds these numbers.
        /// </summary>
        public const int EVENT_CHECK_ALL_PLAYER_COMBAT_EFFECTIVENESS = 7002;
        public const int EVENT_COLLECTION_NPC_TEAM_GET_MONSTER_BOSS_DATA = 7003;
        public const int EVENT_COMBAT_RESULT_CLOSED = 7004;
        public const int EVENT_CREATE_TEAM = 7005;
        public const int EVENT_CHAT_LINK_HANDLE = 7007;
        public const int EVENT_DEFRIENDEVENT = 7008;
        public const int EVENT_ENABLE_HEADINFO = 7009;
        public const int EVENT_FIND_PATH_HAS_ARRIVED = 7010;
        public const int EVENT_FIXED_UPDATE_SECONDS = 7011;
        public const int EVENT_GET_EXP_SHOW = 7012;
        public const int EVENT_GET_TASK_INFORESPONSE = 7013;
        public const int EVENT_GUILD_CAMP_INFO_UPDATED = 7014;
        public const int EVENT_GUILD_FIGHT_COLLECT_WONDERFUL_BOX = 7015;
        public const int EVENT_GUILD_STATUS_CGANGE = 7016;
        public const int EVENT_HIDE_PET_IMPROVE_REMIND = 7017;
        public const int EVENT_IN_CAMP_FIRE_UPDATE_EXP = 7018;
        public const int EVENT_LEVELUPTIMES_CHANAGED = 7019;
        public const int EVENT_MAP_ACTOR_SHOW_CHANGE = 7020;
        public const int EVENT_MAP_CHANGE_TRANSFORMATION = 7021;
        public const int EVENT_MAP_CHOOSED_ACTOR = 7022;
        public const int EVENT_MAP_ENTER_CAMERA = 7023;
        public const int EVENT_MAP_PRELOADED_CAMERA = 7024;
        public const int EVENT_MOVE_TO_NPCTIMER_EVENT = 7025;
        public const int EVENT_NEW_PLAYER_GUIDE_STEP = 7026;
        public const int EVENT_PLAYER_HEAD_STATE_TIMER = 7027;
        public const int EVENT_PREPARE_DESTROY_INTERNAL_DATA = 7028;
        public const int EVENT_PET_HEAD_ENABLE = 7029;
        public const int EVENT_REFRESH_MAPSCENE_BUTTON_STATE = 7030;
        public const int EVENT_RENAME_COMPLETE = 7031;
        public const int EVENT_REQUEST_NEXT_TREASURE_FLOOR = 7032;
        /// <summary>
        /// 7033 differs from EVENT_REAL_PVP_UPDATE_MATCHED_PLAYER_COUNT (2311), so each reaches
        /// only code keyed to its own number.
        /// </summary>
        public const int EVENT_REAL_PVP_MATCHED_PLAYER_COUNT_CHANGE = 7033;
        public const int EVENT_REFRESH_MOUNT_STATE = 7034;
        public const int EVENT_REMOVE_LOCK = 7035;
        public const int EVENT_SEND_MOUNT_CHANGESTATE_TOSERVER = 7036;
        public const int EVENT_SEND_QGUILD_FIGHT_BUY_TOKEN_REMAINDER = 7038;
        public const int EVENT_SEND_QUICK_BUY_SUCCESS = 7039;
        public const int EVENT_SHOW_COMPARE_NOTES = 7040;
        public const int EVENT_SHOW_MARK_REMIND = 7041;
        /// <summary>
        /// 7042 is separate from both count-task values in the task run, 1407 and 1416.
        /// </summary>
        public const int EVENT_TASK_COUNTTASK_SATISFY_PROGRESS_CHANGE = 7042;
        public const int EVENT_UI_OPEN_TEAM_REQUEST_MESSAGE_BOX = 7043;
        public const int EVENT_UI_CAN_TOUCH = 7045;
        public const int EVENT_UPDATA_RE_SET_STATE = 7046;
        public const int EVENT_UPDATE_FUNCTION_BTN_ORDER = 7047;
        public const int EVENT_UPDATE_TEAM_INFO = 7048;
        public const int EVENT_UPDATE_TEAM_OPERATION = 7049;
        public const int EVENT_COMPOSE_PET_CLICKED = 7051;
        public const int EVENT_JOYSTICK_REFRESH_PLAYER_POTENTIAL_VALUE = 7054;
        public const int EVENT_OPEN_ACHIEVEMENT_PROMPTS_VIEW = 7057;
        public const int EVENT_PET_BUY_GRID_RESPONSE = 7058;
        public const int EVENT_PET_CHANGPLACE = 7059;
        public const int EVENT_REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM = 7061;
        public const int EVENT_REMIND_REFRESH_SPECPAGEPANEL_COMPONENITEM_FRAMING = 7062;
        public const int EVENT_REMIND_UPDATE = 7063;
        public const int EVENT_UPDATE_COLLECT_CARD = 7064;
        public const int EVENT_UPDATE_NEW_REMIND_STATE = 7065;
        public const int EVENT_ON_FREE_CAP_REGULAR_CHECK = 7068;
        public const int EVENT_PLAYER_CHANGE = 7069;
        public const int EVENT_QEVENT_HANDLE_FX_GAME = 7070;
        public const int EVENT_QEVENT_UPDATE_GUARDIAN_NUM = 7071;
        /// <summary>
        /// The EVENT_FIGHT_ values 7072–7075 share the prefix with the 1501–1562 combat run but lie
        /// in the 70xx range. A test over the combat run excludes them.
        /// </summary>
        public const int EVENT_FIGHT_DO_RESET_FLAG = 7072;
        public const int EVENT_FIGHT_RESUME_RESPONSE = 7073;
        public const int EVENT_FIGHT_SKILL_TITLE = 7074;
        public const int EVENT_FIGHT_SWAP_VIEW = 7075;
        public const int EVENT_GUILD_MEMBER_SCIENCE_DATA_GET = 7076;
        public const int EVENT_RESULT_ON_JUMP_TO_OTHER_LEVEL = 7077;
        public const int EVENT_RESULT_PLAY_PLAYER_ANIMATION_DELAY = 7078;
        public const int EVENT_SET_TOP_VIEW_DEPTH = 7079;
        public const int EVENT_EGE_EVT_CHAT_PRIVATE_OPEN_RETRO_UI = 7080;
        public const int EVENT_FINISH_PLAYERBASICTALK = 7081;
        public const int EVENT_SORT_PET = 7082;
        public const int EVENT_E_EVENT_CHECK_REFRESH_TASK = 7084;
        public const int EVENT_E_EVENT_MESSAGE_TIPS_CREATE = 7085;
        public const int EVENT_E_GAME_EVENT_GUILD_CHALLENGE = 7086;
        public const int EVENT_QEVENT_RECHARGEACTIVITY_RECHARGEWING = 7087;
        public const int EVENT_GUILD_MEMBER_LIST_QUERY_GOT = 7088;
        /// <summary>
        /// 7089 is separate from EVENT_FIGHT_SHOW_DAMAGE (1527).
        /// </summary>
        public const int EVENT_FLOATING_TEXT = 7089;
        public const int EVENT_RARE_MONSTER_COMBAT_ENDED = 7090;
        public const int EVENT_GUILD_EVENT_TYPE = 7091;
        public const int EVENT_TASK_DO_IT_NOW = 7092;
        public const int EVENT_GET_WING_LIST = 7093;
        public const int EVENT_UPDATE_DETAIL = 7094;
        public const int EVENT_FAST_TIMER_EVENTS_DELAY_SOUND = 7095;
        public const int EVENT_MAP_SCENE_COLLECT_BOX = 7096;
        /// <summary>
        /// 7097 ends this run, and 7098 is already AfterShow_EffectPercentage. A new number here
        /// needs one of the skipped values or 7105 and above.
        /// </summary>
        public const int EVENT_MAP_SCENE_COLLECT_TREASURE_MAP = 7097;
        #endregion
    }
}
