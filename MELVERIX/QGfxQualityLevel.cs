/*
 * Gives the High graphics quality level under a shorter name, equal to QGfxManager.GfxLevel.High.
 */
namespace MELVERIX
{
    /// <summary>Graphics quality levels (QGfxManager.GfxLevel).</summary>
    public static class QGfxQualityLevel
    {
        public const QGfxManager.GfxLevel High = QGfxManager.GfxLevel.High;
    }
}
