using System;using System.Collections.Generic;namespace MELVERIX{
/// <summary>One NPC (or monster) placed at a location (the row id, a respawn point) of a map. DicMapNpc groups the rows by map.</summary>
public class NpcLocationCfg:CfgBase{public Int32 MapId;public Int32 NpcId;
private static Dictionary<int,List<MapPeopleStruct>> _dicMapNpc;
public static Dictionary<int,List<MapPeopleStruct>> DicMapNpc{get{if(null==_dicMapNpc){_dicMapNpc=new Dictionary<int,List<MapPeopleStruct>>();foreach(CfgBase row in CfgManager.GetConfig<NpcLocationCfg>()){NpcLocationCfg cfg=(NpcLocationCfg)row;List<MapPeopleStruct> list;if(!_dicMapNpc.TryGetValue(cfg.MapId,out list)){list=new List<MapPeopleStruct>();_dicMapNpc.Add(cfg.MapId,list);}list.Add(new MapPeopleStruct{LocationId=cfg.Id,NpcOrMonsterId=cfg.NpcId});}}return _dicMapNpc;}}}}
