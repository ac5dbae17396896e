/*
 * A CfgBase row in which five fields are Int16 values and MakeFormal, ChangePosition and KickOut
 * are strings.
 */
using System;
namespace MELVERIX
{
    public class GuildPermissionCfg:CfgBase
    {
        public Int16 Invite;
        public Int16 Approve;
        public Int16 GuildLvlUp;
        public Int16 ScienceLvlUp;
        public Int16 ChangeManifesto;
        public String MakeFormal;
        public String ChangePosition;
        public String KickOut;
    }
}
