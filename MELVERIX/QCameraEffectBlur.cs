using UnityEngine;

namespace MELVERIX
{
    /// <summary>Blur image effect on a camera (behind open screens); its settings only, the drawing is the engine's.</summary>
    public class QCameraEffectBlur : MonoBehaviour
    {
        public int downsample = 1;
        public float blurSize = 3f;
        public int blurIterations = 1;
    }
}
