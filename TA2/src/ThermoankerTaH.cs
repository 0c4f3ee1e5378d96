/*
 * Models one horizontally oriented anchor through the facing (Vorsatz), insulation (Daemmung) and
 * bearing (Trag) layers of Wand. It derives bond lengths, bar length and designation from the
 * layer thicknesses. It then computes tension, compression, axial, shear, bending and long-term
 * deformation resistances by piecewise linear interpolation over thickness and concrete strength.
 * Actions come from the shared Belastung object and the anchor spacing; SetAuslastungen divides
 * them by the resistances and SetStatus turns the ratios into pass flags. Resistances must be set
 * before a FuehreNachweise overload runs, and the eccentricity and cantilever checks add onto
 * ratios already stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace TA2
{
    /// <summary>
    /// Anchor in horizontal orientation; each quantity carries its unit in the Unit attribute:
    /// forces in N, moments in Ncm, lengths in mm.
    /// </summary>
    [Serializable]
    public class ThermoankerTaH : Thermoanker
    {
        #region Widerstände

        /// <summary>
        /// Bending resistance. SetWiderstandMomentGFK derives it from VtaRd, so it must be
        /// recomputed whenever VtaRd changes.
        /// </summary>
        [Unit("Ncm"),DataMember]
        public double MtaRd { get; set; }

        /// <summary>
        /// Axial resistance of the bar, used with MtaRd in the interaction term of
        /// AuslastungQuerschnitt.
        /// </summary>
        [Unit("N"), DataMember]
        public double NtaRd { get; set; }

        /// <summary>
        /// Shear resistance; divides EinwirkungQuerkraft in AuslastungQuerschnitt and feeds MtaRd.
        /// </summary>
        [Unit("N"), DataMember]
        public double VtaRd { get; set; }

        /// <summary>
        /// Deflection limit that EinwirkungDurchbiegGrenze is divided by; starts at 3 and nothing
        /// in this class recalculates it.
        /// </summary>
        [Unit("mm"), DataMember]
        public double WiderstandDurchbiegGrenze { get; set; } = 3;

        #endregion

        /// <summary>
        /// Long-term deformation capacity set by SetWiderstandVerformung from the insulation
        /// thickness.
        /// </summary>
        [Unit("mm"), DataMember]
        public double WiderstandDauerVerformung { get; set; }

        #region Einwirkungen
        /// <summary>
        /// Wind actions are factored with GammaQ by SetEinwirkungen: Winddruck enters the
        /// compression sum, Windsog the tension sum.
        /// </summary>
        [Unit("N"), DataMember]
        public double EinwirkungWinddruck { get; set; }

        [Unit("N"), DataMember]
        public double EinwirkungWindsog { get; set; }

        /// <summary>
        /// Stays 0 when Belastung.Erddruck is not positive; otherwise it is factored with GammaG
        /// and added to compression.
        /// </summary>
        [Unit("N"), DataMember]
        public double EinwirkungErddruck { get; set; }

        /// <summary>
        /// Normal force from temperature in the facing layer; added to both the tension and the
        /// compression sums.
        /// </summary>
        [Unit("N"), DataMember]
        public double EinwirkungTemperaturL { get; set; }

        /// <summary>
        /// Moment, shear and deflection actions are set only by
        /// SetEinwirkungenQuerschnittsnachweise. FuehreNachweise skips that method when diagonal
        /// anchors are needed, and these three then keep their earlier values.
        /// </summary>
        [Unit("Ncm"), DataMember]
        public double EinwirkungMoment { get; set; }

        [Unit("N"), DataMember]
        public double EinwirkungQuerkraft { get; set; }

        [Unit("mm"), DataMember]
        public double EinwirkungDurchbiegGrenze { get; set; }

        [Unit("mm"), DataMember]
        public double EinwirkungDauerVerformung { get; set; }

        [Unit("N"), DataMember]
        public double EinwirkungTaD { get; set; }
        #endregion

        /// <summary>
        /// Dauerverformung-----------------------------------------------
        /// </summary>
        /// <remarks>Nach BFE-06.2 eigentlich nur abhängig von der Dämmstoffdicke.</remarks>
        [Unit("mm"), DataMember]
        public double MaxEntfernungVerformungsruhepunkt { get; set; }

        #region Ausnutzungen

        // ReSharper disable once InconsistentNaming
        [DataMember]
        public double AuslastungQuerschnitt { get; set; }

        /// <summary>
        /// Limits for StatusInterneSicherheit, checked instead of the 1.0 used by the plain pass
        /// flags; the main constructor sets them to 0.9 and 1.0.
        /// </summary>
        [DataMember]
        public double MaxAuslastungQuerschnitt { get; set; }

        [DataMember]
        public double AuslastungDurchbiegGrenze { get; set; }

        [DataMember]
        public double MaxAuslastungDurchbiegGrenze { get; set; }

        [DataMember]
        public double AuslastungDauer { get; set; }

        /// <summary>
        /// Serviceability ratio, the larger of AuslastungDauer and AuslastungDurchbiegGrenze. It is
        /// recomputed on every read, so the clone constructor needs no copy of it.
        /// </summary>
        [DataMember]
        public double AuslastungGebrauch => Math.Max(AuslastungDauer, AuslastungDurchbiegGrenze);

        #endregion

        #region Status

        /// <summary>
        /// SetStatus rewrites StatusQuerschnitt and StatusDurchbiegGrenze but only reads
        /// StatusDauerVerformung.
        /// </summary>
        [DataMember]
        public bool StatusQuerschnitt { get; set; }

        [DataMember]
        public bool StatusDurchbiegGrenze { get; set; }

        [DataMember]
        public bool StatusDauerVerformung { get; set; }

        #endregion

        /// <summary>
        /// Calls Zuruecksetzen only; the limits and flags that the other constructor assigns are
        /// not set here.
        /// </summary>
        public ThermoankerTaH()
        {
            Zuruecksetzen();
        }

        /// <summary>
        /// Starts all four status flags as passed, sets the utilisation limits, then derives bond
        /// lengths and bar length, which reads Wand, so Wand must be non-null once base
        /// construction returns.
        /// </summary>
        public ThermoankerTaH(CalcMain calcTa, IsolinkTyp ankerTyp)
            : base(calcTa, ankerTyp, IsolinkOrientierung.Horizontal, 12, 30, 0)
        {
            StatusDurchbiegGrenze = true;
            StatusDauerVerformung = true;
            StatusQuerschnitt = true;
            StatusAuskragung = true;
            MaxAuslastungDurchbiegGrenze = 1.0;
            MaxAuslastungQuerschnitt = 0.9;
            MaxAuslastungBauzustand = 0.9;
            MaxAuslastungEndZug = 0.9;
            MaxAuslastungEndDruck = 0.9;
            // This is a sealed override, so the constructor always runs this class's version even
            // for derived types.
            SetVerbundLaengen(Wand.IstSandwich);
        }

        //Clone
        public ThermoankerTaH(ThermoankerTaH muster)
            : base(muster)
        {
            // The base copies its own state; this constructor copies each settable property
            // declared in this class.
            WiderstandDurchbiegGrenze = muster.WiderstandDurchbiegGrenze;
            WiderstandDauerVerformung = muster.WiderstandDauerVerformung;
            MtaRd = muster.MtaRd;
            VtaRd = muster.VtaRd;
            NtaRd = muster.NtaRd;
            EinwirkungDauerVerformung = muster.EinwirkungDauerVerformung;
            EinwirkungDurchbiegGrenze = muster.EinwirkungDurchbiegGrenze;
            EinwirkungErddruck = muster.EinwirkungErddruck;
            EinwirkungMoment = muster.EinwirkungMoment;
            EinwirkungQuerkraft = muster.EinwirkungQuerkraft;
            EinwirkungTaD = muster.EinwirkungTaD;
            EinwirkungTemperaturL = muster.EinwirkungTemperaturL;
            EinwirkungWinddruck = muster.EinwirkungWinddruck;
            EinwirkungWindsog = muster.EinwirkungWindsog;
            MaxEntfernungVerformungsruhepunkt = muster.MaxEntfernungVerformungsruhepunkt;
            AuslastungDauer = muster.AuslastungDauer;
            AuslastungDurchbiegGrenze = muster.AuslastungDurchbiegGrenze;
            AuslastungQuerschnitt = muster.AuslastungQuerschnitt;
            StatusQuerschnitt = muster.StatusQuerschnitt;
            StatusDauerVerformung = muster.StatusDauerVerformung;
            StatusDurchbiegGrenze = muster.StatusDurchbiegGrenze;
            StatusAuskragung = muster.StatusAuskragung;
            MaxAuslastungQuerschnitt = muster.MaxAuslastungQuerschnitt;
            MaxAuslastungDurchbiegGrenze = muster.MaxAuslastungDurchbiegGrenze;
        }

        /// <summary>
        /// Computes the bond length in each layer, Hnom and the bar length. Non-CEH types take the
        /// embedment depths from Wand. CEH uses the full facing thickness and a bearing-side depth
        /// that depends on the wall build-up.
        /// </summary>
        public sealed override void SetVerbundLaengen(bool istSandwich)
        {
            int step = 5;
            if (Typ != IsolinkTyp.CEH)
            {
                VerbundlaengeTs = Wand.EinbindetiefeTs;
                VerbundlaengeVs = Wand.EinbindetiefeVs;
            }
            else
            {
                VerbundlaengeVs = Wand.DickeVorsatz;
                if (Wand.IstSandwich)
                {

                    // Sandwich CEH stops 10 short of DickeTragFt and is also limited to the facing
                    // bond length unless the facing concrete is stronger. Example: DickeTragFt 90
                    // and Vs 70 give a candidate of 80 and maxVts of 70, so Ts is 80 if facing fck
                    // exceeds bearing fck, else 70.
                    var maxVtsCandidate = Wand.DickeTragFt - 10;
                    var maxVts = Math.Min(VerbundlaengeVs, maxVtsCandidate);
                    VerbundlaengeTs = Wand.BetonVorsatz.Fck > Wand.BetonTrag.Fck ? maxVtsCandidate : maxVts;
                }
                else
                {
                    // Without sandwich build-up the bearing-side bond spans cast-in-place and
                    // precast bearing layers together.
                    VerbundlaengeTs = Wand.DickeOrtbeton + Wand.DickeTragFt;
                }
            }
            // Shorter of the two bond lengths, truncated to int; SetWiderstandNormalkraftGFK picks
            // its interpolation range from it.
            Hnom = (int)Math.Min(VerbundlaengeVs, VerbundlaengeTs);
            // Dividing the thickness sum by cos(Einbauwinkel) gives length along the inclined bar,
            // and floor then times step rounds down to the 5 grid. At 0°, 70 + 100 + 80 = 250
            // stays 250, and 254.9 also becomes 250.
            Laenge = (int)(Math.Floor((VerbundlaengeVs + Wand.DickeDaemmung + VerbundlaengeTs) / Math.Cos(Einbauwinkel * Math.PI / 180.0) / (double)step) * step);
            // One step shorter if the projected length would exceed the total wall thickness.
            if (Laenge * Math.Cos(Einbauwinkel * Math.PI / 180.0) > Wand.DickeGesamt)
            {
                Laenge -= step;
            }
            // One step longer if the projected length falls below both minimum embedments plus
            // insulation. This check runs last, so it decides when both conditions hold.
            if (Laenge * Math.Cos(Einbauwinkel * Math.PI / 180.0) < (AbsMinEinbindetiefeVs + Wand.DickeDaemmung + AbsMinEinbindetiefeTs))
            {
                Laenge += step;
            }
        }

        /// <summary>
        /// Builds the designation from diameter and Laenge, formatting the diameter and the CSH
        /// suffix with the invariant culture. Types without a case leave Bezeichnung unchanged.
        /// </summary>
        internal override void SetBezeichnung()
        {
            switch (Typ)
            {
                case IsolinkTyp.CSH:
                    Bezeichnung = "C-SH" + "-D" + Querschnitt.Durchmesser.ToString(CultureInfo.InvariantCulture) + "-L" + Laenge.ToString();
                    // CSH appends facing bond plus insulation measured along the bar, rounded: Vs
                    // 70 and insulation 100 at 0° give "/170".
                    Bezeichnung += "/" + Math.Round((VerbundlaengeVs + Wand.DickeDaemmung) / Math.Cos(Einbauwinkel * Math.PI / 180.0)).ToString(CultureInfo.InvariantCulture);
                    break;
                case IsolinkTyp.CEH:
                    Bezeichnung = "C-EH" + "-D" + Querschnitt.Durchmesser.ToString(CultureInfo.InvariantCulture) + "-L" + Laenge.ToString();
                    break;
                case IsolinkTyp.CY:
                    // CY varies only with the insulation thickness; the rest of its text is fixed.
                    Bezeichnung = "C-Y" + "-X" + Wand.DickeDaemmung.ToString(CultureInfo.InvariantCulture) + "-30°-1.0";
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Order matters: SetWiderstandMomentGFK reads VtaRd, so it must run after
        /// SetWiderstandQuerkraftGFK.
        /// </summary>
        public override void SetAlleWiderstaende()
        {
            //Istverformung
            SetWiderstandVerformung();
            //Horizontal
            SetWiderstandNormalkraftGFK();
            SetWiderstandQuerkraftGFK();
            SetWiderstandMomentGFK();
            //adminAnkerAnpassung
            SetWiderstandZug();
            SetWiderstandDruck();
        }

        /// <summary>
        /// Sets WiderstandZug for the final state and WiderstandZugBauzustand for the construction
        /// state. CY is linear in the weakest concrete's fck between 20 and 50 and divided by 1.5.
        /// For example, fck 35 gives 8670 + 2630/30 × 15 = 9985, then 6656.7. The other types
        /// interpolate over bond length and fck for each layer and keep the weaker layer.
        /// </summary>
        protected override void SetWiderstandZug()
        {
            if (Typ == IsolinkTyp.CY)
            {
                var PartialSafetyFactor = 1.5;
                WiderstandZug = Interpoliere(20, 50, 8670, 11300,
                                             Beton.Minimum(Wand.BetonVorsatz, Beton.Minimum(Wand.BetonOrtbeton, Wand.BetonTrag))
                                                  .Fck);
                // Only the upper end is capped; fck below 20 extrapolates below 8670.
                WiderstandZug = Math.Min(WiderstandZug, 11300);
                WiderstandZug /= PartialSafetyFactor;
                // The construction state reads the bearing concrete alone.
                WiderstandZugBauzustand = Interpoliere(20, 50, 8600, 14800, Wand.BetonTrag.Fck);
                WiderstandZugBauzustand = Math.Min(WiderstandZugBauzustand, 14800);
                WiderstandZugBauzustand /= PartialSafetyFactor;
            }
            else
            {
                // Bond length beyond the AbsMax limits adds no capacity.
                var hvEffektiv = Math.Min(VerbundlaengeVs, AbsMaxEffVerbundlaengeVs);
                var htEffektiv = Math.Min(VerbundlaengeTs, AbsMaxEffVerbundlaengeTs);
                // Sandwich walls use the bearing concrete alone, other walls the weaker of
                // cast-in-place and bearing concrete. The int cast drops any fractional fck.
                var fck = Wand.IstSandwich
                              ? (int)Wand.BetonTrag.Fck
                              : (int)Math.Min(Wand.BetonOrtbeton.Fck, Wand.BetonTrag.Fck);
                //Wertebereich für Interplation Vorsatzschale
                var lowerInterpX = hvEffektiv <= 60 ? 40d : 60;
                // Up to 60 the length segment 40–60 is used, above it 60–100; the capacity values
                // below switch tables at the same threshold.
                var upperInterpX = hvEffektiv <= 60 ? 60d : 100;
                var lowerInterpY = htEffektiv <= 60 ? 40.0 : 60;
                var upperInterpY = htEffektiv <= 60 ? 60.0 : 100;
                //Ermittlung der Materialfaktoren
                double x1, x2, y1, y2, xt1, xt2, yt1, yt2;
                // z1/z3 bound the facing fck interpolation and z2/z4 the bearing side. x* and xt*
                // are capacities at the lower fck end, y* and yt* at the upper end.
                var z1 = 20d;
                var z2 = 20.0;
                var z3 = 50.0;
                var z4 = 50.0;
                // In admin mode, concrete with fck ≤ 20 switches to an fck range of 12–20 with
                // lower capacities; stronger concrete gets the same values as normal mode.
                if (IstAdminMode)
                {
                    if (Wand.BetonVorsatz.Fck <= 20)
                    {
                        z1 = 12;
                        z3 = 20;
                        x1 = hvEffektiv <= 60 ? 1280 : 2440;
                        x2 = hvEffektiv <= 60 ? 2440 : 6600;
                        y1 = hvEffektiv <= 60 ? 2130 : 4070;
                        y2 = hvEffektiv <= 60 ? 4070 : 11000;
                    }
                    else
                    {
                        z1 = 20;
                        z3 = 50;
                        x1 = hvEffektiv <= 60 ? 2130 : 4070;
                        x2 = hvEffektiv <= 60 ? 4070 : 11000;
                        y1 = hvEffektiv <= 60 ? 3070 : 8870;
                        y2 = hvEffektiv <= 60 ? 8870 : 13800;
                    }
                    if (fck <= 20)
                    {
                        z2 = 12;
                        z4 = 20;
                        xt1 = htEffektiv <= 60 ? 1280 : 2440;
                        xt2 = htEffektiv <= 60 ? 2440 : 6600;
                        yt1 = htEffektiv <= 60 ? 2130 : 4070;
                        yt2 = htEffektiv <= 60 ? 4070 : 11000;
                    }
                    else
                    {
                        z2 = 20;
                        z4 = 50;
                        xt1 = htEffektiv <= 60 ? 2130 : 4070;
                        xt2 = htEffektiv <= 60 ? 4070 : 11000;
                        yt1 = htEffektiv <= 60 ? 3070 : 8870;
                        yt2 = htEffektiv <= 60 ? 8870 : 13800;
                    }
                }
                else
                {
                    x1 = hvEffektiv <= 60 ? 2130 : 4070;
                    x2 = hvEffektiv <= 60 ? 4070 : 11000;
                    y1 = hvEffektiv <= 60 ? 3070 : 8870;
                    y2 = hvEffektiv <= 60 ? 8870 : 13800;
                    xt1 = htEffektiv <= 60 ? 2130 : 4070;
                    xt2 = htEffektiv <= 60 ? 4070 : 11000;
                    yt1 = htEffektiv <= 60 ? 3070 : 8870;
                    yt2 = htEffektiv <= 60 ? 8870 : 13800;
                }

                // Capacities at the two fck ends, interpolated over length: above the upper
                // breakpoint the length is clamped, below the lower one it is extrapolated. For hv
                // 50 in normal mode, y3 = 2130 + 1940/20 × 10 = 3100 and y4 = 3070 + 5800/20 × 10
                // = 5970.
                var y3 = x1 + ((x2 - x1) / (upperInterpX - lowerInterpX) * (Math.Min(upperInterpX, hvEffektiv) - lowerInterpX));
                var y4 = y1 + ((y2 - y1) / (upperInterpX - lowerInterpX) * (Math.Min(upperInterpX, hvEffektiv) - lowerInterpX));
                var y5 = xt1 + ((xt2 - xt1) / (upperInterpY - lowerInterpY) * (Math.Min(upperInterpY, htEffektiv) - lowerInterpY));
                var y6 = yt1 + ((yt2 - yt1) / (upperInterpY - lowerInterpY) * (Math.Min(upperInterpY, htEffektiv) - lowerInterpY));
                // Then a linear step over fck with no clamping: facing fck 35 gives 3100 + 2870/30
                // × 15 = 4535. WiderstandZug is the smaller of the facing and bearing results.
                var matE = y3 + ((y4 - y3) / (z3 - z1) * (Wand.BetonVorsatz.Fck - z1));
                var matO = y5 + ((y6 - y5) / (z4 - z2) * (fck - z2));
                WiderstandZug = Math.Min(matE, matO);
                // Reduced to 83 % when Wand.NichtVorgebohrteDaemmungBeruecksichtigen is set.
                WiderstandZug = Wand.NichtVorgebohrteDaemmungBeruecksichtigen ? 0.83 * WiderstandZug : WiderstandZug;

                //Bauzustand
                var z5 = 20d;
                // The construction state keeps the fck range 20–50 in every mode, uses its own
                // capacity values and applies no 0.83 factor.
                var z6 = 50d;
                // The bearing length is taken without the AbsMax cap and, outside sandwich walls,
                // minus DickeOrtbeton. The facing side keeps hvEffektiv and its breakpoints.
                htEffektiv = VerbundlaengeTs;
                htEffektiv -= Wand.IstSandwich ? 0 : Wand.DickeOrtbeton;
                lowerInterpY = htEffektiv <= 60 ? 40.0 : 60;
                upperInterpY = htEffektiv <= 60 ? 60.0 : 100;
                x1 = hvEffektiv <= 60 ? 4400 : 7470;
                x2 = hvEffektiv <= 60 ? 7470 : 17000;
                y1 = hvEffektiv <= 60 ? 6600 : 12670;
                y2 = hvEffektiv <= 60 ? 12670 : 28270;
                xt1 = htEffektiv <= 60 ? 4400 : 7470;
                xt2 = htEffektiv <= 60 ? 7470 : 17000;
                yt1 = htEffektiv <= 60 ? 6600 : 12670;
                yt2 = htEffektiv <= 60 ? 12670 : 28270;
                y3 = x1 + ((x2 - x1) / (upperInterpX - lowerInterpX) * (Math.Min(upperInterpX, hvEffektiv) - lowerInterpX));
                y4 = y1 + ((y2 - y1) / (upperInterpX - lowerInterpX) * (Math.Min(upperInterpX, hvEffektiv) - lowerInterpX));
                y5 = xt1 + ((xt2 - xt1) / (upperInterpY - lowerInterpY) * (Math.Min(upperInterpY, htEffektiv) - lowerInterpY));
                y6 = yt1 + ((yt2 - yt1) / (upperInterpY - lowerInterpY) * (Math.Min(upperInterpY, htEffektiv) - lowerInterpY));
                matE = y3 + ((y4 - y3) / (z6 - z5) * (Wand.BetonVorsatz.Fck - z5));
                // The bearing side reads BetonTrag.Fck directly, not the fck chosen earlier in
                // this method.
                matO = y5 + ((y6 - y5) / (z6 - z5) * (Wand.BetonTrag.Fck - z5));
                WiderstandZugBauzustand = Math.Min(matE, matO);
            }
        }

        /// <summary>
        /// Sets WiderstandDruck from layer thickness and, for CY, concrete strength. CY is divided
        /// by 1.5; other types get the 0.83 factor instead.
        /// </summary>
        internal override void SetWiderstandDruck()
        {
            if (Typ == IsolinkTyp.CY)
            {
                var PartialSafetyFactor = 1.5;
                // CY compression depends on the facing thickness. From 60 upwards it is
                // interpolated over the weakest concrete. From 50 to 60 the start and end values
                // grow linearly with thickness. Below 50, WiderstandDruck keeps its previous value
                // and is not divided again.
                if (Wand.DickeVorsatz >= 60)
                {

                    WiderstandDruck = Interpoliere(20, 50, 7000, 12900,
                                           Beton.Minimum(Wand.BetonVorsatz,
                                               Beton.Minimum(Wand.BetonOrtbeton, Wand.BetonTrag)).Fck);
                    WiderstandDruck = Math.Min(WiderstandDruck, 12900);
                }
                else if (Wand.DickeVorsatz >= 50 && Wand.DickeVorsatz < 60)
                {
                    //Bereich 50mm bis 60mm
                    double dstart = 4800 + (220 * (Wand.DickeVorsatz - 50d));
                    // At thickness 60 these give 7000 and 12900, the end values of the branch
                    // above, so the curve is continuous; this branch reads only the facing fck. At
                    // 55 mm and fck 35: 5900 and 9800, interpolated to 7850, then 5233.3.
                    double dende = 6700 + (620 * (Wand.DickeVorsatz - 50d));

                    WiderstandDruck = dstart + ((dende - dstart) / (30) * (Wand.BetonVorsatz.Fck - 20));
                }
                if (Wand.DickeVorsatz >= 50) WiderstandDruck /= PartialSafetyFactor;
            }
            else
            {
                // Governing thickness is the thinner of the facing and the whole bearing side. The
                // line runs from 40 → 4330 to 60 → 13600, capped at 13600 but not clamped below
                // 40; de 50 gives 4330 + 463.5 × 10 = 8965.
                var de = Math.Min(Wand.DickeVorsatz, Wand.DickeTragFt + Wand.DickeOrtbeton);
                WiderstandDruck = Math.Min(Interpoliere(40, 60, 4330, 13600, de),13600);
                WiderstandDruck = Wand.NichtVorgebohrteDaemmungBeruecksichtigen ? 0.83 * WiderstandDruck : WiderstandDruck;
            }
        }

        //adminAnkerAnpassung--------------------------------
        internal void SetWiderstandNormalkraftGFK()
        {
            // CY gets a fixed value. Other types are piecewise linear in Hnom over 40–60 and
            // 60–100 and constant beyond, then divided by 1.5. Hnom 80 gives 14900 + 9600/40 × 20
            // = 19700, i.e. 13133.3.
            var PartialSafetyFactor = 1.5;
            if (Typ == IsolinkTyp.CY)
            {
                NtaRd = 7600 / PartialSafetyFactor;
            }
            else
            {
                double x;
                if (Hnom <= 60)
                {
                    x = Math.Min(Interpoliere(40, 60, 8500, 14900, Hnom),14900);
                }
                else if (Hnom > 60 && Hnom <= 100)
                {
                    x = Math.Min(Interpoliere(60, 100, 14900, 24500, Hnom),24500);
                }
                else
                {
                    x = 24500;
                }
                NtaRd = x / PartialSafetyFactor;
            }
        }

        //adminAnkerAnpassung--------------------------------
        internal void SetWiderstandQuerkraftGFK()
        {

            // CY falls from 2900 at insulation 60 to 1800 at 160. It is capped at 2900, so thinner
            // insulation keeps 2900, and then divided by 1.5. Other types: 1670 up to 60, 1000
            // from 140, linear between (100 gives 1335), then the minimum with 3400/1.5.
            var PartialSafetyFactor = 1.5;
            if (Typ == IsolinkTyp.CY)
            {
                VtaRd = Math.Min(Interpoliere(60, 160, 2900, 1800, Wand.DickeDaemmung),2900) / PartialSafetyFactor;
            }
            else
            {
                double x;
                if (Wand.DickeDaemmung <= 60)
                {
                    x = 1670;
                }
                else if (Wand.DickeDaemmung >= 140)
                {
                    x = 1000;
                }
                else
                {
                    x = Math.Min(Interpoliere(60, 140, 1670, 1000, Wand.DickeDaemmung),1670);
                }
                var y = 3400 / PartialSafetyFactor;
                VtaRd = Math.Min(x, y);
            }
        }

        private void SetWiderstandMomentGFK()
        {
            // Multiplies VtaRd by the insulation thickness and divides by 10, turning N·mm into
            // the Ncm unit of MtaRd.
            MtaRd = (Wand.DickeDaemmung * VtaRd) / 10;
        }

        //adminAnkerAnpassung--------------------------------
        private double Interpoliere(double x1, double x2, double y1, double y2, double x)
        {
            // Straight line through (x1, y1) and (x2, y2) evaluated at x, without clamping;
            // callers cap with Math.Min where needed. Requires x1 ≠ x2. Example: (40, 4330) and
            // (60, 13600) at 50 gives 8965.
            return y1 + ((y2 - y1) / (x2 - x1)) * (x - x1);
        }

        /// <summary>
        /// Breakpoints for the count tables: insulation thickness along the first index, facing
        /// thickness along the third, six each to match those dimensions.
        /// </summary>
        private readonly static double[] _hDBreaks = new double[] { 60, 80, 100, 120, 140, 160 };
        private readonly static double[] _hvBreaks = new double[] { 50, 60, 70, 80, 90, 100 };

        /// <summary>
        /// Returns the lower index of the segment containing x, between 0 and Length − 2 so that i
        /// + 1 stays valid. A value on a breakpoint goes to the segment below: 80 gives 0 and 90
        /// gives 1 in _hDBreaks. Values outside the range get the first or last segment, which
        /// Interpoliere then extrapolates.
        /// </summary>
        private static int FindLowerIndex(double[] breaks, double x)
        {
            for (int i = 0; i < breaks.Length - 1; i++)
            {
                if (x <= breaks[i + 1]) return i;
            }
            return breaks.Length - 2;
        }

        /// <summary>
        /// Indexed [insulation breakpoint, FckToIndex, facing breakpoint], 6 × 7 × 6 values; used
        /// when Wand.IstGestuetzt is true.
        /// </summary>
        private readonly static double[,,] _tableGestuetzt = new double[,,] {
    // hd=60
    {{0.83,0.57,0.76,1.20,2.19,3.54},{0.76,0.50,0.66,0.98,1.73,2.90},{0.72,0.52,0.71,1.13,2.07,3.33},{0.66,0.54,0.74,1.21,2.26,3.54},{0.62,0.55,0.77,1.30,2.44,3.75},{0.58,0.56,0.81,1.41,2.64,3.95},{0.54,0.58,0.84,1.52,2.86,4.15}},
    // hd=80
    {{0.83,0.56,0.76,1.17,2.00,3.05},{0.76,0.50,0.65,0.96,1.61,2.52},{0.71,0.52,0.71,1.10,1.88,2.86},{0.66,0.53,0.73,1.17,2.03,3.03},{0.62,0.55,0.77,1.25,2.18,3.19},{0.58,0.56,0.80,1.34,2.34,3.34},{0.54,0.57,0.83,1.43,2.50,3.50}},
    // hd=100
    {{0.83,0.56,0.75,1.14,1.85,2.71},{0.76,0.50,0.65,0.94,1.51,2.26},{0.71,0.52,0.70,1.07,1.74,2.53},{0.66,0.53,0.73,1.13,1.87,2.67},{0.61,0.55,0.76,1.21,1.99,2.80},{0.57,0.56,0.79,1.28,2.12,2.93},{0.54,0.57,0.82,1.37,2.25,3.05}},
    // hd=120
    {{0.83,0.56,0.75,1.11,1.74,2.46},{0.76,0.50,0.65,0.93,1.43,2.06},{0.71,0.52,0.70,1.04,1.63,2.29},{0.66,0.53,0.72,1.10,1.74,2.41},{0.61,0.54,0.75,1.17,1.84,2.52},{0.57,0.56,0.78,1.24,1.95,2.62},{0.54,0.57,0.81,1.31,2.06,2.73}},
    // hd=140
    {{0.83,0.56,0.74,1.08,1.65,2.26},{0.75,0.50,0.64,0.91,1.37,1.91},{0.71,0.52,0.69,1.01,1.54,2.11},{0.66,0.53,0.72,1.07,1.64,2.20},{0.61,0.54,0.74,1.13,1.73,2.30},{0.57,0.56,0.77,1.19,1.82,2.39},{0.54,0.57,0.80,1.26,1.91,2.48}},
    // hd=160
    {{0.82,0.56,0.74,1.06,1.57,2.10},{0.75,0.50,0.64,0.89,1.31,1.79},{0.71,0.52,0.69,0.99,1.47,1.96},{0.66,0.53,0.71,1.04,1.55,2.04},{0.61,0.54,0.74,1.10,1.63,2.12},{0.57,0.55,0.77,1.16,1.71,2.21},{0.54,0.57,0.79,1.22,1.79,2.28}}
};

        /// <summary>
        /// Same layout, used when Wand.IstGestuetzt is false.
        /// </summary>
        private readonly static double[,,] _tableNichtGestuetzt = new double[,,] {
    // hd=60
    {{0.87,1.05,1.22,1.40,2.19,3.54},{0.87,1.05,1.22,1.40,1.73,2.89},{0.87,1.05,1.22,1.40,2.08,3.32},{0.87,1.05,1.22,1.40,2.26,3.54},{0.87,1.05,1.22,1.40,2.45,3.74},{0.87,1.05,1.22,1.40,2.64,3.95},{0.87,1.05,1.22,1.52,2.85,4.14}},
    // hd=80
    {{0.94,1.13,1.32,1.51,2.00,3.05},{0.94,1.13,1.32,1.51,1.70,2.52},{0.94,1.13,1.32,1.51,1.89,2.86},{0.94,1.13,1.32,1.51,2.04,3.03},{0.94,1.13,1.32,1.51,2.19,3.19},{0.94,1.13,1.32,1.51,2.34,3.34},{0.94,1.13,1.32,1.51,2.49,3.50}},
    // hd=100
    {{1.08,1.30,1.52,1.73,1.95,2.71},{1.08,1.30,1.52,1.73,1.95,2.26},{1.08,1.30,1.52,1.73,1.95,2.54},{1.08,1.30,1.52,1.73,1.95,2.67},{1.08,1.30,1.52,1.73,1.99,2.80},{1.08,1.30,1.52,1.73,2.12,2.93},{1.08,1.30,1.52,1.73,2.25,3.05}},
    // hd=120
    {{1.70,2.04,2.38,2.72,3.06,3.40},{1.70,2.04,2.38,2.72,3.06,3.40},{1.70,2.04,2.38,2.72,3.06,3.40},{1.70,2.04,2.38,2.72,3.06,3.40},{1.70,2.04,2.38,2.72,3.06,3.40},{1.70,2.04,2.38,2.72,3.06,3.40},{1.70,2.04,2.38,2.72,3.06,3.40}},
    // hd=140
    {{2.51,3.01,3.51,4.01,4.51,5.02},{2.51,3.01,3.51,4.01,4.51,5.02},{2.51,3.01,3.51,4.01,4.51,5.02},{2.51,3.01,3.51,4.01,4.51,5.02},{2.51,3.01,3.51,4.01,4.51,5.02},{2.51,3.01,3.51,4.01,4.51,5.02},{2.51,3.01,3.51,4.01,4.51,5.02}},
    // hd=160
    {{3.54,4.25,4.96,5.67,6.37,7.08},{3.54,4.25,4.96,5.67,6.37,7.08},{3.54,4.25,4.96,5.67,6.37,7.08},{3.54,4.25,4.96,5.67,6.37,7.08},{3.54,4.25,4.96,5.67,6.37,7.08},{3.54,4.25,4.96,5.67,6.37,7.08},{3.54,4.25,4.96,5.67,6.37,7.08}}
};

        /// <summary>
        /// Rounds fck down to steps of 5 between 25 and 50: 32 gives 2, anything below 25 gives 0
        /// and anything from 50 gives 6. The count lookup does not interpolate between strengths.
        /// </summary>
        private static int FckToIndex(double fck)
        {
            if (fck >= 50) return 6;
            if (fck >= 45) return 5;
            if (fck >= 40) return 4;
            if (fck >= 35) return 3;
            if (fck >= 30) return 2;
            if (fck >= 25) return 1;
            return 0;
        }

        /// <summary>
        /// CY rises from 2 at insulation 60 to 5.3 at 160, capped above and extrapolated below.
        /// Other types in admin mode use three mutually exclusive pieces that meet at 1.37 (50) and
        /// 2 (60) and are capped at 5 from 100. Outside admin mode only the 60–100 piece applies,
        /// so 50 gives 1.25 rather than 1.37.
        /// </summary>
        internal void SetWiderstandVerformung()
        {
            if (Typ == IsolinkTyp.CY)
            {
                   WiderstandDauerVerformung = Math.Min(Interpoliere(60, 160, 2, 5.3, Wand.DickeDaemmung),5.3);
              }
            else
            {
                if (IstAdminMode)
                {
                    if (Wand.DickeDaemmung >= 60)
                    {
                        WiderstandDauerVerformung = Math.Min(Interpoliere(60, 100, 2, 5, Wand.DickeDaemmung),5);
                    }
                    if (Wand.DickeDaemmung >= 50 && Wand.DickeDaemmung < 60)
                    {
                        WiderstandDauerVerformung = Math.Min(Interpoliere(50, 60, 1.37, 2, Wand.DickeDaemmung),2);
                    }
                    if (Wand.DickeDaemmung < 50)
                    {
                        WiderstandDauerVerformung = Math.Min(Interpoliere(40, 50, 0.88, 1.37, Wand.DickeDaemmung),1.37);
                    }
                }
                else
                {
                    WiderstandDauerVerformung = Math.Min(Interpoliere(60, 100, 2, 5, Wand.DickeDaemmung),5);
                }
            }
        }

/// <summary>
/// Bilinear lookup into AnzahlErforderlichProM2. The fck slice comes from the weakest concrete;
/// val1 and val2 interpolate over facing thickness at the lower and upper insulation breakpoints,
/// and the result interpolates between them over insulation thickness. With insulation 70 and
/// facing 55 both indices are 0 and the result is the mean of the four surrounding cells.
/// </summary>
internal void SetErforderlicheAnzahlProM2CY()
{
    int lowerFdIdx = FindLowerIndex(_hDBreaks, Wand.DickeDaemmung);
    int lowerAbstIdx = FindLowerIndex(_hvBreaks, Wand.DickeVorsatz);
    double[,,] table = Wand.IstGestuetzt ? _tableGestuetzt : _tableNichtGestuetzt;
    double val1 = Interpoliere(_hvBreaks[lowerAbstIdx], _hvBreaks[lowerAbstIdx + 1],
                               table[lowerFdIdx, FckToIndex(Beton.Minimum(Wand.BetonVorsatz, Beton.Minimum(Wand.BetonOrtbeton, Wand.BetonTrag)).Fck),
                               lowerAbstIdx], table[lowerFdIdx, FckToIndex(Beton.Minimum(Wand.BetonVorsatz, Beton.Minimum(Wand.BetonOrtbeton, Wand.BetonTrag)).Fck),
                               lowerAbstIdx + 1], Wand.DickeVorsatz);
    double val2 = Interpoliere(_hvBreaks[lowerAbstIdx], _hvBreaks[lowerAbstIdx + 1],
                               table[lowerFdIdx + 1, FckToIndex(Beton.Minimum(Wand.BetonVorsatz, Beton.Minimum(Wand.BetonOrtbeton, Wand.BetonTrag)).Fck),
                               lowerAbstIdx], table[lowerFdIdx + 1, FckToIndex(Beton.Minimum(Wand.BetonVorsatz, Beton.Minimum(Wand.BetonOrtbeton, Wand.BetonTrag)).Fck),
                               lowerAbstIdx + 1], Wand.DickeVorsatz);
    AnzahlErforderlichProM2 = Interpoliere(_hDBreaks[lowerFdIdx], _hDBreaks[lowerFdIdx + 1], val1, val2, Wand.DickeDaemmung);
}

        #region  -------------- Einwirkungen ------------------

        /// <summary>
        /// Temperature uses the field sizes; wind, earth and fresh-concrete pressure use the
        /// edge-plus-half-field sizes. Construction-state tension is 0 for sandwich walls.
        /// </summary>
        internal void SetEinwirkungen(double xFeld, double yFeld, double xRandPlusFeldHalbe, double yRandPlusFeldHalbe)
        {
            EinwirkungTemperaturL = Belastung.NormalKraftAusTemperatur(Wand.DickeVorsatz, this, xFeld, yFeld);
            EinwirkungWinddruck = Belastung.NormalKraftAusSpannung(Belastung.Winddruck, xRandPlusFeldHalbe, yRandPlusFeldHalbe, Belastung.GammaQ);
            EinwirkungWindsog = Belastung.NormalKraftAusSpannung(Belastung.Windsog, xRandPlusFeldHalbe, yRandPlusFeldHalbe, Belastung.GammaQ);
            EinwirkungErddruck = (Belastung.Erddruck > 0) ? Belastung.NormalKraftAusSpannung(Belastung.Erddruck, xRandPlusFeldHalbe, yRandPlusFeldHalbe, Belastung.GammaG) : 0;
            EinwirkungZugBauzustand = Wand.IstSandwich
                ? 0
                : Belastung.NormalKraftAusSpannung(Belastung.Frischbetondruck, xRandPlusFeldHalbe,
                      yRandPlusFeldHalbe, Belastung.GammaQ);
        }

        /// <summary>
        /// Same as the overload above, with one distance pair for temperature and area loads alike.
        /// </summary>
        internal void SetEinwirkungen(double xDist, double yDist)
        {
            EinwirkungTemperaturL = Belastung.NormalKraftAusTemperatur(Wand.DickeVorsatz, this, xDist, yDist);
            EinwirkungWinddruck = Belastung.NormalKraftAusSpannung(Belastung.Winddruck, xDist, yDist, Belastung.GammaQ);
            EinwirkungWindsog = Belastung.NormalKraftAusSpannung(Belastung.Windsog, xDist, yDist, Belastung.GammaQ);
            EinwirkungErddruck = (Belastung.Erddruck > 0) ? Belastung.NormalKraftAusSpannung(Belastung.Erddruck, xDist, yDist, Belastung.GammaG) : 0;
            EinwirkungZugBauzustand = Wand.IstSandwich
                ? 0
                : Belastung.NormalKraftAusSpannung(Belastung.Frischbetondruck, xDist,
                      yDist, Belastung.GammaQ);
        }

        /// <summary>
        /// Derives shear, moment and deflection per anchor from the facing self-weight. When
        /// horizontal anchors carry no bending it writes 0 into the shared
        /// Belastung.EigengewichtResultierende, which later readers of that instance then see.
        /// </summary>
        internal void SetEinwirkungenQuerschnittsnachweise()
        {
            if (!SindHorizontalankerAufBiegungBeansprucht())
            {
                Belastung.EigengewichtResultierende = 0;
            }
            // Divides over the placed positions, or without positions over the required count
            // rounded up: 0.7 × 10.3 = 7.21 gives 8.
            EinwirkungQuerkraft = Belastung.EigengewichtResultierende / (Positionen.Count > 0 ? Positionen.Count : Math.Ceiling(AnzahlErforderlichProM2 * Wand.FlaecheVorsatz));
            EinwirkungMoment = Belastung.MomentAusEigengewicht(Wand.DickeVorsatz, Wand.DickeDaemmung, Querschnitt,
                EinwirkungQuerkraft);
            EinwirkungDurchbiegGrenze = Belastung.VerformungAusEigengewicht(Wand.DickeVorsatz, Wand.DickeDaemmung,
                Material, Querschnitt, EinwirkungQuerkraft);
        }

        internal void FuehreNachweise(double xFeld, double yFeld, double xRandPlusFeldHalbe, double yRandPlusFeldHalbe)
        {
            // Actions first, then cross-section actions, ratios and flags; SetStatus reads exactly
            // what SetAuslastungen just wrote.
            SetEinwirkungen(xFeld, yFeld,xRandPlusFeldHalbe,yRandPlusFeldHalbe);
            if (!SindDiagonalankerGebraucht())
            {
                SetEinwirkungenQuerschnittsnachweise();
            }
            SetAuslastungen();
            SetStatus();
        }


        internal void FuehreNachweise(AnkerRaster ankerverteilung)
        {
            // With placed positions the governing distances are used and, if
            // Belastung.AuskragungBeruecksichtigen, the eccentricity check follows, which can turn
            // StatusAuskragung false but never back to true. Without positions the raster spacing
            // is used and that check is skipped.
            if (Positionen.Count > 0)
            {
                SetEinwirkungen(ankerverteilung.MassgebenderAbstandX,ankerverteilung.MassgebenderAbstandY);
                if (!SindDiagonalankerGebraucht())
                {
                    SetEinwirkungenQuerschnittsnachweise();
                }
                SetAuslastungen();
                SetStatus();
                if (Belastung.AuskragungBeruecksichtigen)
                {
                    StatusAuskragung = BerechneZusatzEinwirkungAusExzentrizitaet() && StatusAuskragung;
                }
            }
            else
            {
                SetEinwirkungen(ankerverteilung.RasterAbstandX,ankerverteilung.RasterAbstandY);
                if (!SindDiagonalankerGebraucht())
                {
                    SetEinwirkungenQuerschnittsnachweise();
                }
                SetAuslastungen();
                SetStatus();
            }
        }


        internal bool BerechneAuskragung(AnkerRaster ankerverteilung)
        {
            //Es existieren keine Auskragungen
            if (ankerverteilung.VorhMaxRandLinksHoriz + ankerverteilung.VorhMaxRandRechtsHoriz + ankerverteilung.VorhMaxRandObenHoriz + ankerverteilung.VorhMaxRandUntenHoriz <= ankerverteilung.MassgebenderAbstandX + ankerverteilung.MassgebenderAbstandY)
            {
                return true;
            }

            var ursprünglicherStatus = StatusEndzustand && StatusBauzustand;
            // Overwrites the governing spacings on the caller's AnkerRaster with the overhang sums
            // before rerunning the checks with Xgd/Ygd as field sizes.
            ankerverteilung.MassgebenderAbstandX = ankerverteilung.VorhMaxRandRechtsHoriz + ankerverteilung.VorhMaxRandLinksHoriz;
            ankerverteilung.MassgebenderAbstandY = ankerverteilung.VorhMaxRandObenHoriz + ankerverteilung.VorhMaxRandUntenHoriz;
            FuehreNachweise(ankerverteilung.Xgd,ankerverteilung.Ygd,ankerverteilung.MassgebenderAbstandX,ankerverteilung.MassgebenderAbstandY);
            BerechneZusatzEinwirkungAusExzentrizitaet();

            // Parsed as (ursprünglicherStatus == StatusEndzustand) && StatusBauzustand: true when
            // the end-state result is unchanged and the construction state passes.
            return ursprünglicherStatus == StatusEndzustand && StatusBauzustand;
        }

        /// <summary>
        /// siehe BFE-05.2
        /// </summary>
        /// <returns>StatusEndzustand</returns>
        internal bool BerechneZusatzEinwirkungAusExzentrizitaet()
        {
            // Wind suction and the pressure-plus-earth load over the facing area, each factored
            // and divided by 1000, go into CheckBiegung with Wand.SchwerpunktLast.
            double wrd = Wand.FlaecheVorsatz*Belastung.Windsog * Belastung.GammaQ / 1000;
            double wru = Wand.FlaecheVorsatz * (Belastung.Winddruck * Belastung.GammaQ + Belastung.Erddruck * Belastung.GammaG) / 1000;
            var b = new CheckBiegung(this,wrd,wru,Wand.SchwerpunktLast);
            b.Berechne();

            var startStatus = StatusEndzustand;
            // The bending ratios are added to the current ratios, and the actions grow by ratio ×
            // resistance to stay consistent. A second call without SetAuslastungen in between adds
            // them again.
            AuslastungEndDruck += b.EtaDruck;
            AuslastungEndZug += b.EtaZug;
            EinwirkungZugEnd += b.EtaZug*WiderstandZug;
            EinwirkungDruckEnd += b.EtaDruck*WiderstandDruck;

            // Flags are re-derived from the raised ratios, then a failed bending check forces
            // StatusEndzustand false.
            SetStatus();

            StatusEndzustand = StatusEndzustand && b.IstOk;
            // True only if the bending check passes and StatusEndzustand equals its value before
            // the call.
            return b.IstOk && startStatus == StatusEndzustand;
        }


        #endregion

        #region  ----------- Auslastungen und Status -----------

        #region  Auslastung

        //Auslastungen----------------------------------------
        private void SetAuslastungen()
        {
            // Each ratio is action over resistance. The nested assignments also store
            // EinwirkungZugEnd and EinwirkungDruckEnd, which the eccentricity check later
            // increases.
            AuslastungEndZug = (EinwirkungZugEnd = (EinwirkungTemperaturL + EinwirkungWindsog)) / WiderstandZug;
            AuslastungEndDruck = (EinwirkungDruckEnd = (EinwirkungTemperaturL + EinwirkungWinddruck
                                                        + EinwirkungErddruck)) / WiderstandDruck;
            AuslastungBauzustand = EinwirkungZugBauzustand / WiderstandZugBauzustand;
            // The larger of the axial-plus-bending sum and the shear ratio: 0.3 + 0.4 = 0.7 wins
            // over a shear ratio of 0.5.
            AuslastungQuerschnitt = Math.Max(EinwirkungZugEnd / NtaRd + EinwirkungMoment / MtaRd,
                EinwirkungQuerkraft / VtaRd);
            AuslastungDurchbiegGrenze = EinwirkungDurchbiegGrenze / WiderstandDurchbiegGrenze;
        }

        //Status----------------------------------------------
        private void SetStatus()
        {
            // Also requires both end-state bar ratios to be at most 1.
            StatusQuerschnitt = AuslastungQuerschnitt <= 1 && AuslastungEndZug <= 1 &&
                                AuslastungEndDruck <= 1;
            StatusBauzustand = AuslastungBauzustand <= 1;
            StatusDurchbiegGrenze = AuslastungDurchbiegGrenze <= 1;
            // Compares the same ratios with the MaxAuslastung limits instead of 1.
            StatusInterneSicherheit = AuslastungQuerschnitt <= MaxAuslastungQuerschnitt &&
                          AuslastungEndZug <= MaxAuslastungEndZug && AuslastungEndDruck <= MaxAuslastungEndDruck && AuslastungBauzustand <= MaxAuslastungBauzustand && AuslastungDurchbiegGrenze <= MaxAuslastungDurchbiegGrenze;

            // StatusDauerVerformung and StatusAuskragung keep whatever value they had;
            // StatusBauzustand is not part of this result.
            StatusEndzustand = StatusQuerschnitt && StatusDurchbiegGrenze && StatusDauerVerformung && StatusAuskragung;
        }

#endregion

        internal override bool PruefeStatus()
        {
            // The base check must pass first, then the four flags of this class must all hold.
            if (!base.PruefeStatus()) return false;
            else
            {
                return StatusQuerschnitt && StatusDauerVerformung && StatusDurchbiegGrenze && StatusAuskragung;
            }
        }

        internal override void AlleStatusZurueckSetzen()
        {
            // Restores the four flags to true, matching the main constructor.
            base.AlleStatusZurueckSetzen();
            StatusDauerVerformung = true;
            StatusDurchbiegGrenze = true;
            StatusQuerschnitt = true;
            StatusAuskragung = true;
        }

        internal override double GetMassgebendeAuslastung()
        {
            // Governing ratio is the largest listed value.
            return new List<double>()
            {
                AuslastungEndZug, AuslastungEndDruck, AuslastungBauzustand, AuslastungDauer,
                AuslastungDurchbiegGrenze, AuslastungGebrauch, AuslastungQuerschnitt
            }.Max();
        }

        internal override double GetMassgebendeInterneSicherheit()
        {
            // Strictest internal limit; with the constructor values this is 0.9.
            return new List<double>()
            {
                MaxAuslastungDurchbiegGrenze,
                MaxAuslastungQuerschnitt,
                MaxAuslastungEndDruck,
                MaxAuslastungEndZug,
                MaxAuslastungBauzustand
            }.Min();
        }

        #endregion

        #region Export E-Tabellenprogramm


        public override void SetzeNaNwerteFuerErgebnisse(AnkerRaster ankerverteilung)
        {
            base.SetzeNaNwerteFuerErgebnisse(ankerverteilung);

            // A failed deformation check whose distance and action are both zero gets those two
            // and AuslastungDauer set to NaN. Double.Epsilon is the smallest positive double, so
            // these comparisons test for exactly zero.
            if (StatusDauerVerformung == false && Math.Abs(MaxEntfernungVerformungsruhepunkt) < Double.Epsilon &&
                Math.Abs(EinwirkungDauerVerformung) < Double.Epsilon)
            {
                MaxEntfernungVerformungsruhepunkt = Double.NaN;
                EinwirkungDauerVerformung = Double.NaN;
                AuslastungDauer = Double.NaN;
            }
        }

        #endregion

    }
}
