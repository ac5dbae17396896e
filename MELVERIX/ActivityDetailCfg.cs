/*
 * One CfgBase data row with two Int16 level fields and two string fields.
 */
using System;
namespace MELVERIX
{
    public class ActivityDetailCfg:CfgBase
    {
        public Int16 RequiredLvl;
        public Int16 ChooseLv;
        public String Combat;
        public String Droppack;
    }
}
