/*
 * A CfgBase row with five Int16 ItemNum fields and five string ItemId fields, numbered 1 to 5.
 */
using System;
namespace MELVERIX
{
    public class ChapterLevelDroppackCfg:CfgBase
    {
        public Int16 ItemNum1;
        public Int16 ItemNum2;
        public Int16 ItemNum3;
        public Int16 ItemNum4;
        public Int16 ItemNum5;
        public String ItemId1;
        public String ItemId2;
        public String ItemId3;
        public String ItemId4;
        public String ItemId5;
    }
}
