/*
 * Config row for a skill node whose item-cost text becomes material entries, each pairing a
 * MaterialCfg found by id with a count.
 */
using System;using System.Collections.Generic;namespace MELVERIX{
/// <summary>ItemCost is a '|' list of "materialId,count"; listItemCost is that list read once.</summary>
public class SkillNodeCfg:CfgBase{public Int16 RequiredLevel;public Int32 EssenceCost;public Single HpRate;public String ItemCost;
private List<MaterialStruct> _listItemCost;
/// <summary>
/// Built once and then reused; a null or empty ItemCost gives an empty list. For example, "5,2|7,1"
/// yields material 5 ×2, then 7 ×1.
/// </summary>
public List<MaterialStruct> listItemCost{get{if(null==_listItemCost){_listItemCost=new List<MaterialStruct>();if(!string.IsNullOrEmpty(ItemCost)){foreach(string s in ItemCost.Split('|')){string[] p=s.Split(',');_listItemCost.Add(new MaterialStruct{MaterialCfg=CfgManager.GetConfigById<MaterialCfg>(int.Parse(p[0])),Num=int.Parse(p[1])});}}}return _listItemCost;}}}
public class MaterialStruct{public MaterialCfg MaterialCfg;public int Num;}}
