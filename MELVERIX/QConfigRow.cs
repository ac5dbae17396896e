/*
 * Declares row types for configuration tables. Each one derives from CfgBase and adds public
 * fields for one row's columns, with no logic of its own, so every value is whatever the table
 * reader put there. Numbers use Int16 or int, and text columns such as colors, positions and time
 * ranges stay strings that callers must parse.
 */
using System;
using UnityEngine;

namespace MELVERIX
{
    public class AbilityEnhanceCfg : CfgBase
    {
        /// <summary>
        /// Int16 fields hold at most 32767, so a level or other column larger than that cannot fit
        /// in this type.
        /// </summary>
        public Int16 LevelStart;
        public Int16 LevelEnd;
        public string FunctionId;

    }
    public class ActivityListCfg : CfgBase
    {
        public int Monday;
        public int Tuesday;
        public int Wednesday;
        public int Thursday;
        public int Friday;
        public int Saturday;
        public int Sunday;
        /// <summary>
        /// WorldLvl and OpenTime are kept as raw text, while the seven weekday columns are ints.
        /// </summary>
        public string WorldLvl;
        public string OpenTime;

    }
    public class ChatChannelCfg : CfgBase
    {
        public Int16 ChannelTag;
        public string Color1;
        public string Color2;

    }
    public class ChatChannelMaskCfg : CfgBase
    {
        public Int16 SendChannelTag;
        public string Mask;

    }
    public class ChatQuickOptionCfg : CfgBase
    {
        public int Cmd;
        public string Icon;

    }
    public class CombatDescCfg : CfgBase
    {
        public Int16 Effect;
        public int Para;
        public int EscapeTime;
        public string Scene;

    }
    public class DialogueCfg : CfgBase
    {
        public Int16 Pos;
        public int Npc;

    }
    /// <summary>
    /// 表情 战斗表情相关
    /// </summary>
    public class ExpressionBigCfg : CfgBase
    {
        public Int16 Icon;
        public Int16 Time;
        public string Effect;

    }
    /// <summary>
    /// 图片库
    /// </summary>
    public class FaceCfg : CfgBase
    {
        public Int16 Common;
        public string Face;

    }
    /// <summary>
    /// 帮助
    /// </summary>
    public class HelpLibCfg : CfgBase
    {
        public int HelpId;

    }
    /// <summary>
    /// 加载表
    /// </summary>
    public class LoadingCfg : CfgBase
    {
        public Int16 LowerLvl;
        public Int16 UpperLvl;

    }
    public class MonsterDescCfg : CfgBase
    {
        public Int16 Quality;
        public Int16 Model;
        /// <summary>
        /// IsBoss is an Int16 rather than a bool, so callers test it as a number.
        /// </summary>
        public Int16 IsBoss;
        public Int16 DeadDropEffect;
        public float Scale;
        public string ProloguePara;

    }
    public class NewbieGuideDetailCfg : CfgBase
    {
        public Int16 Step;
        public Int16 FxType;
        public Int16 TrueLogic;
        public Int16 TriggerType;
        public Int16 ClearType;
        public Int16 Sound;
        /// <summary>
        /// The position, highlight and UI path columns stay strings; each caller parses them
        /// itself.
        /// </summary>
        public string NpcPosition;
        public string DialoguePosition;
        public string Highlight;
        public string TargetUiPath;
        public string FxPosition;
        public string TargetUI;
        public string TriggerValue;
    }
}
