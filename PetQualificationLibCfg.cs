using System;namespace MELVERIX{public class PetQualificationLibCfg:CfgBase{public String Desc;}}
