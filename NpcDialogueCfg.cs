using System;namespace MELVERIX{public class NpcDialogueCfg:CfgBase{public Int16 Npc;public Int16 Pos;public String Anim;}}
