using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A particle that runs round the border of a rectangle (a button's frame): InitParticle
    /// gives the rectangle (from Lua also the effect's name and its offset), Play and Stop
    /// start and stop the run.
    /// </summary>
    public class QParticleMoveQuardEffect : MonoBehaviour
    {
        /// <summary>Seconds for one round.</summary>
        private const float ROUND_TIME = 2f;

        private string fxName;
        private float width;
        private float height;
        private Vector3 offset;
        private int renderQueue;
        private bool playing;
        private float time;
        private Transform particle;

        public void InitParticle(int width, int height)
        {
            InitParticle(null, width, height, 0, 0);
        }

        public void InitParticle(string fxName, int width, int height, int offsetX, int offsetY)
        {
            this.fxName = fxName;
            this.width = width;
            this.height = height;
            offset = new Vector3(offsetX, offsetY, 0);
            particle = transform.childCount > 0 ? transform.GetChild(0) : transform;
        }

        public void SetRenderQueue(int queue)
        {
            renderQueue = queue;
        }

        public void Play()
        {
            playing = true;
            time = 0;
        }

        public void Stop()
        {
            playing = false;
        }

        void Update()
        {
            if (!playing || particle == null || width + height <= 0) return;
            time = (time + Time.deltaTime) % ROUND_TIME;
            float d = time / ROUND_TIME * 2f * (width + height);
            float hw = width / 2f, hh = height / 2f;
            Vector3 p;
            if (d < width) p = new Vector3(-hw + d, hh, 0);
            else if ((d -= width) < height) p = new Vector3(hw, hh - d, 0);
            else if ((d -= height) < width) p = new Vector3(hw - d, -hh, 0);
            else p = new Vector3(-hw, -hh + (d - width), 0);
            particle.localPosition = p + offset;
        }
    }
}
