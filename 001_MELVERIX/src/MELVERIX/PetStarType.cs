namespace MELVERIX
{
    /// <summary>Pokedex stars of a pet.</summary>
    public enum PetStarType
    {
        NoStar = 0,
        OneStar = 1,
        TwoStar = 2,
        ThreeStar = 3,
    }
}
