/*
 * A CfgBase row that adds only a Sound string field.
 */
using System;

namespace MELVERIX
{
    public class PetDescCfg:CfgBase
    {
        public String Sound;
    }
}
