/*
 * A CfgBase row that adds only an Int32 PromotionCost field.
 */
using System;
namespace MELVERIX
{
    public class PetQualificationLevelCfg:CfgBase
    {
        public Int32 PromotionCost;
    }
}
