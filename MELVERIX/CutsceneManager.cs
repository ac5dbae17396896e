namespace MELVERIX
{
    /// <summary>
    /// Plays cutscenes: reads the cutscene's script, sends the enter-cutscene event, and sends the
    /// exit-cutscene event once the cutscene's length has passed.
    /// </summary>
    public class CutsceneManager
    {
        private static CutsceneManager instance;

        public static CutsceneManager Instance { get { return instance ?? (instance = new CutsceneManager()); } }

        /// <summary>Plays the cutscene whose script is cutscene/fileName.</summary>
        public void PlayCutscene(int type, string fileName, bool isReview)
        {
            CutsceneScript script = new CutsceneScript();
            script.Load(fileName);
            QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIC_ENTER_CUTSCENE, fileName);
            QEventCenter.Instance.SendTimerEvent(QEventType.EVENT_LOGIC_EXIT_CUTSCENE, fileName, script.lengthOfTime, false, 1);
        }
    }
}
