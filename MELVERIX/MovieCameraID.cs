namespace MELVERIX
{
    /// <summary>Camera moves before a fight (the camera argument of QMapData.EnterCombat).</summary>
    public enum MovieCameraID
    {
        NONE = 0,
        MOVIE_FIRSTCOMBAT = 1,
    }
}
