// Stand-in for NGUI's tweens: UITweener, TweenAlpha, TweenPosition, TweenScale. They run on the frame loop
// (unscaled time), apply their value and, when done, fire onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public static UITweener current;
    public Style style;
    public float duration = 1f, delay;
    public bool ignoreTimeScale = true;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    float factor, waited;
    int direction = 1;

    void Update()
    {
        float dt = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (waited < delay) { waited += dt; return; }
        // Progress is applied linearly; NGUI's tweener also passes it through its easing method
        // and animation curve.
        factor += duration > 0 ? direction * dt / duration : direction;
        if (style == Style.Loop && factor > 1f) factor -= Mathf.FloorToInt(factor);
        else if (style == Style.PingPong && (factor > 1f || factor < 0f))
        {
            factor = factor > 1f ? 2f - factor : -factor;
            direction = -direction;
        }
        bool done = style == Style.Once && (factor >= 1f || factor <= 0f);
        factor = Mathf.Clamp01(factor);
        OnUpdate(factor, done);
        if (!done) return;
        enabled = false;
        UITweener prev = current; current = this;
        EventDelegate.Execute(onFinished);
        current = prev;
    }

    protected abstract void OnUpdate(float f, bool isFinished);

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }
    public void Play(bool forward)
    {
        direction = forward ? 1 : -1;
        waited = 0;
        enabled = true;
    }

    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }
    public void AddOnFinished(EventDelegate del) { EventDelegate.Add(onFinished, del); }

    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = null;
        foreach (T t in go.GetComponents<T>()) { comp = t; break; }
        if (comp == null) comp = go.AddComponent<T>();
        comp.style = Style.Once;
        comp.duration = duration;
        comp.factor = 0; comp.direction = 1; comp.waited = 0; comp.delay = 0;
        comp.enabled = true;
        return comp;
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    UIRect Target { get { UIRect[] r = GetComponents<UIRect>(); return r.Length > 0 ? r[0] : null; } }
    public float value { get { UIRect r = Target; return r != null ? r.alpha : 1f; } set { UIRect r = Target; if (r != null) r.alpha = value; } }
    protected override void OnUpdate(float f, bool isFinished) { value = Mathf.Lerp(from, to, f); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        comp.from = comp.value; comp.to = alpha;
        return comp;
    }
}

/// <summary>The shared part of the tweens of a Vector3 (position, scale).</summary>
public abstract class TweenVector3<T> : UITweener where T : TweenVector3<T>
{
    public Vector3 from, to;
    public abstract Vector3 value { get; set; }
    protected override void OnUpdate(float f, bool isFinished) { value = Vector3.Lerp(from, to, f); }

    public static T Begin(GameObject go, float duration, Vector3 end)
    {
        T comp = Begin<T>(go, duration);
        comp.from = comp.value; comp.to = end;
        return comp;
    }
}

public class TweenPosition : TweenVector3<TweenPosition>
{
    public override Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }
}

public class TweenScale : TweenVector3<TweenScale>
{
    public TweenScale() { from = to = Vector3.one; }
    public override Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }
}
