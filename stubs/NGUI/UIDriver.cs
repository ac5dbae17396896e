// Not NGUI API: stands in for NGUI's input (UICamera) for the Player and tests. It lists the active UI as text
// and delivers a click, a drag from one object onto another or typed text to an object by path, through the same
// messages and delegates NGUI uses.
using System.Text;
using UnityEngine;

public static class UIDriver
{
    /// <summary>Each active root that holds UI: the paths and texts (without markup) of its active labels, inputs, toggles and buttons.</summary>
    public static string Describe()
    {
        var b = new StringBuilder();
        foreach (GameObject root in EngineHost.Roots())
        {
            if (!root.activeSelf) continue;
            var lines = new StringBuilder();
            Walk(root.transform, root.name, lines);
            if (lines.Length == 0) continue;
            b.Append("[").Append(root.name).Append("]\n").Append(lines);
        }
        return b.ToString();
    }

    static void Walk(Transform t, string path, StringBuilder b)
    {
        GameObject go = t.gameObject;
        UIInput input = Find<UIInput>(go);
        UIToggle toggle = Find<UIToggle>(go);
        UILabel label = Find<UILabel>(go);
        if (input != null) b.Append("  ").Append(path).Append("  input \"").Append(input.value).Append("\"\n");
        else if (toggle != null) b.Append("  ").Append(path).Append("  toggle ").Append(toggle.value ? "on" : "off").Append(LabelBelow(t)).Append('\n');
        else if (Clickable(go)) b.Append("  ").Append(path).Append(Blocked(go) ? "  button (disabled)" : "  button").Append(LabelBelow(t)).Append('\n');
        else if (label != null && label.text.Length > 0 && !UnderControl(t)) b.Append("  ").Append(path).Append("  \"").Append(NGUIText.StripSymbols(label.text)).Append("\"\n");
        for (int i = 0; i < t.childCount; i++)
        {
            Transform c = t.GetChild(i);
            if (c.gameObject.activeSelf) Walk(c, path + "/" + c.name, b);
        }
    }

    static T Find<T>(GameObject go) where T : Component
    {
        T[] found = go.GetComponents<T>();
        return found.Length > 0 ? found[0] : null;
    }

    static bool Clickable(GameObject go)
    {
        UIEventListener l = Find<UIEventListener>(go);
        return (l != null && (l.onClick != null || l.onPress != null)) || Find<UIButton>(go) != null || Find<UIImageButton>(go) != null;
    }

    static bool UnderControl(Transform t)
    {
        for (Transform p = t.parent; p != null; p = p.parent)
            if (Clickable(p.gameObject) || Find<UIToggle>(p.gameObject) != null || Find<UIInput>(p.gameObject) != null) return true;
        return false;
    }

    /// <summary>The texts of the active labels below a button, shown with it.</summary>
    static string LabelBelow(Transform t)
    {
        var b = new StringBuilder();
        foreach (UILabel l in t.gameObject.GetComponentsInChildren<UILabel>())
            if (l.text.Length > 0) b.Append(" \"").Append(NGUIText.StripSymbols(l.text)).Append('"');
        return b.ToString();
    }

    /// <summary>A disabled button or collider: NGUI's ray gets no hit on it.</summary>
    static bool Blocked(GameObject go)
    {
        UIButton button = Find<UIButton>(go);
        UIImageButton image = Find<UIImageButton>(go);
        Collider collider = Find<Collider>(go);
        return (button != null && !button.isEnabled) || (image != null && !image.isEnabled) || (collider != null && !collider.enabled);
    }

    /// <summary>The active object at Root/Child/..., or null. Where siblings share a name (copies of a
    /// template), the first whose subtree holds the rest of the path is taken; a name ending in [n] is the n-th
    /// (from 0) of the active children of that name, in the order the screen lists them (such as the lines of a chat).</summary>
    public static GameObject Resolve(string path)
    {
        string[] parts = path.Trim().Trim('/').Split('/');
        foreach (GameObject root in EngineHost.Roots())
        {
            if (root.name != parts[0] || !root.activeSelf) continue;
            Transform t = Resolve(root.transform, parts, 1);
            if (t != null) return t.gameObject;
        }
        return null;
    }

    static Transform Resolve(Transform t, string[] parts, int index)
    {
        if (index == parts.Length) return t;
        string name = parts[index];
        int n = -1, open = name.LastIndexOf('[');
        if (open > 0 && name.EndsWith("]") && int.TryParse(name.Substring(open + 1, name.Length - open - 2), out n)) name = name.Substring(0, open);
        else n = -1;
        for (int i = 0; i < t.childCount; i++)
        {
            Transform c = t.GetChild(i);
            if (c.name != name || !c.gameObject.activeSelf) continue;
            if (n > 0) { n--; continue; }
            Transform found = Resolve(c, parts, index + 1);
            if (found != null || n == 0) return found;
        }
        return null;
    }

    /// <summary>A press, release and click on the object, as NGUI sends them. False if no active object is there
    /// or it is blocked (a disabled button or collider).</summary>
    public static bool Click(string path)
    {
        GameObject go = Resolve(path);
        if (go == null) return false;
        if (Blocked(go)) return false;
        go.SendMessage("OnPress", true);
        go.SendMessage("OnPress", false);
        go.SendMessage("OnClick");
        return true;
    }

    /// <summary>A drag of the object at from onto the object at to, as NGUI's drag and drop sends it: a press, the drag
    /// start and a move on from, the release, the drop on to (with from) and the drag end. False if either is not there
    /// or from is blocked.</summary>
    public static bool Drag(string from, string to)
    {
        GameObject dragged = Resolve(from);
        GameObject target = Resolve(to);
        if (dragged == null || target == null || Blocked(dragged)) return false;
        dragged.SendMessage("OnPress", true);
        dragged.SendMessage("OnDragStart");
        dragged.SendMessage("OnDrag", new Vector2(target.transform.position.x - dragged.transform.position.x, target.transform.position.y - dragged.transform.position.y));
        dragged.SendMessage("OnPress", false);
        target.SendMessage("OnDrop", dragged);
        dragged.SendMessage("OnDragEnd");
        return true;
    }

    /// <summary>Types text into the input at path (replacing its value), then submits it as the keyboard's done does.</summary>
    public static bool Type(string path, string text)
    {
        GameObject go = Resolve(path);
        UIInput input = go != null ? Find<UIInput>(go) : null;
        if (input == null) return false;
        input.Type(text);
        return true;
    }
}
