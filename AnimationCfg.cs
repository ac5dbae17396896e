/*
 * Holds one model's animation row and turns its packed clip list into per-clip records when they
 * are first asked for. GetAnimationAnim parses Anims once, on its first call, into a cache keyed
 * by clip name, and answers every later lookup from that cache.
 */
using System;using System.Collections.Generic;namespace MELVERIX{
/// <summary>
/// Anims is a '|' list of clips "name,speed,weapon,face[,sounds]" where sounds is a '/' list of
/// "soundId:delay:loop". GetAnimationAnim gives the clip's entry (a default one for a clip not listed).
/// </summary>
public class AnimationCfg:CfgBase{public Single Width;public Single Height;public Single HeightOffset;public Single InitDegree;public String Anims;
/// <summary>
/// Filled on the first GetAnimationAnim call and never rebuilt, so a change to Anims after that is
/// not seen. If a clip name is listed twice, the later entry wins.
/// </summary>
private Dictionary<string,AnimationAnimStruct> _anims;
/// <summary>
/// For "run,1.5,2,0,101:0.2:1" the clip "run" gets Speed 1.5, Weapon 2, Face 0 and one sound with
/// SoundId 101, Delay 0.2 and IsLoop true. A bare "idle" gets Speed 1, Weapon 1, Face 0 and null
/// Sounds.
/// </summary>
public AnimationAnimStruct GetAnimationAnim(string name){if(null==_anims){_anims=new Dictionary<string,AnimationAnimStruct>();if(!string.IsNullOrEmpty(Anims)){foreach(string clip in Anims.Split('|')){string[] p=clip.Split(',');AnimationAnimStruct a=new AnimationAnimStruct();a.Speed=p.Length>1?float.Parse(p[1],System.Globalization.CultureInfo.InvariantCulture):1f;a.Weapon=p.Length>2?int.Parse(p[2]):1;a.Face=p.Length>3?int.Parse(p[3]):0;if(p.Length>4&&p[4].Length>0){string[] ss=p[4].Split('/');a.Sounds=new AnimationSoundStruct[ss.Length];for(int i=0;i<ss.Length;i++){string[] q=ss[i].Split(':');a.Sounds[i]=new AnimationSoundStruct{SoundId=int.Parse(q[0]),Delay=q.Length>1?float.Parse(q[1],System.Globalization.CultureInfo.InvariantCulture):0f,IsLoop=q.Length>2&&q[2]=="1"};}}_anims[p[0]]=a;}}}
// A null name, or one not in the cache, gets a new record on each call, so editing that record
// never changes the cache. Its Face is 0 and its Sounds are null.
AnimationAnimStruct anim;if(name!=null&&_anims.TryGetValue(name,out anim)){return anim;}return new AnimationAnimStruct{Speed=1f,Weapon=1};}}
public class AnimationAnimStruct{public float Speed;public int Weapon;public int Face;public AnimationSoundStruct[] Sounds;}
public class AnimationSoundStruct{public int SoundId;public float Delay;public bool IsLoop;}
/// <summary>
/// Element type of the lists in ActorBase.AllAnimFxDic.
/// </summary>
public class AnimationEffectStruct{public QFxManager.FxInfo fxInfo;public float duration;}}
