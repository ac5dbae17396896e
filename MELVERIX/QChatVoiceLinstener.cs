/*
 * Unity component that watches the voice controller and turns voice callbacks into QEventCenter
 * events. Each physics step, it cancels a recording that has run past the time limit and announces
 * the overtime. Translation results, errors and volume changes arrive as strings and are forwarded
 * as events.
 */
using UnityEngine;
using System.Globalization;

namespace MELVERIX
{
    public class QChatVoiceLinstener : MonoBehaviour
    {
        float lastVolTime;

        QChatService chatService
        {
            get
            {
                return QChatService.Instance;
            }
        }
        void FixedUpdate()
        {
            int state = chatService.voiceController.WatchVoiceRecordingState();
            if (state == QChatVoice.REC_STATE_OVERTIME)
            {
                chatService.voiceController.CancelRecordVoice();
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIC_CHAT_VOICE_OVERTIME, null);
            }
        }

        void OnVoiceTranslateResult(string resultStr)
        {
            QEventCenter.Instance.SendTimerActionEvent(3124, delegate(object newValue)
                {
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIC_CHAT_VOICE_ONTRANS_RESULT, resultStr);
                }, null, 1.0f);
        }

        void OnVoiceException(string errMsg)
        {
            // An empty message or "0" is treated as no error.
            if (!string.IsNullOrEmpty(errMsg) && errMsg != "0")
            {
                chatService.voiceController.CancelRecordVoice();
                chatService.voiceController.CancelTranslating();
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIC_CHAT_VOICE_ONERROR, errMsg);
            }
        }

        void OnVoiceVolumeChanged(string resultStr)
        {
            // Volume events are throttled to at most one per 0.03 seconds. The timestamp advances
            // even when parsing fails, so bad input still uses up the slot.
            if (Time.unscaledTime - lastVolTime > 0.03f)
            {
                float vol = 0.0f;
                if (float.TryParse(resultStr, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out vol))
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIC_CHAT_VOICE_VOLUME, vol);
                lastVolTime = Time.unscaledTime;
            }
        }
    }
}
