namespace MELVERIX
{
    /// <summary>Pokedex stars of a pet.</summary>
    public enum PetStarType
    {
        OneStar = 1,
        ThreeStar = 3,
    }
}
