/*
 * A CfgBase row that adds only an Int32 PierceXp field.
 */
using System;
namespace MELVERIX
{
    public class PierceLvUpCfg:CfgBase
    {
        public Int32 PierceXp;
    }
}
