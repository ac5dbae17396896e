/*
 * One CfgBase data row with no methods, whose fields are grouped by type: Int16 first, then Int32,
 * Single and string.
 */
using System;
namespace MELVERIX
{
    public class ChapterLevelCfg:CfgBase
    {
        public Int16 IsHard;
        public Int16 Difficulty;
        public Int16 DailyLimit;
        public Int16 SpiritCost;
        public Int16 ModelId;
        public Int32 BasicExp;
        public Int32 FightForce;
        public Single ModelScale;
        public String ItemIcon1;
        public String ItemIcon2;
        public String ItemIcon3;
    }
}
