namespace MELVERIX
{
    /// <summary>
    /// Base of the data singletons. The constructor runs DoInit and then RegisterMsgHandler, so a
    /// subclass needs no constructor; its static Destroy unregisters and cleans up.
    /// </summary>
    public class QBaseData
    {
        public QBaseData()
        {
            DoInit();
            RegisterMsgHandler();
        }

        protected virtual void DoInit() { }
        protected virtual void RegisterMsgHandler() { }
        protected virtual void UnregisterMsgHandler() { }
        public virtual void Cleanup() { }
    }
}
