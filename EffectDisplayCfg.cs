using System;namespace MELVERIX{
/// <summary>Offset and Rotation are "x,y,z"; _Offset and _Rotation are them read as numbers.</summary>
public class EffectDisplayCfg:CfgBase{public String EffectName;public String HangPoint;public String Offset;public String Rotation;
public string _HangPoint{get{return HangPoint;}}
public float[] _Offset{get{return ReadVector(Offset);}}
public float[] _Rotation{get{return ReadVector(Rotation);}}
private static float[] ReadVector(string s){float[] v=new float[3];if(!string.IsNullOrEmpty(s)){string[] p=s.Split(',');for(int i=0;i<p.Length&&i<3;i++){v[i]=float.Parse(p[i],System.Globalization.CultureInfo.InvariantCulture);}}return v;}}}
