// Stand-in for Unity's UnityEngine.MonoBehaviour, its coroutines and yield instructions.
// Messages (Awake, Start, Update, OnClick, ...) are found by name through reflection, private and inherited ones too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // A null routine returns null silently here. Unity's StartCoroutine throws a
            // NullReferenceException for a null routine, so StartCoroutine(string) on a method
            // that returns no IEnumerator also fails quietly.
            if (routine == null) return null;
            if (gameObjectField == null || !gameObjectField.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine);
            EngineHost.coroutines.Add(c);
            c.Step();
            return c;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var r = Life.Call(this, methodName, value) as IEnumerator;
            Coroutine c = StartCoroutine(r);
            if (c != null) c.methodName = methodName;
            return c;
        }
        public void StopCoroutine(IEnumerator routine) { foreach (Coroutine c in EngineHost.coroutines) if (c.owner == this && c.root == routine) c.done = true; }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }
        public void StopCoroutine(string methodName) { foreach (Coroutine c in EngineHost.coroutines) if (c.owner == this && c.methodName == methodName) c.done = true; }
        public void StopAllCoroutines() { foreach (Coroutine c in EngineHost.coroutines) if (c.owner == this) c.done = true; }

        public void Invoke(string methodName, float time) { EngineHost.timers.Add(new EngineHost.Timer { owner = this, method = methodName, next = Time.time + time, interval = -1 }); }
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            EngineHost.timers.Add(new EngineHost.Timer { owner = this, method = methodName, next = Time.time + time, interval = repeatRate });
        }
        public void CancelInvoke() { EngineHost.timers.RemoveAll(t => t.owner == this); }
        public void CancelInvoke(string methodName) { EngineHost.timers.RemoveAll(t => t.owner == this && t.method == methodName); }
        public bool IsInvoking() { return EngineHost.timers.Exists(t => t.owner == this); }
        public bool IsInvoking(string methodName) { return EngineHost.timers.Exists(t => t.owner == this && t.method == methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal readonly float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A running coroutine: a stack of enumerators stepped by the frame loop.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal string methodName;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done, endOfFrame;
        internal float resumeAt;
        internal Coroutine waitFor;
        internal int steppedFrame = -1;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; root = routine; stack.Push(routine); }

        internal bool Ready(bool endOfFramePhase)
        {
            if (done) return false;
            if (endOfFramePhase) return endOfFrame;
            if (endOfFrame || steppedFrame == Time.frameCount) return false;
            if (waitFor != null && !waitFor.done) return false;
            return Time.time >= resumeAt;
        }

        internal void Step()
        {
            steppedFrame = Time.frameCount;
            endOfFrame = false; waitFor = null; resumeAt = 0;
            while (!done)
            {
                if (stack.Count == 0) { done = true; return; }
                IEnumerator top = stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; return; }
                if (!moved) { stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { stack.Push(nested); continue; }
                if (y is Coroutine c) { if (c.done) continue; waitFor = c; return; }
                if (y is WaitForSeconds w) { resumeAt = Time.time + w.seconds; return; }
                if (y is WaitForEndOfFrame) { endOfFrame = true; return; }
                return;
            }
        }
    }

    /// <summary>Finds and calls a MonoBehaviour's messages by name; exceptions are logged, as Unity does.</summary>
    static class Life
    {
        static readonly Dictionary<(Type, string), MethodInfo[]> cache = new Dictionary<(Type, string), MethodInfo[]>();

        static MethodInfo[] Methods(Type type, string name)
        {
            if (cache.TryGetValue((type, name), out MethodInfo[] found)) return found;
            var list = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1
                        && !list.Exists(x => x.GetBaseDefinition() == m.GetBaseDefinition() && x.GetParameters().Length == m.GetParameters().Length))
                        list.Add(m);
            found = list.ToArray();
            cache[(type, name)] = found;
            return found;
        }

        internal static bool Has(MonoBehaviour mb, string name) { return Methods(mb.GetType(), name).Length > 0; }

        /// <summary>A life-cycle message without argument.</summary>
        internal static void Send(MonoBehaviour mb, string name)
        {
            foreach (MethodInfo m in Methods(mb.GetType(), name))
                if (m.GetParameters().Length == 0)
                {
                    // Start (and other messages) may be a coroutine.
                    if (Invoke(mb, m, null) is IEnumerator routine) mb.StartCoroutine(routine);
                    return;
                }
        }

        /// <summary>A message with an optional argument (SendMessage, Invoke, iTween's oncomplete). Returns what it returns.</summary>
        internal static object Call(MonoBehaviour mb, string name, object value)
        {
            MethodInfo zero = null;
            foreach (MethodInfo m in Methods(mb.GetType(), name))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[0].ParameterType) != null : ps[0].ParameterType.IsInstanceOfType(value)))
                    return Invoke(mb, m, new[] { value });
                if (ps.Length == 0) zero = m;
            }
            return zero != null ? Invoke(mb, zero, null) : null;
        }

        static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            try { return m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }
    }
}
