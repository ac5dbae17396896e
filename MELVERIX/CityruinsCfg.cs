/*
 * A CfgBase data row with two Int16 fields and three Int32 map and position fields.
 */
using System;
namespace MELVERIX
{
    public class CityruinsCfg:CfgBase
    {
        public Int16 AccessKeyNum;
        public Int16 IsPvp;
        public Int32 Map;
        public Int32 PositionToFormerStory;
        public Int32 PositionToNextStory;
    }
}
