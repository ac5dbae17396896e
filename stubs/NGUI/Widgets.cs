// Stand-in for NGUI's widgets: UIRect, UIWidget, UILabel, UISprite, UIPanel, UIAtlas, UICamera, UIFollowTarget.
// Nothing is drawn: text, sprite names, colours and sizes are kept for the code (and the UI driver) to read.
using System.Collections.Generic;
using UnityEngine;

public class UIRect : MonoBehaviour
{
    [SerializeField] protected float mAlpha = 1f;
    public virtual float alpha { get { return mAlpha; } set { mAlpha = value; } }
    public GameObject cachedGameObject { get { return gameObject; } }
    public Transform cachedTransform { get { return transform; } }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public Color color = Color.white;
    public int width = 100, height = 100, depth;
    public Pivot pivot = Pivot.Center;
    public override float alpha { get { return color.a; } set { color.a = value; } }
    public bool isVisible { get { return gameObject.activeInHierarchy && color.a > 0.001f; } }
    /// <summary>
    /// Does nothing here. In NGUI it fits the widget to its sprite or texture and snaps it to whole
    /// pixels.
    /// </summary>
    public virtual void MakePixelPerfect() { }
    /// <summary>
    /// Does nothing here. NGUI resizes the attached box collider to the widget's size.
    /// </summary>
    public void ResizeCollider() { }
}

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    [SerializeField] string mText = "";
    public string text { get { return mText; } set { mText = value ?? ""; } }
    public Effect effectStyle;
    public Color effectColor = Color.black;
    public Vector2 effectDistance = Vector2.one;
    public bool applyGradient;
    public Color gradientTop = Color.white, gradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public int fontSize = 20, spacingX;
    public FontStyle fontStyle;
    public NGUIText.Alignment alignment;
    public Overflow overflowMethod;
    public Font trueTypeFont;

    /// <summary>An estimate: no font is loaded.</summary>
    public Vector2 printedSize { get { return new Vector2(NGUIText.Measure(NGUIText.StripSymbols(mText), fontSize), fontSize); } }
    /// <summary>
    /// Always null here. NGUI returns the url link under that point.
    /// </summary>
    public string GetUrlAtPosition(Vector3 worldPos) { return null; }
}

public class UIBasicSprite : UIWidget
{
    public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite
{
    public string spriteName;
    public UIAtlas atlas;
}

public class UIPanel : UIRect
{
    public enum RenderQueue { Automatic, StartAt, Explicit }
    public int depth, startingRenderQueue = 3000;
    public RenderQueue renderQueue;
    public Vector4 baseClipRegion;
    public Vector4 finalClipRegion { get { return baseClipRegion; } }
    public void SetDirty() { }
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();
}

[System.Serializable]
public class UISpriteData
{
    public string name = "Sprite";
}

public class UICamera : MonoBehaviour
{
    public static bool isOverUI;
    public static RaycastHit lastHit;
}

public class UIFollowTarget : MonoBehaviour
{
    public Transform target;
    public Camera uiCamera;
    public Vector3 offset;
    public bool visible = true;
    public void UpdateUIDepth() { }
}
