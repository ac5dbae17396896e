// Stand-in for NGUI's controls: UIInput, UIToggle, UIToggledObjects, UIProgressBar/UISlider/UIScrollBar, UIButton,
// UIImageButton, UIGrid, UITable, UIScrollView, SpringPanel and the drag helpers.
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour { }

public class UIInput : MonoBehaviour
{
    public enum KeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
    public delegate char OnValidate(string text, int charIndex, char addedChar);
    public delegate bool OnValidSelection(ref int start, ref int end, int pos1, int pos2);

    public static UIInput current;

    [SerializeField] UILabel mLabel;
    [SerializeField] string mValue = "";
    public int characterLimit;
    public string defaultText = "";
    public Color defaultColor = new Color(0.7f, 0.7f, 0.7f);
    public KeyboardType keyboardType;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public OnValidate onValidate;
    OnValidSelection onValidSelection;
    int selStart, selEnd;

    /// <summary>The label that shows the value: the one set, else the first label below, else (placeholder) child "Label".</summary>
    public UILabel label
    {
        get
        {
            if (mLabel == null) mLabel = gameObject.GetComponentsInChildren<UILabel>(true).Length > 0 ? gameObject.GetComponentsInChildren<UILabel>(true)[0] : null;
            if (mLabel == null && gameObject.placeholder) mLabel = transform.Find("Label").GetComponent<UILabel>();
            return mLabel;
        }
        set { mLabel = value; }
    }

    public string value
    {
        get { return mValue; }
        set
        {
            value = value ?? "";
            if (mValue == value) return;
            mValue = value;
            if (label != null) label.text = value.Length == 0 ? defaultText : value;
            Fire(onChange);
        }
    }

    void Fire(List<EventDelegate> list)
    {
        UIInput prev = current; current = this;
        EventDelegate.Execute(list);
        current = prev;
    }

    /// <summary>What typing does: each character through onValidate and the limit, then the keyboard's done submits.</summary>
    internal void Type(string text)
    {
        var b = new System.Text.StringBuilder();
        foreach (char ch in text)
        {
            if (characterLimit > 0 && b.Length >= characterLimit) break;
            char c = onValidate != null ? onValidate(b.ToString(), b.Length, ch) : ch;
            if (c != 0) b.Append(c);
        }
        value = b.ToString();
        selStart = selEnd = mValue.Length;
        Fire(onSubmit);
    }

    public void SetSelectionRange(int start, int end) { selStart = start; selEnd = end; }
    public void GetSelectionRange(ref int start, ref int end) { start = selStart; end = selEnd; }
    public void SetOnValidSelection(OnValidSelection callback) { onValidSelection = callback; }
}

public class UIToggle : UIWidgetContainer
{
    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;

    public int group;
    public bool startsActive;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] bool mIsActive;
    bool mSet;

    /// <summary>Setting it fires onChange on both on and off; turning one on turns off the others of its group.</summary>
    public bool value
    {
        get { return mIsActive; }
        set
        {
            mSet = true;
            if (mIsActive == value) return;
            if (value && group != 0)
                foreach (UIToggle t in list.ToArray())
                    if (t != this && t.group == group && t.mIsActive) t.value = false;
            mIsActive = value;
            UIToggle prev = current; current = this;
            EventDelegate.Execute(onChange);
            current = prev;
        }
    }

    public static UIToggle GetActiveToggle(int group)
    {
        foreach (UIToggle t in list.ToArray()) if (t != null && t.group == group && t.mIsActive) return t;
        return null;
    }

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }
    void Start() { if (!mSet && startsActive) value = true; }
    void OnClick() { if (enabled) value = group == 0 ? !value : true; }
}

public class UIToggledObjects : MonoBehaviour
{
    public List<GameObject> activate = new List<GameObject>();
    public List<GameObject> deactivate = new List<GameObject>();

    void Awake()
    {
        UIToggle t = GetComponent<UIToggle>();
        if (t != null) EventDelegate.Add(t.onChange, Toggle);
    }

    public void Toggle()
    {
        if (UIToggle.current == null) return;
        bool val = UIToggle.current.value;
        foreach (GameObject go in activate) if (go != null) go.SetActive(val);
        foreach (GameObject go in deactivate) if (go != null) go.SetActive(!val);
    }
}

public class UIProgressBar : UIWidgetContainer
{
    public delegate void OnDragFinished();
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public OnDragFinished onDragFinished;
    [SerializeField] float mValue = 1f;

