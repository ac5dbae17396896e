/*
 * Effect prefabs are loaded by name through QResourceManager, placed, and handed back as an FxInfo
 * handle that ReleaseFx later takes back. Pooled creation first pops released objects from a stack
 * kept per resource path, and loads from resources only when none is usable. Auto-release books
 * ReleaseFx on QEventCenter's timer event, which gets the same handle back as its parameter. The
 * static helpers only toggle the active state or set the local scale. The small classes at the end
 * map the UI code's names onto the layer and type constants.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Visual effects by name: the prefab Resources/FX/&lt;name&gt;, made under a parent at a local
    /// position and rotation on a render layer. With autoRelease the effect goes after its
    /// lifetime (or, for 0, after its particle duration). CreateFxWithPool reuses released objects
    /// of the same effect. There is no rendering, so particle scaling and restarting change nothing
    /// that can be seen.
    /// </summary>
    public class QFxManager
    {
        /// <summary>
        /// The handle ReleaseFx takes; its fxObject is cleared on release, so releasing the same
        /// handle twice does nothing the second time.
        /// </summary>
        public class FxInfo
        {
            public GameObject fxObject;
            public string fxPath;
            /// <summary>
            /// Set at creation from the Create path used; it decides whether ReleaseFx stacks the
            /// object for reuse or destroys it.
            /// </summary>
            internal bool pooled;
        }

        /// <summary>Render layers of effects.</summary>
        public static class FxLayer
        {
            public const int EL0 = 0;
            public const int EL3 = 3;
        }

        public static class QFxType
        {
            public const int DEFAULT = 0;
            public const int DONGTAI = 2;
        }

        /// <summary>
        /// Joined to the effect name to form both the resource path and the pool key, e.g. "FX/" +
        /// "hit" gives "FX/hit".
        /// </summary>
        public const string FxPath = "FX/";
        /// <summary>
        /// What GetParticleDuration returns, so an auto-released effect with lifeTime 0 or less
        /// lasts 1 second.
        /// </summary>
        private const float DefaultParticleDuration = 1f;

        private static QFxManager instance;

        /// <summary>
        /// Created on first access and kept for the rest of the run.
        /// </summary>
        public static QFxManager Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new QFxManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Keyed by the full path, so objects of different effects never share a stack. A stack is
        /// created only by the first ReleaseFx of a pooled effect.
        /// </summary>
        private readonly Dictionary<string, Stack<GameObject>> pool = new Dictionary<string, Stack<GameObject>>();

        public FxInfo CreateFx(string fxName, int layer)
        {
            return Create(fxName, layer, null, Vector3.zero, Quaternion.identity, false, 0f, false);
        }

        public FxInfo CreateFx(string fxName, int layer, bool autoRelease, float lifeTime = 0f)
        {
            return Create(fxName, layer, null, Vector3.zero, Quaternion.identity, autoRelease, lifeTime, false);
        }

        public FxInfo CreateFx(string fxName, int layer, Transform parent)
        {
            return Create(fxName, layer, parent, Vector3.zero, Quaternion.identity, false, 0f, false);
        }

        public FxInfo CreateFx(string fxName, int layer, Transform parent, Vector3 localPosition, Quaternion localRotation, bool autoRelease = false, float lifeTime = 0f)
        {
            return Create(fxName, layer, parent, localPosition, localRotation, autoRelease, lifeTime, false);
        }

        public FxInfo CreateFxWithPool(string fxName)
        {
            return Create(fxName, FxLayer.EL0, null, Vector3.zero, Quaternion.identity, false, 0f, true);
        }

        public FxInfo CreateFxWithPool(string fxName, int layer, bool autoRelease, float lifeTime)
        {
            return Create(fxName, layer, null, Vector3.zero, Quaternion.identity, autoRelease, lifeTime, true);
        }

        public FxInfo CreateFxWithPool(string fxName, int layer, Transform parent, Vector3 localPosition, Quaternion localRotation, bool autoRelease, float lifeTime)
        {
            return Create(fxName, layer, parent, localPosition, localRotation, autoRelease, lifeTime, true);
        }

        /// <summary>
        /// All the public CreateFx and CreateFxWithPool overloads end here; they differ only in
        /// which defaults they pass. Null is returned when the prefab cannot be loaded.
        /// </summary>
        private FxInfo Create(string fxName, int layer, Transform parent, Vector3 localPosition, Quaternion localRotation, bool autoRelease, float lifeTime, bool pooled)
        {
            string path = FxPath + fxName;
            GameObject go = null;
            Stack<GameObject> free;
            // Non-pooled calls never look in the pool, even when released copies of the same
            // effect are waiting there.
            if (pooled && pool.TryGetValue(path, out free))
            {
                // Entries whose objects were destroyed elsewhere compare equal to null under
                // Unity's rules. They are popped and dropped; if the stack runs out, go stays null
                // and a fresh copy is loaded.
                while (free.Count > 0 && null == go)
                {
                    go = free.Pop();
                }
            }
            if (null == go)
            {
                go = QResourceManager.LoadResource(path);
                if (null == go)
                {
                    return null;
                }
                // The name is set only on a fresh load; a reused object already carries it.
                go.name = fxName;
            }
            Transform trans = go.transform;
            // A null parent puts the effect at the scene root, where the local position and
            // rotation act as world values.
            trans.parent = parent;
            trans.localPosition = localPosition;
            trans.localRotation = localRotation;
            // The scale is reset because ScaleParticle may have changed it while the object was in
            // earlier use.
            trans.localScale = Vector3.one;
            go.layer = layer;
            // This is needed for pooled objects, which ReleaseFx left inactive.
            go.SetActive(true);
            FxInfo info = new FxInfo { fxObject = go, fxPath = path, pooled = pooled };
            if (autoRelease)
            {
                // With lifeTime 2.5 the effect is released after 2.5 s; with 0 or a negative value
                // it falls back to 1 s.
                float time = (lifeTime > 0f) ? lifeTime : GetParticleDuration(trans);
                // The timer hands info back as the callback's parameter, which the lambda casts to
                // FxInfo before releasing it.
                QEventCenter.Instance.SendTimerActionEvent(QEventType.CORE_FX_RELEASE, o => ReleaseFx((FxInfo)o), info, time, false, 1);
            }
            return info;
        }

        /// <summary>A pooled effect is hidden and kept for reuse; any other is destroyed.</summary>
        public void ReleaseFx(FxInfo info)
        {
            // Null handles and handles already released both return here.
            if (null == info || null == info.fxObject)
            {
                return;
            }
            if (info.pooled)
            {
                info.fxObject.SetActive(false);
                // The object is detached so that destroying its former parent does not also
                // destroy the stacked object.
                info.fxObject.transform.parent = null;
                Stack<GameObject> free;
                if (!pool.TryGetValue(info.fxPath, out free))
                {
                    free = new Stack<GameObject>();
                    pool.Add(info.fxPath, free);
                }
                free.Push(info.fxObject);
            }
            else
            {
                Object.Destroy(info.fxObject);
            }
            // Clearing the handle stops a second release from pushing the same object onto the
            // stack again.
            info.fxObject = null;
        }

        /// <summary>How long the effect's particles play; effects here have no particle data.</summary>
        public static float GetParticleDuration(Transform fx)
        {
            return DefaultParticleDuration;
        }

        public static void Start(Transform fx)
        {
            if (null != fx)
            {
                fx.gameObject.SetActive(true);
            }
        }

        public static void Restart(Transform fx)
        {
            if (null != fx)
            {
                // Turning the object off and on again runs the OnDisable and OnEnable of its
                // components once more.
                fx.gameObject.SetActive(false);
                fx.gameObject.SetActive(true);
            }
        }

        public static void ScaleParticle(Transform fx, float scale)
        {
            if (null != fx)
            {
                // This replaces the scale rather than multiplying it, e.g. 0.5 gives (0.5, 0.5,
                // 0.5) whatever it was before.
                fx.localScale = Vector3.one * scale;
            }
        }

        public static void ScaleParticle(FxInfo info, float scale)
        {
            if (null != info && null != info.fxObject)
            {
                ScaleParticle(info.fxObject.transform, scale);
            }
        }

        /// <summary>
        /// The RC overloads do exactly what the plain ScaleParticle overloads do.
        /// </summary>
        public static void ScaleParticleRC(Transform fx, float scale)
        {
            ScaleParticle(fx, scale);
        }

        public static void ScaleParticleRC(FxInfo info, float scale)
        {
            ScaleParticle(info, scale);
        }

        /// <summary>Puts the effect back to its own size.</summary>
        public static void AutoScaleParticle(FxInfo info)
        {
            if (null != info && null != info.fxObject)
            {
                InitWorldScale(info.fxObject.transform);
            }
        }

        public static void InitWorldScale(Transform fx)
        {
            if (null != fx)
            {
                fx.localScale = Vector3.one;
            }
        }
    }

    /// <summary>Effect layers named by the UI code.</summary>
    public static class QEffectLayer
    {
        /// <summary>
        /// It equals 3, the EL3 layer.
        /// </summary>
        public const int UI_Middle = QFxManager.FxLayer.EL3;
    }

    public static class QFxType
    {
        public const int Default = QFxManager.QFxType.DEFAULT;
    }

    public static class FxType
    {
        public const int Default = QFxManager.QFxType.DEFAULT;
        /// <summary>
        /// Trail takes its value, 3, from the layer constants rather than from the type constants.
        /// </summary>
        public const int Trail = QFxManager.FxLayer.EL3;
    }

    /// <summary>Effects whose layer argument names how long they last.</summary>
    public static class EFxLifetime
    {
        public const int UI_1_Sec = QFxManager.FxLayer.EL3;
    }
}
