namespace MELVERIX
{
    /// <summary>Outcome of a fight, as the leave-battle event carries it.</summary>
    public enum BattleResultType
    {
        Lose = 0,
        Win = 1,
    }
}
