using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Ixlavio.Common.Geometrie;

namespace TA2
{
    #region AnkerRaster

    [Serializable]
    [DataContract]
    public class AnkerRaster
    {
        #region Definition der Datenvariablen

        [DataMember]
        public RasterTyp PassRaster { get; set; }

        [Unit("mm")]
        [DataMember]
        public double Xgd { get; set; }
                
        [Unit("mm")]
        [DataMember]
        public double Ygd { get; set; }

        [Unit("Stück")]
        [DataMember]
        public int NFelderX { get; set; }
        
        [Unit("Stück")]
        [DataMember]
        public int NFelderY { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MassgebenderAbstandX { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MassgebenderAbstandY { get; set; }
     
        [Unit("mm")]
        [DataMember]
        internal double RasterAbstandX { get; set; }
        
        [Unit("mm")]
        [DataMember]
        internal double RasterAbstandY { get; set; }
        
        [DataMember]
        public List<PunktS> TahPositionen { get; set; } = new List<PunktS>();

        [DataMember]
        public List<PunktS> TahPositionenKonstruktiv { get; set; } = new List<PunktS>();

        [DataMember]
        public List<PunktS> TadPositionen { get; set; } = new List<PunktS>();

        [Unit("mm")]
        [DataMember]
        public double MinAbstandTaHzuTaDvs { get; set; } = 25;

        [Unit("mm")]
        [DataMember]
        public double MinLinksHorizontalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinRechtsHorizontalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinObenHorizontalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinUntenHorizontalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinLinksDiagonalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinRechtsDiagonalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinObenDiagonalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinUntenDiagonalanker { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinAbstandTaHzuTaDts { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinAbstTaH { get; set; }

        [Unit("mm")]
        [DataMember]
        public double MinAbstTaD { get; set; }

        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinRandAbstandDiagonalanker { get; internal set; }

        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinRandAbstandHorizontalanker { get; internal set; }
        
        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinRandAbstandKonstruktiv { get; internal set; }
        
        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinAchsAbstandDiagonalanker { get; private set; }

        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinAchsAbstandHorizontalanker { get; private set; }

        [Unit("mm")]
        [DataMember]
        public double VorhRandAbstXhoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhRandAbstYhoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhMaxRandLinksHoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhMaxRandRechtsHoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhMaxRandObenHoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhMaxRandUntenHoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhRandAbstXdiag { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhRandAbstYdiag { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhAchsAbstXhoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhAchsAbstYhoriz { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhAchsAbstXdiag { get; set; }

        [Unit("mm")]
        [DataMember]
        public double VorhAchsAbstYdiag { get; set; }

        [DataMember]
        public bool MindestabstaendeManuellEingeben { get; set; } = true;

        #endregion

        #region Konstruktoren

        public AnkerRaster()
        {
            PassRaster = RasterTyp.AutoExakt;

            AbsMinRandAbstandKonstruktiv = 50;

            AbsMinRandAbstandHorizontalanker = 100;
            AbsMinAchsAbstandHorizontalanker = 200;
            AbsMinRandAbstandDiagonalanker = 100;
            AbsMinAchsAbstandDiagonalanker = 200;
            
            MinAbstTaD = AbsMinAchsAbstandDiagonalanker;
            MinAbstTaH = AbsMinAchsAbstandHorizontalanker;

            MinLinksHorizontalanker = AbsMinRandAbstandHorizontalanker;
            MinRechtsHorizontalanker = AbsMinRandAbstandHorizontalanker;
            MinUntenHorizontalanker = AbsMinRandAbstandHorizontalanker;
            MinObenHorizontalanker = AbsMinRandAbstandHorizontalanker;

            MinLinksDiagonalanker = AbsMinRandAbstandDiagonalanker;
            MinRechtsDiagonalanker = AbsMinRandAbstandDiagonalanker;
            MinUntenDiagonalanker = AbsMinRandAbstandDiagonalanker;
            MinObenDiagonalanker = AbsMinRandAbstandDiagonalanker;
        }

        public AnkerRaster(AnkerRaster muster)
        {
            PassRaster = muster.PassRaster;
            MindestabstaendeManuellEingeben = muster.MindestabstaendeManuellEingeben;
            Xgd = muster.Xgd;
            Ygd = muster.Ygd;
            MassgebenderAbstandX = muster.MassgebenderAbstandX;
            MassgebenderAbstandY = muster.MassgebenderAbstandY;
            NFelderX = muster.NFelderX;
            NFelderY = muster.NFelderY;
            TahPositionen = new List<PunktS>(muster.TahPositionen);
            TahPositionenKonstruktiv = new List<PunktS>(muster.TahPositionenKonstruktiv);
            TadPositionen = new List<PunktS>(muster.TadPositionen);

            MinLinksHorizontalanker = muster.MinLinksHorizontalanker;
            MinRechtsHorizontalanker = muster.MinRechtsHorizontalanker;
            MinObenHorizontalanker = muster.MinObenHorizontalanker;
            MinUntenHorizontalanker = muster.MinUntenHorizontalanker;

            MinLinksDiagonalanker = muster.MinLinksDiagonalanker;
            MinRechtsDiagonalanker = muster.MinRechtsDiagonalanker;
            MinObenDiagonalanker = muster.MinObenDiagonalanker;
            MinUntenDiagonalanker = muster.MinUntenDiagonalanker;

            MinAbstTaH = muster.MinAbstTaH;
            MinAbstTaD = muster.MinAbstTaD;

            AbsMinRandAbstandHorizontalanker = muster.AbsMinRandAbstandHorizontalanker;
            AbsMinAchsAbstandHorizontalanker = muster.AbsMinAchsAbstandHorizontalanker;

            AbsMinRandAbstandKonstruktiv = muster.AbsMinRandAbstandKonstruktiv;

            AbsMinRandAbstandDiagonalanker = muster.AbsMinRandAbstandDiagonalanker;
            AbsMinAchsAbstandDiagonalanker = muster.AbsMinAchsAbstandDiagonalanker;

            MinAbstandTaHzuTaDvs = muster.MinAbstandTaHzuTaDvs;
            MinAbstandTaHzuTaDts = muster.MinAbstandTaHzuTaDts;
        }

        public void SetzeMinMaxWerte(ThermoankerTaH hAnker)
        {
            switch (hAnker.Typ)
            {
                case IsolinkTyp.CSH:
                    AbsMinRandAbstandHorizontalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 3.0 * hAnker.Hnom;
                    AbsMinRandAbstandDiagonalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 3.0 * hAnker.Hnom;
                    break;
                case IsolinkTyp.CEH:
                    AbsMinRandAbstandHorizontalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 3.0 * hAnker.Hnom;
                    AbsMinRandAbstandDiagonalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 3.0 * hAnker.Hnom;
                    break;
                case IsolinkTyp.CY:
                    AbsMinRandAbstandHorizontalanker = 2.0 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 4.0 * hAnker.Hnom;
                    AbsMinRandAbstandDiagonalanker = 2.0 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 4.0 * hAnker.Hnom;
                    break;
                default:
                    AbsMinRandAbstandHorizontalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 3.0 * hAnker.Hnom;
                    AbsMinRandAbstandDiagonalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 3.0 * hAnker.Hnom;
                    break;
            }

            AbsMinRandAbstandKonstruktiv = 0.75 * hAnker.Hnom;
            MinAbstandTaHzuTaDts = 200;
            MinAbstandTaHzuTaDvs = 25;
        }

        #endregion

        #region Public Methoden
        #region Soll in separate Klasse

        public bool IstAutomatisch()
        {
            return PassRaster == RasterTyp.AutoAngepasst || PassRaster == RasterTyp.AutoExakt;
        }

        public void DatenCheck(List<String> warnungsListe, bool diagonalankerGebraucht)
        {
            if (MindestabstaendeManuellEingeben)
            {
                if (MinLinksHorizontalanker > 0 && MinLinksHorizontalanker < AbsMinRandAbstandHorizontalanker)
                {
                    warnungsListe.Add("I-017");
                }
                if (MinRechtsHorizontalanker > 0 && MinRechtsHorizontalanker < AbsMinRandAbstandHorizontalanker)
                {
                    warnungsListe.Add("I-018");
                }
                if (MinObenHorizontalanker > 0 && MinObenHorizontalanker < AbsMinRandAbstandHorizontalanker)
                {
                    warnungsListe.Add("I-019");
                }
                if (MinUntenHorizontalanker > 0 && MinUntenHorizontalanker < AbsMinRandAbstandHorizontalanker)
                {
                    warnungsListe.Add("I-020");
                }
                if (MinAbstTaH > 0 && MinAbstTaH < AbsMinAchsAbstandHorizontalanker)
                {
                    warnungsListe.Add("I-021");
                }
                if (diagonalankerGebraucht)
                {
                    if (MinLinksDiagonalanker > 0 && MinLinksDiagonalanker < AbsMinRandAbstandDiagonalanker)
                    {
                        warnungsListe.Add("I-017");
                    }
                    if (MinRechtsDiagonalanker > 0 && MinRechtsDiagonalanker < AbsMinRandAbstandDiagonalanker)
                    {
                        warnungsListe.Add("I-018");
                    }
                    if (MinObenDiagonalanker > 0 && MinObenDiagonalanker < AbsMinRandAbstandDiagonalanker)
                    {
                        warnungsListe.Add("I-019");
                    }
                    if (MinUntenDiagonalanker > 0 && MinUntenDiagonalanker < AbsMinRandAbstandDiagonalanker)
                    {
                        warnungsListe.Add("I-020");
                    }
                    if (MinAbstTaD > 0 && MinAbstTaD < AbsMinAchsAbstandDiagonalanker)
                    {
                        warnungsListe.Add("I-022");
                    }
                }
            }
            else
            {
                MinLinksHorizontalanker = 0;
                MinRechtsHorizontalanker = 0;
                MinObenHorizontalanker = 0;
                MinUntenHorizontalanker = 0;
                MinLinksDiagonalanker = 0;
                MinRechtsDiagonalanker = 0;
                MinObenDiagonalanker = 0;
                MinUntenDiagonalanker = 0;
                MinAbstTaH = 0;
                MinAbstTaD = 0;
            }

            MinLinksHorizontalanker = Math.Max(MinLinksHorizontalanker, AbsMinRandAbstandHorizontalanker);
            MinRechtsHorizontalanker = Math.Max(MinRechtsHorizontalanker, AbsMinRandAbstandHorizontalanker);
            MinObenHorizontalanker = Math.Max(MinObenHorizontalanker, AbsMinRandAbstandHorizontalanker);
            MinUntenHorizontalanker = Math.Max(MinUntenHorizontalanker, AbsMinRandAbstandHorizontalanker);
            MinAbstTaH = Math.Max(MinAbstTaH, AbsMinAchsAbstandHorizontalanker);

            MinLinksDiagonalanker = Math.Max(MinLinksDiagonalanker, AbsMinRandAbstandDiagonalanker);
            MinRechtsDiagonalanker = Math.Max(MinRechtsDiagonalanker, AbsMinRandAbstandDiagonalanker);
            MinObenDiagonalanker = Math.Max(MinObenDiagonalanker, AbsMinRandAbstandDiagonalanker);
            MinUntenDiagonalanker = Math.Max(MinUntenDiagonalanker, AbsMinRandAbstandDiagonalanker);
            MinAbstTaD = Math.Max(MinAbstTaD, AbsMinAchsAbstandDiagonalanker);
        }

        #endregion
        #endregion
    }
    #endregion
}
