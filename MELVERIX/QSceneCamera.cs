using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The map camera: follows the player, zooms on a pinch and can focus on an npc during a
    /// talk (ChangeFoucs) and back.
    /// </summary>
    public class QSceneCamera : MonoBehaviour
    {
        private const float MIN_DISTANCE = 8f;
        private const float MAX_DISTANCE = 20f;
        /// <summary>Distance change per unit of pinch.</summary>
        private const float PINCH_SPEED = 0.02f;

        public float distance = 14f;
        private bool isFocus;

        public bool IsFocus()
        {
            return isFocus;
        }

        public void ChangeFoucs(bool focus)
        {
            isFocus = focus;
        }

        public void OnPinch(PinchGesture gesture)
        {
            if (isFocus) return;
            distance = Mathf.Clamp(distance - gesture.Delta * PINCH_SPEED, MIN_DISTANCE, MAX_DISTANCE);
        }
    }
}
