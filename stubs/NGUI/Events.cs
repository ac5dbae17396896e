// Stand-in for NGUI's event helpers: UIEventListener (per-object delegates fed by NGUI's messages) and EventDelegate.
using System.Collections.Generic;
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    /// <summary>
    /// This stub forwards only click, press and drag; NGUI's listener also has delegates such as
    /// onHover, onSelect, onScroll and onKey, which never fire here.
    /// </summary>
    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;

    void OnClick() { onClick?.Invoke(gameObject); }
    void OnPress(bool isPressed) { onPress?.Invoke(gameObject, isPressed); }
    void OnDrag(Vector2 delta) { onDrag?.Invoke(gameObject, delta); }

    /// <summary>The object's listener, added if it has none.</summary>
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class EventDelegate : IRemap
{
    public delegate void Callback();

    readonly Callback mCallback;
    public bool oneShot;

    public EventDelegate(Callback call) { mCallback = call; }

    public bool Execute() { if (mCallback == null) return false; mCallback(); return true; }

    object IRemap.Remap(System.Func<Object, Object> map)
    {
        if (!(mCallback?.Target is Object target) || map(target) == target) return this;
        var call = (Callback)System.Delegate.CreateDelegate(typeof(Callback), map(target), mCallback.Method);
        return new EventDelegate(call) { oneShot = oneShot };
    }

    /// <summary>Runs each delegate of the list (a copy of it: handlers may change the list); one-shot ones are removed.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray())
        {
            if (d == null) continue;
            if (d.oneShot) list.Remove(d);
            d.Execute();
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list) if (d != null && d.mCallback == callback) return d;
        var ed = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(ed);
        return ed;
    }
    public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev.oneShot); }
    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || list.Contains(ev)) return;
        ev.oneShot = oneShot;
        list.Add(ev);
    }
    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        return list.RemoveAll(d => d != null && d.mCallback == callback) > 0;
    }
}
