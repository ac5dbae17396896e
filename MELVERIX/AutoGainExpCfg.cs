/*
 * One CfgBase data row made only of three Int32 fields, with no behavior of its own.
 */
using System;
namespace MELVERIX
{
    public class AutoGainExpCfg:CfgBase
    {
        public Int32 MapId;
        public Int32 Frequency;
        public Int32 ShowType;
    }
}
