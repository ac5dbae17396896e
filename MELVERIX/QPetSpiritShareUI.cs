using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The spirit info panel shared by the spirit screen and the spirit upgrade screen: it shows
    /// the selected spirit (equip screen) or the spirit being upgraded (upgrade screen). On the
    /// equip screen its buttons hand on to the owner's equip, unequip, upgrade and decompose.
    /// </summary>
    public class QPetSpiritShareUI
    {
        public enum QShareUIType
        {
            SPIRIT_EQUIP,
            SPIRIT_UPGRADE,
        }

        private readonly Transform root;
        private readonly QShareUIType type;
        private readonly QPetSpiritUIController owner;
        private readonly UILabel nameLabel;
        private readonly UILabel potentialLabel;
        private readonly UISprite icon;
        private readonly Transform btnEquip;
        private readonly Transform btnUnequip;

        public QPetSpiritShareUI(Transform root, QShareUIType type, QPetSpiritUIController owner)
        {
            this.root = root;
            this.type = type;
            this.owner = owner;
            nameLabel = root.Find("Name").GetComponent<UILabel>();
            potentialLabel = root.Find("Potential").GetComponent<UILabel>();
            icon = root.Find("Icon").GetComponent<UISprite>();
            if (owner != null)
            {
                btnEquip = root.Find("Btns/BtnEquip");
                btnUnequip = root.Find("Btns/BtnUnequip");
                UIEventListener.Get(btnEquip.gameObject).onClick = owner.OnClick_BtnEquip;
                UIEventListener.Get(btnUnequip.gameObject).onClick = owner.OnClick_BtnUnequip;
                UIEventListener.Get(root.Find("Btns/BtnUpgrade").gameObject).onClick = owner.OnClick_BtnUpgrade;
                UIEventListener.Get(root.Find("Btns/BtnDecompose").gameObject).onClick = owner.OnClick_Decompose;
            }
        }

        public void UpdateSpiritInfo()
        {
            // The upgrade screen shows the spirit of the last level-up while it is the selected one.
            PetSpiritDto spirit = QPetData.Instance.SelectedPetSpirit;
            PetSpiritDto upgraded = QPetData.Instance.m_UpgradeSpiritDto;
            if (type == QShareUIType.SPIRIT_UPGRADE && upgraded != null && spirit != null && upgraded.id == spirit.id)
            {
                spirit = upgraded;
            }
            root.gameObject.SetActive(spirit != null);
            if (spirit == null) return;
            PetSpiritCfg cfg = CfgManager.GetConfigById<PetSpiritCfg>(spirit.cfg_id);
            nameLabel.text = QLanguage.GetLang(LangConfig.PETSPIRITDESC_NAME, cfg.PetSpiritDesc);
            potentialLabel.text = spirit.potential + "/" + cfg.MaxPotential;
            icon.spriteName = cfg.Icon.ToString();
            if (owner != null)
            {
                btnEquip.gameObject.SetActive(!spirit.is_equipped);
                btnUnequip.gameObject.SetActive(spirit.is_equipped);
            }
        }
    }
}
