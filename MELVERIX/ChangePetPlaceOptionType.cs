namespace MELVERIX
{
    /// <summary>Pet deposit operations (ChangePetPlaceResponse.optionType).</summary>
    public enum ChangePetPlaceOptionType
    {
        EXECUTE_STORE = 1,
        EXECUTE_TAKE = 2,
    }
}
