using System;using System.Collections.Generic;namespace MELVERIX{
/// <summary>React is a '|' list of "dialogId,action" reactions a tapped patrol NPC plays; empty means it has none (mNpcReactStructList null).</summary>
public class PatrolNpcCfg:CfgBase{public Int32 Npcid;public Int32 Born;public String React;
private List<NpcReactStruct> _list;private bool _read;
public List<NpcReactStruct> mNpcReactStructList{get{if(!_read){_read=true;if(!string.IsNullOrEmpty(React)){_list=new List<NpcReactStruct>();foreach(string s in React.Split('|')){string[] p=s.Split(',');_list.Add(new NpcReactStruct{DialogId=int.Parse(p[0]),Action=p.Length>1?p[1]:null});}}}return _list;}}}
public class NpcReactStruct{public int DialogId;public string Action;}}
