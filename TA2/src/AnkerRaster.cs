using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Ixlavio.Common.Geometrie;


namespace TA2
{
    /// <summary>
    /// Spatial grid over the anchor blocking zones, so a point test only has to check the zones
    /// near that point instead of all of them. Instances are not for concurrent use, because each
    /// call to Beinhaltet rewrites the opening list of the shared _pruefPolygon.
    /// </summary>
    internal sealed class AnkerSperrbereichIndex
    {
        /// <summary>
        /// Grid cell key with value equality, used as the dictionary key for the cell lists.
        /// </summary>
        private struct Zelle : IEquatable<Zelle>
        {
            private readonly long _x;
            private readonly long _y;

            internal Zelle(long x, long y)
            {
                _x = x;
                _y = y;
            }

            public bool Equals(Zelle andere)
            {
                return _x == andere._x && _y == andere._y;
            }

            public override bool Equals(object obj)
            {
                return obj is Zelle && Equals((Zelle)obj);
            }

            public override int GetHashCode()
            {
                // Multiplication binds tighter than XOR, so this is (x * 397) ^ y, and cells (1,
                // 0) and (0, 1) hash differently.
                return _x.GetHashCode() * 397 ^ _y.GetHashCode();
            }
        }

        private readonly PolygonS _original;
        private readonly PolygonS _pruefPolygon;
        private readonly PolygonS[] _oeffnungen;
        private readonly double _zellGroesse;
        private readonly Dictionary<Zelle, List<PolygonS>> _zellen = new Dictionary<Zelle, List<PolygonS>>();

        /// <summary>
        /// Openings with index below ersteAnkerAussparung are real openings and apply everywhere;
        /// all later ones are anchor blocking zones that are stored by cell. A negative value makes
        /// Take empty and Skip return every zone.
        /// </summary>
        internal AnkerSperrbereichIndex(PolygonS polygon, int ersteAnkerAussparung, double zellGroesse)
        {
            _original = polygon;
            _zellGroesse = zellGroesse;

            // With a cell size that is not positive and finite, _pruefPolygon stays null and every
            // query falls back to the full polygon.
            if (double.IsNaN(zellGroesse) || double.IsInfinity(zellGroesse) || zellGroesse <= 0)
            {
                return;
            }

            _pruefPolygon = new PolygonS(polygon);
            _oeffnungen = polygon.Aussparungen.Take(ersteAnkerAussparung).ToArray();

            // Each zone's bounding box is widened by at least 1 (plus the point tolerance). A zone
            // whose edge lies just inside a neighbouring cell is then also listed there, so points
            // within tolerance of that edge still see it.
            double toleranz = 1.0 + Math.Abs(PunktS.Toleranz);
            foreach (PolygonS aussparung in polygon.Aussparungen.Skip(ersteAnkerAussparung))
            {
                // Floor rather than a plain cast keeps negative coordinates in the right cell:
                // with cell size 100, x = -50 gives cell -1, while truncation would give 0 and
                // merge it with x = 50. Beinhaltet uses the same rule, so lookups hit the same
                // bucket.
                long xMin = (long)Math.Floor((aussparung.Punkte.Min(p => p.X) - toleranz) / zellGroesse);
                long xMax = (long)Math.Floor((aussparung.Punkte.Max(p => p.X) + toleranz) / zellGroesse);
                long yMin = (long)Math.Floor((aussparung.Punkte.Min(p => p.Y) - toleranz) / zellGroesse);
                long yMax = (long)Math.Floor((aussparung.Punkte.Max(p => p.Y) + toleranz) / zellGroesse);

                // One list entry is added per covered cell. For example, a zone at x 120..380, y
                // 0..90 with cell size 100 covers x cells 1..3 and y cells -1..0, so it is stored
                // in 6 cells. A very small cell size makes this grow quickly.
                for (long x = xMin; x <= xMax; x++)
                {
                    for (long y = yMin; y <= yMax; y++)
                    {
                        Zelle zelle = new Zelle(x, y);
                        List<PolygonS> liste;
                        if (!_zellen.TryGetValue(zelle, out liste))
                        {
                            liste = new List<PolygonS>();
                            _zellen.Add(zelle, liste);
                        }

                        liste.Add(aussparung);
                    }
                }
            }
        }

