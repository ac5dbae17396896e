// Stand-in for the game's server: its answers for the guild fight: which timed activities are open (the guild fight
// while the settings' guild_fight_open says so).
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleGuildFight(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            switch (id)
            {
                case QMessageTable.GET_TIME_OPEN_ACTIVITY_STATE:
                    {
                        GetTimeOpenActivityStateResponse rsp = new GetTimeOpenActivityStateResponse();
                        if (settings.GuildFightOpen)
                        {
                            rsp.open_activity_type.Add((int)ProtoBuf.TimeOpenActivityType.GUILDRIVALBATTLE);
                        }
                        Send(s, id, rsp);
                        return true;
                    }
            }
            return false;
        }
    }
}
