/*
 * A CfgBase row that adds only a BuffId string field.
 */
using System;
namespace MELVERIX
{
    public class SkillEffectCfg:CfgBase
    {
        public String BuffId;
    }
}
