namespace MELVERIX
{
    /// <summary>Base of every config row: the first column of each table is the row's id.</summary>
    public class CfgBase
    {
        public int Id;
    }
}
