// Stand-in for Unity's UnityEngine.GameObject: components, active state, Find, messages.
// A placeholder object (a prefab without its art) adds the component asked of GetComponent<T>.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfField = true;
        internal bool isAsset;      // part of a loaded prefab, not in the scene: no life cycle
        internal bool placeholder;  // blank stand-in for missing art: Find and GetComponent<T> make what is asked
        internal bool dontDestroy;
        readonly Transform transformField;

        public int layer;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool sceneRoot)
        {
            this.name = name;
            transformField = new Transform { gameObjectField = this };
            components.Add(transformField);
            if (sceneRoot) EngineHost.AddRoot(this);
        }

        public Transform transform { get { return transformField; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfField; } }
        public bool activeInHierarchy
        {
            get { return activeSelfField && (transformField.parentField == null || transformField.parentField.gameObject.activeInHierarchy); }
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (activeSelfField == value) return;
            if (isAsset) { activeSelfField = value; return; }
            bool parentActive = transformField.parentField == null || transformField.parentField.gameObject.activeInHierarchy;
            activeSelfField = value;
            if (!parentActive) return;
            if (value) EngineHost.Activate(this); else EngineHost.Deactivate(this);
        }

        public Collider collider { get { return GetComponent<Collider>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObjectField = this;
            components.Add(c);
            if (!isAsset && c is MonoBehaviour mb) EngineHost.Added(mb);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            // On a placeholder object, a missing non-abstract component type is added and
            // returned. Unity's GetComponent never adds a component and gives null when none is
            // attached.
            if (placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract) return AddComponent(type);
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (Component c in components) if (!c.destroyed && c is T t) list.Add(t);
            return list.ToArray();
        }
        public T GetComponentInChildren<T>()
        {
            foreach (T t in GetComponentsInChildren<T>(false)) return t;
            // Unity returns null here when nothing is found. This stub instead falls back to
            // GetComponent on a placeholder, which adds the component.
            return placeholder ? GetComponent<T>() : default(T);
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            Collect(this, list, includeInactive);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, List<T> list, bool includeInactive)
        {
            if (!includeInactive && !go.activeSelfField) return;
            foreach (Component c in go.components) if (!c.destroyed && c is T t) list.Add(t);
            foreach (Transform child in go.transformField.children) if (!child.destroyed) Collect(child.gameObject, list, includeInactive);
        }

        /// <summary>Calls the method of that name on every MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // When no MonoBehaviour has a method of that name, nothing happens here. Unity's
            // default SendMessage option, RequireReceiver, logs an error in that case.
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed) Life.Call(mb, methodName, value);
        }
        public void BroadcastMessage(string methodName, object value = null)
        {
            if (!activeInHierarchy) return;
            SendMessage(methodName, value);
            foreach (Transform child in transformField.children.ToArray()) child.gameObject.BroadcastMessage(methodName, value);
        }

        /// <summary>An active object by name anywhere in the scene, or by path from a root when the name holds '/'.</summary>
        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string p = name.TrimStart('/');
                int i = p.IndexOf('/');
                string rootName = i < 0 ? p : p.Substring(0, i);
                foreach (GameObject root in EngineHost.Roots())
                {
                    if (root.name != rootName || !root.activeSelfField) continue;
                    Transform t = i < 0 ? root.transform : root.transform.FindActive(p.Substring(i + 1));
                    if (t != null) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject root in EngineHost.Roots())
            {
                GameObject g = FindActive(root, name);
                if (g != null) return g;
            }
            return null;
        }
        static GameObject FindActive(GameObject go, string name)
        {
            if (!go.activeSelfField || go.destroyed) return null;
            if (go.name == name) return go;
            foreach (Transform child in go.transformField.children)
            {
                GameObject g = FindActive(child.gameObject, name);
                if (g != null) return g;
            }
            return null;
        }
    }
}
