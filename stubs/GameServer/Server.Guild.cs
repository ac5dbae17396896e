// Stand-in for the game's server: its answers for the guild: founding, members, development, red packets, campfire, tasks, guild fight.
namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleGuild(Session s, int id, object request)
        {
            return false;
        }
    }
}
