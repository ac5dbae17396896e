/*
 * Gathers the client's shared settings in one static class. Compile-time constants hold config
 * ids, effect asset names, folder paths, and bone and animation names. Static switches start with
 * fixed values that other code may overwrite. Unity layer numbers are resolved once, when the type
 * initializes. Lazily loaded values each sit in a private field that starts at -1; on a read while
 * that field is still below its threshold, the property asks LuaScriptMgr.Instance.GetConst or
 * CfgManager for the value and stores it, so later reads return the cached value. The
 * login-related properties read platformType, so it must be assigned before they are used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Has only const and static members, so an instance of this class carries no data of its own;
    /// all state lives on the type and is shared process-wide.
    /// </summary>
    public class GameConfig
    {
        /// <summary>
        /// Like every const here, this value is copied into the calling code when it compiles, so
        /// changing it means rebuilding that code; the static fields further down are read at run
        /// time instead.
        /// </summary>
        public const float HEART_BEAT_TIME = 10f;                           // 心跳间隔时间
        /// <summary>
        /// Also sets the length of EncryptNum below, so resizing that array goes through this
        /// constant; being a byte, it cannot exceed 255.
        /// </summary>
        public const byte EncryptLength = 59;                               // 解密数组长度

        /// <summary>
        /// Width and height form a 0.4 by 2.0 reference size, a 1:5 ratio between the two.
        /// </summary>
        public const float STANDARD_HERO_WIDTH = 0.4f;
        public const float STANDARD_HERO_HEIGHT = 2.0f;

        /// <summary>
        /// A large but finite float, so adding it to or comparing it with other times never
        /// produces float infinity.
        /// </summary>
        public const float INFINITI_TIME = 999999.0f;                   // 无限大的时间
        public const int MISC_FIND_PATH_SPEED_ID = 220000;

        public const int TWISTED_EGG_ROLL = 217001;    //怪怪吞噬道具卷轴的配置编号，
		#region Const Material CfgId
		public const int MATERIAL_CFGID_PET_SOUL = 209101;
		/// <summary>
		/// Each FIRST/LAST pair names both ends of an id span; counting both ends, 211029 to 211052
		/// covers 24 ids and 201001 to 201013 covers 13.
		/// </summary>
		public const int MATERIAL_CFGID_FIRST_CUILIAN = 211029;
		public const int MATERIAL_CFGID_LAST_CUILIAN = 211052;
		public const int MATERIAL_CFGID_FIRST_SPECIAL_KEY = 201001;
		public const int MATERIAL_CFGID_LAST_SPECIAL_KEY = 201013;
        public const int MATERIAL_CFGID_WEDDING_RING = 227001; //结婚戒指的ID
		#endregion

        public const string AssetBundle_Hero_Face = "1_HeroFace";
        public const string AssetBundle_Beast_Face = "5_BeastFace";

        // Misc
        public const int MISC_PVP_OPEN_TIME = 290001;
        public const int MISC_PVP_DROP = 290010;
        public const int MISC_TOTEM_NEED_ESSENCE = 310001;           //图腾需要精华数量
        public const int MISC_KILL_RECOVERY_ENERTY = 100011;		// 击杀怪物回复体力
        public const int MISC_WORLD_CHAT_LV_LIMIT = 210601;	 	    // 世界聊天权限    
        public const int MISC_PRIATE_CHAT_LV_LIMIT = 210602;	    // 私聊聊天权限        
        public const int TONGLING_STONE_CFG_ID = 205001;		    // 通灵水晶编号  
        public const int MISC_MAP_EXP_COMBAT_CYCLE_ID = 380003;	    // 地图挂机副本通关时间
        public const int BEAST_SOUL_START_ID = 204001;			    // 兽魂配置起始编号
        public const int OPENEGG_TOKEN_COST_CFG_ID = 200003;	    // 宠物蛋代币消耗单次
        public const int OPENEGG_TOKEN10_COST_CFG_ID = 200004;	    // 宠物蛋代币消耗十次
        public const int MISC_OPENEGG_REFRESH_TIME = 400003;		// 砸蛋特价刷新时间
        public const int MISC_DISABLE_NEWBIE_GUIDE = 500001;	    // 是否禁用新手引导
        public const int MISC_TRADE_ITEM_ALERT_COST = 250005;	    // 交易所上架要消耗红色提示的珍品品级
        public const int MISC_FALLEN_WALFARE_OPEN_BOX_TIME = 620004;//沉沦福利开启宝箱一次消耗
        public const int MISC_TREASURE_MAP_OPEN_BOX_TIME = 590002;	// 藏宝图开启宝箱时间

        /// <summary>
        /// Each MIN/MAX pair bounds an idle duration: 20 to 40 for actors and 8 to 12 for NPCs;
        /// keep each MIN no greater than its MAX.
        /// </summary>
        public const float MISC_ACTOR_IDLE_TIME_MIN = 20.0f;	    // 最小发呆时间
        public const float MISC_ACTOR_IDLE_TIME_MAX = 40.0f;	    // 最大发呆时间

        public const float MISC_NPC_IDLE_TIME_MIN = 8.0f;           // 最小发呆时间
        public const float MISC_NPC_IDLE_TIME_MAX = 12.0f;	        // 最大发呆时间

        // Combat
        public const int COMBAT_EFFECT_ADD_DAMAGE_WHEN_LOW_HP = 10011; // 基础5%减伤，英雄15%对BOSS增伤
        public const int COMBAT_EFFECT_GUARDIAN12_LINE1      = 1395; // 攻击敌方单体目标自然类图腾
        public const int COMBAT_EFFECT_GUARDIAN12_LINE2  = 1396; // 攻击敌方多个目标自然类图腾

        // Fx
        public const int FX_TYPE_Character = 1;
        /// <summary>
        /// The type codes 1 to 3 line up by name with the PATH_Character_FX, PATH_Scene_FX and
        /// PATH_UI_FX folders below.
        /// </summary>
        public const int FX_TYPE_Scene = 2;
        public const int FX_TYPE_UI = 3;

        /// <summary>
        /// Integer effect ids, unlike the string asset names that make up most of the effect
        /// constants.
        /// </summary>
        public const int FX_6_gedang = 467;
        public const int FX_6_shanbi = 468;


        /// <summary>
        /// Every folder prefix ends in a slash, so an asset name can be appended directly; for
        /// example, PATH_Character_FX plus FX_6_fx_run gives Effect/Character_FX/6_fx_run_fx.
        /// </summary>
        public const string PATH_Character_FX = "Effect/Character_FX/";
        public const string PATH_Scene_FX = "Effect/Scene_FX/";
        public const string PATH_UI_FX = "Effect/UI_FX/";
        public const string PATH_UI_ATLAS = "Atlas/";

        public const string FX_6_fx_run = "6_fx_run_fx";
        public const string FX_6_shuaxin = "6_shuaxin_fx";
        public const string FX_8_yuanmao_01 = "8_yuanmao_01";
        public const string FX_8_tonglingxuanzhuan_01 = "8_tonglingxuanzhuan_01";// 白色坐骑通灵出场动画
        public const string FX_8_xinqingdian_02 = "8_xinqingdian_02";// 绿色坐骑通灵出场动画
        public const string FX_8_xinqingdian_03 = "8_xinqingdian_03";// 蓝色坐骑通灵出场动画
        public const string FX_8_xinqingdian_04 = "8_xinqingdian_04";// 紫色坐骑通灵出场动画
        public const string FX_8_fenyin = "8_fenyin";
        public const string FX_8_fenyin02 = "8_fenyin02";
        public const string FX_8_CW_ronglian_01 = "8_CW_ronglian_01";
        public const string FX_8_CW_ronglian_02 = "8_CW_ronglian_02";
        public const string FX_8_open = "8_open";//图腾界面打开时播放
        public const string FX_8_niudong_01 = "8_niudong_01";//图腾界面打开时播放
        public const string FX_8_HUD_CDshijian_01 = "8_HUD_CDshijian_01";// 亲友PVP挑战倒计时
        public const string FX_1_xiaojingling_01 = "1_xiaojingling_01";
        public const string FX_8_jiaodiyanwu = "8_jiaodiyanwu";
        public const string FX_8_BZ_jiaodifazhen_01 = "8_BZ_jiaodifazhen_01";
        public const string FX_8_jiaodiguanghuan = "8_jiaodiguanghuan";
        public const string FX_8_BZ_xuanzhong_01 = "8_BZ_xuanzhong_01";
        public const string FX_8_CW_ronglian_03 = "8_CW_ronglian_03";
        public const string FX_8_CW_fazhen_02 = "8_CW_fazhen_02";
        public const string FX_8_CW_fushiposui_01 = "8_CW_fushiposui_01";
        public const string FX_8_CW_fushiposui_02 = "8_CW_fushiposui_02";
        public const string FX_8_CW_fushi_01 = "8_CW_fushi_01";
        public const string FX_8_CW_fushi_02 = "8_CW_fushi_02";

        //图腾界面打开时播放
        public const string FX_8_tuteng_tisheng_02_01 = "8_tuteng_tisheng_02_01"; //开始时间

        /// <summary>
        /// The bracketed spans on this sequence join end to start: 000-110, 110-128, 128-153, then
        /// 153-185, the value given for the end.
        /// </summary>
        public const string FX_8_tuteng_tisheng_02_02 = "8_tuteng_tisheng_02_02"; //进（000-110）

        public const string FX_8_tuteng_tisheng_02_03 = "8_tuteng_tisheng_02_03"; //循环（110-128）

        public const string FX_8_tuteng_tisheng_02_04 = "8_tuteng_tisheng_02_04"; //出（128-153）

        public const string FX_8_tuteng_tisheng_02_05 = "8_tuteng_tisheng_02_05"; //归（153-185）

        public const string FX_8_tuteng_tisheng_02_06 = "8_tuteng_tisheng_02_05"; //结束时间（185）
                                                                                  //图腾界面打开时播放
        public const string FX_8_tuteng_tisheng_01_01 = "8_tuteng_tisheng_01_01"; //开始时间

        public const string FX_8_tuteng_tisheng_01_02 = "8_tuteng_tisheng_01_02"; //进（000-118）

        public const string FX_8_tuteng_tisheng_01_03 = "8_tuteng_tisheng_01_03"; //循环（118-146）

        public const string FX_8_tuteng_tisheng_01_04 = "8_tuteng_tisheng_01_04"; //出（145-161）

        public const string FX_8_tuteng_tisheng_01_05 = "8_tuteng_tisheng_01_05"; //归（161-188）

        public const string FX_8_tuteng_tisheng_01_06 = "8_tuteng_tisheng_01_05"; //结束时间（188）

        public const string FX_8_jifenrenwu = "8_jifenrenwu";//加钱

        //晶能PVP开场动画
        public const string FX_8_AdvancedPVP_fx = "8_AdvancedPVP_fx";// 开场01
        public const string FX_8_AdvancedPVP_02 = "8_AdvancedPVP_02";// 2秒 开场02
        public const string FX_8_AdvancedPVP_up = "8_AdvancedPVP_up";// 5秒 开场03

        //晶能PVP战斗结束
        public const string FX_8_UI_zhanshi01 = "8_UI_zhanshi01";
        public const string FX_8_UI_zhanshi02 = "8_UI_zhanshi02";

        public const string FX_8_tuteng_arrow = "8_UI_Arrow";

        public const string FX_8_jiedian_02 = "8_jiedian_02"; // 小地图当前地图场景节点ICON特效
        public const string FX_8_mubiao_01 = "8_mubiao_01"; // 小地图玩家朝向箭头

        //天空城五，六，七
        public const string FX_8_JM_kaiqibaodian_02 = "8_JM_kaiqibaodian_02";
        public const string FX_8_JM_kaiqibaodian_01 = "8_JM_kaiqibaodian_01";
        public const string FX_8_JM_kaiqi_02 = "8_JM_kaiqi_02";

        public const string FX_8_UI_Map_btns02 = "8_UI_Map_btns02";

        //最强最劲炸弹扔
        //自身无敌/（开始）
        public const string FX_8_ZaDan_begin = "8_ZaDan_begin";
        //不同种类果子在不同地方有一个攻击成功的动画/(攻击)
        public const string FX_8_ZaDan_attack = "8_ZaDan_attack";
        //头部撞击的动画/（击中）
        public const string FX_8_ZaDan_hit01 = "8_ZaDan_hit01";
        public const string FX_8_ZaDan_hit02 = "8_ZaDan_hit02";

        public const string FX_8_beijing_01 = "8_beijing_01";
        public const string FX_8_beijing_02 = "8_beijing_02";
        public const string FX_8_Common_Rotation = "8_Common_Rotation"; // 通用圆环旋转动画

        public const string FX_8_baoxiang = "8_baoxiang";//8图腾界面宝珠放上去的特效

        public const string FX_8_UI_SkillUpgrade02 = "8_UI_SkillUpgrade02";
        public const string FX_8_UI_SkillUpgrade = "8_UI_SkillUpgrade";//技能书激活

        //15_天空之城锁特效
        public const string FX_fx_xuanren01 = "fx_xuanren01";
        public const string FX_fx_xuanren02 = "fx_xuanren02";

        // 神装集活动
        public const string FX_8_FS_saoguang_01 = "8_FS_saoguang_01";
        public const string FX_8_FS_saoguangbao_01 = "8_FS_saoguangbao_01";
        public const string FX_8_Frame = "8_Frame";
        public const string FX_8_SJ_baodian_01 = "8_SJ_baodian_01";
        public const string FX_8_SJ_tuowei_01 = "8_SJ_tuowei_01";

        // 战斗,点评,图标特效
        public const string FX_8_ZD_zhandoujiesuan_01 = "8_ZD_zhandoujiesuan_01";
        public const string FX_8_UI_Result_UE01 = "8_UI_Result_UE01";
        public const string FX_8_UI_Result_UE02 = "8_UI_Result_UE02";
        public const string FX_8_zhujiemian_01 = "8_zhujiemian_01";
        public const string FX_8_UI_Login_01 = "8_UI_Login_01";
        public const string FX_8_ZB_shengji_01 = "8_ZB_shengji_01"; // 装备升级
        public const string FX_8_ZB_baodian_01 = "8_ZB_baodian_01";

        // 炼金和装备界面淬炼
        public const string FX_8_cuilianchenggong_01 = "8_cuilianchenggong_01";
        public const string FX_8_cuilianxian_01 = "8_cuilianxian_01";
        public const string FX_8_ui_cuilian = "8_ui_cuilian";
        public const string FX_8_UI_cuilian02 = "8_UI_cuilian02";
        public const string FX_8_UI_cuilianbeijing = "8_UI_cuilianbeijing";

        // 宝石界面镶嵌
        public const string FX_8_SJ_xiangqian_01 = "8_SJ_xiangqian_01";

        // 装备炼金刀人
        public const string FX_8_BJ_daoren_01 = "8_BJ_daoren_01";
        public const string FX_8_BJ_shijian_01 = "8_BJ_shijian_01";

        //幻武技——选人进战斗界面
        public const string FX_2_SkillSelect = "2_SkillSelect";
        public const string FX_2_TuTeng_ChongWu = "2_TuTeng_ChongWu";
        public const string FX_2_TuTeng_RenWu = "2_TuTeng_RenWu";

        // 战斗飘字特效
        public const string FX_8_ZD_shanbi = "8_ZD_shanbi";
        public const string FX_8_ZD_baoji = "8_ZD_baoji";
        public const string FX_8_ZD_gedang = "8_ZD_gedang";
        public const string FX_8_ZD_fantan = "8_ZD_fantan";
        public const string FX_8_ZD_xishou = "8_ZD_xishou";
        public const string FX_8_ZD_mianyi = "8_ZD_mianyi";
        public const string FX_8_ZD_tiebi = "8_ZD_tiebi";
        public const string FX_8_ZD_juesha = "8_ZD_juesha";
        public const string FX_8_ZD_busi = "8_ZD_busi";
        public const string FX_8_ZD_zhufu = "8_ZD_zhufu";
        //战斗动画光效
        public const string FX_2zhandoujiaodi02 = "2_zhandoujiaodi02";

        public const string FX_8_Stop = "8_STOP";
        /// <summary>
        /// A float length stored beside the string name of the effect it describes.
        /// </summary>
        public const float FX_8_Stop_length = 1;

        // 寻路特效
        public const string FX_UI_Map_SceneName = "8_ui_main_hud";
        public const string FX_UI_Map_Change = "2_ChuanSongJueSe_01_fx"; // 传送场景淡入时的传送阵all
        /// <summary>
        /// Change_Length, Fade_Delay and Fade_Time describe one timeline: fading starts at 1 s and
        /// finishes at 1 + 0.5 = 1.5 s, which is 0.5 s before the 2 s length runs out.
        /// </summary>
        public const float FX_UI_Map_Change_Length = 2;
        public const float FX_UI_Map_Change_Fade_Delay = 1; // 1秒后开始淡入效果
        public const float FX_UI_Map_Change_Fade_Time = 0.5f; // 淡入时长0.5秒

        //新手引导
        public const string FX_UI_New_Guide_Formation_1 = "8_ui_buzheng";
        public const string FX_UI_New_Guide_Formation_2 = "8_ui_buzheng02";
        public const string FX_UI_New_Guide_Formation_3 = "8_ui_buzheng03";

        //技能提示特效
        public const string FX_UI_SKILL_NAME_L = "8_uiskill03";
        public const string FX_UI_SKILL_NAME_R = "8_uiskill04";
        public const string FX_UI_SKILL_NAME_SL = "8_uiskill05";
        public const string FX_UI_SKILL_NAME_SR = "8_uiskill06";

        //魔王警告
        public const string FX_UI_FIGHT_WARNING = "8_boss_sg";

        //魔王怒气飞入特效
        public const string FX_UI_FIGHT_FLY_ENERGY = "8_DieFire";
        /// <summary>
        /// Holds the same asset string as FX_8_xinqingdian_04, so both constants name one asset.
        /// </summary>
        public const string FX_UI_FIGHT_FLY_ENERGY_CRIT = "8_xinqingdian_04";

        //悟性宠物
        //缓慢扔出小体力球
        public const string FX_UI_ENERGY_01 = "8_fzLiangbai01_fx";

        //形象图标宠物能力培养特效
        public const string FX_8_PETRESULT_FX = "8_PetResult_fx";//培养后
        public const string FX_8_PETRESULT02_FX = "8_PetResult02_fx";//培养前

        //召唤IN流光
        public const string FX_8_jinbiui_fx = "8_jinbiui_fx";

        //召唤金币X10特效
        public const string FX_8_JinbiX10 = "8_JinbiX10";

        //召唤宠物吼天连线连到问号动画
        public const string FX_8_wenhao_2 = "8_wenhao_2";

        //召唤界面的刷新动画
        public const string FX_8_renwushuaxin = "8_renwushuaxin";

        //限时召唤界面一次和十次，广告特效
        public const string Fx_8_AdTipsAutoFly = "8_UI_AdTipsAutoFly";
        public const string Fx_8_AdTipsAutoThree = "8_UI_AdTipsAutoThree";

        // 装备界面进阶特效
        public const string Fx_8_jinzhu = "8_jinzhu";
        //图腾的一键分享会有一个特效
        public const string Fx_8_fenxiang = "8_fenxiang";
        //8_RealPVP_starup 5个星星升起来
        public const string FX_8_starup = "8_starup";
        //8_RealPVP_star 逐个星星点亮
        public const string FX_8_RealPVP_star = "8_RealPVP_star";
        //8_PetResult_fx 宠物界面形象点开时播放
        public const string FX_8_UI_PetResult = "8_UI_PetResult";
        //3个兽魂灵魂石灌兽魂界面，吸灵左动移动 a 届时魂流A点播放/d到C点播放
        public const string FX_UI_LeftSoulExchange = "UI_PetSoul_path_lv_fx";
        public const string FX_UI_RightSoulExchange = "UI_PetSoul_path_lan_fx";
        //3个兽魂灵魂石灌兽魂界面，吸灵左动移动 A 结束到B时播放/D结束到C时播放
        public const string FX_UI_LeftSoulExchangeEnd = "UI_PetSoul_hit_lv_fx";
        public const string FX_UI_RightSoulExchangeEnd = "UI_PetSoul_hit_lan_fx";

        //沉沦福利的活动界面恢复生命值，以及护盾的状态
        public const string FX_CityRuins_RecoverHp = "6_huixue_01_fx";
        public const string FX_CityRuins_ProtectionState = "6_hudun_01_fx";

        //获得经验的时候会有三秒的buff
        public const string FX_FallenWelfare_GetExp = "6_pengquanbuff_fx";

        //死亡复活等界面的怪怪飞行动画
        public const string FX_Fight_DeadFly = "6_jifei_1_fx";

        /// <summary>
        /// An integer id kept beside the FX_Fight_DeadFly asset name; it is a separate value, not
        /// derived from that name.
        /// </summary>
        public const int FX_Fight_DeadFlyEffectId = 10007;

        //8_FZ_anzhuang_01 暗影封印装备界面，装备选择完毕后直接调用, 播一次
        public const string FX_SignetUI_Equip = "8_FZ_anzhuang_01_fx";
        // 8_FZ_shengji_01 暗影封印，当连载3、4、5种形态时，中间三角形的部件本身升级时播放 
        public const string FX_SignetUI_Upgrade_1 = "8_FZ_shengji_01_fx";
        // 8_FZ_shengji_02 暗影封印，当只有1、2种形态时，只播此特效，
        public const string FX_SignetUI_Upgrade_2 = "8_FZ_shengji_02_fx";
        // 8_FZ_tunshi_01 暗影封印，所有部件进中间三角形时播放一次
        public const string FX_SignetUI_Devour = "8_FZ_tunshi_01_fx";
        //红包喷出来的特效
        public const string FX_UI_RedPacket_01 = "UI_RedPacket_01";

        //战斗前的倒计时
        public const string FX_CombatWaitFx = "8_zhunbei_01";
		/// <summary>
		/// The wait, ready and start effects share one name stem and are numbered 01 to 03 in the
		/// order the constant names give.
		/// </summary>
		public const string FX_CombatReadyFx = "8_zhunbei_02";
		public const string FX_CombatStartFx = "8_zhunbei_03";
        //金额飞金币特效
        public const string FX_8_UI_GOLD = "8_UI_GOLD";
        //神装界面狂暴特效
        public const string FX_8_KUANGBAO = "8_kuangbao";
        //神装界面闪电球动画
        public const string FX_GUARDIAN_11_SUMMON = "4_ShouHuZheZhangYu_skill_a04_star_fx";
        //抽取兽魂特效
        public const string UI_Fx_8_UI_Result_saoguang_01 = "8_UI_Result_saoguang_01";
        public const string Transformation_End = "4_zuoqi_chusheng01_fx";
        public const string UI_Fx_8_GemQuickCompose_01 = "8_UI_GemQuickCompose_01"; //宝石一键合成
        public const string UI_Fx_8_GemCarve_01 = "8_UI_GemCarve_01"; //宝石一键雕刻

        /// <summary>
        /// Bone and animation names are case-sensitive strings, so each must be spelled exactly
        /// like the name it is compared with.
        /// </summary>
        public const string Bone_Root = "Root";
        public const string Bone_Head = "Head";
        public const string Bone_LeftWeapon = "LeftWeapon";
        public const string Bone_RightWeapon = "RightWeapon";

        public const string Animation_Idle = "idle";
        public const string Animation_Run = "run_normal";
        public const string Animation_FightIdle = "fight_idle";
        public const string Animation_FightAttack = "attack";
        public const string Animation_FightDead = "dead";
        public const string Animation_FightHurt = "hurt_normal";
        public const string Animation_FightRun = "run";
        /// <summary>
        /// Shares the clip name "idle" with Animation_Idle, so both constants pick the same clip.
        /// </summary>
        public const string Animation_FightDrag = "idle";
        public const string Animation_FightSitIdle = "sit_idle";
        public const string Animation_FightIceIdle = "ice_idle";
        public const string Animation_FightBegin = "begin";

        public const int CombatId_PvpLadder = 11;
        public const int CombatId_AdvancedPvpQualifyingCombat = 12;//晶能PVP预选赛
        public const int CombatId_AdvancedPvpFinalCombat = 12;//晶能PVP决赛
        public const int CombatId_VirtualBattle = 13;//虚幻之战(光有这一种了)

        /// <summary>
        /// Never assigned in this class, so it holds the enum's default value until other code sets
        /// it; UseQYServerList, UseQYRechargeUI and NeedVerifyLogin all read it.
        /// </summary>
        public static LoginPlatformType platformType;
        public static bool UseBugly = false; // 是否使用Bugly接口
        public static bool UseShare = true; // 是否使用Share接口
        public static bool UseXG = true; // 是否使用信鸽接口
        public static bool UseTouristLogin = false; // 是否使用免费体验帐户登陆
        /// <summary>
        /// -1 means the version is not known yet; ResourceVersion uses the same sentinel.
        /// </summary>
        public static int Version = -1; // 后台版本号，发布后不能变
        public static int ResourceVersion = -1; // 资源版本号
        /// <summary>
        /// Null until assigned, since it has no initializer.
        /// </summary>
        public static string UrlResourceServer;
        public static bool OpenResourceDownload = false;
        /// <summary>
        /// Only the character switch starts on; the UI, scene, effect, sound, config and Lua
        /// switches all start off. Like every static bool here, any code can flip them.
        /// </summary>
        public static bool UseABCharacter = true;
        public static bool UseABUi = false; // 界面AB开关
        public static bool UseABScene = false; // 场景AB开关
        public static bool UseABFx = false; // 特效AB开关
        public static bool UseABSound = false; // 音效AB开关
        public static bool UseABConfig = false; // 配置AB开关
        public static bool UseABLua = false; // Lua打包开关

        /// <summary>
        /// Config packing encryption starts on, while Lua packing encryption starts off.
        /// </summary>
        public static bool ConfigEnctypt = true; // 配置打包加密开关
        public static bool LuaEnctypt = false; // lua打包加密开关

        /// <summary>
        /// Allocated with EncryptLength bytes when the type initializes. The field is public static
        /// and not readonly, so other code can fill its bytes or replace the whole array.
        /// </summary>
        public static byte[] EncryptNum = new byte[EncryptLength]; // 配置解密数组（占位，需填入实际密钥）

        /// <summary>
        /// Starts as English, overriding the enum default.
        /// </summary>
        public static CountryType countryType = CountryType.English;

        /// <summary>
        /// The numbering starts at 1, so 0, the default for an unset CountryType, matches none of
        /// the named members.
        /// </summary>
        public enum CountryType
        {
            ChinaPR = 1,
            HK_Macau = 2,
            Taiwan = 3,
            Korea = 4,
            Taiguo = 5,
            English = 6,//海外版支持
            Indonesia = 7,//印尼
            YueNan = 8//越南
        }

        /// <summary>
        /// Every cache field below starts at -1 to mean "not loaded". The matching property fills
        /// it on first read and returns the stored value afterwards.
        /// </summary>
        private static int beginnerMapId = -1; // 新手村ID
        private static int bossMapId = -1; // 魔王城ID
        private static int guildMapId = -1; // 公会场景ID
        private static int maxVipLevel = -1; // 玩家最高VIP等级
        private static float distanceNpcSq = -1; // NPC开始进行交互的距离
        private static float defaultCameraFOV = -1; // 设置正常情况下的视野广度
        private static float heroLiftTime1 = -1; // 在场景中英雄的存活时间
        private static float heroLiftTime2 = -1;
        private static float heroLiftTime3 = -1;
        private static float moveStampTime1 = -1; // 测试位移的延迟时间
        private static float moveStampTime2 = -1;
        private static float enterSceneDelay1 = -1; // 进入场景延迟时间
        private static float enterSceneDelay2 = -1;
        private static float enterSceneDelay3 = -1;
        private static int combat_id_guildfight = -1; // 公会战副本ID
        private static int combat_id_eternal_tower = -1; // 永恒之塔副本ID
        private static int eternal_tower_max_floor = -1; // 永恒之塔最高层数
        private static int common_popup_overtime = -1; // 弹窗超时时间
        private static int isChristmas = -1; // 是否是圣诞模式


        /// <summary>
        /// The static readonly layers are resolved by LayerMask.NameToLayer during type
        /// initialization, on first use of GameConfig. A layer name missing from the project's
        /// settings gives -1 here rather than an error.
        /// </summary>
        public static readonly int LAYER_UI_FX = LayerMask.NameToLayer("UI_FX");
        public static readonly int LAYER_UI = LayerMask.NameToLayer("UI"); // 业务UI层
        public static readonly int LAYER_UI_3D_BELOW = LayerMask.NameToLayer("UI_3D_BELOW"); // 业务UI层
        public static readonly int LAYER_UI_3D = LayerMask.NameToLayer("UI_3D"); // 业务UI层
        public static readonly int LAYER_FX = LayerMask.NameToLayer("TransparentFX"); // 特效层 Unity特效不能有透明部分
        public static readonly int LAYER_Actor = LayerMask.NameToLayer("Actor"); // 角色层
        public static readonly int LAYER_Player = LayerMask.NameToLayer("Player"); // 玩家自己
        public static readonly int LAYER_Decor = LayerMask.NameToLayer("Decor"); // 障碍物
        public static readonly int LAYER_SmallObject = LayerMask.NameToLayer("SmallObject"); // 小障碍物,角色和小物件碰撞
        public static readonly int LAYER_BigObject = LayerMask.NameToLayer("BigObject"); // 大障碍物，角色和大物件碰撞
        public static readonly int LAYER_Object = LayerMask.NameToLayer("Object"); // 角色或者道具
        public static readonly int LAYER_Shadow = LayerMask.NameToLayer("Shadow");
        public static readonly int LAYER_Map = LayerMask.NameToLayer("Map"); // 背景地图,场景触发器 
        public static readonly int LAYER_Navigation = LayerMask.NameToLayer("Navigation"); // 导航面片
        public static readonly int LAYER_Skybox = LayerMask.NameToLayer("Skybox");

        /// <summary>
        /// The tags are plain static strings and not readonly, so any code can reassign them; they
        /// must equal the tag names defined in the Unity project.
        /// </summary>
        public static string TAG_Camera = "Camera";
        public static string TAG_Npc = "Npc";
        public static string TAG_PatrolNpc = "PatrolNpc";
        public static string TAG_Monster = "Monster";
        public static string TAG_OtherPlayer = "OtherPlayer";
        public static string TAG_Player = "Player";
        public static string TAG_Spark = "Spark";

        public static int BeginnerMapId   // 新手村ID
        {
            get
            {
                // The test is <= 0, not < 0, so a 0 coming back from Lua is not treated as cached
                // and the lookup runs again on the next read. BossMapId, GuildMapId and
                // MaxVipLevel use the same test.
                if (beginnerMapId <= 0)
                {
                    beginnerMapId = LuaScriptMgr.Instance.GetConst<int>("MAP_BEGINNER", 16);
                }
                return beginnerMapId;
            }
        }

        public static int BossMapId   // 魔王城ID
        {
            get
            {
                // Same pattern as BeginnerMapId, with the key MAP_BOSS and 200 as the second
                // argument.
                if (bossMapId <= 0)
                {
                    bossMapId = LuaScriptMgr.Instance.GetConst<int>("MAP_BOSS", 200);
                }
                return bossMapId;
            }
        }

        public static int GuildMapId   // 公会场景ID
        {
            get
            {
                if (guildMapId <= 0)
                {
                    // Reads Para1 of the MiscCfg row 230017 as text and parses it. int.Parse
                    // throws FormatException on text that is not a whole number; the field then
                    // stays -1, so the next read tries again.
                    guildMapId = int.Parse(CfgManager.GetConfigById<MiscCfg>(230017, false).Para1);
                }
                return guildMapId;
            }
        }


        public static int MaxVipLevel   // 玩家最高VIP等级
        {
            get
            {
                if (maxVipLevel <= 0)
                {
                    // Uses the <= 0 test as well, so the lookup repeats for as long as the result
                    // is 0 or below.
                    maxVipLevel = LuaScriptMgr.Instance.GetConst<int>("MAX_VIP_LEVEL", 15);
                }
                return maxVipLevel;
            }
        }

        public static float DistanceNpcSq   // NPC开始进行交互的距离
        {
            get
            {
                // From here on the test is < 0, so any non-negative result, including 0, is stored
                // after one lookup; only a negative result would be fetched again.
                if (distanceNpcSq < 0)
                {
                    distanceNpcSq = LuaScriptMgr.Instance.GetConst<float>("DISTANCE_NPC_SQ", 5f);
                }
                return distanceNpcSq;
            }
        }

        public static float DefaultCameraFOV   // 设置正常情况下的视野广度
        {
            get
            {
                if (defaultCameraFOV < 0)
                {
                    defaultCameraFOV = LuaScriptMgr.Instance.GetConst<float>("DEFAULT_CAMERA_FOV", 44f);
                }
                return defaultCameraFOV;
            }
        }

        /// <summary>
        /// The three hero life times follow one pattern with the keys HERO_LIFE_TIME1 to 3 and
        /// second arguments of 30, 60 and 90.
        /// </summary>
        public static float HeroLifeTime1   // 在场景中英雄的存活时间
        {
            get
            {
                if (heroLiftTime1 < 0)
                {
                    heroLiftTime1 = LuaScriptMgr.Instance.GetConst<float>("HERO_LIFE_TIME1", 30f);
                }
                return heroLiftTime1;
            }
        }

        public static float HeroLifeTime2
        {
            get
            {
                if (heroLiftTime2 < 0)
                {
                    heroLiftTime2 = LuaScriptMgr.Instance.GetConst<float>("HERO_LIFE_TIME2", 60f);
                }
                return heroLiftTime2;
            }
        }

        public static float HeroLifeTime3
        {
            get
            {
                if (heroLiftTime3 < 0)
                {
                    heroLiftTime3 = LuaScriptMgr.Instance.GetConst<float>("HERO_LIFE_TIME3", 90f);
                }
                return heroLiftTime3;
            }
        }

        /// <summary>
        /// The two move stamp times pass 5 and 1.5, and the three enter scene delays below pass 3,
        /// 1 and 1.5, each with its own key.
        /// </summary>
        public static float MoveStampTime1   // 测试位移的延迟时间
        {
            get
            {
                if (moveStampTime1 < 0)
                {
                    moveStampTime1 = LuaScriptMgr.Instance.GetConst<float>("MOVE_STAMP_TIME1", 5f);
                }
                return moveStampTime1;
            }
        }

        public static float MoveStampTime2
        {
            get
            {
                if (moveStampTime2 < 0)
                {
                    moveStampTime2 = LuaScriptMgr.Instance.GetConst<float>("MOVE_STAMP_TIME2", 1.5f);
                }
                return moveStampTime2;
            }
        }

        public static float EnterSceneDelay1   // 进入场景延迟时间
        {
            get
            {
                if (enterSceneDelay1 < 0)
                {
                    enterSceneDelay1 = LuaScriptMgr.Instance.GetConst<float>("ENTER_SCENE_DELAY1", 3f);
                }
                return enterSceneDelay1;
            }
        }

        public static float EnterSceneDelay2
        {
            get
            {
                if (enterSceneDelay2 < 0)
                {
                    enterSceneDelay2 = LuaScriptMgr.Instance.GetConst<float>("ENTER_SCENE_DELAY2", 1f);
                }
                return enterSceneDelay2;
            }
        }

        public static float EnterSceneDelay3
        {
            get
            {
                if (enterSceneDelay3 < 0)
                {
                    enterSceneDelay3 = LuaScriptMgr.Instance.GetConst<float>("ENTER_SCENE_DELAY3", 1.5f);
                }
                return enterSceneDelay3;
            }
        }

        /// <summary>
        /// The int properties from here use the &lt; 0 test, unlike the map and VIP ids above, so a
        /// stored 0 is kept.
        /// </summary>
        public static int CombatId_GuildBattle    // 公会战副本ID
        {
            get
            {
                if (combat_id_guildfight < 0)
                {
                    combat_id_guildfight = LuaScriptMgr.Instance.GetConst<int>("COMBATID_GUILDBATTLE", 55);
                }
                return combat_id_guildfight;
            }
        }

        public static int CombatId_EternalTower    // 永恒之塔副本ID
        {
            get
            {
                if (combat_id_eternal_tower < 0)
                {
                    combat_id_eternal_tower = LuaScriptMgr.Instance.GetConst<int>("COMBATID_ETERNALTOWER", 56);
                }
                return combat_id_eternal_tower;
            }
        }

        public static int EternalTowerMaxFloor     // 永恒之塔最高层数
        {
            get
            {
                if (eternal_tower_max_floor < 0)
                {
                    eternal_tower_max_floor = LuaScriptMgr.Instance.GetConst<int>("ETERNALTOWER_MAX_FLOOR", 80);
                }
                return eternal_tower_max_floor;
            }
        }

        public static int CommonPopupOvertime    // 弹窗超时时间
        {
            get
            {
                if (common_popup_overtime < 0)
                {
                    common_popup_overtime = LuaScriptMgr.Instance.GetConst<int>("COMMON_POPUP_OVERTIME", 20);
                }
                return common_popup_overtime;
            }
        }

        /// <summary>
        /// A public static array that is not readonly, so its four ids 14 to 17, or the array
        /// itself, can be changed by any code.
        /// </summary>
        public static int[] CombatId_CityRuins = { 14, 15, 16, 17 }; // 天空之城副本Id

        public static bool IsChristmas // 是否是圣诞模式
        {
            get
            {
                // The check runs only while the field is -1. Once it is set to 0 or 1 the result
                // is never recomputed, so the window opening or closing during a session does not
                // change the answer.
                if (isChristmas < 0)
                {
                    MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(220021, false);
                    // When row 220021 is missing, the field stays -1 and the property returns
                    // false; the lookup is then repeated on every read.
                    if (miscCfg != null)
                    {
                        // Convert.ToDateTime parses Para1 and Para2 as date strings and throws
                        // FormatException on text it cannot parse. Both bounds are then converted
                        // by QCommon.ConvertDateTimeInt and compared with GetCurrTime.
                        DateTime beginTime = Convert.ToDateTime(miscCfg.Para1);
                        int beginTimeInt = QCommon.ConvertDateTimeInt(beginTime);
                        DateTime endTime = Convert.ToDateTime(miscCfg.Para2);
                        int endTimeInt = QCommon.ConvertDateTimeInt(endTime);
                        int currentTime = QYGlobalData.Instance.GetCurrTime();
                        // Both comparisons are strict. With a begin of 1000 and an end of 2000, a
                        // current time of 1500 gives 1, while 1000 or 2000 exactly gives 0.
                        isChristmas = endTimeInt > currentTime && currentTime > beginTimeInt ? 1 : 0;
                    }
                }
                // A value of -1 or 0 both read as false.
                return isChristmas == 1;
            }
        }

        public static Vector3 ChangeProfile_AuxPet_Offset   // 转正界面宠物相对于主角的外部偏移
        {
            get
            {
                // Builds a fresh Vector3 on every read, so callers cannot change the stored offset
                // through the returned value.
                return new Vector3(-1.5f, 1f, -1.5f);
            }
        }

        public static bool UseQYServerList // 是否使用自带的服务器选择列表
        {
            get
            {
                // True only for LOGIN_WINDOWS, and UseQYRechargeUI below follows the same rule;
                // NeedVerifyLogin returns the opposite for the same platform check.
                if (platformType == LoginPlatformType.LOGIN_WINDOWS)
                    return true;
                else
                    return false;
            }
        }

        public static bool UseQYRechargeUI // 是否使用自带的充值界面
        {
            get
            {
                if (platformType == LoginPlatformType.LOGIN_WINDOWS)
                    return true;
                else
                    return false;
            }
        }

        public static bool NeedVerifyLogin // 登陆时是否需要验证
        {
            get
            {
                if (GameConfig.platformType == LoginPlatformType.LOGIN_WINDOWS)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Fixed at true regardless of platform; IsForeignVersion, IsShowLangKey and HasLangSpace
        /// are likewise fixed values exposed as properties.
        /// </summary>
        public static bool ShowChangeAccountBtn // 登陆设置界面是否退出按扭
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A shared, mutable list whose four entries keep the order PET, SPIRIT, BEAST_SOUL,
        /// SIGNET; any code holding it can add or remove entries for every user.
        /// </summary>
        public static List<QTradeCommonType> TradeCommonList = new List<QTradeCommonType>()
        {
            QTradeCommonType.PET,
            QTradeCommonType.SPIRIT,
            QTradeCommonType.BEAST_SOUL,
            QTradeCommonType.SIGNET,
        };

        public static bool IsForeignVersion // 是否是海外版本
        {
            get
            {
                return true;
            }
        }

        public static bool IsShowLangKey // 是否界面显示多语言key
        {
            get
            {
                return false;
            }
        }

        public static bool HasLangSpace
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Public static toggles with initial values only; other code can change them at run time.
        /// </summary>
        public static bool OpenSkillbookCompose = true;

        public static bool ShowFloatAndNotice = false; // 是否显示悬浮公告按钮
    }
}
