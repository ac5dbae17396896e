using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// One model made by QActorManager: the model object (Instance, from Resources/Character/&lt;model&gt;),
    /// the row it was made from (Config: ProfessionCfg, PetCfg, ...), its AnimationCfg, its kind
    /// (QActorType as int), the effects its animations show and the face it wears.
    /// </summary>
    public class ActorBase
    {
        public GameObject Instance;
        public CfgBase Config;
        public AnimationCfg AnimConfig;
        public int ActorType;
        public int FaceId;
        public Dictionary<string, List<AnimationEffectStruct>> AllAnimFxDic;
        /// <summary>The weapon nodes of the model's two hands ("Weapon1", "Weapon2").</summary>
        public Transform Weapon1
        {
            get { return null != Instance ? Instance.transform.Find("Weapon1") : null; }
        }

        public Transform Weapon2
        {
            get { return null != Instance ? Instance.transform.Find("Weapon2") : null; }
        }

        /// <summary>The model's weapon node "Weapon" shows or hides.</summary>
        public void SetWeaponVisible(bool visible)
        {
            if (null == Instance)
            {
                return;
            }
            Transform weapon = Instance.transform.Find("Weapon");
            if (null != weapon)
            {
                weapon.gameObject.SetActive(visible);
            }
        }
    }
}
