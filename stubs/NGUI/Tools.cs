// Stand-in for NGUI's helpers: NGUITools, NGUIText (markup and wrapping, measured without a font), NGUIMath, BetterList.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class NGUITools
{
    /// <summary>A copy of the prefab as the last child of parent, at its origin.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        var go = (GameObject)Object.Instantiate(prefab, parent != null ? parent.transform : null);
        Transform t = go.transform;
        t.localPosition = Vector3.zero; t.localRotation = Quaternion.identity; t.localScale = Vector3.one;
        if (parent != null) go.layer = parent.layer;
        return go;
    }
    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T[] found = go.GetComponents<T>();
        return found.Length > 0 ? found[0] : go.AddComponent<T>();
    }
}

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }

    public static Font dynamicFont;
    public static int fontSize = 16, regionWidth = 1000000, regionHeight = 1000000, maxLines;

    /// <summary>Width of text without a font: half the size for ASCII, the full size for other characters.</summary>
    internal static float Measure(string text, int size)
    {
        float w = 0;
        foreach (char c in text) w += c < 128 ? size * 0.5f : size;
        return w;
    }

    /// <summary>Breaks text into lines of regionWidth; false when it needed more than maxLines.</summary>
    public static bool WrapText(string text, out string finalText, bool keepCharCount)
    {
        var b = new StringBuilder();
        float x = 0; int lines = 1;
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\n') { x = 0; lines++; b.Append(c); continue; }
            if (c == '[')
            {
                int end = text.IndexOf(']', i);
                if (end > i) { b.Append(text, i, end - i + 1); i = end; continue; }
            }
            // Widths come from a fixed half or full fontSize per character, and a line breaks
            // before whichever character overflows. NGUI instead measures the font's glyphs and
            // breaks at a space where the line has one.
            float w = c < 128 ? fontSize * 0.5f : fontSize;
            if (x + w > regionWidth && x > 0)
            {
                if (maxLines > 0 && lines >= maxLines) { finalText = b.ToString(); return false; }
                b.Append('\n'); x = 0; lines++;
            }
            b.Append(c); x += w;
        }
        finalText = b.ToString();
        return true;
    }

    /// <summary>Reads one markup tag at index ([RRGGBB], [-], [b], [i], [u], [s], [c], [sub], [sup], [url=..] and their closings).</summary>
    public static bool ParseSymbol(string text, ref int index, BetterList<Color> colors, bool premultiply, ref int sub,
        ref bool bold, ref bool italic, ref bool underline, ref bool strike, ref bool ignoreColor)
    {
        if (index >= text.Length || text[index] != '[') return false;
        int end = text.IndexOf(']', index);
        if (end < 0) return false;
        string tag = text.Substring(index + 1, end - index - 1);
        switch (tag)
        {
            case "-": if (colors != null && colors.size > 1) colors.RemoveAt(colors.size - 1); break;
            case "b": bold = true; break;
            case "/b": bold = false; break;
            case "i": italic = true; break;
            case "/i": italic = false; break;
            case "u": underline = true; break;
            case "/u": underline = false; break;
            case "s": strike = true; break;
            case "/s": strike = false; break;
            case "c": ignoreColor = true; break;
            case "/c": ignoreColor = false; break;
            case "sub": sub = 1; break;
            case "sup": sub = 2; break;
            case "/sub": case "/sup": sub = 0; break;
            case "/url": break;
            default:
                if (tag.StartsWith("url=")) break;
                if ((tag.Length == 6 || tag.Length == 8) && TryColor(tag, out Color c)) { colors?.Add(c); break; }
                return false;
        }
        index = end + 1;
        return true;
    }

    static bool TryColor(string hex, out Color c)
    {
        c = Color.white;
        if (!uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out uint v)) return false;
        if (hex.Length == 6) v = (v << 8) | 0xFF;
        c = new Color(((v >> 24) & 0xFF) / 255f, ((v >> 16) & 0xFF) / 255f, ((v >> 8) & 0xFF) / 255f, (v & 0xFF) / 255f);
        return true;
    }

    public static string EncodeColor(Color c)
    {
        int r = Mathf.RoundToInt(Mathf.Clamp01(c.r) * 255), g = Mathf.RoundToInt(Mathf.Clamp01(c.g) * 255), b = Mathf.RoundToInt(Mathf.Clamp01(c.b) * 255);
        return r.ToString("X2") + g.ToString("X2") + b.ToString("X2");
    }

    /// <summary>The text without markup tags.</summary>
    public static string StripSymbols(string text)
    {
        var b = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            int sub = 0; bool x1 = false, x2 = false, x3 = false, x4 = false, x5 = false; int at = i;
            if (text[i] == '[' && ParseSymbol(text, ref at, null, false, ref sub, ref x1, ref x2, ref x3, ref x4, ref x5)) { i = at - 1; continue; }
            b.Append(text[i]);
        }
        return b.ToString();
    }
}

public static class NGUIMath
{
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        int i = (int)pv;
        return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
    }
}

/// <summary>A growable array with a public size.</summary>
public class BetterList<T>
{
    /// <summary>
    /// The items live in a List, so there is no public buffer array. In NGUI's BetterList, size is
    /// a field next to its backing buffer.
    /// </summary>
    readonly List<T> items = new List<T>();
    public int size { get { return items.Count; } }
    public T this[int i] { get { return items[i]; } set { items[i] = value; } }
    public void Add(T item) { items.Add(item); }
    public bool Remove(T item) { return items.Remove(item); }
    public void RemoveAt(int i) { items.RemoveAt(i); }
    public T[] ToArray() { return items.ToArray(); }
}
