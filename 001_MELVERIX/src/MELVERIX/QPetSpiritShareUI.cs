using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The spirit info panel shared by the spirit screen and the spirit upgrade screen: it shows
    /// the selected spirit (equip screen) or the spirit being upgraded (upgrade screen).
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

        public QPetSpiritShareUI(Transform root, QShareUIType type, QPetSpiritUIController owner)
        {
            this.root = root;
            this.type = type;
            this.owner = owner;
            nameLabel = root.Find("Name").GetComponent<UILabel>();
            potentialLabel = root.Find("Potential").GetComponent<UILabel>();
            icon = root.Find("Icon").GetComponent<UISprite>();
        }

        public void UpdateSpiritInfo()
        {
            PetSpiritDto spirit = type == QShareUIType.SPIRIT_EQUIP ? QPetData.Instance.SelectedPetSpirit : QPetData.Instance.m_UpgradeSpiritDto;
            root.gameObject.SetActive(spirit != null);
            if (spirit == null) return;
            PetSpiritCfg cfg = CfgManager.GetConfigById<PetSpiritCfg>(spirit.cfg_id);
            nameLabel.text = QLanguage.GetLang(LangConfig.PETSPIRITDESC_NAME, cfg.PetSpiritDesc);
            potentialLabel.text = spirit.potential + "/" + cfg.MaxPotential;
            icon.spriteName = cfg.Icon.ToString();
        }
    }
}
