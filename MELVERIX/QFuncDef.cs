namespace MELVERIX
{
    /// <summary>Pet screen functions (FunctionId values).</summary>
    public enum QFuncDef
    {
        Formation = (int)FunctionId.FORMATION,
        PetCompose = (int)FunctionId.PET_COMPOSE,
        Pokedex = (int)FunctionId.POKEDEX_SHOW,
    }
}
