/*
 * Plays a frame-by-frame animation on the attached UISprite by stepping its spriteName through the
 * atlas sprites whose names start with a prefix. RebuildSpriteList collects and sorts the matching
 * names. Play and Stop switch the component on and off. Update moves one frame forward whenever
 * enough unscaled time has built up. Play can also take a duration, after which Update calls Stop,
 * which puts the sprite back on its first frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    [RequireComponent(typeof(UISprite))]
    public class SELLERIX_UIAnimSp : MonoBehaviour
    {
        [HideInInspector][SerializeField] private int mFPS = 10;
        [HideInInspector][SerializeField] private string mPrefix = "";
        [HideInInspector][SerializeField] private bool mLoop = true;

        private UISprite mSprite;
        private float mDelta = 0f;
        private int mIndex = 0;
        private bool _isPlaying = false;
        private bool _isTimed = false;
        private float _lifeTime = 0f;

        private List<string> mSpriteNames = new List<string>();

        public int frames
        {
            get { return mSpriteNames.Count; }
        }
        public int framesPerSecond
        {
            get { return mFPS; }
            set { mFPS = value; }
        }
        public string namePrefix
        {
            get { return mPrefix; }
            // Changing the prefix rebuilds the frame list and jumps back to frame 0; the first
            // Play also builds it if it was never built.
            set { if ( mPrefix != value ) { mPrefix = value; RebuildSpriteList(); } }
        }
        public bool loop
        {
            get { return mLoop; }
            set { mLoop = value; }
        }
        public bool isPlaying
        {
            get { return _isPlaying; }
        }

        // Use this for initialization
        void Awake()
        {
            // The component stays disabled until Play enables it, so Update does not run before
            // then.
            if ( !_isPlaying )
            {
                enabled = false;
            }
        }

        // Update is called once per frame
        void Update()
        {
            if ( mSprite != null && mSprite.isVisible )
            {
                // Frames advance only while the sprite is visible, there are at least two frames
                // and the frames per second are positive. The timed countdown below still runs
                // when any of these checks fail.
                if ( _isPlaying && mSpriteNames.Count > 1 && Application.isPlaying && mFPS > 0f )
                {
                    // Unscaled time keeps the animation running even when Time.timeScale is zero.
                    mDelta += UnityEngine.Time.unscaledDeltaTime;
                    float rate = 1f / mFPS;

                    // At most one frame is stepped per Update. At 10 fps the rate is 0.1 s, so an
                    // accumulated 0.13 s steps once and keeps 0.03 s toward the next frame.
                    if ( rate < mDelta )
                    {
                        mDelta = (rate > 0f) ? mDelta - rate : 0f;
                        if ( ++mIndex >= mSpriteNames.Count )
                        {
                            mIndex = 0;
                            // Past the last frame, a non-looping animation stops here without
                            // setting a new sprite. It keeps showing the last frame while the
                            // component stays enabled.
                            _isPlaying = loop;
                        }

                        if ( _isPlaying )
                        {
                            mSprite.spriteName = mSpriteNames[mIndex];
                        }
                    }
                }
            }

            if ( _isTimed )
            {
                // _lifeTime is positive only when Play got a time above zero. Once it drops below
                // zero, Stop resets to frame 0 and disables the component.
                _lifeTime -= UnityEngine.Time.unscaledDeltaTime;
                if ( _lifeTime < 0f )
                {
                    Stop();
                }
            }
        }

        void RebuildSpriteList()
        {
            if ( mSprite == null ) { mSprite = GetComponent<UISprite>(); }
            mSpriteNames.Clear();

            if ( mSprite != null && mSprite.atlas != null )
            {
                List<UISpriteData> sprites = mSprite.atlas.spriteList;

                for ( int i = 0, imax = sprites.Count; i < imax; ++i )
                {
                    UISpriteData sprite = sprites[i];

                    // An empty prefix takes every sprite in the atlas.
                    if ( string.IsNullOrEmpty(mPrefix) || sprite.name.StartsWith(mPrefix) )
                    {
                        mSpriteNames.Add(sprite.name);
                    }
                }
                // The default string sort orders frames by name, so 'walk10' comes before 'walk2'.
                // Numbered frames need equal-width numbers to play in sequence.
                mSpriteNames.Sort();
            }

            ResetSP();
        }

        /// <summary>
        /// A time of 0 or less plays with no time limit. The frame list is built only when no
        /// sprite is cached yet; later calls reuse it and restart from frame 0.
        /// </summary>
        public void Play(float time = 0f, bool isLoop = true)
        {
            _isPlaying = true;
            mLoop = isLoop;
            _lifeTime = time;
            _isTimed = time > 0f;

            if ( mSprite == null ) { RebuildSpriteList(); }
            ResetSP();
            enabled = true;
        }

        void ResetSP()
        {
            mIndex = 0;
            if ( mSprite != null )
            {
                // With no matching frames, the sprite name is cleared.
                mSprite.spriteName = mSpriteNames.Count > 0
                                    ? mSpriteNames[0] : string.Empty;
            }
        }

        public void Stop()
        {
            _isPlaying = false;
            // The loop flag is cleared here, and Play sets it again from its isLoop argument.
            mLoop = false;
            _lifeTime = 0f;
            _isTimed = false;

            ResetSP();
            enabled = false;
        }
    }
}
