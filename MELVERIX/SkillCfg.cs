/*
 * A CfgBase row of eight Int16 skill values, from level and cooldown to icon, with EffectId and
 * MultiType held as strings.
 */
using System;
namespace MELVERIX
{
    public class SkillCfg:CfgBase
    {
        public Int16 Level;
        public Int16 Cd;
        public Int16 EnegyCost;
        public Int16 TargetType;
        public Int16 TargetNum;
        public Int16 SkillType;
        public Int16 ShowType;
        public Int16 Icon;
        public String EffectId;
        public String MultiType;
    }
}
