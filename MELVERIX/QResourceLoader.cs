namespace MELVERIX
{
    /// <summary>
    /// Brings the local resources up to date before the game loads. This build ships every
    /// resource with it and downloads nothing (GameConfig.OpenResourceDownload is false): nothing
    /// needs downloading, so the sizes stay 0 and only the done events are raised, in order.
    /// </summary>
    public class QResourceLoader
    {
        private static QResourceLoader instance = null;

        /// <summary>Set by QGfxManager per quality level.</summary>
        public static int maxZipDecompressing = 1;
        public static int maxCopyingCount = 1;

        public long sizeNeedDownload;
        public long sizeHasDownload;

        public static QResourceLoader Instance
        {
            get
            {
                if (instance == null) instance = new QResourceLoader();
                return instance;
            }
        }

        /// <summary>
        /// Checks the local resources and raises RESOURCE_DOWNLOAD_DONE and RESOURCE_INITIAL_DONE.
        /// </summary>
        public void StartLoad()
        {
            this.sizeNeedDownload = 0;
            this.sizeHasDownload = 0;
            if (GameConfig.OpenResourceDownload)
            {
                // No resource server is set in this build (GameConfig.UrlResourceServer).
                QEventCenter.Instance.SendEvent(EEVENTTYPE.RESOURCE_NOT_REACH, "version");
                return;
            }
            QEventCenter.Instance.SendEvent(EEVENTTYPE.RESOURCE_DOWNLOAD_DONE, null);
            QEventCenter.Instance.SendEvent(EEVENTTYPE.RESOURCE_INITIAL_DONE, null);
        }
    }
}
