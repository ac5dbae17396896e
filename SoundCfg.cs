using System;namespace MELVERIX{public class SoundCfg:CfgBase{public Int16 SpeedUp;public Single Volume;public String Filename;}}
