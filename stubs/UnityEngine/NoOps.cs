// Stand-in for Unity's rendering, physics, audio, animation, input and device classes. Most do nothing:
// values are stored, queries answer "nothing there". Input carries the host's taps (EngineHost.Tap),
// the camera looks straight down on the ground and a ray hits the box colliders on the asked layers.
using System;

namespace UnityEngine
{
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers, BasedOnClipBounds, BasedOnUserBounds }
    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }
    public enum RenderTextureFormat { Depth }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public class Font : Object { }
    public class AssetBundle : Object { }
    public class AudioClip : Object { }
    public class AudioSource : Behaviour { }

    public class Shader : Object
    {
        public bool isSupported { get { return true; } }
        public int renderQueue = 2000;
    }
    public class Material : Object
    {
        public Shader shader = new Shader();
        public int renderQueue = 2000;
        readonly System.Collections.Generic.Dictionary<string, float> floats = new System.Collections.Generic.Dictionary<string, float>();
        public Material() { }
        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { return floats.TryGetValue(name, out float v) ? v : 0; }
    }
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        public Material sharedMaterial { get { return material; } set { material = value; } }
        /// <summary>
        /// Setting materials keeps only the first element and drops the rest, where Unity keeps
        /// every material.
        /// </summary>
        public Material[] materials { get { return new[] { material }; } set { if (value != null && value.Length > 0) material = value[0]; } }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class Mesh : Object
    {
        public Vector3[] vertices; public int[] triangles; public Color[] colors;
        public void RecalculateBounds() { }
    }
    public class MeshFilter : Component { public Mesh mesh = new Mesh(); }
    public class ParticleSystem : Component { public bool enableEmission = true; }

    public class Animation : Behaviour
    {
        public AnimationCullingType cullingType;
        public bool playAutomatically = true;
        public bool Play() { return true; }
        public bool Play(string animation) { return true; }
        public void Stop() { }
        public void Rewind() { }
        public void Sample() { }
        /// <summary>
        /// Returns a new, unconnected state on each read, so a time or speed set on it is lost;
        /// Unity returns the clip's own state, or null for an unknown name.
        /// </summary>
        public AnimationState this[string name] { get { return new AnimationState(); } }
    }
    public class AnimationState { public float time, speed; }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60, depth;
        public float[] layerCullDistances = new float[32];
        /// <summary>The enabled camera named "Main Camera" or tagged MainCamera, else a blank one made for it.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject root in EngineHost.Roots())
                    foreach (Camera c in root.GetComponentsInChildren<Camera>())
                        if (c.enabled && (c.gameObject.tag == "MainCamera" || c.name == "Main Camera")) return c;
                // When no camera matches, this stub makes one, where Unity gives null.
                var go = new GameObject("Main Camera") { tag = "MainCamera", placeholder = true };
                return go.AddComponent<Camera>();
            }
        }
        /// <summary>
        /// Every point maps to the viewport centre, where Unity projects it through the camera.
        /// </summary>
        public Vector3 WorldToViewportPoint(Vector3 p) { return new Vector3(0.5f, 0.5f, p.z); }
        /// <summary>
        /// Ignores the point and returns the camera's position, where Unity maps it into the world.
        /// </summary>
        public Vector3 ViewportToWorldPoint(Vector3 p) { return transform.position; }
        public Vector3 ScreenToWorldPoint(Vector3 p) { return transform.position; }
        /// <summary>The stand-in camera looks straight down on the ground: the screen point (x, y) lies over the ground point (x, z).</summary>
        public Ray ScreenPointToRay(Vector3 p) { return new Ray(new Vector3(p.x, 1000f, p.y), new Vector3(0, -1, 0)); }
    }

    public class Collider : Component
    {
        public bool enabled = true, isTrigger;
        public Bounds bounds;
    }
    /// <summary>An upright box around its object's position (rotation and scale left out).</summary>
    public class BoxCollider : Collider { public Vector3 size = Vector3.one, center; }
    public class Rigidbody : Component { public bool isKinematic, useGravity = true; }

    /// <summary>Rays hit the enabled box colliders of active objects whose layer is in the mask; the nearest hit wins.</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            float nearest = maxDistance;
            foreach (GameObject root in EngineHost.Roots())
                foreach (BoxCollider c in root.GetComponentsInChildren<BoxCollider>())
                {
                    if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                    Vector3 center = c.transform.position + c.center;
                    float t;
                    // A ray that starts inside a box hits it at distance 0, at the ray's origin;
                    // Unity ignores colliders that contain the ray's origin.
                    if (Hit(ray, center - c.size * 0.5f, center + c.size * 0.5f, out t) && t <= nearest)
                    {
                        nearest = t;
                        hitInfo = new RaycastHit { point = ray.GetPoint(t), collider = c };
                    }
                }
            return hitInfo.collider != null;
        }

        /// <summary>The distance along the ray to where it enters the box (slab test).</summary>
        static bool Hit(Ray ray, Vector3 min, Vector3 max, out float enter)
        {
            float near = 0, far = float.MaxValue;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-6f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) { enter = 0; return false; }
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            enter = near;
            return near <= far;
        }
    }
    public struct NavMeshHit { public Vector3 position; }
    public static class NavMesh
    {
        /// <summary>The ground is flat and walkable everywhere: the nearest point of a point is itself.</summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask) { hit = new NavMeshHit { position = sourcePosition }; return true; }
    }

    public struct Touch { public TouchPhase phase; public Vector2 position; }
    /// <summary>No touch screen; the host's taps come as the left mouse button (EngineHost.Tap): down one frame, up the next.</summary>
    public static class Input
    {
        internal static int downFrame = -1, upFrame = -1;
        internal static Vector3 pointer;
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { return default(Touch); }
        public static bool GetMouseButton(int button) { return button == 0 && Time.frameCount >= downFrame && Time.frameCount < upFrame; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && Time.frameCount == downFrame; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && Time.frameCount == upFrame; }
        public static Vector3 mousePosition { get { return pointer; } }
    }

    public static class Screen
    {
        public static int width = 1280, height = 720;
    }
    public static class SystemInfo
    {
        /// <summary>
        /// These are fixed numbers, where Unity reports the device's memory.
        /// </summary>
        public static int graphicsMemorySize { get { return 1024; } }
        public static int systemMemorySize { get { return 4096; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get { return "stand-in"; } }
        public static string deviceModel { get { return "stand-in"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static int graphicsDeviceID { get { return 0; } }
        public static string graphicsDeviceName { get { return "stand-in"; } }
        public static int graphicsPixelFillrate { get { return -1; } }
        public static int maxTextureSize { get { return 4096; } }
        public static bool supportsRenderTextures { get { return true; } }
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
    }
    public static class QualitySettings { public static void SetQualityLevel(int index, bool applyExpensiveChanges) { } }
    public static class RenderSettings { public static bool fog; }
    /// <summary>
    /// Plays nothing and returns false.
    /// </summary>
    public static class Handheld { public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode mode) { return false; } }

    /// <summary>The Android bridge: there is no Java side, calls do nothing and answer default values.</summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return default(T); }
        public T GetStatic<T>(string fieldName) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject("") : default(T); }
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
}
