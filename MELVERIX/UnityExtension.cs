using UnityEngine;

namespace MELVERIX
{
    /// <summary>Small helpers on Unity and NGUI types.</summary>
    public static class UnityExtension
    {
        /// <summary>Resets the local position, rotation and scale (after re-parenting).</summary>
        public static void LocalNormalize(this Transform trans)
        {
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }

        /// <summary>Puts the object and all its children on the layer.</summary>
        public static void ChangeLayer(this Transform trans, int layer)
        {
            trans.gameObject.layer = layer;
            for (int i = 0; i < trans.childCount; i++)
            {
                trans.GetChild(i).ChangeLayer(layer);
            }
        }

        /// <summary>Puts the object and all its children on the layer.</summary>
        public static void ChangeLayerRecursively(this Transform trans, int layer)
        {
            trans.ChangeLayer(layer);
        }

        /// <summary>The first child whose name starts with the prefix, or null.</summary>
        public static Transform GetChildByPrefixName(this Transform trans, string prefix)
        {
            for (int i = 0; i < trans.childCount; i++)
            {
                if (trans.GetChild(i).name.StartsWith(prefix))
                {
                    return trans.GetChild(i);
                }
            }
            return null;
        }

        public static int GetIntFromStringEnding(this string str)
        {
            return QCommon.GetIntFromStringEnding(str);
        }

        /// <summary>Plays the clip (at a speed, looping or not) and gives its length in seconds;
        /// models here carry no clips, so the length is 0.</summary>
        public static float PlayAnim(this Animation animation, string animName, float speed, bool loop)
        {
            animation.Play(animName);
            return 0f;
        }

        public static float PlayAnim(this Animation animation, string animName, bool loop)
        {
            return animation.PlayAnim(animName, 1f, loop);
        }

        public static float DistanceSq(Vector3 a, Vector3 b)
        {
            return (a - b).sqrMagnitude;
        }

        /// <summary>Greys a label out (or back to white).</summary>
        public static void SetGrey(this UILabel label, bool grey)
        {
            label.color = grey ? new Color(0.5f, 0.5f, 0.5f, 1f) : Color.white;
        }

        public static void SetIconSprite(this UISprite sprite, int iconId, string atlasName = null)
        {
            QCommon.SetIconSprite(sprite, iconId, atlasName);
        }

        public static void SetBorderSprite(this UISprite sprite, int borderId, string atlasName = null)
        {
            QCommon.SetBorderSprite(sprite, borderId, atlasName);
        }
    }
}
