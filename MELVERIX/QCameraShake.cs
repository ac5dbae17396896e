/*
 * Runs named camera shakes that add up each frame. Begin attaches the component if needed and
 * stores the camera's rest pose only when no shake is active, so overlapping shakes share one
 * base. LateUpdate sums a sine offset from every running shake, drops finished ones and sets the
 * pose to the base plus those offsets. StopShake removes one or all shakes and puts the base pose
 * back once none are left.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Camera shakes by name: Begin starts one on a camera object (after delay, for time
    /// seconds, amount per axis at hz), StopShake ends one or all and puts the camera back.
    /// </summary>
    public class QCameraShake : MonoBehaviour
    {
        public enum ShakeType
        {
            Position,
            Rotation,
        }

        private class Shake
        {
            public ShakeType type;
            public float start;
            public float end;
            public Vector3 amount;
            public float hz;
        }

        private readonly Dictionary<string, Shake> shakes = new Dictionary<string, Shake>();
        private Vector3 basePosition;
        private Quaternion baseRotation;

        public static void Begin(GameObject cam, ShakeType type, string name, float time, float delay, Vector3 amount, float hz)
        {
            QCameraShake shake = cam.GetComponent<QCameraShake>() ?? cam.AddComponent<QCameraShake>();
            // The base is captured only when nothing is running, because during a shake the
            // transform already carries an offset.
            if (shake.shakes.Count == 0)
            {
                shake.basePosition = cam.transform.localPosition;
                shake.baseRotation = cam.transform.localRotation;
            }
            // Reusing a name replaces that shake. Times are in Time.time seconds: with time 0.5
            // and delay 0.2 at Time.time 10, the shake runs from 10.2 to 10.7.
            shake.shakes[name] = new Shake { type = type, start = Time.time + delay, end = Time.time + delay + time, amount = amount, hz = hz };
        }

        public static void StopShake(GameObject cam)
        {
            QCameraShake shake = cam.GetComponent<QCameraShake>();
            if (shake != null)
            {
                shake.shakes.Clear();
                shake.Restore();
            }
        }

        public static void StopShake(GameObject cam, string name)
        {
            QCameraShake shake = cam.GetComponent<QCameraShake>();
            // The pose is restored only if the named shake existed and was the last one left.
            if (shake != null && shake.shakes.Remove(name) && shake.shakes.Count == 0) shake.Restore();
        }

        private void Restore()
        {
            transform.localPosition = basePosition;
            transform.localRotation = baseRotation;
        }

        void LateUpdate()
        {
            // With no shakes, the transform is left alone, so other code can move the camera.
            if (shakes.Count == 0) return;
            Vector3 offset = Vector3.zero;
            Vector3 angles = Vector3.zero;
            List<string> ended = new List<string>();
            foreach (KeyValuePair<string, Shake> pair in shakes)
            {
                Shake s = pair.Value;
                if (Time.time >= s.end) { ended.Add(pair.Key); continue; }
                if (Time.time < s.start) continue;
                // The wave ranges from -1 to 1 and starts at 0. At hz 2, one cycle takes 0.5 s and
                // the full amount is first reached at 0.125 s.
                float wave = Mathf.Sin((Time.time - s.start) * s.hz * 2f * Mathf.PI);
                // Rotation amounts are Euler angles in degrees per axis.
                if (s.type == ShakeType.Position) offset += s.amount * wave;
                else angles += s.amount * wave;
            }
            foreach (string name in ended) shakes.Remove(name);
            // In the frame the last shake ends, the offsets are zero, so the camera sits back at
            // its base.
            transform.localPosition = basePosition + offset;
            transform.localRotation = baseRotation * Quaternion.Euler(angles);
        }
    }
}
