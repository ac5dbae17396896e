/*
 * Drives voice recording through methods on the Android current activity and tracks a four-state
 * lifecycle. The state starts at NotLogin, the enum's default. Init moves it to Ready and attaches
 * QChatVoiceLinstener to the global transform so recording can be polled. StartRecordVoice goes to
 * Recording and StopRecordVoice to Translating. TranslateResult, a cancel, or Clear return it to
 * Ready.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QChatVoice
    {
        public const int REC_STATE_OVERTIME = -1;
        public const int REC_STATE_NOT_RECORDING = 0;
        public const int REC_STATE_OK = 1;

        /// <summary>
        /// 语音服务初始化状态
        /// </summary>
        enum ControlState
        {
            NotLogin,	//! 还没有登录
            Ready,		//! 正常状态
            Recording,	//! 正在录制中
            Translating,//! 正在翻译中
        }
        ControlState _state;


        #region Recorder Manage
        /// <summary>
        /// 开始录制的时间
        /// </summary>
        float _recordingStartTime;
        /// <summary>
        /// 停止录制的时间
        /// </summary>
        float _recordingEndTime;
        /// <summary>
        /// Minimum gap in seconds between the last stop or cancel and the next start.
        /// </summary>
        const float REC_INTERVAL = 1.0f;
        /// <summary>
        /// Maximum recording length in seconds; Init replaces it with the VOICE_RECORD_TIME script
        /// constant, keeping 60 as the fallback.
        /// </summary>
        int _maxRecTime = 60;

        /// <summary>
        /// 现在距离程序开始运行多久了
        /// </summary>
        float now
        {
            get
            {
                return Time.unscaledTime;
            }
        }
        /// <summary>
        /// 是否正在录制
        /// </summary>
        public bool isRecording
        {
            get
            {
                return (_state == ControlState.Recording);
            }
        }

        /// <summary>
        /// 是否正在转换
        /// </summary>
        bool isTranslating
        {
            get
            {
                return (_state == ControlState.Translating);
            }
        }

        /// <summary>
        /// 测试是不是已就绪
        /// </summary>
        bool isReady
        {
            get
            {
                return (_state == ControlState.Ready);
            }
        }

        /// <summary>
        /// 从语音SDK获得服务刚刚完成初始化
        /// </summary>
        bool isInited
        {
            get
            {
                return (_state != ControlState.NotLogin);
            }
        }

        /// <summary>
        /// 开始录制的时间
        /// </summary>
        public float recordingStartTime { get { return _recordingStartTime; } }

        private void CallVoidJavaExternFunc(string func)
        {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call(func);
        }

        /// <summary>
        /// Calls a no-argument activity method and returns its result as T; used for both int and
        /// byte[] results.
        /// </summary>
        T CallIntJavaExternFunc<T>(string func)
        {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            return jo.Call<T>(func);
        }
        public int maxRecTime { get { return _maxRecTime; } }
        /// <summary>
        /// Must run before anything else, since every other operation checks a state that stays
        /// NotLogin until here.
        /// </summary>
        public void Init()
        {
            _OnInitListen();
            _state = ControlState.Ready;
            _maxRecTime = LuaInterface.LuaScriptMgr.Instance.GetConst<int>("VOICE_RECORD_TIME", maxRecTime);
            Transform glabTrans = QSceneManager.Instance.transGlobal;
			if (glabTrans != null)
			{
				NGUITools.AddMissingComponent<QChatVoiceLinstener>(glabTrans.gameObject);
			}
        }

        /// <summary>
        /// Only acts after Init; it cancels any recording or pending translation and leaves the
        /// state Ready.
        /// </summary>
        public void Clear()
        {
            if (isInited)
            {
                CancelRecordVoice();
                CancelTranslating();
                _state = ControlState.Ready;
            }
        }
        /// <summary>
        /// 开始录制语音
        /// </summary>
        /// <returns>返回一个录制正在进行中，该函数指代正确</returns>
        public bool StartRecordVoice()
        {
            // Starts only from Ready and only when more than REC_INTERVAL has passed since the
            // last end. For example, an end at 10.0 and a start at 10.5 is refused and returns
            // false. A native result of 0 counts as success.
            if (isReady)
            {
                float curTime = now;
                if (curTime - _recordingEndTime > REC_INTERVAL)
                {
                    int ret = _OnStartListen();
                    if (ret == 0)
                    {
                        _recordingStartTime = curTime;
                        // The end time is also set here, so the interval check after a stop
                        // measures from that stop.
                        _recordingEndTime = curTime;
                        _state = ControlState.Recording;
                    }
                }
                return isRecording;
            }
            return false;
        }

        /// <summary>
        /// 停止录制语音
        /// </summary>
        /// <returns>返回是否录制有效</returns>
        public bool StopRecordVoice()
        {
            if (isRecording)
            {
                // Zero means the native stop succeeded and a translation is pending; any other
                // value drops straight back to Ready and reports failure.
                int talkingTime = _OnEndListen();
                if (talkingTime == 0)
                {
                    _state = ControlState.Translating;
                    _recordingEndTime = now;
                    return true;
                }
                else
                {
                    _state = ControlState.Ready;
                }
            }

            return false;
        }

        /// <summary>
        /// Polled by the listener each physics step. For example, with a 60-second limit and a
        /// start at 100.0, it returns REC_STATE_OVERTIME from 160.0 on.
        /// </summary>
        public int WatchVoiceRecordingState()
        {
            if (isRecording)
            {
                if (now - _recordingStartTime >= maxRecTime)
                {
                    return REC_STATE_OVERTIME;
                }
                return REC_STATE_OK;
            }
            return REC_STATE_NOT_RECORDING;
        }

        /// <summary>
        /// 播放录制好的语音
        /// </summary>
        public void PlayVoice(byte[] sound)
        {
            if (isRecording) //正在录制则返回
            {
                return;
            }

            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("PlayVoice", sound);
        }

        public void StopPlayingVoice()
        {
            CallVoidJavaExternFunc("StopVoice");
        }
        /// <summary>
        /// 获得转换后的文字与语音结果
        /// </summary>
        /// <returns>
        /// true:发生语音转换和记录保存；false:转换无效
        /// </returns>
        public bool TranslateResult(out string text, out byte[] record, string result)
        {
            text = string.Empty;
            record = null;
            if (isTranslating)
            {
                _state = ControlState.Ready;
                record = CallIntJavaExternFunc<byte[]>("GetRecordFileData");
                text = result;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 正在录制时取消录制。一般在用户中途选择不使用
        /// </summary>
        public void CancelRecordVoice()
        {
            // Stamping the end time makes a cancel also start the REC_INTERVAL cooldown.
            if (isRecording)
            {
                _state = ControlState.Ready;
                _recordingEndTime = now;

                _OnCancelListen();
            }
        }

        public void CancelTranslating()
        {
            if (isTranslating)
            {
                _state = ControlState.Ready;
            }
        }

        void _OnInitListen()
        {
            CallVoidJavaExternFunc("InitListener");
        }

        int _OnStartListen()
        {
            return CallIntJavaExternFunc<int>("StartListener");
        }

        int _OnEndListen()
        {
            return CallIntJavaExternFunc<int>("EndListener");
        }

        void _OnCancelListen()
        {
            CallVoidJavaExternFunc("CancelListen");
        }

        #endregion

        public int sendChannel = -1;
    }
}
