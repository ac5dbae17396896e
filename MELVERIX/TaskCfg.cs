/*
 * A CfgBase row of task settings with eight Int16 and three Int32 fields, where TriggerPara,
 * Para1, NextTaskId and RewardId are held as strings.
 */
using System;
namespace MELVERIX
{
    public class TaskCfg:CfgBase
    {
        public Int16 TriggerType;
        public Int16 TaskType;
        public Int16 Para2;
        public Int16 Para3;
        public Int16 ShortCut;
        public Int16 RequiredLvl;
        public Int16 UnlockId;
        public Int16 UnlockMapguardian;
        public Int32 DialogueId;
        public Int32 LastTaskId;
        public Int32 FunctionId;
        public String TriggerPara;
        /// <summary>
        /// Para1 is a string, while Para2 and Para3 above are Int16.
        /// </summary>
        public String Para1;
        public String NextTaskId;
        public String RewardId;
    }
}