        internal bool Beinhaltet(PunktS punkt)
        {
            // NaN or infinite coordinates cannot be mapped to a cell, so these points are checked
            // against the full polygon.
            if (ReferenceEquals(_pruefPolygon, null) || double.IsNaN(punkt.X) || double.IsNaN(punkt.Y) ||
                double.IsInfinity(punkt.X) || double.IsInfinity(punkt.Y))
            {
                return OperationenPolygonS.Beinhaltet(_original, punkt);
            }

            Zelle zelle = new Zelle((long)Math.Floor(punkt.X / _zellGroesse),
                                    (long)Math.Floor(punkt.Y / _zellGroesse));
            List<PolygonS> kandidaten;
            _zellen.TryGetValue(zelle, out kandidaten);

            // The shared test polygon is rebuilt on every call: the real openings first, then only
            // the blocking zones registered for the point's cell.
            _pruefPolygon.Aussparungen.Clear();
            _pruefPolygon.Aussparungen.AddRange(_oeffnungen);
            // An empty cell leaves only the real openings in the test.
            if (kandidaten != null)
            {
                _pruefPolygon.Aussparungen.AddRange(kandidaten);
            }

            return OperationenPolygonS.Beinhaltet(_pruefPolygon, punkt);
        }
    }

    /// <summary>
    ///     Konstruktive Hinterlegung von Ankerpositionen und Rastergeometrien (Anzahl Anker in  x- und y-Richtung)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class AnkerRaster
    {
        /// <summary>
        ///     Zustand des Rasters. Bei AutoExakt und AutoAngepasst wird das Raster automatisch ermittelt.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public RasterTyp PassRaster { get; set; }

        /// <summary>
        ///     Ist die manuelle Eingabe der Mindestabstaende maeglich oder nicht.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool MindestabstaendeManuellEingeben { get; set; } = true;

        /// <summary>
        ///     Gibt an, welche Rasterlänge angesetzt werden sollen (gleiche Bedingungen wie bei Randabstand).
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double Xgd { get; set; }

        /// <summary>
        ///     Gibt an, welche Rasterlänge angesetzt werden sollen (gleiche Bedingungen wie bei Randabstand).
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double Ygd { get; set; }

        /// <summary>
        ///     Komplette Tragwerksbreite zwischen Mittellinien der äußersten Anker in globaler x-Richtung.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MassgebenderAbstandX { get; set; }

        /// <summary>
        ///     Komplette Tragwerksbreite zwischen Mittellinien der äußersten Anker in globaler y-Richtung.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MassgebenderAbstandY { get; set; }

        /// <summary>
        ///     Anzahl der Rasterfelder der Anker in x-Richtung.
        /// </summary>
        [Unit("Stück")]
        [System.Runtime.Serialization.DataMember]
        public int NFelderX { get; set; }

        /// <summary>
        ///     Anzahl der Rasterfelder der Anker in y-Richtung.
        /// </summary>
        [Unit("Stück")]
        [System.Runtime.Serialization.DataMember]
        public int NFelderY { get; set; }

        /// <summary>
        ///     Entsprechender Rasterabstand in x-Richtung von Feldmitte zu Feldmitte.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        internal double RasterAbstandX { get; set; }

        /// <summary>
        ///     Entsprechender Rasterabstand in y-Richtung von Feldmitte zu Feldmitte.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        internal double RasterAbstandY { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Horizontalankern links.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinLinksHorizontalanker { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Horizontalankern rechts.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinRechtsHorizontalanker { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Horizontalankern oben.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinObenHorizontalanker { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Horizontalankern unten.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinUntenHorizontalanker { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Diagonalankern links.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinLinksDiagonalanker { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Diagonalankern rechts.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinRechtsDiagonalanker { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Diagonalankern oben.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinObenDiagonalanker { get; set; }

        /// <summary>
        ///     Minimaler Randabstand von Diagonalankern unten.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinUntenDiagonalanker { get; set; }

        /// <summary>
        ///     Minimaler Abstand zwischen Diagonalankern untereinander beim Verlegungsraster.
        ///     Wird benötigt, wegen vorhandener Adapterelemente im TDS-Programm
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinAbstandTaHzuTaDts { get; set; }

        /// <summary>
        ///     Minimaler Abstand zwischen Thermoanker H untereinander beim Verlegungsraster. Wird benötigt, wegen vorhandener
        ///     Adapterelemente im TVS-Programm bzw. aus sonstigen baupraktischen Gründen.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinAbstandTaHzuTaDvs { get; set; } = 25; //Standard 25

        /// <summary>
        ///     Minimaler Achsabstand in mm zwischen Horizontalankern (liegt in Abhängigkeit der Hörnenabmaßung des TH-Profils).
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinAbstTaH { get; set; }

        /// <summary>
        ///     Minimaler Achsabstand in mm zwischen Diagonalankern.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double MinAbstTaD { get; set; }

        /// <summary>
        ///     Vorhandener Randabstand von Horizontalankern in x-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhRandAbstXhoriz { get; set; }

        /// <summary>
        ///     Vorhandener Randabstand von Horizontalankern in y-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhRandAbstYhoriz { get; set; }

        /// <summary>
        ///     Vorhandener maximaler Randabstand von Horizontalankern links.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhMaxRandLinksHoriz { get; set; }

        /// <summary>
        ///     Vorhandener maximaler Randabstand von Horizontalankern rechts.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhMaxRandRechtsHoriz { get; set; }

        /// <summary>
        ///     Vorhandener maximaler Randabstand von Horizontalankern oben.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhMaxRandObenHoriz { get; set; }

        /// <summary>
        ///     Vorhandener maximaler Randabstand von Horizontalankern unten.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhMaxRandUntenHoriz { get; set; }

        /// <summary>
        ///     Vorhandener Randabstand von Diagonalankern in x-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhRandAbstXdiag { get; set; }

        /// <summary>
        ///     Vorhandener Randabstand von Diagonalankern in y-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhRandAbstYdiag { get; set; }

        /// <summary>
        ///     Vorhandener Achsabstand von Horizontalankern in x-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhAchsAbstXhoriz { get; set; }

        /// <summary>
        ///     Vorhandener Achsabstand von Horizontalankern in y-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhAchsAbstYhoriz { get; set; }

        /// <summary>
        ///     Vorhandener Achsabstand von Diagonalankern in x-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhAchsAbstXdiag { get; set; }

        /// <summary>
        ///     Vorhandener Achsabstand von Diagonalankern in y-Richtung aus dem Raster.
        /// </summary>
        [Unit("mm")]
        [System.Runtime.Serialization.DataMember]
        public double VorhAchsAbstYdiag { get; set; }

        /// <summary>
        ///     Minimalwert für den Randabstand für Diagonalanker
        /// </summary>
        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinRandAbstandDiagonalanker { get; internal set; }

        /// <summary>
        ///     Minimalwert für den Randabstand für Horizontalanker
        /// </summary>
        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinRandAbstandHorizontalanker { get; internal set; }

        /// <summary>
        ///     Minimalwert für den konstruktiven Mindestandabstand
        /// </summary>
        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinRandAbstandKonstruktiv { get; internal set; }

        /// <summary>
        ///     Minimalwert für den Achsabstand von Diagonalanker
        /// </summary>
        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinAchsAbstandDiagonalanker { get; private set; }

        /// <summary>
        ///     Minimalwert für den Achsabstand von Horizontalanker
        /// </summary>
        [Unit("mm")]
        [XmlIgnore]
        public double AbsMinAchsAbstandHorizontalanker { get; private set; }

        /// <summary>
        ///     List von positionen der horizontalen Anker
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PunktS> TahPositionen { get; set; } = new List<PunktS>();

        /// <summary>
        ///     List von positionen der horizontalen Anker, welche hauptsächlich für Anzahl der Anker entspricht
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PunktS> TahPositionenKonstruktiv { get; set; } = new List<PunktS>();

        /// <summary>
        ///     List von positionen der diagonalen Anker
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PunktS> TadPositionen { get; set; } = new List<PunktS>();

        /// <summary>
        ///     Copy Konstruktor
        /// </summary>
        /// <param name="muster"></param>
        public AnkerRaster(AnkerRaster muster)
        {
            // Derived values such as the raster spacings and the existing distances are not taken
            // over here.
            PassRaster = muster.PassRaster;
            MindestabstaendeManuellEingeben = muster.MindestabstaendeManuellEingeben;
            Xgd = muster.Xgd;
            Ygd = muster.Ygd;
            MassgebenderAbstandX = muster.MassgebenderAbstandX;
            MassgebenderAbstandY = muster.MassgebenderAbstandY;
            NFelderX = muster.NFelderX;
            NFelderY = muster.NFelderY;
            // New lists, so adding or removing positions in the copy does not change the lists of
            // the template.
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


        /// <summary>
        /// The absolute minima must be set before the user minima are copied from them. A fresh
        /// raster therefore starts exactly at the limits and produces no warnings in DatenCheck.
        /// </summary>
        public AnkerRaster()
        {
            //Werte setzen
            PassRaster = RasterTyp.AutoExakt;
            //Konstruktie Vorgabe Mindestandabst}nde
            AbsMinRandAbstandKonstruktiv = 50; //Standard 50

            AbsMinRandAbstandHorizontalanker = 100;
            AbsMinAchsAbstandHorizontalanker = 200;

            AbsMinRandAbstandDiagonalanker = 100;
            AbsMinAchsAbstandDiagonalanker = 200;

            /*** Standardwerte ***/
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

        /// <summary>
        ///     Bestimmt abhängig vom ausgewählten anker die minimal einzuhalltenden Gegebenheiten von Baustellenseitiger
        ///     Tragstruktur und auch Positionierung dieser. Die Werte werden entsprechend hinterlegt, welche maximal oder minimal
        ///     eingehalten werden müssen.
        /// </summary>
        public void SetzeMinMaxWerte(ThermoankerTaH hAnker)
        {
            //Setze abhängige minimale Werte in Abhängigkeit des Ankers
            switch (hAnker.Typ)
            {
                // Limits scale with the nominal height Hnom of the horizontal anchor, and in every
                // case the axis spacing is twice the edge distance. For example, Hnom = 60 gives
                // edge 90 and axis 180 for CSH/CEH/default, and 120 and 240 for CY.
                case IsolinkTyp.CSH:
                    AbsMinRandAbstandHorizontalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 3 * hAnker.Hnom;

                    AbsMinRandAbstandDiagonalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 3 * hAnker.Hnom;
                    break;
                // Same factors as CSH and the default case.
                case IsolinkTyp.CEH:
                    AbsMinRandAbstandHorizontalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 3 * hAnker.Hnom;

                    AbsMinRandAbstandDiagonalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 3 * hAnker.Hnom;
                    break;
                // CY is the only type with the larger factors of 2 and 4.
                case IsolinkTyp.CY:
                    AbsMinRandAbstandHorizontalanker = 2 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 4 * hAnker.Hnom;

                    AbsMinRandAbstandDiagonalanker = 2 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 4 * hAnker.Hnom;
                    break;
                // Unlisted types use the CSH factors.
                default:
                    AbsMinRandAbstandHorizontalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandHorizontalanker = 3 * hAnker.Hnom;

                    AbsMinRandAbstandDiagonalanker = 1.5 * hAnker.Hnom;
                    AbsMinAchsAbstandDiagonalanker = 3 * hAnker.Hnom;
                    break;
            }

            //Konstruktie Vorgabe Mindestandabst}nde
            AbsMinRandAbstandKonstruktiv = 0.75 * hAnker.Hnom;

            // Setze konstante Mindestwerte
            MinAbstandTaHzuTaDts = 200;
            // These two spacings are fixed values and do not depend on Hnom. The user minima are
            // not touched here; DatenCheck raises them to the new limits.
            MinAbstandTaHzuTaDvs = 25;
        }


        /// <summary>
        ///     Gibt an, ob das Raster automatisch berechnet wird.
        /// </summary>
        /// <returns></returns>
        public bool IstAutomatisch()
        {
            // Every other raster type counts as manual.
            return PassRaster == RasterTyp.AutoAngepasst || PassRaster == RasterTyp.AutoExakt;
        }

        /// <summary>
        ///     Überprüft alle Daten des Tragwerks
        /// </summary>
        /// <param name="warnungsListe"></param>
        public void DatenCheck(List<string> warnungsListe, bool diagonalankerGebraucht)
        {
            // A value of 0 or below means "not entered" and gives no warning. Warnings are checked
            // before the clamp at the end, because after clamping no value would be below its
            // limit.
            if (MindestabstaendeManuellEingeben)
            {
                // Example: an absolute minimum of 90 and an entry of 80 gives I-017, and the clamp
                // below then raises the entry to 90.
                if(MinLinksHorizontalanker > 0 && MinLinksHorizontalanker < AbsMinRandAbstandHorizontalanker)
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

                // The diagonal edge checks reuse I-017 to I-020, so the same code can appear
                // twice, once for each anchor type. Only the axis spacing has its own code, I-022.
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
                // Benutzerdefinierte mindest Ausrandungen auf 0
                MinLinksHorizontalanker = 0;
                // Resetting to 0 makes the clamp below set every value to exactly its absolute
                // minimum, so stored manual entries are discarded.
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

            // From here on, every minimum is at least its absolute limit. The diagonal values are
            // clamped even when no diagonal anchors are needed.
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
    }
}
