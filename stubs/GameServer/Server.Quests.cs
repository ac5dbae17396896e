// Stand-in for the game's server: its answers for quests, the newbie guide, the map guardian, rare monsters, the totem.
namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleQuests(Session s, int id, object request)
        {
            return false;
        }
    }
}
