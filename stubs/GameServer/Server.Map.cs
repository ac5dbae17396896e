// Stand-in for the game's server: its answers for the map: walking, other players, NPCs, function entries, exploration.
namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleMap(Session s, int id, object request)
        {
            return false;
        }
    }
}
