/*
 * Runs a countdown on the UILabel of the same object from Unity's frame loop. SetCountDownTimeAux
 * stores the seconds, format and hide choice, activates the object and draws at once. While
 * running, Update subtracts the frame time and redraws. On reaching zero it clamps to 0, draws
 * that, stops, hides the object if asked and then calls onFinished. ResetCountDown only stops and
 * zeroes the count; it neither redraws nor calls onFinished.
 */
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A UILabel that counts down: SetCountDownTimeAux starts it at a number of seconds, each frame
    /// the label shows what is left ("HH:MM:SS", or "MM:SS" without hours), and at zero onFinished
    /// is called (and the label hidden when asked).
    /// </summary>
    public class QCountDownLabelController : MonoBehaviour
    {
        public enum ShowTimeType
        {
            Normal,
            WithoutHours,
        }

        public delegate void OnFinished();

        public OnFinished onFinished;

        /// <summary>Seconds left.</summary>
        public float timeCount;

        private ShowTimeType showType = ShowTimeType.Normal;
        private bool hideOnFinished;
        private bool running;
        private UILabel label;

        public void SetCountDownTimeAux(double seconds, ShowTimeType type = ShowTimeType.Normal, bool hideOnFinished = true)
        {
            timeCount = (float)seconds;
            showType = type;
            this.hideOnFinished = hideOnFinished;
            // A start of 0 or less still runs: the next Update finishes it and calls onFinished.
            running = true;
            gameObject.SetActive(true);
            ShowTime();
        }

        public void ResetCountDown()
        {
            running = false;
            timeCount = 0f;
        }

        private void Update()
        {
            if (!running)
            {
                return;
            }
            timeCount -= Time.deltaTime;
            if (timeCount <= 0f)
            {
                timeCount = 0f;
                running = false;
                ShowTime();
                // Hiding comes before onFinished, so a callback that calls SetCountDownTimeAux
                // again makes the object active again.
                if (hideOnFinished)
                {
                    gameObject.SetActive(false);
                }
                if (null != onFinished)
                {
                    onFinished();
                }
                return;
            }
            ShowTime();
        }

        private void ShowTime()
        {
            if (null == label)
            {
                // The label is looked up at the first draw. With no UILabel on the object, the
                // count still runs and onFinished is still called, but nothing is shown.
                label = GetComponent<UILabel>();
            }
            if (null != label)
            {
                label.text = (showType == ShowTimeType.WithoutHours) ? transtimeWithoutHours(timeCount) : transtime(timeCount);
            }
        }

        /// <summary>Seconds as "HH:MM:SS" (whole seconds, rounded up).</summary>
        public string transtime(double seconds)
        {
            // Part seconds round up, so 0.2 left shows 00:00:01 and zero appears only at the end;
            // 3725.2 becomes 3726, shown as 01:02:06.
            int total = (int)System.Math.Ceiling(System.Math.Max(0d, seconds));
            return string.Format("{0:D2}:{1:D2}:{2:D2}", total / 3600, total / 60 % 60, total % 60);
        }

        private static string transtimeWithoutHours(double seconds)
        {
            int total = (int)System.Math.Ceiling(System.Math.Max(0d, seconds));
            // Minutes are not wrapped at 60, so 3726 seconds shows as 62:06.
            return string.Format("{0:D2}:{1:D2}", total / 60, total % 60);
        }
    }
}
