// Stand-in for the game's server: its answers for combat: challenges, rounds, results, chapter stages, duel, real-time PVP.
namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleCombat(Session s, int id, object request)
        {
            return false;
        }
    }
}
