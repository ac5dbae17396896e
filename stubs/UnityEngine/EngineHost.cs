// Not Unity API: the host side of the engine stand-in. It keeps the scene and runs Unity's frame loop
// (Start, Update, LateUpdate, Invoke timers, coroutines, deferred Destroy), driven by Tick.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineHost
    {
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> known = new HashSet<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Timer> timers = new List<Timer>();
        static readonly List<Object> pendingDestroy = new List<Object>();

        internal sealed class Timer { internal MonoBehaviour owner; internal string method; internal float next, interval; }

        internal static void AddRoot(GameObject go) { if (!go.isAsset && !roots.Contains(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { roots.Remove(go); }
        /// <summary>The scene's root objects, in creation order.</summary>
        public static GameObject[] Roots() { roots.RemoveAll(r => r.destroyed); return roots.ToArray(); }

        /// <summary>The host's tap at a screen point: the left mouse button goes down on the next frame and up on the one after.</summary>
        public static void Tap(Vector3 screenPoint)
        {
            Input.pointer = screenPoint;
            Input.downFrame = Time.frameCount + 1;
            Input.upFrame = Time.frameCount + 2;
        }

        /// <summary>One frame of dt seconds.</summary>
        public static void Tick(float deltaSeconds)
        {
            Time.Advance(deltaSeconds);
            MonoBehaviour[] list = behaviours.ToArray();
            foreach (MonoBehaviour mb in list)
                if (!mb.started && Live(mb)) { mb.started = true; Life.Send(mb, "Start"); }
            // FixedUpdate runs exactly once for each Tick, unlike Unity, which calls it on a fixed
            // timestep and so may call it zero or several times in one frame.
            foreach (MonoBehaviour mb in list) if (mb.started && Live(mb)) Life.Send(mb, "FixedUpdate");
            foreach (MonoBehaviour mb in list) if (mb.started && Live(mb)) Life.Send(mb, "Update");
            foreach (Timer t in timers.ToArray())
            {
                if (!timers.Contains(t) || Time.time < t.next) continue;
                if (!t.owner) { timers.Remove(t); continue; }
                if (t.interval > 0) t.next += t.interval; else timers.Remove(t);
                Life.Call(t.owner, t.method, null);
            }
            RunCoroutines(false);
            foreach (MonoBehaviour mb in list) if (mb.started && Live(mb)) Life.Send(mb, "LateUpdate");
            RunCoroutines(true);
            Object[] doomed = pendingDestroy.ToArray();
            pendingDestroy.Clear();
            foreach (Object o in doomed) DestroyNow(o);
        }

        static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.enabledField && mb.gameObjectField.activeInHierarchy; }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done || !c.owner || !c.owner.gameObjectField.activeInHierarchy) { c.done = true; continue; }
                if (c.Ready(endOfFrame)) c.Step();
            }
            coroutines.RemoveAll(c => c.done);
        }

        /// <summary>Destroys every object and clears timers, coroutines, time scale and cached assets; the clock goes on.</summary>
        public static void Reset()
        {
            // A script may make an object as it is destroyed (a timer's driver): that one goes too.
            while (roots.Count > 0) foreach (GameObject r in roots.ToArray()) DestroyNow(r);
            roots.Clear(); behaviours.Clear(); known.Clear(); coroutines.Clear(); timers.Clear(); pendingDestroy.Clear();
            Resources.Clear();
            Time.Reset();
        }

        // ---- life cycle ----

        internal static void Added(MonoBehaviour mb, bool runLife = true)
        {
            if (known.Add(mb)) behaviours.Add(mb);
            if (runLife && mb.gameObjectField.activeInHierarchy) Wake(mb);
        }

        static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Life.Send(mb, "Awake"); }
            if (mb.enabledField && !mb.destroyed) Life.Send(mb, "OnEnable");
        }

        /// <summary>The object just became active in the hierarchy (or was made so): Awake and OnEnable its scripts.</summary>
        internal static void Activate(GameObject go)
        {
            if (go.isAsset || !go.activeInHierarchy) return;
            Walk(go, mb => { if (known.Add(mb)) behaviours.Add(mb); if (mb.gameObjectField.activeInHierarchy) Wake(mb); });
        }

        internal static void Deactivate(GameObject go)
        {
            Walk(go, mb =>
            {
                if (mb.awoken && mb.enabledField) Life.Send(mb, "OnDisable");
                foreach (Coroutine c in coroutines) if (c.owner == mb) c.done = true;
            });
        }

        static void Walk(GameObject go, Action<MonoBehaviour> act)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed) act(mb);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelfField && !child.destroyed) Walk(child.gameObject, act);
        }

        internal static void DeferDestroy(Object obj) { pendingDestroy.Add(obj); }

        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                if (!go.isAsset && go.activeInHierarchy) Deactivate(go);
                Transform p = go.transform.parentField;
                if (p != null) p.children.Remove(go.transform); else roots.Remove(go);
                Kill(go);
            }
            else if (obj is Transform) { }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.awoken && mb.enabledField && mb.gameObjectField.activeInHierarchy) Life.Send(mb, "OnDisable");
                    Forget(mb);
                }
                c.destroyed = true;
                c.gameObjectField?.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void Kill(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToArray()) Kill(child.gameObject);
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb) Forget(mb);
                c.destroyed = true;
            }
            go.destroyed = true;
        }

        /// <summary>OnDestroy, then the script leaves the frame loop with its Invoke timers.</summary>
        static void Forget(MonoBehaviour mb)
        {
            if (mb.awoken) Life.Send(mb, "OnDestroy");
            behaviours.Remove(mb); known.Remove(mb);
            timers.RemoveAll(t => t.owner == mb);
        }
    }
}
