/*
 * Declares a fixed set of public static read-only string keys. Each value is shaped
 * "__Part_Part__", and its two parts are the upper-case field name written in mixed case, so
 * GEM_NAME holds "__Gem_Name__". No code here reads, writes or combines the keys; callers name a
 * field and get back its string. The fields are static readonly rather than const. Their values
 * are therefore set by the type's static initialization at runtime and are read from this type
 * instead of being copied into callers when they compile. No initializer refers to another field,
 * so the order of the declarations has no effect on any value.
 */
using MELVERIX;
namespace MELVERIX
{
    /// <summary>
    /// Only the constructor is an instance member; the rest are static fields. An instance
    /// therefore carries no state, and the keys are reached through the type name, as in
    /// LangConfig.MAIL_TITLE. Because the fields are not constants, they cannot serve as switch
    /// case labels or attribute arguments; callers that need that must compare against the field's
    /// value instead.
    /// </summary>
    public class LangConfig
    {
        /// <summary>
        /// Empty public parameterless constructor. If it were removed, C# would supply an
        /// equivalent default one, so `new LangConfig()` would still compile and would still
        /// produce an object with no state.
        /// </summary>
        public LangConfig()
        {
        }
        /// <summary>
        /// The single inner underscore splits the key into "HuntLibDesc" and "Desc". The value
        /// keeps mixed case while the field name is upper case. An ordinal, case-sensitive
        /// comparison against "__HUNTLIBDESC_DESC__" therefore fails, so use the field rather than
        /// a retyped string.
        /// </summary>
        static public readonly string HUNTLIBDESC_DESC = "__HuntLibDesc_Desc__"; /*目标描述*/
        /// <summary>
        /// QUESTION_ANSWER1 to QUESTION_ANSWER4 differ only in the digit before the trailing
        /// underscores: answer n is "__Question_Answer" + n + "__", and n = 4 gives this value.
        /// They are declared out of numeric order, which has no effect because nothing here indexes
        /// or iterates them.
        /// </summary>
        static public readonly string QUESTION_ANSWER4 = "__Question_Answer4__"; /*选项4*/
        /// <summary>
        /// ACTIVITYSUMMARY_ACTIVITYDESC1 and ACTIVITYSUMMARY_ACTIVITYDESC are separate keys whose
        /// values differ only by the "1". Editing one value leaves the other unchanged.
        /// </summary>
        static public readonly string ACTIVITYSUMMARY_ACTIVITYDESC1 = "__ActivitySummary_ActivityDesc1__"; /*活动描述1*/
        static public readonly string MONSTERDESC_NAME = "__MonsterDesc_Name__"; /*名称*/
        static public readonly string MAGICLOOP_NAME = "__MagicLoop_Name__"; /*名称*/
        static public readonly string AUXILIARYPET_DESC = "__AuxiliaryPet_Desc__"; /*描写*/
        /// <summary>
        /// This key and GEM_DETAIL both sit under the "__Gem_" prefix, yet they are distinct
        /// strings ("__Gem_Desc__" versus "__Gem_Detail__"). Choosing the wrong field yields a
        /// different key with no compile-time error.
        /// </summary>
        static public readonly string GEM_DESC = "__Gem_Desc__";
        static public readonly string FASHION_ABSTRACT = "__Fashion_Abstract__"; /*时装摘要*/
        static public readonly string WING_NAME = "__Wing_Name__"; /*名称*/
        static public readonly string NOTICE_CONTENT = "__Notice_Content__"; /*公告内容*/
        static public readonly string BEAST_NAME = "__Beast_Name__"; /*名称*/
        static public readonly string SNOWMAN_SNOWMANNAME = "__SnowMan_SnowmanName__"; /*雪人名*/
        static public readonly string GUILDTASKDESC_DESC = "__GuildTaskDesc_Desc__"; /*任务描述*/
        /// <summary>
        /// MATERIAL_PARA2, SKILLBOOK_PARA2 and SKILLBOOK_PARA3 are declared here, but no PARA1 key
        /// exists for either prefix in this class.
        /// </summary>
        static public readonly string MATERIAL_PARA2 = "__Material_Para2__"; /*参数2*/
        static public readonly string POKEDEX_FASHIONNAME = "__Pokedex_FashionName__"; /*时装名*/
        static public readonly string SKILLBOOK_PARA2 = "__SkillBook_Para2__"; /*参数2*/
        static public readonly string EQUIPMENT_DESC = "__Equipment_Desc__"; /*描述*/
        static public readonly string POKEDEXRISINGSTAR_RISINGWEIGHT = "__PokedexRisingStar_RisingWeight__"; /*冒头权重*/
        static public readonly string ACTIVITY_NAME = "__Activity_Name__"; /*名称*/
        static public readonly string NPC_TITLE = "__Npc_Title__"; /*称谓*/
        static public readonly string BUFF_NAME = "__Buff_Name__"; /*状态名*/
        static public readonly string ACTIVITYSUMMARY_ACTIVITYDESC = "__ActivitySummary_ActivityDesc__"; /*活动描述*/
        static public readonly string PASSIVESKILL_NAME = "__PassiveSkill_Name__"; /*技能名*/
        static public readonly string COMBATITEM_NAME = "__CombatItem_Name__"; /*属性名*/
        static public readonly string MISC_DESC1 = "__Misc_Desc1__"; /*描述1*/
        static public readonly string SIGNETDESC_DESC = "__SignetDesc_Desc__"; /*描述*/
        static public readonly string NPC_PROLOGUE = "__Npc_Prologue__"; /*表白语*/
        static public readonly string TRANSFORMATION_DESC = "__Transformation_Desc__"; /*变身描述*/
        static public readonly string ACHIEVEMENT_DESC = "__Achievement_Desc__"; /*描述*/
        static public readonly string MONSTERDESC_DESCRIBE = "__MonsterDesc_Describe__"; /*外形描写*/
        static public readonly string BEAST_DIALOGFRONT = "__Beast_DialogFront__"; /*前支对白*/
        static public readonly string MOUNT_NAME = "__Mount_Name__"; /*坐骑名称*/
        static public readonly string CHAPTER_NAME = "__Chapter_Name__"; /*名称*/
        /// <summary>
        /// The star number sits inside the second part, before "ConditionDesc". Star s gives
        /// "__EternalTower_Star" + s + "ConditionDesc__", so s = 2 gives this value. Keys exist for
        /// s = 1, 2 and 3 only.
        /// </summary>
        static public readonly string ETERNALTOWER_STAR2CONDITIONDESC = "__EternalTower_Star2ConditionDesc__"; /*2星条件描述*/
        /// <summary>
        /// BEAST_DIALOGSEAL, BEAST_DIALOGALL, BEAST_DIALOGFRONT and BEAST_DIALOGBACK all begin
        /// "__Beast_Dialog". A lookup that matched on that prefix alone would hit four keys.
        /// </summary>
        static public readonly string BEAST_DIALOGSEAL = "__Beast_DialogSeal__"; /*详解猴对白*/
        static public readonly string POKEDEX_NAME = "__Pokedex_Name__"; /*名字*/
        static public readonly string PETDESC_NAME = "__PetDesc_Name__"; /*宠物名*/
        static public readonly string EQUIPMENTTOTALSTAR_DESC = "__EquipmentTotalStar_Desc__"; /*描述*/
        static public readonly string BEAST_DIALOGALL = "__Beast_DialogAll__"; /*通用对白*/
        static public readonly string GEM_DETAIL = "__Gem_Detail__"; /*宝石描述*/
        static public readonly string ETERNALTOWER_STAR3CONDITIONDESC = "__EternalTower_Star3ConditionDesc__"; /*3星条件描述*/
        static public readonly string MAIL_BODY = "__Mail_Body__"; /*邮件内容*/
        static public readonly string MATERIAL_NAME = "__Material_Name__"; /*名称*/
        static public readonly string PASSIVESKILL_DESC = "__PassiveSkill_Desc__"; /*描述*/
        static public readonly string QUESTION_ANSWER1 = "__Question_Answer1__"; /*选项1*/
        static public readonly string PROFESSION_PROTALENTNAME2 = "__Profession_ProTalentName2__"; /*名称*/
        static public readonly string ACTIVITYSUMMARY_OPENDESC = "__ActivitySummary_OpenDesc__"; /*开启描述*/
        static public readonly string DAILYTASK_DESC = "__DailyTask_Desc__"; /*任务描述*/
        static public readonly string COMBATITEM_DESC = "__CombatItem_Desc__"; /*战斗属性描述*/
        static public readonly string MAIL_TITLE = "__Mail_Title__"; /*邮件标题*/
        static public readonly string QUESTION_QUESTION = "__Question_Question__"; /*问题*/
        static public readonly string LVUPACTIVE_TITLE = "__LvUpActive_Title__"; /*标题*/
        static public readonly string SKILL_NAME = "__Skill_Name__"; /*技能名*/
        static public readonly string DIALOGUE_TEXT = "__Dialogue_Text__"; /*对白*/
        static public readonly string EQUIPMENTREFINEVALUE_NAME = "__EquipmentRefineValue_Name__"; /*名称*/
        static public readonly string CHATCHANNEL_NAME = "__ChatChannel_Name__"; /*菜单名称*/
        static public readonly string PETSPIRITDESC_DESC = "__PetSpiritDesc_Desc__"; /*描述*/
        static public readonly string EQUIPMENT_GEMDESC = "__Equipment_GemDesc__"; /*宝石孔描述*/
        static public readonly string TITLESTYLE_ACTIVATIONDESC = "__TitleStyle_ActivationDesc__"; /*激活描述*/
        /// <summary>
        /// CHATQUICKOPTION_NAME has no description beside it; its partner CHATQUICKOPTION_DESC
        /// holds "__ChatQuickOption_Desc__".
        /// </summary>
        static public readonly string CHATQUICKOPTION_NAME = "__ChatQuickOption_Name__";
        static public readonly string ETERNALTOWER_STAR1CONDITIONDESC = "__EternalTower_Star1ConditionDesc__"; /*1星条件描述*/
        static public readonly string PETTARGET_TARGETDESC = "__PetTarget_TargetDesc__"; /*目标描述*/
        static public readonly string SIGNETDESC_TITLE = "__SignetDesc_Title__"; /*标题*/
        static public readonly string MONSTERNIAN_NAME = "__MonsterNian_Name__"; /*名称*/
        static public readonly string MARRYGIFT_NAME = "__MarryGift_Name__"; /*名称*/
        static public readonly string SEVENTARGET_TARGETDESC = "__SevenTarget_TargetDesc__"; /*目标描述*/
        static public readonly string TREASUREEVENT_DESC = "__TreasureEvent_Desc__"; /*活动描述*/
        static public readonly string MAP_NAME = "__Map_Name__"; /*地图名*/
        static public readonly string TASK_GOAL = "__Task_Goal__"; /*任务目标*/
        static public readonly string PETFEATURE_DESC = "__PetFeature_Desc__"; /*描述*/
        static public readonly string RECHARGEACTIVITY_NAME = "__RechargeActivity_Name__"; /*名称*/
        static public readonly string NEWBIEGUIDEDETAIL_DIALOGUE = "__NewbieGuideDetail_Dialogue__"; /*对白*/
        /// <summary>
        /// The second part keeps "Lvl" in mixed case, as "LvlDesc", not "LVLDESC". Only the field
        /// name is fully upper case.
        /// </summary>
        static public readonly string RELATIONSCORE_LVLDESC = "__RelationScore_LvlDesc__"; /*亲密度等级名称*/
        static public readonly string SIGNETMAIN_DESC = "__SignetMain_Desc__"; /*描述*/
        static public readonly string HELP_CONTENT = "__Help_Content__"; /*详细描述*/
        static public readonly string STRENGTHEN_DESC = "__Strengthen_Desc__"; /*描述*/
        static public readonly string GUILDDONATION_ITEMNAME = "__GuildDonation_ItemName__"; /*物品名称*/
        static public readonly string HUNTLIBDESC_GOAL = "__HuntLibDesc_Goal__"; /*狩猎目标*/
        static public readonly string CHATQUICKOPTION_DESC = "__ChatQuickOption_Desc__"; /*描述*/
        static public readonly string MISC_DESC = "__Misc_Desc__"; /*描述*/
        static public readonly string SHORTCUT_DESC = "__Shortcut_Desc__"; /*描述*/
        static public readonly string QUESTION_ANSWER2 = "__Question_Answer2__"; /*选项2*/
        static public readonly string COMBATITEM_SUBTITLE = "__CombatItem_Subtitle__"; /*副标题*/
        static public readonly string PROFESSION_BGDESC = "__Profession_BgDesc__"; /*背景故事描述*/
        static public readonly string TRADESELECT_NAME = "__TradeSelect_Name__"; /*名称*/
        static public readonly string PROFESSION_PROTALENTNAME1 = "__Profession_ProTalentName1__"; /*名称*/
        static public readonly string STRENGTHEN_TYPE = "__Strengthen_Type__"; /*类型*/
        static public readonly string ACTIVITYSUMMARY_NOOPENDESC = "__ActivitySummary_NoOpenDesc__"; /*不开启描述*/
        static public readonly string PETFEATURE_NAME = "__PetFeature_Name__"; /*名称*/
        static public readonly string EXPRESSION_DESC = "__Expression_Desc__"; /*描述*/
        /// <summary>
        /// MARRY_NAME ("__Marry_Name__") and MARRYGIFT_NAME ("__MarryGift_Name__") differ in their
        /// first part, not their second.
        /// </summary>
        static public readonly string MARRY_NAME = "__Marry_Name__"; /*预约用名称*/
        static public readonly string BEAST_DIALOGBACK = "__Beast_DialogBack__"; /*后支对白*/
        /// <summary>
        /// ACTIVITY_OPENTIMEDESC and ACTIVITYSUMMARY_OPENTIMEDESC share the second part
        /// "OpenTimeDesc" but not the first part. Their values, "__Activity_OpenTimeDesc__" and
        /// "__ActivitySummary_OpenTimeDesc__", are therefore different keys.
        /// </summary>
        static public readonly string ACTIVITY_OPENTIMEDESC = "__Activity_OpenTimeDesc__"; /*开启时间描述*/
        static public readonly string EQUIPMENT_NAME = "__Equipment_Name__"; /*名称*/
        static public readonly string SKILLBOOK_SHORTNAME = "__SkillBook_ShortName__"; /*简写*/
        static public readonly string TITLESTYLE_WORDS = "__TitleStyle_Words__"; /*语*/
        static public readonly string CAMPFIRE_NAME = "__CampFire_Name__"; /*名称*/
        static public readonly string GUILDSCIENCE_NAME = "__GuildScience_Name__"; /*名称*/
        static public readonly string TASK_NAME = "__Task_Name__"; /*任务名*/
        /// <summary>
        /// The field name and the value share the same "Shrtcur" spelling. A text search for the
        /// key in either its upper-case or mixed-case form finds this declaration.
        /// </summary>
        static public readonly string DAILYTASK_SHRTCURDESC = "__DailyTask_ShrtcurDesc__"; /*简短描述*/
        static public readonly string TITLESTYLE_ASSEMBLYDESC = "__TitleStyle_AssemblyDesc__"; /*获得途径描述*/
        static public readonly string MAIL_SENDER = "__Mail_Sender__"; /*邮件发件人*/
        static public readonly string MATERIAL_DESC = "__Material_Desc__"; /*描述*/
        static public readonly string HUNTLIBDESC_NAME = "__HuntLibDesc_Name__"; /*狩猎项名称*/
        static public readonly string TITLESTYLE_DESC2 = "__TitleStyle_Desc2__"; /*称号描述2*/
        static public readonly string POKEDEX_NEWFEATUREDESC = "__Pokedex_NewFeatureDesc__"; /*新增属性描述*/
        static public readonly string WING_DESC = "__Wing_Desc__"; /*描述*/
        static public readonly string GEM_NAME = "__Gem_Name__"; /*名称*/
        static public readonly string SKILL_DESC = "__Skill_Desc__"; /*技能描述*/
        static public readonly string ETERNALTOWERRESOURCE_NAME = "__EternalTowerResource_Name__"; /*通关奖品名*/
        static public readonly string NPC_NAME = "__Npc_Name__"; /*人名*/
        static public readonly string PETTARGET_TARGETNAME = "__PetTarget_TargetName__"; /*目标名称*/
        static public readonly string BEASTMOOD_MOODNAME = "__BeastMood_MoodName__"; /*心情名称*/
        /// <summary>
        /// The MapGuardian group has five distinct keys: NAME, HNAME, CHATNAME, DEMONNAME and
        /// DEMONCHATNAME, all under "__MapGuardian_". They differ only in the second part.
        /// </summary>
        static public readonly string MAPGUARDIAN_NAME = "__MapGuardian_Name__"; /*幻象使者名*/
        /// <summary>
        /// PETFEATURE_DESC and PETFEATURE_DESC2 both exist. The first of the pair carries no digit,
        /// so there is no "__PetFeature_Desc1__" key here.
        /// </summary>
        static public readonly string PETFEATURE_DESC2 = "__PetFeature_Desc2__"; /*描述*/
        static public readonly string ACTIVITYDETAIL_DESC = "__ActivityDetail_Desc__"; /*活动详情描述*/
        static public readonly string GUILDTASKDESC_GOAL = "__GuildTaskDesc_Goal__"; /*任务目标*/
        static public readonly string LOADING_DETAIL = "__Loading_Detail__"; /*描述*/
        static public readonly string NPCDIALOGUE_TEXT = "__NpcDialogue_Text__"; /*对话文本*/
        static public readonly string MAPGUARDIAN_CHATNAME = "__MapGuardian_ChatName__"; /*幻象聊天名*/
        static public readonly string MAPGUARDIAN_DEMONCHATNAME = "__MapGuardian_DemonChatName__"; /*幻象魔化聊天名*/
        static public readonly string PROFESSION_CHARDESC = "__Profession_CharDesc__"; /*角色描述*/
        static public readonly string QUESTION_ANSWER3 = "__Question_Answer3__"; /*选项3*/
        static public readonly string ACHIEVEMENT_NAME = "__Achievement_Name__"; /*名称*/
        static public readonly string WILDMONSTER_NAME = "__WildMonster_Name__"; /*名称*/
        static public readonly string HELP_NAME = "__Help_Name__"; /*标题名称*/
        static public readonly string MAPGUARDIAN_HNAME = "__MapGuardian_HName__"; /*幻形使者名*/
        static public readonly string SIGNETMAIN_NAME = "__SignetMain_Name__"; /*名称*/
        static public readonly string SKILLBOOK_PARA3 = "__SkillBook_Para3__"; /*参数3*/
        /// <summary>
        /// This value begins with "__Map_Name", just as MAP_NAME's value does. A prefix match on
        /// "__Map_Name" would match both keys, whereas exact comparison keeps them apart.
        /// </summary>
        static public readonly string MAP_NAMEWITHOUTLVL = "__Map_NameWithoutLvl__"; /*地图等级名*/
        static public readonly string EXPRESSIONBIG_DESC = "__ExpressionBig_Desc__"; /*描述*/
        static public readonly string ACTIVITYSUMMARY_NAME = "__ActivitySummary_Name__"; /*名称*/
        static public readonly string TREASUREEVENT_TITLE = "__TreasureEvent_Title__"; /*活动标题*/
        static public readonly string VIP_DESCTITLE = "__Vip_DescTitle__"; /*标题描述*/
        static public readonly string CHAPTERLEVEL_NAME = "__ChapterLevel_Name__"; /*名称*/
        static public readonly string SKILLLVUP_SKILLCOMPARE = "__SkillLvUp_SkillCompare__"; /*技能对比面板*/
        static public readonly string SKILLBOOK_NAME = "__SkillBook_Name__"; /*名称*/
        static public readonly string MONSTERDESC_PROLOGUE = "__MonsterDesc_Prologue__"; /*序言*/
        static public readonly string MAPGUARDIAN_DEMONNAME = "__MapGuardian_DemonName__"; /*幻形魔化名*/
        /// <summary>
        /// PETTARGET_TARGETNAME1 stands beside the unnumbered PETTARGET_TARGETNAME. These are two
        /// keys, and the unnumbered one is not an alias of this one.
        /// </summary>
        static public readonly string PETTARGET_TARGETNAME1 = "__PetTarget_TargetName1__"; /*目标名称*/
        static public readonly string PETSPIRITDESC_NAME = "__PetSpiritDesc_Name__"; /*战灵名称*/
        static public readonly string TAG_CONTENT = "__Tag_Content__"; /*详细描述*/
        static public readonly string BUFF_DESC = "__Buff_Desc__"; /*状态描述*/
        static public readonly string MOUNT_DESC = "__Mount_Desc__"; /*坐骑角色描述*/
        static public readonly string TRANSFORMATION_NAME = "__Transformation_Name__"; /*变身名称*/
        static public readonly string GUILDTASKDESC_TITLE = "__GuildTaskDesc_Title__"; /*任务名*/
        static public readonly string PETDESC_DESC = "__PetDesc_Desc__"; /*描述*/
        static public readonly string AUXILIARYPET_NAME = "__AuxiliaryPet_Name__"; /*名称*/
        static public readonly string VIP_DESC = "__Vip_Desc__"; /*描述*/
        static public readonly string RECHARGE_NAME = "__Recharge_Name__"; /*名称*/
        static public readonly string PROFESSION_PRONAME = "__Profession_ProName__"; /*名称*/
        static public readonly string BEAST_DESC = "__Beast_Desc__"; /*描述*/
        static public readonly string DAILYTASK_NAME = "__DailyTask_Name__"; /*任务名*/
        static public readonly string GUILDEVENT_DESC = "__GuildEvent_Desc__"; /*描述*/
        static public readonly string ACTIVITYSUMMARY_OPENTIMEDESC = "__ActivitySummary_OpenTimeDesc__"; /*开启时间描述*/
        /// <summary>
        /// ACTIVITYSUMMARY has seven keys in this class: NAME, ACTIVITYDESC, ACTIVITYDESC1,
        /// OPENDESC, NOOPENDESC, OPENTIMEDESC and OPENMODE. Each is reached only through its own
        /// field.
        /// </summary>
        static public readonly string ACTIVITYSUMMARY_OPENMODE = "__ActivitySummary_OpenMode__"; /*活动开启方式*/
    }
}
