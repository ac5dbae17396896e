/*
 * A CfgBase row that holds one Int32 CostNum value and nothing else.
 */
using System;
namespace MELVERIX
{
    public class PetDepositCfg:CfgBase
    {
        public Int32 CostNum;
    }
}
