// Stand-in for the game's server: its answers for pets, pet spirit, formation.
namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandlePets(Session s, int id, object request)
        {
            return false;
        }
    }
}
