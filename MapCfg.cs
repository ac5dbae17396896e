using System;using System.Collections.Generic;namespace MELVERIX{
/// <summary>RespawnId is a comma list of the map's respawn points; listRespawnId is that list read once.</summary>
public class MapCfg:CfgBase{public Int32 MapRes;public String Background;public Int16 IsMount;public Int16 IsTransformation;public Int16 CompareNotesMap;public Int32 MapGuardian;public Int16 ExplorationSerial;public String ExplorationCombatList;public String RespawnId;
private List<int> _listRespawnId;
public List<int> listRespawnId{get{if(null==_listRespawnId){_listRespawnId=new List<int>();if(!string.IsNullOrEmpty(RespawnId)){foreach(string s in RespawnId.Split(',')){_listRespawnId.Add(int.Parse(s));}}}return _listRespawnId;}}}}
