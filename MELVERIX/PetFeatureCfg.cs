/*
 * A CfgBase row that adds only an Int16 Quality field.
 */
using System;
namespace MELVERIX
{
    public class PetFeatureCfg:CfgBase
    {
        public Int16 Quality;
    }
}
