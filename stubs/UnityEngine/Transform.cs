// Stand-in for Unity's UnityEngine.Transform: the hierarchy (parent, children, Find by path) and positions.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the hierarchy as a parent field and a child list, and derives world position, rotation
    /// and scale by walking up the parent chain. Reparenting moves the object between the host's
    /// roots and the new parent's children, and copies the parent's asset flag down the subtree
    /// when the two differ. For non-asset objects it also tells the host when active-in-hierarchy
    /// changes.
    /// </summary>
    public class Transform : Component, IEnumerable
    {
        internal Transform parentField;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get { return parentField; } set { SetParent(value, true); } }
        public Transform root { get { Transform t = this; while (t.parentField != null) t = t.parentField; return t; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
        public bool active { get { return gameObject.activeInHierarchy; } set { gameObject.SetActive(value); } }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentField) return;
            Vector3 pos = position; Quaternion rot = rotation; Vector3 scale = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            if (parentField != null) parentField.children.Remove(this);
            else EngineHost.RemoveRoot(gameObject);
            parentField = p;
            if (p != null)
            {
                p.children.Add(this);
                if (p.gameObject.isAsset != gameObject.isAsset) MarkAsset(this, p.gameObject.isAsset);
            }
            else EngineHost.AddRoot(gameObject);
            if (worldPositionStays)
            {
                position = pos; rotation = rot;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            if (gameObject.isAsset) return;
            bool nowActive = gameObject.activeInHierarchy;
            if (nowActive && !wasActive) EngineHost.Activate(gameObject);
            else if (!nowActive && wasActive) EngineHost.Deactivate(gameObject);
        }
        static void MarkAsset(Transform t, bool asset)
        {
            t.gameObject.isAsset = asset;
            if (!asset) foreach (Component c in t.gameObject.components) if (c is MonoBehaviour mb) EngineHost.Added(mb, false);
            foreach (Transform c in t.children) MarkAsset(c, asset);
        }
        static float Div(float a, float b) { return b == 0 ? a : a / b; }

        /// <summary>The child at that path ('/' between names), below this transform; a placeholder makes it.</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (Transform c in t.children) if (!c.destroyed && c.gameObject.name == part) { next = c; break; }
                if (next == null)
                {
                    // Unity's Find gives null for a missing child. This stub does that only below
                    // a non-placeholder. Below a placeholder it makes a new placeholder child of
                    // that name, with the parent's layer and asset flag, so the walk goes on.
                    if (!t.gameObject.placeholder) return null;
                    var go = new GameObject(part, false) { placeholder = true, isAsset = t.gameObject.isAsset, layer = t.gameObject.layer };
                    go.transform.parentField = t;
                    t.children.Add(go.transform);
                    next = go.transform;
                }
                t = next;
            }
            return t;
        }
        public Transform FindChild(string path) { return Find(path); }

        /// <summary>Like Find, but only through active children and never making one (for GameObject.Find and the UI driver).</summary>
        internal Transform FindActive(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (Transform c in t.children) if (!c.destroyed && c.gameObject.activeSelf && c.gameObject.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        internal string Path() { return parentField == null ? name : parentField.Path() + "/" + name; }

        // World space through the parent chain.
        public Vector3 position
        {
            get { return parentField == null ? localPosition : parentField.TransformPoint(localPosition); }
            set { localPosition = parentField == null ? value : parentField.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return parentField == null ? localRotation : parentField.rotation * localRotation; }
            set { localRotation = parentField == null ? value : Quaternion.Inverse(parentField.rotation) * value; }
        }
        public Vector3 lossyScale { get { return parentField == null ? localScale : Vector3.Scale(parentField.lossyScale, localScale); } }
        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 q = localPosition + localRotation * Vector3.Scale(localScale, p);
            return parentField == null ? q : parentField.TransformPoint(q);
        }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (parentField != null) p = parentField.InverseTransformPoint(p);
            Vector3 q = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(Div(q.x, localScale.x), Div(q.y, localScale.y), Div(q.z, localScale.z));
        }
        public void Rotate(Vector3 euler) { localRotation = localRotation * Quaternion.Euler(euler); }
    }
}
