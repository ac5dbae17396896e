/*
 * A CfgBase row with four Int32 Dialog fields and four string Condition fields numbered 1 to 4,
 * plus Single TriggerProbability and Scale values.
 */
using System;
namespace MELVERIX
{
    public class NpcCfg:CfgBase
    {
        public Int16 Type;
        public Int16 Model;
        public Int32 Dialog1;
        public Int32 Dialog2;
        public Int32 Dialog3;
        public Int32 Dialog4;
        public Single TriggerProbability;
        public Single Scale;
        public String SpeechDialogue;
        public String Condition1;
        public String Condition2;
        public String Condition3;
        public String Condition4;
    }
}
