/*
 * A CfgBase row of three Int32 fields, Single Scale and Speed, and three string atlas and effect
 * names.
 */
using System;
namespace MELVERIX
{
    public class TransformationCfg:CfgBase
    {
        public Int32 Icon;
        public Int32 Model;
        public Int32 Time;
        public Single Scale;
        public Single Speed;
        public String Atlas;
        public String StartFx;
        public String EndFx;
    }
}
