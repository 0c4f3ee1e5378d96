/*
 * Abstract base for the horizontal and diagonal anchor types: it holds the anchor's geometry,
 * material, loads, resistances, utilisations and pass/fail flags, while derived types supply the
 * name, bond lengths and resistances. The constructor taking CalcMain pulls Norm, Wand, Belastung
 * and the admin flag from the calculation and then derives the depth limits from them. The copy
 * constructor rebuilds wall and load objects from a pattern anchor. SetAlleEigenschaften runs the
 * abstract steps in a fixed order. DatenCheck clamps the embedment depths stored on Wand and
 * reports codes into the caller's lists. SetzeNaNwerteFuerErgebnisse marks results undefined when
 * no anchor is positioned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Ixlavio.Common.Geometrie;

namespace TA2
{
    /// <summary>
    /// Basisklasse für alle TA-Typen
    /// </summary>
    [XmlInclude(typeof(ThermoankerTaH))]
    [XmlInclude(typeof(ThermoankerTaD))]
    [Serializable]
    [DataContract]
    public abstract class Thermoanker
    {
        #region Eigenschaften

        /// <summary>
        /// Bezeichnung des TA-Typs
        /// </summary>
        internal abstract void SetBezeichnung();

        /// <summary>
        /// Abmessungen des TA's (Länge, Verbundlänge, min. Einbindetiefe...) nach Heft 535/536
        /// </summary>
        /// <param name="istSandwich">Sandwichbauweise</param>
        public abstract void SetVerbundLaengen(bool istSandwich);

        /// <summary>
        /// Alle Widerstände nach Heft 535 und Bauart sowie nach Heft 536
        /// </summary>
        public abstract void SetAlleWiderstaende();

        /// <summary>
        /// Widerstand auf Zug (Herausziehen)
        /// </summary>
        protected abstract void SetWiderstandZug();

        // ReSharper disable once InconsistentNaming
        protected int AbsMinEinbindetiefeVs;
        // ReSharper disable once InconsistentNaming
        protected int AbsMinEinbindetiefeTs;
        /// <summary>
        /// Together with the two minimum embedment depths above, these bounds are filled by
        /// SetzeMinMaxWerte: the minimums become 60 when diagonal anchors are needed outside admin
        /// mode and 40 otherwise, and both maximum bond lengths become 100.
        /// </summary>
        protected int AbsMaxEffVerbundlaengeVs;
        protected int AbsMaxEffVerbundlaengeTs;
        protected internal int Hnom;

        internal abstract double GetMassgebendeAuslastung();
        internal abstract double GetMassgebendeInterneSicherheit();

        /// <summary>
        /// Norm
        /// </summary>
        [XmlIgnore]
        internal TaRegulation Norm { get; set; }

        /// <summary>
        /// verdeckter Admin-Modus
        /// </summary>
        [XmlIgnore]
        internal bool IstAdminMode { get; set; }

        /// <summary>
        /// Wandaufbau
        /// </summary>
        [XmlIgnore]
        internal Wandaufbau Wand { get; set; }

        /// <summary>
        /// Belastung (Endzustand und Bauzustand)
        /// </summary>
        [XmlIgnore]
        public Einwirkung Belastung { get; set; }

        /// <summary>
        /// Querschnitt
        /// </summary>
        [DataMember]
        public KreisQuerschnitt Querschnitt { get; set; }

        /// <summary>
        /// Material
        /// </summary>
        [DataMember]
        public CombarMat Material { get; set; }

        /// <summary>
        /// Richtung des Ankers (Horizontal oder Diagonal)
        /// </summary>
        [XmlIgnore]
        public IsolinkOrientierung Orientierung { get; protected set; }

        /// <summary>
        /// Typ
        /// </summary>
        [DataMember]
        public IsolinkTyp Typ { get; set; }

        /// <summary>
        /// Einbindetiefe nicht automatisch sondern manuell
        /// </summary>
        [DataMember]
        public bool EinbindetiefeManuell { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [DataMember]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Schnittwinkel
        /// </summary>
        [DataMember]
        [Unit("°")]
        public double Schnittwinkel { get; set; }
        
        /// <summary>
        /// Einbauwinkel
        /// </summary>
        [DataMember]
        [Unit("°")]
        public int Einbauwinkel { get; set; }

        /// <summary>
        /// Länge
        /// </summary>
        [DataMember]
        [Unit("mm")]
        public int Laenge { get; set; }

        /// <summary>
        /// Verbundlänge Vorsatzschale
        /// </summary>
        [DataMember]
        [Unit("mm")]
        public double VerbundlaengeVs { get; set; }

        /// <summary>
        /// Verbundlänge P.Sys.
        /// </summary>
        [DataMember]
        [Unit("mm")]
        public double VerbundlaengeTs { get; set; }

        /// <summary>
        /// Fixed at 13.5 mm for every instance: it has no setter and no DataMember, so neither the
        /// constructors nor DataContract serialization change it.
        /// </summary>
        [Unit("mm")]
        protected double AussenDurchmesser { get; } = 13.5;

        /// <summary>
        /// Calculated positions. Together with PositionenKonstruktiv they make up the available
        /// count and density below, so neither list may be null when those properties are read.
        /// </summary>
        [Unit("mm")]
        [DataMember]
        public List<PunktS> Positionen { get; set; } = new List<PunktS>();

        [DataMember]
        public List<PunktS> PositionenKonstruktiv { get; set; } = new List<PunktS>();

        [Unit("Stück")]
        [DataMember]
        public int AnzahlErforderlichStueck { get; set; }

        /// <summary>
        /// Returns null rather than 0 when both lists are empty; for example, 3 calculated and 1
        /// constructive position give 4.
        /// </summary>
        [Unit("Stück")]
        [DataMember]
        public int? AnzahlVorhandenStueck
        {
            get
            {
                if(Positionen.Count + PositionenKonstruktiv.Count > 0)
                {
                    return Positionen.Count + PositionenKonstruktiv.Count;
                }

                return null;
            }
        }

        [Unit("Stück/m²")]
        [DataMember]
        public double AnzahlErforderlichProM2 { get; set; }

        /// <summary>
        /// Divides the combined position count by the facing-shell area scaled down by 1,000,000
        /// (mm² to m²), e.g. 12 anchors on 6,000,000 mm² give 2 per m². Needs Wand to be set.
        /// </summary>
        [Unit("Stück/m²")]
        [DataMember]
        public double AnzahlVorhandenProM2 
        { 
            get 
            {
                // Areas within PunktS.Toleranz of zero return 0.0 instead of dividing by a
                // near-zero area.
                if (!(Math.Abs(Wand.FlaecheVorsatz) < PunktS.Toleranz))
                {
                    return (Positionen.Count + PositionenKonstruktiv.Count) / (Wand.FlaecheVorsatz / 1000 / 1000);
                }
                return 0.0;
            } 
        }

        /// <summary>
        /// Widerstand von Zug-Lasten (im Baustoff Kalksandstein)
        /// </summary>
        [DataMember]
        [Unit("N")]
        public double WiderstandZug { get; set; }

        /// <summary>
        /// Widerstand von Druck-Lasten am Dämmstoff
        /// </summary>
        [DataMember]
        [Unit("N")]
        public double WiderstandDruck { get; set; }

        [DataMember]
        [Unit("N")]
        public double WiderstandZugBauzustand { get; set; }

        /// <summary>
        /// für Berechnung aktualisieren
        /// a) für VS
        /// b) für P.Sys, VS-vorsetzung, F.Sys bzw.
        /// c) für P.Sys, NICHT VS-vorsetzung, F.Sys
        /// </summary>
        [DataMember]
        [Unit("N")]
        public double EinwirkungZugEnd { get; set; }

        [DataMember]
        [Unit("N")]
        public double EinwirkungDruckEnd { get; set; }

        [DataMember]
        [Unit("N")]
        public double EinwirkungZugBauzustand { get; set; }

        [DataMember]
        public double AuslastungEndZug { get; set; }

        [DataMember]
        public double AuslastungEndDruck { get; set; }

        [DataMember]
        public double AuslastungBauzustand { get; set; }

        /// <summary>
        /// Writable only from derived types; the copy constructor carries them over from the
        /// pattern.
        /// </summary>
        [XmlIgnore]
        public double MaxAuslastungEndZug { get; protected set; }

        [XmlIgnore]
        public double MaxAuslastungEndDruck { get; protected set; }

        [XmlIgnore]
        public double MaxAuslastungBauzustand { get; protected set; }

        /// <summary>
        /// Nachweise in allen Lastfällen im Endzustand erfüllt
        /// </summary>
        [DataMember]
        public bool StatusEndzustand { get; set; }

        [DataMember]
        public bool StatusBauzustand { get; set; }

        /// <summary>
        /// Minimaler Randabstand bzw gewählte Ankeranzahl befriedgen den Nachweis der Schalenverteilung
        /// </summary>
        [DataMember]
        public bool StatusVerteilung { get; set; }

        [DataMember]
        public bool StatusAuskragung { get; set; }

        private bool statusInterneSicherheit;

        /// <summary>
        /// PruefeStatus does not check this flag, but AlleStatusZurueckSetzen resets it to true.
        /// Being internal without DataMember, it is left out of DataContract serialization.
        /// </summary>
        internal bool StatusInterneSicherheit 
        { 
            get { return statusInterneSicherheit; } 
            set { statusInterneSicherheit = value; } 
        }

        /// <summary>
        /// Defaults to 5.0 mm and is taken over by the copy constructor.
        /// </summary>
        [Unit("mm")]
        [DataMember]
        public double WiderstandVerformungTorsion { get; set; } = 5.0;

        /// <summary>
        /// SindDiagonalankerGebraucht compares the insulation thickness against this under the
        /// International norm; SetzeMinMaxWerte sets it back to 140.
        /// </summary>
        protected int MaxDickeDaemmungInternationalOhneDiagonalanker = 140;
        /// <summary>
        /// DatenCheck requires an exact match for CY anchors, so a thickness of 85 raises error
        /// I-064.
        /// </summary>
        protected List<int> ZulaessigeDaemmDickenCY = new List<int> { 60, 80, 90, 95, 100, 120, 140, 160 };

        #endregion Eigenschaften


        /// <summary>
        /// Um IsolinkTaTyp zu instatiieren, wenn von der Datenbank ausesegt wird
        /// </summary>
        protected Thermoanker()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        protected Thermoanker(CalcMain calcTa, IsolinkTyp ankerTyp, IsolinkOrientierung einbauLage,
            int durchmesser, int schnittwinkel, int einbauwinkel)
        {
            // Typ, Norm and Wand must be assigned before SetzeMinMaxWerte runs at the end, because
            // it calls SindDiagonalankerGebraucht, which reads all three.
            Typ = ankerTyp;
            Orientierung = einbauLage;
            Schnittwinkel = schnittwinkel;
            Einbauwinkel = einbauwinkel;
            Querschnitt = new KreisQuerschnitt(durchmesser);
            Material = new CombarMat();
            // These four are assigned straight from calcTa, whereas the copy constructor builds
            // new Wandaufbau and Einwirkung objects.
            Belastung = calcTa.Belastung;
            Norm = calcTa.Norm;
            IstAdminMode = calcTa.IstAdminMode;
            Wand = calcTa.Wand;

            // StatusAuskragung is not set here and keeps its default false, so PruefeStatus fails
            // until it is set or AlleStatusZurueckSetzen runs.
            StatusBauzustand = true;
            StatusEndzustand = true;
            StatusVerteilung = true;

            // The diagonal-anchor decision inside reads the IstAdminMode property assigned just
            // above.
            SetzeMinMaxWerte(calcTa.IstAdminMode);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        protected Thermoanker(Thermoanker muster)
        {
            // Querschnitt is rebuilt from the pattern's diameter and Material is created fresh.
            // Wand and Belastung are new objects constructed from the pattern's.
            Orientierung = muster.Orientierung;
            Typ = muster.Typ;
            Schnittwinkel = muster.Schnittwinkel;
            Einbauwinkel = muster.Einbauwinkel;
            Querschnitt = new KreisQuerschnitt(muster.Querschnitt.Durchmesser);
            Material = new CombarMat();

            Norm = muster.Norm;
            IstAdminMode = muster.IstAdminMode;
            Wand = new Wandaufbau(muster.Wand);
            Belastung = new Einwirkung(muster.Belastung);

            // Positions are not taken over: the copy starts with empty lists, so
            // AnzahlVorhandenStueck is null until positions are added.
            Positionen = new List<PunktS>();
            PositionenKonstruktiv = new List<PunktS>();
            Bezeichnung = muster.Bezeichnung;
            Laenge = muster.Laenge;
            VerbundlaengeVs = muster.VerbundlaengeVs;
            VerbundlaengeTs = muster.VerbundlaengeTs;
            Hnom = muster.Hnom;

            WiderstandDruck = muster.WiderstandDruck;
            WiderstandVerformungTorsion = muster.WiderstandVerformungTorsion;
            WiderstandZug = muster.WiderstandZug;
            WiderstandZugBauzustand = muster.WiderstandZugBauzustand;

            EinwirkungDruckEnd = muster.EinwirkungDruckEnd;
            EinwirkungZugEnd = muster.EinwirkungZugEnd;
            EinwirkungZugBauzustand = muster.EinwirkungZugBauzustand;

            AuslastungEndZug = muster.AuslastungEndZug;
            AuslastungEndDruck = muster.AuslastungEndDruck;
            AuslastungBauzustand = muster.AuslastungBauzustand;

            StatusVerteilung = muster.StatusVerteilung;
            StatusBauzustand = muster.StatusBauzustand;
            StatusEndzustand = muster.StatusEndzustand;

            // Utilisation limits and minimum embedment depths come from the pattern;
            // SetzeMinMaxWerte is not called here.
            MaxAuslastungEndZug = muster.MaxAuslastungEndZug;
            MaxAuslastungEndDruck = muster.MaxAuslastungEndDruck;
            MaxAuslastungBauzustand = muster.MaxAuslastungBauzustand;
            AbsMinEinbindetiefeVs = muster.AbsMinEinbindetiefeVs;
            AbsMinEinbindetiefeTs = muster.AbsMinEinbindetiefeTs;
        }

        /// <summary>
        /// Recomputes the depth and bond-length limits that DatenCheck clamps against. It must run
        /// after Wand, Norm and Typ are set, and again whenever these change.
        /// </summary>
        public void SetzeMinMaxWerte(bool istAdminMode)
        {
            //Min und Max Werte entsprechend of Eingaben zu Isolink/Diagonalankern setzen
            MaxDickeDaemmungInternationalOhneDiagonalanker = 140;
            // Uses the IstAdminMode property for the decision, not the istAdminMode argument.
            // Example: an unsupported wall under a norm other than International outside admin
            // mode gives 60 for both depths.
            if (SindDiagonalankerGebraucht() && !IstAdminMode)
            {
                AbsMinEinbindetiefeVs = 60;
                AbsMinEinbindetiefeTs = 60;
            }
            else
            {
                AbsMinEinbindetiefeVs = 40;
                AbsMinEinbindetiefeTs = 40;
            }
            AbsMaxEffVerbundlaengeVs = 100;
            AbsMaxEffVerbundlaengeTs = 100;
        }

        /// <summary>
        /// Für wenn ein Anker erstmal deaktiviert wird
        /// </summary>
        public void Zuruecksetzen()
        {
            // Clears name, section, material, lengths and positions; loads, resistances,
            // utilisations and status flags keep their values.
            Bezeichnung = "";
            Querschnitt = new KreisQuerschnitt();
            Material = new CombarMat();
            Laenge = 0;
            VerbundlaengeVs = 0.0;
            VerbundlaengeTs = 0.0;
            Positionen = new List<PunktS>();
            PositionenKonstruktiv = new List<PunktS>();
        }

        /// <summary>
        /// Setzt alle Eigenschaften
        /// </summary>
        public void SetAlleEigenschaften()
        {
            // Runs in this order: bond lengths (depending on the sandwich wall type), then the
            // name, then all resistances.
            SetVerbundLaengen(Wand.IstSandwich);
            SetBezeichnung();
            SetAlleWiderstaende();
        }

        /// <summary>
        /// Setzt Widerstand auf Druck, wichtig für CY
        /// </summary>
        internal virtual void SetWiderstandDruck()
        {
            // Threshold on insulation thickness: 200 gives 13100 N, 220 gives 11600 N.
            WiderstandDruck = Wand.DickeDaemmung <= 200 ? 13100 : 11600;
        }

        /// <summary>
        /// Prüft, ob Diagonalanker gebraucht werden
        /// </summary>
        public bool SindDiagonalankerGebraucht()
        {
            // in allen anderen Fällen keine Diagos (Betonwand ausgenommen)
            if (Wand.IstGestuetzt)
            {
                // The checks run in order, and the first match decides: a supported wall never
                // needs diagonals; any norm other than International does; a CY anchor under
                // International does not; under International, insulation up to 140 does not.
                // Example: International, non-CY, 160 mm, unsupported gives true.
                return false;
            }

            if (Norm != TaRegulation.International)
            {
                return true;
            }

            if(Typ == IsolinkTyp.CY)
            {
                return false;
            }

            if (Norm == TaRegulation.International && Wand.DickeDaemmung <= MaxDickeDaemmungInternationalOhneDiagonalanker)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True only for an unsupported wall that needs no diagonal anchors, e.g. International
        /// with 120 mm insulation.
        /// </summary>
        public bool SindHorizontalankerAufBiegungBeansprucht()
        {
            // in allen anderen Fällen keine Diagos (Betonwand ausgenommen)
            if (Wand.IstGestuetzt)
            {
                return false;
            }

            if (SindDiagonalankerGebraucht())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes to the caller's lists and clamps the embedment depths stored on Wand in place.
        /// Clamping uses the limits set by SetzeMinMaxWerte, so these must be current before the
        /// call.
        /// </summary>
        internal void DatenCheck(List<string> eingabeWarnListe, List<string> eingabeFehlerListe)
        {

            // For CY anchors each of the three rules can add its own error independently.
            if(Typ == IsolinkTyp.CY)
            {
                if (!ZulaessigeDaemmDickenCY.Contains(Wand.DickeDaemmung))
                {
                    eingabeFehlerListe.Add("I-064");
                }

                if(Norm != TaRegulation.International)
                {
                    eingabeFehlerListe.Add("I-066");
                }

                if(!Wand.IstSandwich)
                {
                    eingabeFehlerListe.Add("I-067");
                }
            }
            
            // CEH anchors skip all depth clamping.
            if(Typ != IsolinkTyp.CEH)
            {
                if (Wand.IstSandwich & Wand.EinbindetiefeTs < AbsMinEinbindetiefeTs)
                {
                    Wand.EinbindetiefeTs = AbsMinEinbindetiefeTs;
                    eingabeWarnListe.Add("I-011");
                }

                // The minimum is applied before this maximum, so a thin load-bearing shell ends
                // below the minimum. With a minimum of 60 and DickeTragFt 60, the depth is raised
                // to 60 and then lowered to 50, giving both I-011 and I-012.
                if (Wand.IstSandwich & Wand.EinbindetiefeTs > Wand.DickeTragFt - 10)
                {
                    Wand.EinbindetiefeTs = Wand.DickeTragFt - 10;
                    eingabeWarnListe.Add("I-012");
                }

                //Ortbeton
                if (!Wand.IstSandwich && Orientierung != IsolinkOrientierung.Diagonal)
                {
                    // For non-sandwich walls with horizontal anchors, the depth includes the
                    // cast-in-place layer: with DickeOrtbeton 50 and minimum 40, the depth is
                    // raised to at least 90. Diagonal anchors in this case get only the
                    // facing-shell checks below.
                    if (Wand.EinbindetiefeTs < Wand.DickeOrtbeton + AbsMinEinbindetiefeTs)
                    {
                        Wand.EinbindetiefeTs = Wand.DickeOrtbeton + AbsMinEinbindetiefeTs;
                        eingabeWarnListe.Add("I-011");
                    }

                    if (Wand.EinbindetiefeTs > Wand.DickeTragFt + Wand.DickeOrtbeton)
                    {
                        Wand.EinbindetiefeTs = Wand.DickeTragFt + Wand.DickeOrtbeton;
                        eingabeWarnListe.Add("I-012");
                    }
                }

                // The facing-shell depth is bounded by the minimum and then by the shell
                // thickness, e.g. a depth of 100 in a 90 shell becomes 90 with I-015.
                if (Wand.EinbindetiefeVs < AbsMinEinbindetiefeVs)
                {
                    Wand.EinbindetiefeVs = AbsMinEinbindetiefeVs;
                    eingabeWarnListe.Add("I-014");
                }

                if (Wand.EinbindetiefeVs > Wand.DickeVorsatz)
                {
                    Wand.EinbindetiefeVs = Wand.DickeVorsatz;
                    eingabeWarnListe.Add("I-015");
                }
            }
        }

        /// <summary>
        /// Passes only when end state, construction state, distribution and cantilever flags are
        /// all true; internal safety is not included.
        /// </summary>
        internal virtual bool PruefeStatus()
        {
            if (!StatusEndzustand)
            {
                return false;
            }

            if (!StatusBauzustand)
            {
                return false;
            }

            if (!StatusVerteilung)
            {
                return false;
            }

            if (!StatusAuskragung)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets all five flags, including StatusInterneSicherheit, back to true before a new check
        /// run.
        /// </summary>
        internal virtual void AlleStatusZurueckSetzen()
        {
            StatusEndzustand = true;
            StatusBauzustand = true;
            StatusVerteilung = true;
            StatusAuskragung = true;
            StatusInterneSicherheit = true;
        }

        /// <summary>
        /// Only Positionen is checked; constructive positions alone do not prevent the reset. With
        /// no calculated positions, spacings, loads and utilisations become NaN and both end and
        /// construction states are marked failed. ankerverteilung must be non-null.
        /// </summary>
        public virtual void SetzeNaNwerteFuerErgebnisse(AnkerRaster ankerverteilung)
        {
            if (Positionen != null && Positionen.Count > 0)
            {
                return;
            }

            ankerverteilung.VorhAchsAbstXdiag = double.NaN;
            ankerverteilung.VorhAchsAbstYdiag = double.NaN;
            ankerverteilung.VorhRandAbstXdiag = double.NaN;
            ankerverteilung.VorhRandAbstYdiag = double.NaN;

            ankerverteilung.MassgebenderAbstandX = double.NaN;
            ankerverteilung.MassgebenderAbstandY = double.NaN;

            EinwirkungZugEnd = double.NaN;
            AuslastungEndZug = double.NaN;
            EinwirkungDruckEnd = double.NaN;
            AuslastungEndDruck = double.NaN;
            StatusEndzustand = false;

            EinwirkungZugBauzustand = double.NaN;
            AuslastungBauzustand = double.NaN;
            StatusBauzustand = false;
        }

    }
}
