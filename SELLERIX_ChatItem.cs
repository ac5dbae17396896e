/*
 * Builds one chat bubble out of mixed rich text, emoticons, images and custom widgets, laid out
 * left to right with line wrapping inside a fixed width. Callers queue pieces with the Add
 * methods, which store ParsedItem entries. ShowContents then walks that list and creates a child
 * object per piece from per-type pools or prefabs. It wraps to new lines, stops at maxLines with a
 * trailing "..." label, and finally sizes the background sprite. Clicks on link children are
 * matched back to their ParsedItem callback, and CleanUp returns children to the pools and resets
 * the layout before reuse.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class SELLERIX_ChatItem : MonoBehaviour
{
    public enum SymbolType
    {
        Text = 0,
        Img = 1,
        Emo = 2,
        Sdf = 3,
    }

    /// <summary>
    /// One queued piece of content. txt holds the text for Text items and the sprite name for Img
    /// and Emo items.
    /// </summary>
    public class ParsedItem
    {
        public string txt;
        public SELLERIX_ChatItem.SymbolType type;
        public string patternStr; // [00FF33]%1[-]
        private SELLERIX_ChatItem.SELLERIXChatItemCallBack callback;
        private object cbParam;
        public bool isLink;
        public float scale;
        public int width;
        public SELLERIX_ChatItem.SELLERIXChatItemOnCreateCallBack onCreate;
        public SELLERIX_ChatItem owner;

        public ParsedItem( SELLERIX_ChatItem thisClass, string text, SELLERIX_ChatItem.SymbolType tp, string colorStr, SELLERIX_ChatItem.SELLERIXChatItemOnCreateCallBack onCreateCallBack )
        {
            txt = text;
            type = tp;
            patternStr = colorStr;
            isLink = false;
            callback = null;
            cbParam = null;
            scale = 1.0f;
            // Any width not above zero, such as this -1, makes CreateImg keep the image widget's
            // own width.
            width = -1;
            onCreate = onCreateCallBack;
            owner = thisClass;
        }

        public void SetDelegate( SELLERIX_ChatItem.SELLERIXChatItemCallBack call, object param )
        {
            callback = call;
            cbParam = param;
            // Any item given a delegate is treated as clickable when its child object is created.
            isLink = true;
        }

        public void DoCallBack( SELLERIX_ChatItem.ChildItem item )
        {
            if ( callback != null )
                callback(item, cbParam);
        }
    }

    public class ChildItem
    {
        public Transform cTransform;
        public GameObject obj;
        public SELLERIX_ChatItem.ParsedItem pdata;

        public ChildItem( Transform t, SELLERIX_ChatItem.ParsedItem pit )
        {
            // With a null transform both fields stay null, and the creators skip the item because
            // obj is null.
            if ( t != null )
            {
                cTransform = t;
                obj = cTransform.gameObject;
            }
            pdata = pit;
        }

        public bool IsSelf( GameObject go )
        {
            return go == obj;
        }
    }

    /// <summary>
    /// Each pool node keeps at most this many idle children; further released objects are
    /// destroyed.
    /// </summary>
    const int PoolSize = 100;
    public bool perfectBG = false;
    public int BGOffsetX;
    public int BGOffsetY;
    public int BGPaddingX;
    public int BGPaddingY;

    private List<SELLERIX_ChatItem.ParsedItem> _parsedList = new List<ParsedItem>();
    public int itemMaxWidth = 540;
    public int fontSize = 30;
    public int linePaddingX = 5;
    public int linePaddingY = 5;
    public int maxLines = 10;

    /// <summary>
    /// Layout cursor in this transform's local space: x grows to the right, and y goes down from 0
    /// by one line height per line.
    /// </summary>
    float _curPositionX = 0;
    float _curPositionY = 0;

    float _totalHeight = 0;
    float _totalWidth = 0;
    public float totalHeight
    {
        get { return _totalHeight; }
    }
    public float totalWidth
    {
        get { return _totalWidth; }
    }

    int _curLine = 0;
    List<ChildItem> _childList = new List<ChildItem>();

    bool _delayedShowContent = false;
    Transform _cachedTransform;
    public Transform cachedTransform
    {
        get
        {
            if ( _cachedTransform == null )
            {
                _cachedTransform = transform;
            }
            return _cachedTransform;
        }
    }

    public Transform imgPerfab;
    public Transform labelPerfab;
    public Transform speakerPerfab;

    public object data = null;

    private UISprite _spriteBG;

    void Awake()
    {
        // 这里不能将对象的method回调注册在awake，因为有的clone时是先create再set prefab attribute
        SafeInit();
    }

    void SafeInit()
    {
        if (_spriteBG == null)
        {
            // The background must be a direct child named "BG" that has a UISprite. CleanUp and
            // ShowContents call this again, so they also work when Awake has not run yet, for
            // example while the object is inactive.
            _spriteBG = cachedTransform.FindChild("BG").GetComponent<UISprite>();
        }
    }

    void OnEnable()
    {
        if ( _delayedShowContent )
        {
            ShowContents(_onShowContentsFinished);
            _delayedShowContent = false;
        }
    }

    public UIEventListener.VectorDelegate defaultOnDrag;

    public bool IsVisible()
    {
        return _spriteBG.isVisible;
    }

    public void CleanUp()
    {
        SafeInit();
        // The background shrinks to one line height until the next ShowContents sizes it.
        _spriteBG.height = fontSize;
        _curPositionX = 0;
        _curPositionY = 0;
        _curLine = 0;
        _totalHeight = 0;
        _totalWidth = 0;
        // Clearing this flag lets the next layout add its own "..." label.
        _MLExceeded = false;
        _parsedList.Clear();
        foreach( ChildItem e in _childList )
        {
            // Children go back to their per-type pools, or are destroyed, before the list is
            // cleared.
            ReleaseChildObject(e);
        }
        _childList.Clear();
        data = null;
    }

    public delegate void SELLERIXChatItemCallBack(SELLERIX_ChatItem.ChildItem item, object obj);
    public delegate void SELLERIXChatCallBack(SELLERIX_ChatItem item);
    public delegate void SELLERIXChatItemOnCreateCallBack(SELLERIX_ChatItem.ParsedItem pit, Transform t, ref Vector3 size);
    SELLERIX_ChatItem.SELLERIXChatCallBack _onShowContentsFinished;

    /// <summary>
    /// Link text is queued as a single Text item, so, unlike with AddPlainText, its emoticon codes
    /// are not split out. Null or empty values are ignored here and in the other Add methods.
    /// </summary>
    public void AddHyperLink(string value, string colorStr, SELLERIX_ChatItem.SELLERIXChatItemCallBack call, object param)
    {
        if ( string.IsNullOrEmpty(value) )
        { return; }

        SELLERIX_ChatItem.ParsedItem pdata = new ParsedItem(this, value, SymbolType.Text, colorStr, null);
        pdata.SetDelegate(call, param);
        _parsedList.Add(pdata);
    }

    /// <summary>
    /// Queues a clickable custom widget that CreateSdf lays out. Its size comes only from
    /// onCreateCallBack.
    /// </summary>
    public void AddBtton(string value, SELLERIX_ChatItem.SELLERIXChatItemCallBack call, object param, SELLERIX_ChatItem.SELLERIXChatItemOnCreateCallBack onCreateCallBack)
    {
        if ( string.IsNullOrEmpty(value) )
        { return; }

        SELLERIX_ChatItem.ParsedItem pdata = new ParsedItem(this, value, SymbolType.Sdf, string.Empty, onCreateCallBack);
        pdata.SetDelegate(call, param);
        _parsedList.Add(pdata);
    }

    /// <summary>
    /// scale is applied to the child's localScale. A width above zero replaces the sprite's width
    /// for layout.
    /// </summary>
    public void AddImg(string value, float scale, int width, SELLERIX_ChatItem.SELLERIXChatItemOnCreateCallBack onCreateCallBack)
    {
        if ( string.IsNullOrEmpty(value) )
        { return; }

        SELLERIX_ChatItem.ParsedItem pdata = new ParsedItem(this, value, SymbolType.Img, string.Empty, onCreateCallBack);
        pdata.scale = scale;
        pdata.width = width;
        _parsedList.Add(pdata);
    }

    public void AddPlainText(string value, string colorStr, SELLERIX_ChatItem.SELLERIXChatItemOnCreateCallBack onCreateCallBack)
    {
        ParseSymbol(value, colorStr, onCreateCallBack);
    }

    /// <summary>
    /// Splits plain text at emoticon codes of the form # digits #. For "hi#12#yo" it queues Text
    /// "hi", Emo "12" and Text "yo". Text without any code becomes one Text item.
    /// </summary>
    void ParseSymbol(string value, string colorStr, SELLERIX_ChatItem.SELLERIXChatItemOnCreateCallBack onCreateCallBack)
    {
        if ( string.IsNullOrEmpty(value) )
        { return; }

        string str = value;
        string pattern = @"\#\d\d*\#"; // 对应#233332#
        MatchCollection regm = Regex.Matches(value, pattern);
        if ( regm.Count > 0 )
        {
            foreach ( Match rm in regm )
            {
                string emoCode = rm.Value;
                string spName;

                if ( ParseEmoticon(emoCode, out spName) )
                {
                    // Each code is searched for in what is left after the previous code, so
                    // repeated codes are consumed in order.
                    int start = str.IndexOf(emoCode);
                    int end = start + emoCode.Length;
                    if ( start > -1 )
                    {
                        string left = str.Substring(0, start);
                        if ( !string.IsNullOrEmpty(left) )
                        {
                            _parsedList.Add(new ParsedItem(this, left, SymbolType.Text, colorStr, onCreateCallBack));
                        }

                        if ( !string.IsNullOrEmpty(emoCode) )
                        {
                            _parsedList.Add(new ParsedItem(this, spName, SymbolType.Emo, string.Empty, onCreateCallBack));
                        }

                        str = str.Substring(end);
                    }
                }
            }

            // Text after the last code is queued last.
            if ( !string.IsNullOrEmpty(str) )
            {
                _parsedList.Add(new ParsedItem(this, str, SymbolType.Text, colorStr, onCreateCallBack));
            }
        }
        else
        {
            _parsedList.Add(new ParsedItem(this, str, SymbolType.Text, colorStr, onCreateCallBack));
        }
    }

    /// <summary>
    /// Strips the first and last characters, turning "#12#" into "12". Values of two characters or
    /// fewer give an empty name and return false.
    /// </summary>
    bool ParseEmoticon(string value, out string spName)
    {
        spName = string.Empty;
        if ( value.Length > 2 )
        {
            spName = value.Substring(1, value.Length - 2);
        }
        return !string.IsNullOrEmpty(spName);
    }

    /// <summary>
    /// Lays out every queued item starting from the top-left. It does not release earlier children
    /// or reset the ellipsis flag; CleanUp does both.
    /// </summary>
    public void ShowContents(SELLERIX_ChatItem.SELLERIXChatCallBack ShowContentsFinished = null)
    {
        SafeInit();
        _curPositionX = linePaddingX;
        // The first line's y already sits one line height below the top.
        _curPositionY = -fontSize - linePaddingY;
        _totalHeight = 0;
        // Until layout finishes, _totalWidth is the wrap limit that the creators test against.
        _totalWidth = itemMaxWidth - linePaddingX;
        _curLine = 0;

        foreach ( SELLERIX_ChatItem.ParsedItem e in _parsedList )
        {
            // Items left over after the last allowed line are skipped.
            if ( IsExceedingMaxLine() )
            { break; }

            switch (e.type)
            {
            case SymbolType.Text:
                CreateTextLabel(e, e.txt, null);
                break;
            case SymbolType.Img:
            case SymbolType.Emo:
                CreateImg(e, e.txt);
                break;
            case SymbolType.Sdf:
                CreateSdf(e, e.txt);
                break;
            }
        }

        // 记录下实际最大宽度
        if ( _curLine < 1 )
        { _totalWidth = _curPositionX; }

        // 高度 = min(实际使用的行数,maxLines) * 行高
        _totalHeight = Mathf.Min(_curLine+1, maxLines) * (fontSize + linePaddingY);

        // The background is sized from these totals. For example, fontSize 30, linePaddingY 5 and
        // three used lines give a height of 3 * 35 = 105.
        AdjustBG();

        if ( ShowContentsFinished != null )
        {
            ShowContentsFinished(this);
        }
    }

    bool IsExceedingMaxLine()
    {
        return _curLine >= maxLines;
    }

    /// <summary>
    /// Places as much of value as fits on the current line, then recurses on the rest after a line
    /// change. lastParam carries the color stack still open at the end of the previous segment, so
    /// the continuation keeps its colors.
    /// </summary>
    void CreateTextLabel( SELLERIX_ChatItem.ParsedItem item, string value, SELLERIX_ChatItem.LabelParam lastParam )
    {
        string left = string.Empty;
        string remain = string.Empty;
        SELLERIX_ChatItem.LabelParam lbp = null;

        // 先计算当前行能显示几个字，再截掉本行最大字符数
        UILabel perfUilabel = labelPerfab.GetComponent<UILabel>();
        // NGUIText holds static settings. These measure against the label prefab's font and the
        // width left on this line.
        NGUIText.fontSize = perfUilabel.fontSize;
        NGUIText.dynamicFont = perfUilabel.trueTypeFont;
        NGUIText.regionWidth = Mathf.CeilToInt(_totalWidth - _curPositionX);
        // With two lines allowed, the first newline in the wrapped output marks where this line
        // ends.
        NGUIText.maxLines = 2;
        NGUIText.regionHeight = 1000;
        NGUIText.WrapText(value, out left, false);

        int i = left.IndexOf("\n");

        if ( i > -1 )
        {
            // 说明进入了换行符，应该剩余部分作为就行，然后再按照换行符划分str
            if ( i > 0 )
            {
                // The fitting prefix goes on this line. left is re-cut from the original value at
                // that length rather than taken from the wrapped output.
                remain = left.Substring(0, i); // 截到这里
                left = value.Substring(remain.Length);
            }
            else
            {
                // A newline at position 0 means nothing fits in the remaining width, so the whole
                // value moves to the next line.
                remain = string.Empty; // 先显示空串
                left = value;
            }
        }
        else
        {
            // No newline was found, so the whole value fits on this line.
            remain = value;
            left = string.Empty;
        }

        // 丢掉换行符
        left = left.TrimStart('\n');

        if ( remain.Length > 0 )
        {
            // Records the color tags still open at the end of this segment, for use on the next
            // line.
            GetLabelParam(remain, out lbp);

            // 为了保持html格式，需要前缀原来的颜色组，通过lastParam
            if ( lastParam != null )
            {
                // Index 0 is LabelParam's white seed color, so it is skipped. Prepending from the
                // top down leaves the colors in their original nesting order.
                for ( int j = lastParam.colors.size - 1; j > 0; j-- )
                {
                    remain = "[" + NGUIText.EncodeColor(lastParam.colors[j]) + "]" + remain;
                }
            }

            // 显示不下的残留文本
            SELLERIX_ChatItem.ChildItem UILabelChild = CreateChildObject(item, cachedTransform);
            GameObject perfLabelClone = UILabelChild.obj;
            if ( perfLabelClone != null )
            {
                perfLabelClone.SetActive(true);

                Transform label_tsf = UILabelChild.cTransform;
                label_tsf.localPosition = new Vector3(_curPositionX, _curPositionY, 0);

                UILabel uilabel = perfLabelClone.GetComponent<UILabel>();

                // 根据pattern重排字符串，如添加颜色
                uilabel.text = string.IsNullOrEmpty(item.patternStr) ? remain : item.patternStr.Replace("%1", remain);

                if ( item.isLink )
                {
                    // 连接trigger（event listener）
                    BoxCollider col = NGUITools.AddMissingComponent<BoxCollider>(perfLabelClone);
                    col.enabled = true;
                    col.isTrigger = true;
                    UIEventListener listener = UIEventListener.Get(perfLabelClone);
                    listener.onClick = OnClickChildItem;
                    listener.onDrag = OnDragChildItem;
                    uilabel.ResizeCollider();
                }
                else
                {
                    // A pooled object may still carry a collider and listener from earlier link
                    // use, so plain text has them removed.
                    ClearTriggerComponents(UILabelChild);
                }

                // 有条件同时计算覆盖的区域
                _childList.Add(UILabelChild);
                // The cursor moves by the label's rendered width.
                _curPositionX += uilabel.printedSize.x;
            }
        }

        // 显示剩余字符
        if ( left.Length > 0 || i >-1 )
        {
            // Before breaking out of the last allowed line, "..." is placed at the current end of
            // that line.
            if ( _curLine == maxLines - 1 )
            {
                OnExceedingMaxLine();
            }
            ChangeLine();
            if ( IsExceedingMaxLine() )
            {
                return;
            }

            // After a trailing newline, left can be empty. The recursive call then finds nothing
            // to place and adds no label.
            CreateTextLabel(item, left, lbp);
        }
    }

    /// <summary>
    /// Runs NGUI's symbol parser over every [ tag in str, so lbp ends with the color stack and
    /// style flags in effect at the end of the string.
    /// </summary>
    void GetLabelParam(string str, out SELLERIX_ChatItem.LabelParam lbp)
    {
        lbp = new SELLERIX_ChatItem.LabelParam();

        int mStart = 0;
        while (mStart < str.Length)
        {
            int sub = mStart;

            if (str[mStart] == '[' &&
                NGUIText.ParseSymbol(str, ref sub, lbp.colors, false, ref lbp.n, ref lbp.bold, ref lbp.italic, ref lbp.underline, ref lbp.strikethrough, ref lbp.ignoreColor))
            {
                // A parsed tag is skipped as a whole. If the parser did not advance, one character
                // is skipped so the loop cannot stall.
                mStart = (sub > mStart ? sub : mStart + 1);
                continue;
            }
            else
            {
                ++mStart;
            }
        }
    }

    /// <summary>
    /// Used for both Img and Emo items, which share the image pool and prefab.
    /// </summary>
    void CreateImg( SELLERIX_ChatItem.ParsedItem item, string value )
    {
        SELLERIX_ChatItem.ChildItem cItem = CreateChildObject(item, cachedTransform);
        GameObject perfImageClone = cItem.obj;
        if ( perfImageClone != null )
        {
            perfImageClone.SetActive(true);
            Transform img_tsf = cItem.cTransform;
            UISprite spriteBG = perfImageClone.GetComponent<UISprite>();
            // The bottom-left pivot anchors the image at the cursor position.
            spriteBG.pivot = UIWidget.Pivot.BottomLeft;

            // 普通图片自身不包含size，用预设值，sdf包含自身width、height
            Vector3 dSize = new Vector3(spriteBG.width, spriteBG.height, 0f);
            if ( item.width > 0 ) { dSize.x = item.width; }

            img_tsf.localScale = new Vector3(item.scale, item.scale, item.scale);

            // onCreate may change the child and adjust the layout size through the ref argument.
            if ( item.onCreate != null )
            { item.onCreate(item, img_tsf, ref dSize); }

            // 连接link event
            if ( item.isLink )
            {
                // 连接trigger（event listener）
                BoxCollider col = NGUITools.AddMissingComponent<BoxCollider>(perfImageClone);
                col.enabled = true;
                col.isTrigger = true;
                UIEventListener listener = UIEventListener.Get(perfImageClone);
                listener.onClick = OnClickChildItem;
                listener.onDrag = OnDragChildItem;
                spriteBG.ResizeCollider();
            }
            else
            {
                ClearTriggerComponents(cItem);
            }

            // 超出一行
            if ( _totalWidth < _curPositionX + (int)dSize.x )
            {
                if ( _curLine == maxLines - 1 )
                {
                    OnExceedingMaxLine();
                }
                ChangeLine();
                if ( IsExceedingMaxLine() )
                {
                    Debug.LogWarning("IsExceedingMaxLine " + _curPositionX + (int)dSize.x + ">" + itemMaxWidth + ", " + value);
                    ReleaseChildObject(cItem);
                    return;
                }
            }

            img_tsf.localPosition = new Vector3(_curPositionX, _curPositionY, 0f);
            _childList.Add(cItem);
            _curPositionX += (int)dSize.x;
        }
    }

    /// <summary>
    /// Custom widgets start with zero size, so without onCreate they take no horizontal space. For
    /// links only a UIEventListener is attached; no collider is added here.
    /// </summary>
    void CreateSdf( SELLERIX_ChatItem.ParsedItem item, string value )
    {
        SELLERIX_ChatItem.ChildItem cItem = CreateChildObject(item, cachedTransform);
        GameObject perfClone = cItem.obj;
        if ( perfClone != null )
        {
            perfClone.SetActive(true);
            Transform sd_tsf = cItem.cTransform;
            Vector3 dSize = Vector3.zero;

            if ( item.onCreate != null )
            { item.onCreate(item, sd_tsf, ref dSize); }

            // 连接link event
            if ( item.isLink )
            {
                UIEventListener listener = UIEventListener.Get(perfClone);
                listener.onClick = OnClickChildItem;
                listener.onDrag = OnDragChildItem;
            }

            // 超出一行
            if ( _totalWidth < _curPositionX + (int)dSize.x )
            {
                if ( _curLine == maxLines - 1 )
                {
                    OnExceedingMaxLine();
                }
                ChangeLine();
                if ( IsExceedingMaxLine() )
                {
                    Debug.LogWarning("IsExceedingMaxLine " + _curPositionX + (int)dSize.x + ">" + itemMaxWidth + ", " + value);
                    ReleaseChildObject(cItem);
                    return;
                }
            }

            sd_tsf.localPosition = new Vector3(_curPositionX, _curPositionY, 0f);
            _childList.Add(cItem);
            _curPositionX += (int)dSize.x;
        }
    }

    /// <summary>
    /// Each line is fontSize + linePaddingY tall, and x returns to the left padding.
    /// </summary>
    void ChangeLine()
    {
        _curLine++;
        _curPositionX = linePaddingX;
        _curPositionY -= fontSize + linePaddingY;
    }

    /// <summary>
    /// Set once the "..." label is placed, so only one appears per layout until CleanUp.
    /// </summary>
    bool _MLExceeded = false;

    void OnExceedingMaxLine()
    {
        if ( !_MLExceeded )
        {
            // The type-only overload leaves pdata null, so ReleaseChildObject destroys this label
            // instead of pooling it.
            SELLERIX_ChatItem.ChildItem UILabelChild = CreateChildObject(SELLERIX_ChatItem.SymbolType.Text, cachedTransform);
            GameObject perfLabelClone = UILabelChild.obj;
            if ( perfLabelClone != null )
            {
                perfLabelClone.SetActive(true);
                Transform label_tsf = UILabelChild.cTransform;
                label_tsf.localPosition = new Vector3(_curPositionX, _curPositionY, 0f);
                UILabel uilabel = perfLabelClone.GetComponent<UILabel>();
                uilabel.text = "...";
                _childList.Add(UILabelChild);
            }
            _MLExceeded = true;
        }
    }

    /// <summary>
    /// Without perfectBG, the background is the content width plus one left padding, by the content
    /// height. With it, BGPadding is added on both sides and the sprite is shifted by the padding
    /// plus the offset. For example, width 200 and BGPaddingX 10 give 220 at x = -10 + BGOffsetX.
    /// </summary>
    void AdjustBG()
    {
        if ( !perfectBG )
        {
            _spriteBG.width = Mathf.CeilToInt(_totalWidth + linePaddingX);
            _spriteBG.height = Mathf.CeilToInt(_totalHeight);
        }
        else
        {
            _spriteBG.width = Mathf.CeilToInt(_totalWidth + 2 * BGPaddingX);
            _spriteBG.height = Mathf.CeilToInt(_totalHeight + 2 * BGPaddingY);
            _spriteBG.transform.localPosition = new Vector3(-BGPaddingX + BGOffsetX, BGPaddingY + BGOffsetY, 0);
        }
    }

    /// <summary>
    /// Finds the first child whose GameObject was clicked and runs its ParsedItem callback with
    /// that child.
    /// </summary>
    void OnClickChildItem(GameObject go)
    {
        foreach ( SELLERIX_ChatItem.ChildItem e in _childList )
        {
            if ( e.IsSelf(go) )
            {
                e.pdata.DoCallBack(e);
                break;
            }
        }
    }
    /// <summary>
    /// Drag events on link children go to defaultOnDrag when one is set.
    /// </summary>
    void OnDragChildItem(GameObject go, Vector2 delta)
    {
        if ( defaultOnDrag != null )
        {
            defaultOnDrag(go, delta);
        }
    }

    SELLERIX_ChatItem.ChildItem CreateChildObject( SELLERIX_ChatItem.ParsedItem item, Transform parent )
    {
        // pdata is set here so that release can return the object to its type's pool.
        SELLERIX_ChatItem.ChildItem cItem = CreateChildObject(item.type, parent);
        cItem.pdata = item;
        return cItem;
    }

    SELLERIX_ChatItem.ChildItem CreateChildObject( SymbolType type, Transform parent )
    {
        Transform perfabClone = null;

        // Sdf and any other type use the speaker prefab and its pool.
        switch (type)
        {
        case SymbolType.Img:
        case SymbolType.Emo:
            perfabClone = _CreateObjectWithPooling(imagePoolNode, imgPerfab, parent);
            break;
        case SymbolType.Text:
            perfabClone = _CreateObjectWithPooling(labelPoolNode, labelPerfab, parent);
            break;
        default: // case SymbolType.Sdf:
            perfabClone = _CreateObjectWithPooling(sdPoolNode, speakerPerfab, parent);
            break;
        }

        return new SELLERIX_ChatItem.ChildItem( perfabClone, null );
    }

    void ClearTriggerComponents( SELLERIX_ChatItem.ChildItem item )
    {
        if ( item.obj != null )
        {
            BoxCollider col = item.obj.GetComponent<BoxCollider>();
            if ( col != null )
            {
                Destroy(col);
            }

            UIEventListener uiel = item.obj.GetComponent<UIEventListener>();
            if ( uiel != null )
            {
                Destroy(uiel);
            }
        }
    }

    void ReleaseChildObject( SELLERIX_ChatItem.ChildItem item )
    {
        if ( item.cTransform == null )
        {
            return;
        }

        // Objects without a ParsedItem, such as the "..." label, are destroyed rather than pooled.
        if ( item.pdata == null )
        {
            Destroy(item.cTransform.gameObject);
        }
        else
        {
            switch (item.pdata.type)
            {
            case SymbolType.Img:
            case SymbolType.Emo:
                _ReleaseObjectWithPooling(imagePoolNode, item.cTransform);
                break;
            case SymbolType.Text:
                _ReleaseObjectWithPooling(labelPoolNode, item.cTransform);
                break;
            default: // case SymbolType.Sdf:
                _ReleaseObjectWithPooling(sdPoolNode, item.cTransform);
                break;
            }
        }
    }

    public Transform imagePoolNode;
    public Transform labelPoolNode;
    public Transform sdPoolNode;

    /// <summary>
    /// Takes the first idle child of pool, or instantiates template when the pool is empty or null.
    /// It then reparents the object and restores the template's scale, undoing any scale set during
    /// earlier use.
    /// </summary>
    Transform _CreateObjectWithPooling( Transform pool, Transform template, Transform parent )
    {
        Transform t = null;

        if ( pool != null && pool.childCount > 0 )
        {
            t = pool.GetChild(0);
        }

        if ( t == null )
        {
            GameObject c = Instantiate(template.gameObject) as GameObject;
            t = c.transform;
        }

        t.parent = parent;

        t.localScale = template.transform.localScale;

        return t;
    }

    /// <summary>
    /// Idle objects wait as children of the pool node. Past PoolSize, or with no pool, they are
    /// destroyed.
    /// </summary>
    void _ReleaseObjectWithPooling( Transform pool, Transform item )
    {
        if ( pool != null && pool.childCount < PoolSize )
        {
            item.parent = pool;
        }
        else
        {
            Destroy(item.gameObject);
        }
    }

    /// <summary>
    /// Receives the state parsed from tags. colors starts with white, so the stack always has a
    /// base entry.
    /// </summary>
    class LabelParam
    {
        public int n;
        public BetterList<Color> colors = new BetterList<Color>();
        public bool bold = false;
        public bool italic = false;
        public bool underline = false;
        public bool strikethrough = false;
        public bool ignoreColor = false;

        public LabelParam()
        {
            colors.Add(Color.white);
        }
    }

}
