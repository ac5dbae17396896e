namespace MELVERIX
{
    /// <summary>PlayerDto.share_state_type: not shared, shared but prize not taken, prize taken.</summary>
    public enum PlayerShareStateType
    {
        DIDNOT_SHARE = 0,
        SHARED_NOT_PRIZE_YET = 1,
        GET_SHARE_PRIZE = 2,
    }
}
