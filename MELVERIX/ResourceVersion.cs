namespace MELVERIX
{
    /// <summary>
    /// The version read from the remote "version" file. appVersion packs major*10000 + minor*100 +
    /// patch, as QInitalizedLoadUIController decodes it.
    /// </summary>
    public class ResourceVersion
    {
        public int appVersion;
    }
}
