using System;namespace MELVERIX{
/// <summary>Head icon: the clothes' equipment icon when the role wears clothes that have a row, else the profession's own Icon.</summary>
public class ProfessionCfg:CfgBase{public Int16 Icon;public Int32 Model;public Int32 MarryClothes;public Int32 MarryWeapon;public Int32 MarryTitle;
public int GetIconByEquip(int clothesCfgId){EquipmentCfg cfg=clothesCfgId>0?CfgManager.GetConfigById<EquipmentCfg>(clothesCfgId,true):null;return null!=cfg?cfg.Icon:Icon;}}}
