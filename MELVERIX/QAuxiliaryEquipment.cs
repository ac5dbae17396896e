using UnityEngine;

namespace MELVERIX
{
    /// <summary>Auxiliary equipment shown on a model in the screens (the wing on the player's back).</summary>
    public static class QAuxiliaryEquipment
    {
        /// <summary>Makes the wing model and hangs it under the player's model.</summary>
        public static ActorBase CreateWingOnUI(int wingCfgId, Transform parent, ProfessionCfg profession)
        {
            if (wingCfgId <= 0 || parent == null) return null;
            ActorBase wing = QActorManager.Instance.CreateActor((int)QActorType.AUXILIARY, wingCfgId, AnimationCullingType.AlwaysAnimate);
            if (wing != null && wing.Instance != null)
            {
                wing.Instance.transform.parent = parent;
                wing.Instance.transform.localPosition = Vector3.zero;
                wing.Instance.transform.localRotation = Quaternion.identity;
            }
            return wing;
        }
    }
}
