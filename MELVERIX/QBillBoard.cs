/*
 * Keeps this object turned toward the main camera every frame. Start caches the camera's
 * transform, and Update points the object's forward axis at it with world up kept as up. The
 * component switches itself off if there is no main camera or the target is lost.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QBillBoard : MonoBehaviour
    {
        private Transform _mTransform;
        private Transform _target;

        // Use this for initialization
        void Awake()
        {
            _mTransform = transform;
        }

        void Start()
        {
            _mTransform = transform;
            Camera cam = Camera.main;
            if (cam != null)
            {
                _target = cam.transform;
            }
            else
            {
                enabled = false;
            }
        }
        // Update is called once per frame
        public void Update()
        {
            if (_target != null)
            {
                // The direction runs from this object to the camera, so LookRotation turns the
                // object's forward axis toward the viewer.
                Vector3 direction = _target.position - _mTransform.position;
                Quaternion _rotation = Quaternion.LookRotation(direction, Vector3.up);
                _mTransform.rotation = _rotation;
            }
            else
            {
                enabled = false;
            }
        }
    }
}
