namespace MELVERIX
{
    /// <summary>Formation screen functions (FunctionId values).</summary>
    public enum EFemaleFunction
    {
        Pet = (int)FunctionId.PET,
        Tonicity = (int)FunctionId.SKILL,
    }
}
