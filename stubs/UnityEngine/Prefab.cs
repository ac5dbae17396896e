// Stand-in for a prefab's saved data (Unity keeps it in the prefab asset): the plain manifest <path>.prefab.txt
// under Assets/Resources says which components sit on which child, and may set their fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// One line per component: child path ("." for the root), a tab, the full type name, and optionally a tab and
    /// "field=value;field=value" (numbers, bools, enum names, strings; an object reference is a path in the prefab,
    /// a list is comma-separated). The type UnityEngine.GameObject sets the child's own fields (active, layer).
    /// Lines starting with # are comments.
    /// </summary>
    static class Prefab
    {
        internal static void Build(GameObject root, string[] lines, string path)
        {
            var settings = new List<KeyValuePair<object, string>>();
            foreach (string line in lines)
            {
                string[] parts = line.Split('\t');
                if (parts.Length < 2 || line.StartsWith("#")) continue;
                GameObject at = Child(root, parts[0]);
                Type t = FindType(parts[1].Trim());
                if (t == null) { Debug.LogError("Resources: no type " + parts[1] + " in " + path + ".prefab.txt"); continue; }
                object target = at;
                if (t != typeof(GameObject))
                {
                    target = at.components.Find(c => c.GetType() == t);
                    if (target == null) target = at.AddComponent(t);
                }
                if (parts.Length > 2) settings.Add(new KeyValuePair<object, string>(target, parts[2]));
            }
            foreach (var s in settings)
                foreach (string pair in s.Value.Split(';'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0) Set(root, s.Key, pair.Substring(0, eq).Trim(), pair.Substring(eq + 1).Trim(), path);
                }
        }

        static GameObject Child(GameObject root, string childPath)
        {
            childPath = childPath.Trim();
            return childPath == "." ? root : root.transform.Find(childPath).gameObject;
        }

        internal static Type FindType(string name) { return typeof(Prefab).Assembly.GetType(name) ?? Type.GetType(name); }

        static void Set(GameObject root, object target, string member, string text, string path)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = null;
            for (Type k = target.GetType(); k != null && f == null; k = k.BaseType) f = k.GetField(member, all | BindingFlags.DeclaredOnly);
            PropertyInfo p = f == null ? target.GetType().GetProperty(member, all) : null;
            Type type = f != null ? f.FieldType : p?.PropertyType;
            if (type == null || (p != null && !p.CanWrite)) { Debug.LogError("Resources: no field " + member + " on " + target.GetType().Name + " in " + path + ".prefab.txt"); return; }
            object value = Parse(root, type, text);
            if (f != null) f.SetValue(target, value); else p.SetValue(target, value);
        }

        static object Parse(GameObject root, Type type, string text)
        {
            if (type == typeof(string)) return text;
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type e = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                string[] items = text.Length == 0 ? new string[0] : text.Split(',');
                IList list = type.IsArray ? (IList)Array.CreateInstance(e, items.Length) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < items.Length; i++)
                {
                    object v = Parse(root, e, items[i].Trim());
                    if (type.IsArray) list[i] = v; else list.Add(v);
                }
                return list;
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                GameObject go = Child(root, text);
                return type == typeof(GameObject) ? (object)go : type == typeof(Transform) ? go.transform : go.GetComponent(type);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
