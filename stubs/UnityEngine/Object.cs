// Stand-in for Unity's UnityEngine.Object: names, null after destruction, Instantiate (deep copy) and Destroy.
#pragma warning disable SYSLIB0050 // Unity copies serializable fields; these flags say which
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string _name = "";

        public virtual string name { get { return _name; } set { _name = value ?? ""; } }

        public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        /// <summary>
        /// Only the short type name is used here, as in "Cube (GameObject)". Unity prints the full
        /// type name, as in "Cube (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static Object Instantiate(Object original) { return Cloner.Clone(original, null); }
        public static Object Instantiate(Object original, Transform parent) { return Cloner.Clone(original, parent); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null); }

        public static void Destroy(Object obj) { if (obj) EngineHost.DeferDestroy(obj); }
        public static void DestroyObject(Object obj) { Destroy(obj); }
        public static void DestroyImmediate(Object obj) { if (obj) EngineHost.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject g = obj as GameObject ?? (obj as Component)?.gameObject;
            // The flag is set on any object, nested ones included. Unity's DontDestroyOnLoad only
            // works for root GameObjects and logs a warning otherwise.
            if (g != null) g.dontDestroy = true;
        }
    }

    /// <summary>Deep copy of a GameObject hierarchy with its components, references inside it remapped.</summary>
    static class Cloner
    {
        internal static Object Clone(Object original, Transform parent)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, new Dictionary<Object, Object>());
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CopyTree(srcGo, map, pairs);
            clone.name = srcGo.name + "(Clone)";
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            Transform ct = clone.transform, st = srcGo.transform;
            if (parent != null) ct.SetParent(parent, false);
            else { ct.localPosition = st.position; ct.localRotation = st.rotation; EngineHost.AddRoot(clone); }
            EngineHost.Activate(clone);
            object result = original is GameObject ? (object)clone : map[original];
            return (Object)result;
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var go = new GameObject(src.name, false);
            go.activeSelfField = src.activeSelfField;
            go.layer = src.layer; go.tag = src.tag; go.placeholder = src.placeholder;
            map[src] = go; map[src.transform] = go.transform;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.gameObjectField = go;
                if (c is Behaviour b) ((Behaviour)nc).enabledField = b.enabledField;
                go.components.Add(nc);
                map[c] = nc;
                pairs.Add(new KeyValuePair<Component, Component>(c, nc));
            }
            foreach (Transform child in src.transform.children.ToArray())
            {
                if (child.destroyed) continue;
                GameObject cc = CopyTree(child.gameObject, map, pairs);
                cc.transform.parentField = go.transform;
                go.transform.children.Add(cc.transform);
            }
            return go;
        }

        static readonly Dictionary<Type, List<FieldInfo>> fieldCache = new Dictionary<Type, List<FieldInfo>>();

        static List<FieldInfo> Fields(Type t)
        {
            if (fieldCache.TryGetValue(t, out var list)) return list;
            list = new List<FieldInfo>();
            for (Type k = t; k != null && k != typeof(Component) && k != typeof(Behaviour) && k != typeof(MonoBehaviour) && k != typeof(Object); k = k.BaseType)
                foreach (FieldInfo f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0 || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    list.Add(f);
                }
            fieldCache[t] = list;
            return list;
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in Fields(src.GetType()))
            {
                object v = f.GetValue(src);
                if (Copyable(f.FieldType, v, out object copy, map)) f.SetValue(dst, copy);
            }
        }

        static bool Copyable(Type type, object v, out object copy, Dictionary<Object, Object> map)
        {
            copy = v;
            if (v == null || type.IsValueType || v is string) return true;
            if (v is Object uo) { copy = map.TryGetValue(uo, out Object m) ? m : uo; return true; }
            if (v is Array arr)
            {
                var na = Array.CreateInstance(arr.GetType().GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(Remap(arr.GetValue(i), map), i);
                copy = na; return true;
            }
            Type vt = v.GetType();
            if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(vt);
                foreach (object e in (IList)v) nl.Add(Remap(e, map));
                copy = nl; return true;
            }
            // An instance of a [Serializable] class is kept by reference, so the original and the
            // clone share it. Unity deep-copies such nested values. Array and List elements are
            // likewise only remapped, not copied, unless they are Objects inside the hierarchy or
            // IRemap values.
            return (vt.Attributes & TypeAttributes.Serializable) != 0 && !(v is IDictionary) && !(v is Delegate);
        }

        static object Remap(object e, Dictionary<Object, Object> map)
        {
            if (e is IRemap r) return r.Remap(o => map.TryGetValue(o, out Object m) ? m : o);
            return e is Object uo && map.TryGetValue(uo, out Object m2) ? m2 : e;
        }
    }

    /// <summary>Saved data that points at a component (NGUI's EventDelegate): a copy points at the copied component.</summary>
    interface IRemap
    {
        object Remap(Func<Object, Object> map);
    }

    public class Component : Object
    {
        internal GameObject gameObjectField;
        public GameObject gameObject { get { return gameObjectField; } }
        public Transform transform { get { return gameObjectField?.transform; } }
        public override string name { get { return gameObjectField != null ? gameObjectField.name : base.name; } set { if (gameObjectField != null) gameObjectField.name = value; else base.name = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
        public void BroadcastMessage(string methodName, object value = null) { gameObject.BroadcastMessage(methodName, value); }

        public Camera camera { get { return GetComponent<Camera>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
    }

    public class Behaviour : Component
    {
        internal bool enabledField = true;
        public bool enabled
        {
            get { return enabledField; }
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (this is MonoBehaviour mb && gameObjectField != null && !gameObjectField.isAsset && gameObjectField.activeInHierarchy && mb.awoken)
                    Life.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled { get { return enabledField && gameObjectField != null && gameObjectField.activeInHierarchy; } }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    /// <summary>
    /// The constructors ignore their types. In Unity, AddComponent of a class with this attribute
    /// also adds the required components when they are missing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } public RequireComponent(Type a, Type b) { } }
}
