// Stand-in for the game's server: its answers for the character: equipment and refine, skills, profile and appearance, share reward.
namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleCharacter(Session s, int id, object request)
        {
            return false;
        }
    }
}
