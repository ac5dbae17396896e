// Stand-in for the iTween plug-in: MoveTo (along a path), ScaleTo and Stop. The tween runs on the
// frame loop and, at its end, calls its "oncomplete" method by name on "oncompletetarget" with "oncompleteparams".
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInOutSine }

    Vector3[] points;
    bool scale;
    float duration, elapsed, delay;
    Hashtable args;

    public static Hashtable Hash(params object[] args)
    {
        var h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Vector3 start = target.transform.position;
        var pts = new System.Collections.Generic.List<Vector3> { start };
        // Only a path moves the object here. The position, x, y and z arguments that iTween
        // accepts are ignored, so without a path the object stays where it is.
        object path = args["path"];
        if (path is Transform[] ts) foreach (Transform t in ts) pts.Add(t.position);
        else if (path is Vector3[] vs) pts.AddRange(vs);
        float length = 0;
        for (int i = 1; i < pts.Count; i++) length += Vector3.Distance(pts[i - 1], pts[i]);
        float time = args["time"] != null ? System.Convert.ToSingle(args["time"])
            : args["speed"] != null ? length / System.Convert.ToSingle(args["speed"]) : 1f;
        Launch(target, pts.ToArray(), false, time, args);
    }

    public static void ScaleTo(GameObject target, Vector3 scale, float time)
    {
        Launch(target, new[] { target.transform.localScale, scale }, true, time, new Hashtable());
    }

    public static void Stop(GameObject target)
    {
        foreach (iTween t in target.GetComponents<iTween>()) Destroy(t);
    }

    static void Launch(GameObject target, Vector3[] points, bool scale, float time, Hashtable args)
    {
        iTween t = target.AddComponent<iTween>();
        t.points = points; t.scale = scale; t.duration = time; t.args = args;
        t.delay = args["delay"] != null ? System.Convert.ToSingle(args["delay"]) : 0f;
    }

    void Update()
    {
        if (points == null) return;
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        // Any easetype argument is ignored and the progress stays linear. iTween's default ease is
        // easeOutExpo.
        float f = duration > 0 ? Mathf.Clamp01((elapsed - delay) / duration) : 1f;
        Apply(f);
        if (f < 1f) return;
        points = null;
        Destroy(this);
        string method = args["oncomplete"] as string;
        if (string.IsNullOrEmpty(method)) return;
        GameObject to = args["oncompletetarget"] as GameObject ?? gameObject;
        to.SendMessage(method, args["oncompleteparams"]);
    }

    /// <summary>Linear along the points; the end lands exactly on the last.</summary>
    void Apply(float f)
    {
        int segments = points.Length - 1;
        Vector3 v;
        if (segments <= 0) v = points[0];
        else
        {
            float s = f * segments;
            int i = Mathf.Min(Mathf.FloorToInt(s), segments - 1);
            v = Vector3.Lerp(points[i], points[i + 1], s - i);
        }
        if (scale) transform.localScale = v; else transform.position = v;
    }
}
