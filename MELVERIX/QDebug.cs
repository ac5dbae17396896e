/*
 * Sends log text to Unity's console by level, behind one global switch and a switch per category.
 * Every Log overload ends in Log(level, msg, console). LOG and NORMAL go to Debug.Log, WARNING
 * goes to LogWarning, and ERR, ERROR and PROMTBOX go to LogError. The category overload adds a
 * prefix and checks that category's switch first.
 */
namespace MELVERIX
{
    public enum DEBUG_LEVEL
    {
        LOG,
        NORMAL,
        WARNING,
        ERR,
        ERROR,
        PROMTBOX,
    }

    public enum DEBUG_CATEGORY
    {
        NETWORK,
        RESOURCE,
        FILE_LOADER,
        CATEGORY_RESOLUTION,
    }

    /// <summary>The project's logger. Categories are off unless switched on; levels from WARNING up
    /// go to the warning/error log.</summary>
    public static class QDebug
    {
        public static bool IsOutputConsole = true;
        /// <summary>
        /// Holds one flag per DEBUG_CATEGORY, indexed by the enum value; all are false at start. A
        /// new category needs this array made longer, or IsOutputCategory throws.
        /// </summary>
        private static readonly bool[] outputCategory = new bool[4];

        public static bool IsOutputCategory(DEBUG_CATEGORY category)
        {
            return outputCategory[(int)category];
        }

        public static void Log(string msg)
        {
            Log(DEBUG_LEVEL.LOG, msg, true);
        }

        public static void Log(string msg, bool console)
        {
            Log(DEBUG_LEVEL.LOG, msg, console);
        }

        public static void Log(DEBUG_LEVEL level, string msg)
        {
            Log(level, msg, true);
        }

        public static void Log(DEBUG_LEVEL level, string msg, bool console)
        {
            // If IsOutputConsole or console is false, the message is dropped at every level,
            // errors included.
            if (!IsOutputConsole || !console)
            {
                return;
            }
            switch (level)
            {
                case DEBUG_LEVEL.WARNING:
                    UnityEngine.Debug.LogWarning(msg);
                    break;
                case DEBUG_LEVEL.ERR:
                case DEBUG_LEVEL.ERROR:
                case DEBUG_LEVEL.PROMTBOX:
                    UnityEngine.Debug.LogError(msg);
                    break;
                default:
                    UnityEngine.Debug.Log(msg);
                    break;
            }
        }

        /// <summary>A categorised line is written only while its category is on, unless forced.</summary>
        public static void Log(DEBUG_LEVEL level, string msg, DEBUG_CATEGORY category, bool force = false)
        {
            if (force || IsOutputCategory(category))
            {
                // Example: NETWORK with "timeout" is written as "[NETWORK] timeout".
                Log(level, "[" + category + "] " + msg, true);
            }
        }
    }
}