    public float value { get { return mValue; } set { Set(value, false); } }
    public void ForceSetValue(float v) { Set(v, true); }

    void Set(float v, bool force)
    {
        v = Mathf.Clamp01(v);
        if (mValue == v && !force) return;
        mValue = v;
        UIProgressBar prev = current; current = this;
        EventDelegate.Execute(onChange);
        current = prev;
    }
}
public class UISlider : UIProgressBar { }
public class UIScrollBar : UIProgressBar { }

public class UIButtonColor : UIWidgetContainer { }

public class UIButton : UIButtonColor
{
    public static UIButton current;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    [SerializeField] bool mEnabled = true;
    /// <summary>
    /// In this stub isEnabled is only a flag combined with the component's enabled state; in NGUI
    /// the getter also checks the button's collider, and the setter turns that collider on or off
    /// and updates the button's look.
    /// </summary>
    public bool isEnabled { get { return mEnabled && enabled; } set { mEnabled = value; } }

    void OnClick()
    {
        if (!isEnabled) return;
        UIButton prev = current; current = this;
        EventDelegate.Execute(onClick);
        current = prev;
    }
}

public class UIImageButton : MonoBehaviour
{
    [SerializeField] bool mEnabled = true;
    public bool isEnabled { get { return mEnabled; } set { mEnabled = value; } }
}

public class UIButtonScale : MonoBehaviour { }

/// <summary>Lays its active children out in cells, in child order (by name when sorted).</summary>
public class UIGrid : UIWidgetContainer
{
    public enum Arrangement { Horizontal, Vertical }
    public Arrangement arrangement;
    public float cellWidth = 200f, cellHeight = 200f;
    public int maxPerLine;
    public bool sorted, hideInactive = true;
    public bool repositionNow;

    void Start() { Reposition(); }
    void Update() { if (repositionNow) { repositionNow = false; Reposition(); } }

    public List<Transform> GetChildList()
    {
        var list = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        }
        if (sorted) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        return list;
    }

    public void Reposition()
    {
        List<Transform> list = GetChildList();
        for (int i = 0; i < list.Count; i++)
        {
            int line = maxPerLine > 0 ? i / maxPerLine : 0, cell = maxPerLine > 0 ? i % maxPerLine : i;
            float z = list[i].localPosition.z;
            list[i].localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * cell, -cellHeight * line, z)
                : new Vector3(cellWidth * line, -cellHeight * cell, z);
        }
    }
}

/// <summary>Stacks its active children top to bottom by their widgets' heights.</summary>
public class UITable : UIWidgetContainer
{
    public Vector2 padding;
    public bool hideInactive = true;
    public bool repositionNow;

    void Start() { Reposition(); }
    void Update() { if (repositionNow) { repositionNow = false; Reposition(); } }

    public void Reposition()
    {
        float y = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (hideInactive && !t.gameObject.activeSelf) continue;
            t.localPosition = new Vector3(padding.x, y - padding.y, t.localPosition.z);
            // Only the first widget on the child itself sets the row height here; NGUI's table
            // measures the bounds of all widgets under each child and can also lay them out in
            // columns.
            UIWidget[] w = t.gameObject.GetComponents<UIWidget>();
            y -= (w.Length > 0 ? w[0].height : 0) + padding.y * 2;
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public UIProgressBar verticalScrollBar;
    public Bounds bounds;
    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
    /// <summary>
    /// These methods have empty bodies in this stub, so resetting, scrolling, dragging or updating
    /// never moves the panel or its scroll bars; in NGUI they move the panel's content and update
    /// the attached scroll bars.
    /// </summary>
    public void ResetPosition() { }
    public void Scroll(float delta) { }
    public void SetDragAmount(float x, float y, bool updateScrollbars) { }
    public void UpdatePosition() { }
    public void UpdateScrollbars(bool recalculateBounds) { }
}

public class UIDragScrollView : MonoBehaviour { public UIScrollView scrollView; }
public class UIDragDropContainer : MonoBehaviour { public Transform reparentTarget; }

/// <summary>Moves the panel to the target at once.</summary>
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;
    public delegate void OnFinished();
    public OnFinished onFinished;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>() ?? go.AddComponent<SpringPanel>();
        sp.target = pos; sp.strength = strength;
        // In this stub the panel jumps to the target in the same call and onFinished fires at
        // once; in NGUI the spring moves the panel over later frames at the given strength and
        // calls onFinished when it arrives.
        go.transform.localPosition = pos;
        sp.onFinished?.Invoke();
        return sp;
    }
}
