namespace MELVERIX
{
    public partial class QYPlayerInfoData
    {
        /// <summary>Head states of a player on the map (QActorController.playerState) that hide his chat bubble.</summary>
        public enum StateValue
        {
            Normal = 0,
            Hide = 3,
            WithHide = 4,
        }
    }
}
