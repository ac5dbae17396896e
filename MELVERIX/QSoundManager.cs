using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Sound effects and background music by sound id. There is no audio output: the manager keeps
    /// which effects are playing (a looping one until stopped), the on/off switches and volumes, and
    /// where the listener is. It sits on the scene object Global, like QResourceManager.
    /// </summary>
    public class QSoundManager : QBaseController
    {
        private static QSoundManager instance;

        public static QSoundManager Instance
        {
            get
            {
                if (null == instance)
                {
                    GameObject global = GameObject.Find("Global");
                    if (null == global)
                    {
                        global = new GameObject("Global");
                    }
                    instance = global.GetComponent<QSoundManager>();
                    if (null == instance)
                    {
                        instance = global.AddComponent<QSoundManager>();
                    }
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        public bool IsSoundOn = true;
        public bool IsBgmOn = true;
        public bool IsSfxOn = true;
        public float BgmVolumePercent = 1f;
        public float SfxVolumePercent = 1f;

        private bool mute;
        private readonly HashSet<int> playingLoops = new HashSet<int>();
        private AudioSource bgmSource;
        private Transform listener;

        protected override void PreInit()
        {
            instance = this;
        }

        protected override void DoDestroy()
        {
            if (instance == this)
            {
                instance = null;
            }
        }

        public void PlaySfx(int sfxId)
        {
            PlaySfx(sfxId, 1f, false, false);
        }

        public void PlaySfx(int sfxId, float volume)
        {
            PlaySfx(sfxId, volume, false, false);
        }

        public void PlaySfx(int sfxId, float volume, bool loop)
        {
            PlaySfx(sfxId, volume, loop, false);
        }

        /// <summary>Nothing plays while muted or with effects off; a looping effect runs until StopSfx.</summary>
        public void PlaySfx(int sfxId, float volume, bool loop, bool ignoreMute)
        {
            if ((mute && !ignoreMute) || !IsSoundOn || !IsSfxOn)
            {
                return;
            }
            if (loop)
            {
                playingLoops.Add(sfxId);
            }
        }

        /// <summary>A pet's cry: the effect numbered by its description id.</summary>
        public void PlayPetSfx(int petDescId)
        {
            PlaySfx(petDescId);
        }

        public void StopSfx(int sfxId)
        {
            playingLoops.Remove(sfxId);
        }

        public void ClearAllSfx()
        {
            playingLoops.Clear();
        }

        public void StopBgm()
        {
            bgmSource = null;
        }

        public void SetMute(bool isMute)
        {
            mute = isMute;
            if (mute)
            {
                playingLoops.Clear();
            }
        }

        public AudioSource getBgmusicAudioSource()
        {
            if (null == bgmSource)
            {
                bgmSource = gameObject.GetComponent<AudioSource>();
                if (null == bgmSource)
                {
                    bgmSource = gameObject.AddComponent<AudioSource>();
                }
            }
            return bgmSource;
        }

        /// <summary>Puts the listener under the target (the hero, a UI camera).</summary>
        public void MoveListenerTo(Transform target)
        {
            if (null == listener)
            {
                listener = new GameObject("AudioListener").transform;
            }
            listener.parent = target;
            listener.LocalNormalize();
        }

        public void MoveListenerToGlobal()
        {
            MoveListenerTo(transform);
        }
    }
}
