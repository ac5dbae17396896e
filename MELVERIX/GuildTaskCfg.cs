/*
 * A CfgBase row in which Para1 is a string but Para2 is an Int32, and NpcPosition and both rewards
 * are strings.
 */
using System;
namespace MELVERIX
{
    public class GuildTaskCfg:CfgBase
    {
        public Int16 Type;
        public Int16 GulidTaskDesc;
        public Int32 Para2;
        public String Para1;
        public String NpcPosition;
        public String Reward1;
        public String Reward2;
    }
}
