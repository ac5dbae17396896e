/*
 * A CfgBase row of six Int16 caps and levels plus two strings, DisNormal and DisCutscene.
 */
using System;
namespace MELVERIX
{
    public class QualityCfg:CfgBase
    {
        public Int16 MaxModel;
        public Int16 MaxAuxpet;
        public Int16 MaxWing;
        public Int16 FxLevel;
        public Int16 Blur;
        public Int16 Hightlight;
        public String DisNormal;
        public String DisCutscene;
    }
}
