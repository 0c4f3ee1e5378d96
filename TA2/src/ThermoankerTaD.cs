/*
 * Models a diagonal thermal anchor. The base class receives a 12 mm diameter and a 45°
 * installation angle, and this class sizes the anchor's bond lengths and overall length from the
 * wall's layer thicknesses. It derives a tensile resistance by interpolating over bond length and
 * concrete strength, then checks the share of wall weight each anchor carries. SetAlleWiderstaende
 * must run before FuehreNachweis, because utilisation divides by WiderstandZug. FuehreNachweis
 * must run before FuehreNachweisExzentrizitaet, because the eccentric surcharge is added to the
 * axial force that FuehreNachweis stores. All steps read the shared Wand and Positionen.
 */
using Ixlavio.Common.Geometrie;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace TA2
{
    [Serializable]
    public class ThermoankerTaD : Thermoanker
    {

        /// <summary>
        /// Set by the wall constructor from insulation thickness alone; the copy constructor
        /// carries it over.
        /// </summary>
        [Unit("mm")] [DataMemberAttribute] public double MaxAbstandVerformPkt { get; set; }
        /// <summary>
        /// Axial force per anchor along its inclined axis; FuehreNachweis sets it and
        /// BerechneZusatzEinwirkungAusExzentrizitaet adds to it.
        /// </summary>
        [Unit("N")] [DataMemberAttribute] public double EinwirkungNormalkraftAusGewicht { get; set; }

        #region Konstruktoren
        /// <summary>
        /// Leaves initial values to Zuruecksetzen instead of deriving them from a wall.
        /// </summary>
        public ThermoankerTaD()
        {
            Zuruecksetzen();
        }

        public ThermoankerTaD(CalcMain calcTa, IsolinkTyp ankerTyp)
            : base(calcTa, ankerTyp, IsolinkOrientierung.Diagonal, durchmesser: 12, schnittwinkel: 0, einbauwinkel: 45)
        {
            // The thresholds are checked in rising order, so the last one met wins: insulation of
            // 110 gives 900, and anything below 80 keeps 300.
            MaxAbstandVerformPkt = 300;
            if (Wand.DickeDaemmung >= 80) { MaxAbstandVerformPkt = 550; }
            if (Wand.DickeDaemmung >= 100) { MaxAbstandVerformPkt = 900; }
            if (Wand.DickeDaemmung >= 120) { MaxAbstandVerformPkt = 1700; }
            if (Wand.DickeDaemmung >= 140) { MaxAbstandVerformPkt = 2400; }
            MaxAuslastungEndZug = 0.9;
            MaxAuslastungEndDruck = 1.0;
            MaxAuslastungBauzustand = 1.0;
            // Runs last because it needs the wall and Typ already set by the base constructor.
            SetVerbundLaengen(Wand.IstSandwich);
        }
        public ThermoankerTaD(ThermoankerTaD muster)
            : base(muster)
        {
            MaxAbstandVerformPkt = muster.MaxAbstandVerformPkt;
            EinwirkungNormalkraftAusGewicht = muster.EinwirkungNormalkraftAusGewicht;
        }

        #endregion

        public override sealed void SetVerbundLaengen(bool istSandwich)
        {
            // Falls back to the facing thickness when no embedment depth is given (zero or
            // negative).
            VerbundlaengeVs = Wand.EinbindetiefeVs <= 0 ? Wand.DickeVorsatz : Wand.EinbindetiefeVs;
            var runden = 10;

            if (Wand.IstSandwich)
            {
                if (Typ != IsolinkTyp.CEH)
                {
                    VerbundlaengeVs = Wand.EinbindetiefeVs;
                    VerbundlaengeTs = Wand.EinbindetiefeTs;
                }
                else
                {
                    // For CEH, the structural-side depth stays 10 below that layer's thickness; if
                    // the facing concrete is stronger, the full cap is used instead of the
                    // facing-side length.
                    var absMaxTs = Wand.DickeTragFt - 10;
                    var verbundlaengeTsTemp = Math.Min(VerbundlaengeVs, absMaxTs);
                    VerbundlaengeTs = Wand.BetonVorsatz.Fck > Wand.BetonTrag.Fck ? absMaxTs : verbundlaengeTsTemp;
                }
            }

            else
            {
                VerbundlaengeVs = Typ != IsolinkTyp.CEH ? Wand.EinbindetiefeVs : Wand.DickeVorsatz;

                // Clamps first to at least the minimum embedment, then to the maximum effective
                // length, so the upper cap wins if the two conflict.
                double absMaxTs = Math.Max(Wand.DickeOrtbeton - 10, AbsMinEinbindetiefeTs);
                absMaxTs = Math.Min(absMaxTs, (double)AbsMaxEffVerbundlaengeTs);

                var verbundlaengeTsTemp = Math.Min(VerbundlaengeVs, absMaxTs);
                VerbundlaengeTs = Wand.BetonVorsatz.Fck > Wand.BetonOrtbeton.Fck ? absMaxTs : verbundlaengeTsTemp;
            }

            // Layer depths are measured normal to the wall, so their sum is divided by cos of the
            // angle and floored to a multiple of 10: 60 + 100 + 60 = 220, 220 / 0.7071 = 311.1,
            // giving 310.
            Laenge = (int)(Math.Floor((VerbundlaengeVs + Wand.DickeDaemmung + VerbundlaengeTs) 
                / Math.Cos(Einbauwinkel * Math.PI / 180) 
                / runden) * runden);


            // Shortens by one 10 step at most when the projected length exceeds the wall thickness
            // (310 × 0.7071 = 219.2 is compared).
            if (Laenge* Math.Cos(Einbauwinkel * Math.PI / 180) > Wand.DickeGesamt)
            {
                Laenge -= runden;
            }
            // This check runs after the shortening, so a step removed above can be added back
            // here.
            if (Laenge * Math.Cos(Einbauwinkel * Math.PI / 180) < AbsMinEinbindetiefeVs 
                + Wand.DickeDaemmung + AbsMinEinbindetiefeTs)
            {
                Laenge += runden;
            }
        }

        #region Bezeichnung

        /// <summary>
        /// Types other than the three listed leave Bezeichnung unchanged. For CSH, the suffix is
        /// the axial length up to the back of the insulation: (60 + 100) / 0.7071 = 226.3, giving
        /// "/226".
        /// </summary>
        internal override void SetBezeichnung()
        {
            switch (Typ)
            {
                case IsolinkTyp.CSH:
                    Bezeichnung = "C-SD" + "-D" + Querschnitt.Durchmesser.ToString(CultureInfo.InvariantCulture) + "-L" + Laenge;
                    Bezeichnung += "/" + Math.Round((VerbundlaengeVs + Wand.DickeDaemmung) / Math.Cos(Einbauwinkel * Math.PI / 180)).ToString(CultureInfo.InvariantCulture);
                    break;
                case IsolinkTyp.CEH:
                    Bezeichnung = "C-ED" + "-D" + Querschnitt.Durchmesser.ToString(CultureInfo.InvariantCulture) + "-L" + Laenge;
                    break;
                case IsolinkTyp.CY:
                    Bezeichnung = "C-Y" + "-X" + Wand.DickeDaemmung.ToString(CultureInfo.InvariantCulture) + "-90°-1.0";
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Only tensile resistance applies to this anchor.
        /// </summary>
        public override void SetAlleWiderstaende()
        {
            SetWiderstandZug();
        }

        protected override void SetWiderstandZug()
        {
            // Bond beyond the effective maximum adds no resistance.
            var effVerbundlaengeVs = Math.Min(VerbundlaengeVs, AbsMaxEffVerbundlaengeVs);
            var effVerbundlaengeTs = Math.Min(VerbundlaengeTs, AbsMaxEffVerbundlaengeTs);

            // Structural-side strength is the bearing concrete for sandwich walls, otherwise the
            // weaker of cast-in-place and bearing concrete.
            var betonFckMin = Wand.IstSandwich ? (int)Wand.BetonTrag.Fck : (int)Math.Min(Wand.BetonOrtbeton.Fck, Wand.BetonTrag.Fck);

            double wUk20, wUk50;

            var effVerbLaengeMin = 60; var effVerbLaengeMax = 100;
            var fck20Min_vs = 20; var fck20Min_ts = 20;
            var fck50Min_vs = 50; var fck50Min_ts = 50;

            double wUk20_L20_vs = 6000; var wUk20_L60_vs = 10300;
            double wUk50_L20_vs = 7600; var wUk50_L60_vs = 13100;

            double wUk20_L20_ts = 6000; var wUk20_L60_ts = 10300;
            double wUk50_L20_ts = 7600; var wUk50_L60_ts = 13100;

            // In admin mode each side whose concrete is 20 or weaker switches independently to
            // lower reference strengths and lower table values.
            if (IstAdminMode)
            {
                if (Wand.BetonVorsatz.Fck <= 20)
                {
                    fck20Min_vs = 12; fck50Min_vs = 20;
                    wUk20_L20_vs = 3600; wUk20_L60_vs = 6180;
                    wUk50_L20_vs = 6000; wUk50_L60_vs = 10300;
                }
                if (betonFckMin <= 20)
                {
                    fck20Min_ts = 12; fck50Min_ts = 20;
                    wUk20_L20_ts = 3600; wUk20_L60_ts = 6180;
                    wUk50_L20_ts = 6000; wUk50_L60_ts = 10300;
                }
            }

            // Linear interpolation between the values at length 60 and 100. It is capped at 100
            // but not floored, so shorter lengths extrapolate downward. For an effective length of
            // 80: 6000 + 4300 / 40 × 20 = 8150.
            var wUk20_vs = wUk20_L20_vs + (wUk20_L60_vs - wUk20_L20_vs) / (effVerbLaengeMax - effVerbLaengeMin) * (Math.Min(effVerbLaengeMax, effVerbundlaengeVs) - effVerbLaengeMin);
            var wUk50_vs = wUk50_L20_vs + (wUk50_L60_vs - wUk50_L20_vs) / (effVerbLaengeMax - effVerbLaengeMin) * (Math.Min(effVerbLaengeMax, effVerbundlaengeVs) - effVerbLaengeMin);

            var wUk20_ts = wUk20_L20_ts + (wUk20_L60_ts - wUk20_L20_ts) / (effVerbLaengeMax - effVerbLaengeMin) * (Math.Min(effVerbLaengeMax, effVerbundlaengeTs) - effVerbLaengeMin);
            var wUk50_ts = wUk50_L20_ts + (wUk50_L60_ts - wUk50_L20_ts) / (effVerbLaengeMax - effVerbLaengeMin) * (Math.Min(effVerbLaengeMax, effVerbundlaengeTs) - effVerbLaengeMin);

            // Despite their names, wUk20 holds the facing-side result and wUk50 the
            // structural-side result, each interpolated between the two reference strengths. With
            // a strength of 35 and references 20/50, the result lies halfway; above 50 it
            // extrapolates.
            wUk20 = wUk20_vs + (wUk50_vs - wUk20_vs) / (fck50Min_vs - fck20Min_vs) * (Wand.BetonVorsatz.Fck - fck20Min_vs);
            wUk50 = wUk20_ts + (wUk50_ts - wUk20_ts) / (fck50Min_ts - fck20Min_ts) * (betonFckMin - fck20Min_ts);

            // The weaker side governs; non-predrilled insulation then scales it to 83 %.
            WiderstandZug = Math.Min(wUk20, wUk50);
            WiderstandZug = Wand.NichtVorgebohrteDaemmungBeruecksichtigen ? 0.83 * WiderstandZug : WiderstandZug;
        }
        

        /// <summary>
        /// Resets all statuses and shares the weight evenly, converting it to axial force: 10000 N
        /// over 4 anchors gives 2500 / 0.7071 = 3535.5. With no positions, the double division
        /// gives infinity.
        /// </summary>
        internal void FuehreNachweis(double gewicht)
        {
            AlleStatusZurueckSetzen();
            EinwirkungNormalkraftAusGewicht = gewicht / Positionen.Count/ Math.Cos(Einbauwinkel * Math.PI / 180);
            EinwirkungZugEnd = EinwirkungNormalkraftAusGewicht;
            AuslastungEndZug = EinwirkungNormalkraftAusGewicht / WiderstandZug;

            if (AuslastungEndZug > 1.0)
            {
                StatusEndzustand = false;
            }
        }
        /// <summary>
        /// With anchors at two or more distinct X values, the moment is spread over them. If all
        /// anchors share one X and there are at least two, the horizontal anchors' torsion check
        /// decides. With a single anchor, the statuses are only combined and returned.
        /// </summary>
        internal bool FuehreNachweisExzentrizitaet(double gewicht, List<PunktS> tahPositionen = null)
        {
            var statusAuskragung = StatusAuskragung;
            if (Positionen.GroupBy(tad => tad.X).Count() > 1)
            {
                BerechneZusatzEinwirkungAusExzentrizitaet(gewicht);

                AuslastungEndZug = EinwirkungZugEnd / WiderstandZug;
                StatusEndzustand = AuslastungEndZug <= 1;
                StatusAuskragung = statusAuskragung && StatusEndzustand;
            }
            else if(Positionen.Count >= 2)
            {
                StatusAuskragung = statusAuskragung && FuehreAusnahmeNachweisExzentrizitaetHorizontalAnker(gewicht, tahPositionen ?? new List<PunktS>());
                StatusEndzustand = StatusAuskragung && StatusEndzustand;
            }
            return StatusEndzustand && StatusAuskragung;
        }

        private void BerechneZusatzEinwirkungAusExzentrizitaet(double gewicht)
        {
            var schwerpunktGruppe = Positionen.MittelPunkt();

            // Kraftmoment M_z: Masschgebender Hebelarm wird von aussen her gemessen!
            var exzentrizitaetX = schwerpunktGruppe.X - Wand.SchwerpunktLast.X;
            // Moment about the vertical axis from the horizontal offset between the anchor group's
            // midpoint and the load centre.
            var moment = gewicht * exzentrizitaetX;
            // exzentrische Parameter: Ix und Iy ... Flächenträgheitsmoment 0. Ordnung und Iw...Flächenträgheitsmoment 2. Ordnung
            //  für normalkrafteinwirkung kann sachgemäß das Flächenträgheitsmoment 0 Ordnung angesetzt werden
            var ixMax = 0.0;

            foreach (var positionTad in Positionen)
            {
                // Sum of squared X distances from the group midpoint.
                ixMax += Math.Pow(positionTad.X - schwerpunktGruppe.X, 2);
            }

            var fZusatzListe = new List<double>(Positionen.Count);
            // When all anchors share one X, each gets a fixed 1000 instead of dividing by zero.
            if (Math.Abs(ixMax) < PunktS.Toleranz)
            {
                for (var i = 0; i < Positionen.Count; i++)
                {
                    fZusatzListe.Add(1000);
                }
            }
            else
            {
                foreach (var positionTad in Positionen)
                {
                    var exzentrizitaetTad = schwerpunktGruppe.X - positionTad.X;
                    // Force grows linearly with distance. For anchors at X 0 and 1000, midpoint
                    // 500, load centre 400: moment = 100 × gewicht, ixMax = 500000, and the anchor
                    // at 0 gets moment × 500 / 500000.
                    fZusatzListe.Add((moment * exzentrizitaetTad) / ixMax);
                }
            }
            var fZusatzMin = fZusatzListe.Min();
            var fZusatzMax = fZusatzListe.Max();

            // Picks whichever extreme surcharge yields the larger magnitude once added to the base
            // force, then converts it to axial force like the base share.
            if (Math.Abs(fZusatzMin + EinwirkungNormalkraftAusGewicht) > Math.Abs(fZusatzMax + EinwirkungNormalkraftAusGewicht))
            {
                EinwirkungNormalkraftAusGewicht += fZusatzMin / Math.Cos(Einbauwinkel * Math.PI / 180);
            }
            else
            {
                EinwirkungNormalkraftAusGewicht += fZusatzMax / Math.Cos(Einbauwinkel * Math.PI / 180);
            }
            EinwirkungZugEnd = EinwirkungNormalkraftAusGewicht;
        }
        
        /// <summary>
        /// Uses only the horizontal anchors, with a polar sum over X and Y. An empty list skips
        /// both loops and returns true.
        /// </summary>
        internal bool FuehreAusnahmeNachweisExzentrizitaetHorizontalAnker(double gewicht, List<PunktS> tahPositionen)
        {
            var schwerpunktGruppe = Positionen.MittelPunkt();
            // Kraftmoment M_z: Masschgebender Hebelarm wird von aussen her gemessen!
            var exzentrizitaetX = schwerpunktGruppe.X - Wand.SchwerpunktLast.X;
            var moment = gewicht * exzentrizitaetX;
            // exzentrische Parameter: Ix und Iy...Flächenträgheitsmoment 0. Ordnung und Iw...Flächenträgheitsmoment 2. Ordnung
            var ixMaxAbs = 0.0;

            foreach (var taH in tahPositionen)
            {
                ixMaxAbs += Math.Pow(taH.X - schwerpunktGruppe.X, 2) + Math.Pow(taH.Y - schwerpunktGruppe.Y, 2);
            }

            foreach (var positionTad in tahPositionen)
            {
                var exzentrizitaetTad = Wand.SchwerpunktLast.X - positionTad.X;
                // Torsional resistance per horizontal anchor, capped at 1500.
                var WTorsion = Math.Min(12 * Material.Emodulus * Querschnitt.Ita * WiderstandVerformungTorsion / Math.Pow(Wand.DickeDaemmung + Querschnitt.Durchmesser, 3), 1500);

                var kraftHorizontal = moment * exzentrizitaetTad / ixMaxAbs;
                if (Math.Abs(kraftHorizontal) > WTorsion)
                {
                    // Fails at the first horizontal anchor whose share exceeds the resistance.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The highest of the three utilisations governs.
        /// </summary>
        internal override double GetMassgebendeAuslastung()
        {
            return new List<double> { AuslastungEndZug, AuslastungEndDruck, AuslastungBauzustand }.Max();
        }

        /// <summary>
        /// The strictest of the three allowed utilisations governs.
        /// </summary>
        internal override double GetMassgebendeInterneSicherheit()
        {
            return new List<double> { MaxAuslastungEndDruck, MaxAuslastungEndZug, MaxAuslastungBauzustand }.Min();
        }

       
    }
}
