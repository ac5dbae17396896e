namespace MELVERIX
{
    /// <summary>Profession ids: the children's start at 100, below are the grown-ups'.</summary>
    public enum RoleType
    {
        ROLE_CHILDREN_START_INDEX = 100,
    }
}
