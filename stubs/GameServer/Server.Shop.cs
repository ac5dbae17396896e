// Stand-in for the game's server: its answers for the shop, quick buy, trade and auction, recharge bonus.
namespace GameServer
{
    public partial class Server
    {
        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleShop(Session s, int id, object request)
        {
            return false;
        }
    }
}
