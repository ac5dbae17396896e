/*
 * One struct is built per config id. QCommon supplies the category and the name, and the category
 * picks which config table gives the icon and quality and which language key gives the texts. A
 * missing config row leaves zeros for the look, and a null Desc for pets and pet spirits. The
 * atlas is the item atlas unless the skill book or pet branch changes it. Categories the switch
 * does not name get only the id, param, type, name and default atlas.
 */
namespace MELVERIX
{
    /// <summary>
    /// What an item icon and its tooltip show for a config id: the category (from the id range),
    /// names and texts from the language table, icon and quality from the category's config row.
    /// </summary>
    public class QGoodsIconParamStruct
    {
        public int ConfigId;
        public QConfigType ConfigType;
        public QMaterialType MaterialType;
        public string Name;
        public string Desc;
        public string Detail;
        public string TypeDesc;
        public string Level;
        public string AtlasName;
        public int Icon;
        public int Quality;
        public int QualityIcon;
        public bool IsSkillBookFragment;
        /// <summary>The item's own data (a DTO) when the caller has one.</summary>
        public object Param;

        /// <summary>
        /// Icon, Quality and QualityIcon are always set together, so every branch that finds a row
        /// fills all three.
        /// </summary>
        private void SetLook(int icon, int quality, int qualityIcon)
        {
            Icon = icon;
            Quality = quality;
            QualityIcon = qualityIcon;
        }

        public static QGoodsIconParamStruct GetGoodsIconParamByCfgId(int cfgId)
        {
            return GetGoodsIconParamByCfgId(cfgId, null);
        }

        /// <summary>
        /// Param is only stored here; nothing in this method reads it.
        /// </summary>
        public static QGoodsIconParamStruct GetGoodsIconParamByCfgId(int cfgId, object param)
        {
            QGoodsIconParamStruct s = new QGoodsIconParamStruct();
            s.ConfigId = cfgId;
            s.Param = param;
            s.ConfigType = QCommon.GetConfigTypeByCfgId(cfgId);
            s.Name = QCommon.GetGoodsNameByCfgId(cfgId);
            // This default stays for every category except skill books and pets, which replace it
            // below.
            s.AtlasName = "atlas_item_icon";
            switch (s.ConfigType)
            {
                case QConfigType.MATERIAL:
                    {
                        s.MaterialType = QCommon.GetMaterialTypeByCfgId(cfgId);
                        MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(cfgId);
                        // Each field is guarded on its own, so a missing row gives 0, 0, 0 while
                        // Desc is still looked up by cfgId.
                        s.SetLook(null != cfg ? cfg.Icon : 0, null != cfg ? cfg.Quality : 0, null != cfg ? cfg.QualityIcon : 0);
                        s.Desc = QLanguage.GetLang(LangConfig.MATERIAL_DESC, cfgId);
                        // Only the material branch sets this flag; for every other category it
                        // stays false.
                        s.IsSkillBookFragment = s.MaterialType == QMaterialType.FRAGMENT;
                    }
                    break;
                case QConfigType.EQUIPMENT:
                    {
                        EquipmentCfg cfg = CfgManager.GetConfigById<EquipmentCfg>(cfgId);
                        // For equipment, Quality is derived from QualityIcon's last digit: a
                        // QualityIcon of 23 gives Quality 3.
                        s.SetLook(null != cfg ? cfg.Icon : 0, null != cfg ? cfg.QualityIcon % 10 : 0, null != cfg ? cfg.QualityIcon : 0);
                        s.Desc = QLanguage.GetLang(LangConfig.EQUIPMENT_DESC, cfgId);
                    }
                    break;
                case QConfigType.GEM:
                    {
                        GemCfg cfg = CfgManager.GetConfigById<GemCfg>(cfgId);
                        // For gems, skill books, pets and signets, QualityIcon repeats Quality.
                        s.SetLook(null != cfg ? cfg.Icon : 0, null != cfg ? cfg.Quality : 0, null != cfg ? cfg.Quality : 0);
                        s.Desc = QLanguage.GetLang(LangConfig.GEM_DESC, cfgId);
                        s.Detail = QLanguage.GetLang(LangConfig.GEM_DETAIL, cfgId);
                    }
                    break;
                case QConfigType.SKILLBOOK:
                    {
                        SkillBookCfg cfg = CfgManager.GetConfigById<SkillBookCfg>(cfgId);
                        s.SetLook(null != cfg ? cfg.Icon : 0, null != cfg ? cfg.Quality : 0, null != cfg ? cfg.Quality : 0);
                        s.AtlasName = "atlas_skillbook_icon";
                        s.Desc = QLanguage.GetLang(LangConfig.SKILLBOOK_PARA2, cfgId);
                    }
                    break;
                case QConfigType.PET:
                    {
                        PetCfg cfg = CfgManager.GetConfigById<PetCfg>(cfgId);
                        s.SetLook(null != cfg ? cfg.Icon : 0, null != cfg ? cfg.Quality : 0, null != cfg ? cfg.Quality : 0);
                        s.AtlasName = "atlas_pet_icon";
                        // The pet description is keyed by the row's PetDescId rather than by
                        // cfgId, so without a row Desc is null.
                        s.Desc = null != cfg ? QLanguage.GetLang(LangConfig.PETDESC_DESC, cfg.PetDescId) : null;
                    }
                    break;
                case QConfigType.PET_SPIRIT:
                    {
                        PetSpiritCfg cfg = CfgManager.GetConfigById<PetSpiritCfg>(cfgId);
                        s.SetLook(null != cfg ? cfg.Icon : 0, null != cfg ? cfg.Quality : 0, null != cfg ? cfg.QualityIcon : 0);
                        s.Desc = null != cfg ? QLanguage.GetLang(LangConfig.PETSPIRITDESC_DESC, cfg.PetSpiritDesc) : null;
                    }
                    break;
                case QConfigType.SIGNET:
                    {
                        SignetMainCfg cfg = CfgManager.GetConfigById<SignetMainCfg>(cfgId);
                        s.SetLook(null != cfg ? cfg.Icon : 0, null != cfg ? cfg.Quality : 0, null != cfg ? cfg.Quality : 0);
                        s.Desc = QLanguage.GetLang(LangConfig.SIGNETMAIN_DESC, cfgId);
                    }
                    break;
                case QConfigType.ATTRIBUTE:
                    // Attributes use the id itself as the icon without any table lookup; Quality
                    // and QualityIcon stay 0, and Desc stays null.
                    s.Icon = cfgId;
                    break;
            }
            return s;
        }
    }
}
