/*
 * Places horizontal anchors on a regular grid inside the area where a load-bearing layer polygon
 * and a facing layer polygon overlap. The constructor builds that overlap and its bounding box.
 * GetGrundRaster spreads grid lines across the usable width and height in steps of 5, and
 * GetAnkerPosition checks each grid point against edge distances. Each point that fails is
 * replaced by nearby axial substitutes, found by a stepwise search and thinned so they keep a
 * minimum spacing. The settings object is shared and is overwritten with the resulting spacing and
 * field counts, so later runs see those values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Ixlavio.Common.Geometrie;

namespace TA2
{
    /// <summary>
    /// Computes anchor positions for one overlap of two layer polygons, using a shared AnkerRaster
    /// settings object and one anchor.
    /// </summary>
    public class TahPosGenerator
    {
        /// <summary>
        /// Base increment for spacings, edge offsets and search steps; computed spacings are
        /// rounded to multiples of it, and the axial search moves in steps of it.
        /// </summary>
        const int Schritt = 5;
        #region Properties

        /// <summary>
        /// Read throughout and also written by GetGrundRaster, which stores the spacing and field
        /// counts it chose back into this object.
        /// </summary>
        [Category("Eingabe C-H")]
        [Description("Die Verteilungseinstellungen zum Ankerraster")]
        public AnkerRaster VerteilungEinstellungen { get; set; }

        [Category("Eingabe C-H")]
        [Description("Der eigentliche Horizontalanker")]
        internal ThermoankerTaH Anker { get; set; }

        [Category("Schichten")]
        [Description("Das Polygon der Vorsatzschicht")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PolygonS VorsatzPoly { get; set; }

        [Category("Schichten")]
        [Description("Das Polygon der Tragschicht")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PolygonS TragPoly { get; set; }


        /// <summary>
        /// Intersection of TragPoly and VorsatzPoly plus the valid recesses of both; every
        /// containment test runs against it, so it must exist before any position is computed.
        /// </summary>
        internal PolygonS Ueberlappung { get; set; }

        /// <summary>
        /// The same list instance is returned by GetAnkerPositionen, and
        /// SetzeAnkerPositionenAusDerVorgabe overwrites it, so callers holding it see later runs.
        /// </summary>
        [Category("output")]
        [Description("Die Punkte der ausgerechneten Ankerpositionen")]
        public List<PunktS> Ankerpositionen { get; } = new List<PunktS>();

        /// <summary>
        /// Extra edge points found for border cells of the grid whose own points failed; cleared
        /// together with Ankerpositionen on each successful run.
        /// </summary>
        [Category("output")]
        [Description("Die Punkte der ausgerechneten Ankerpositionen")]
        public List<PunktS> KonstruktiveAnkerPositionen { get; } = new List<PunktS>();
        
        /// <summary>
        /// Lower-left corner of the overlap's bounding box, set in the constructor and used as the
        /// origin for the grid and for the outer search limits.
        /// </summary>
        internal PunktS MinPunktGrenzKasten { get; set; }

        internal PunktS MaxPunktGrenzKasten { get; set; }

        /// <summary>
        /// Usable length along each axis: the bounding box size minus both edge distances, clamped
        /// at zero so a too-small overlap gives a single grid line.
        /// </summary>
        internal double MaxStreckeX { get; set; }
        internal double MaxStreckeY { get; set; }
        /// <summary>
        /// Error flag checked after the grid is built; while it is set, GetAnkerPositionen returns
        /// an empty list.
        /// </summary>
        internal bool StatusFehler { get; set; }

        #endregion Properties

        #region Konstruktoren

        /// <summary>
        /// Leaves every property unset, so no position can be computed until the inputs are
        /// assigned and the overlap and bounding box exist.
        /// </summary>
        public TahPosGenerator()
        { }

        /// <summary>
        /// Sets up everything the position calculation reads: inputs, overlap, bounding box and
        /// usable lengths, in that order.
        /// </summary>
        public TahPosGenerator(PolygonS tragPoly, PolygonS vorsatzPoly, AnkerRaster verteilung, ThermoankerTaH anker)
        {
            VorsatzPoly = vorsatzPoly;
            TragPoly = tragPoly;
            VerteilungEinstellungen = verteilung;
            Anker = anker;
            // Must run before the bounding box lines, which measure Ueberlappung.
            BildeUeberlappung();
            MinPunktGrenzKasten = OperationenPolygonS.MinPunktBegrenzungsKasten(Ueberlappung);
            MaxPunktGrenzKasten = OperationenPolygonS.MaxPunktBegrenzungsKasten(Ueberlappung);
            // Example: box from 0 to 1200 with margins 100 and 150 gives 950; a box of width 200
            // would go negative and is clamped to 0.
            MaxStreckeX = Math.Max(0, MaxPunktGrenzKasten.X - MinPunktGrenzKasten.X - verteilung.MinLinksHorizontalanker - verteilung.MinRechtsHorizontalanker);
            MaxStreckeY = Math.Max(0, MaxPunktGrenzKasten.Y - MinPunktGrenzKasten.Y - verteilung.MinUntenHorizontalanker - verteilung.MinObenHorizontalanker);
        }

        /// <summary>
        /// Runs the whole pipeline: grid, then per-point checks and substitutes; returns the filled
        /// Ankerpositionen list itself.
        /// </summary>
        public List<PunktS> GetAnkerPositionen(bool sindDiagonalankerGebraucht)
        {
            var grundRaster = GetGrundRaster(sindDiagonalankerGebraucht);
            // On error the earlier contents of both output lists are left in place, and a new
            // empty list is returned instead.
            if (StatusFehler)
            {
                return new List<PunktS>(0);
            }
            // Both outputs are cleared here because GetAnkerPosition adds to
            // KonstruktiveAnkerPositionen while it runs.
            Ankerpositionen.Clear();
            KonstruktiveAnkerPositionen.Clear();
            Ankerpositionen.AddRange(GetAnkerPosition(grundRaster));
            return Ankerpositionen;
        }


        /// <summary>
        /// die Funktion zur Bildung der Ankerpositionen in der Schnittfläche
        /// </summary>
        /// <param name="grundRaster">
        /// das Grundraster der möglichen Ankerpositionen
        /// </param>
        /// <returns>
        /// die Punkte der Ankerpositionen 
        /// </returns>
        private List<PunktS> GetAnkerPosition(PunktS[,] grundRaster)
        {
            // nx counts the grid columns (x) and ny the rows (y); the neighbour checks below use
            // these to tell border cells from inner cells.
            var nx = grundRaster.GetLength(0);
            var ny = grundRaster.GetLength(1);

            //Die Array für die ausgearbeiteten "kreuzförmigen" Punkte und für die ursprünglichen Punkte wird initialisiert
            var ankerPositionen = new PunktSKreuz[nx, ny];
            // Holds the unchanged pass/fail result of every grid point, so neighbour tests read
            // the original state while ankerPositionen is filled in.
            var ankerPositionenGrundrasterUrsprunglich = new PunktSKreuz[nx, ny];

            //Das Grundraster wird in einer Schleife bearbeitet und die verteilten Ankerpositionen zurückgegeben
            for (var i = 0; i < nx; i++)
            {
                for (var j = 0; j < ny; j++)
                {
                    // A point passes only if both its margin rectangle and its minimum-edge square
                    // fit inside the overlap.
                    if (MindestRanabstaendeEingehalten(grundRaster[i, j]))
                    {
                        ankerPositionenGrundrasterUrsprunglich[i, j] = new PunktSKreuz(grundRaster[i, j])
                        { IstErlaubt = true };
                    }
                    else
                    {
                        ankerPositionenGrundrasterUrsprunglich[i, j] = new PunktSKreuz(grundRaster[i, j])
                        { IstErlaubt = false };
                    }
                }
            }

            //Das Grundraster wird in einer Schleife bearbeitet und die verteilten Ankerpositionen in kreuzförmigen Punkt zurückgrgeben
            for (var i = 0; i < nx; i++)
            {
                for (var j = 0; j < ny; j++)
                {
                    var aktPunkt = ankerPositionenGrundrasterUrsprunglich[i, j];
                    // Passing points are kept as they are; failing points get search limits toward
                    // their four neighbours and are replaced by axial substitutes.
                    if (aktPunkt.IstErlaubt) //wenn der Ankerpunkt erlaubt ist
                    {
                        ankerPositionen[i, j] = ankerPositionenGrundrasterUrsprunglich[i, j];
                    }
                    else //wenn der Ankerpunkt nicht erlaubt ist
                    {
                        double links;
                        double rechts;
                        double oben;
                        double unten;
                        // The left limit stays short of the left neighbour: half the x spacing
                        // before a passing neighbour, or before that neighbour's already placed
                        // right substitute, and otherwise only the absolute minimum axis distance.
                        // The first column instead uses the box edge plus the left margin.
                        if (i > 0)
                        {
                            var referenzPunkt = ankerPositionenGrundrasterUrsprunglich[i - 1, j];
                            if (referenzPunkt.IstErlaubt)
                            {
                                links = aktPunkt.X + GetErforderlichenAbstand(aktPunkt.X, referenzPunkt.X, VerteilungEinstellungen.Xgd / 2);
                            }
                            else
                            {
                                // Cell [i-1, j] was handled in an earlier pass of the outer loop,
                                // so its substitutes already exist; the right and upper neighbours
                                // are not yet processed, so only their original state is used
                                // below.
                                if (ankerPositionen[i - 1, j] != null && ankerPositionen[i - 1, j].PunktRechts != null)
                                {
                                    links = aktPunkt.X + GetErforderlichenAbstand(aktPunkt.X, ankerPositionen[i - 1, j].PunktRechts.X,
                                            VerteilungEinstellungen.Xgd / 2);
                                }
                                else
                                {
                                    // Neither the neighbour nor a substitute of it is usable here,
                                    // so only the absolute minimum axis distance to the original
                                    // neighbour point is kept.
                                    links = aktPunkt.X + GetErforderlichenAbstand(aktPunkt.X, referenzPunkt.X,
                                            VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker);
                                }
                            }
                        }
                        else
                        {
                            // The 1 unit widening keeps a candidate that sits exactly on the
                            // margin line within the search range of GetAchsialPunkte.
                            links = MinPunktGrenzKasten.X + VerteilungEinstellungen.MinLinksHorizontalanker - 1;
                        }

                        if (j > 0)
                        {
                            var referenzPunkt = ankerPositionenGrundrasterUrsprunglich[i, j - 1];
                            if (referenzPunkt.IstErlaubt)
                            {
                                unten = aktPunkt.Y + GetErforderlichenAbstand(aktPunkt.Y, referenzPunkt.Y, VerteilungEinstellungen.Ygd / 2);
                            }
                            else
                            {
                                if (ankerPositionen[i, j - 1] != null && ankerPositionen[i, j - 1].PunktOben != null)
                                {
                                    unten = aktPunkt.Y + GetErforderlichenAbstand(aktPunkt.Y, ankerPositionen[i, j - 1].PunktOben.Y,
                                            VerteilungEinstellungen.Ygd / 2);
                                }
                                else
                                {
                                    unten = aktPunkt.Y + GetErforderlichenAbstand(aktPunkt.Y, referenzPunkt.Y, VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker);
                                }
                            }
                        }
                        else
                        {
                            unten = MinPunktGrenzKasten.Y + VerteilungEinstellungen.MinUntenHorizontalanker - 1;
                        }

                        // The right and top limits follow the same rule, but only the original
                        // neighbour state is used, since those cells are processed later.
                        if (i < nx - 1)
                        {
                            var referenzPunkt = ankerPositionenGrundrasterUrsprunglich[i + 1, j];
                            if (referenzPunkt.IstErlaubt)
                            {
                                rechts = aktPunkt.X + GetErforderlichenAbstand(aktPunkt.X, referenzPunkt.X, VerteilungEinstellungen.Xgd / 2);
                            }
                            else
                            {
                                rechts = aktPunkt.X + GetErforderlichenAbstand(aktPunkt.X, referenzPunkt.X, VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker);
                            }

                        }
                        else
                        {
                            // Last column: the limit is the box's right edge minus the right
                            // margin, widened by 1 unit like the left border.
                            rechts = MaxPunktGrenzKasten.X - VerteilungEinstellungen.MinRechtsHorizontalanker + 1;
                        }

                        if (j < ny - 1)
                        {
                            var referenzPunkt = ankerPositionenGrundrasterUrsprunglich[i, j + 1];
                            if (referenzPunkt.IstErlaubt)
                            {
                                oben = aktPunkt.Y + GetErforderlichenAbstand(aktPunkt.Y, referenzPunkt.Y, VerteilungEinstellungen.Ygd / 2);
                            }
                            else
                            {
                                oben = aktPunkt.Y + GetErforderlichenAbstand(aktPunkt.Y, referenzPunkt.Y, VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker);
                            }
                        }
                        else
                        {
                            oben = MaxPunktGrenzKasten.Y - VerteilungEinstellungen.MinObenHorizontalanker + 1;
                        }

                        // Searches outward from the failing point within the four limits for the
                        // nearest allowed point on each axis, then thins them by spacing.
                        ankerPositionen[i, j] = GetAchsialPunkte(
                            aktPunkt, links, rechts, oben, unten,
                            VerteilungEinstellungen.AbsMinRandAbstandHorizontalanker,
                            Richtung.Keine);

                        // For border cells this adds only the extra points found with the wider
                        // constructive edge distance; inner cells contribute nothing.
                        KonstruktiveAnkerPositionen.AddRange(GetKonstruktiveAchsialPunkte(
                            ankerPositionen[i, j],
                            aktPunkt,
                            links,
                            rechts,
                            oben,
                            unten,
                            i,
                            j,
                            nx,
                            ny).GetPunkte());
                    }
                }
            }

            // Flattens the grid cell by cell; cells left null add nothing, so the result order is
            // column by column, bottom to top.
            var liste = new List<PunktS>();
            for (var i = 0; i < nx; i++)
            {
                for (var j = 0; j < ny; j++)
                {
                    if (ankerPositionen[i, j] != null)
                    {
                        liste.AddRange(ankerPositionen[i, j].GetPunkte());
                    }
                }
            }
            return liste;
        }

        /// <summary>
        /// Builds the rectangle spanned by the four directional margins around the point, shrunk by
        /// 0.1 on every side so that a rectangle exactly touching the overlap edge still counts as
        /// contained.
        /// </summary>
        private bool MindestRanabstaendeEingehalten(PunktS testPunkt)
        {
            var poly = new PolygonS(new List<PunktS>()
            {
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinLinksHorizontalanker + 0.1, testPunkt.Y - VerteilungEinstellungen.MinUntenHorizontalanker + 0.1),
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinLinksHorizontalanker + 0.1, testPunkt.Y + VerteilungEinstellungen.MinObenHorizontalanker - 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinRechtsHorizontalanker - 0.1, testPunkt.Y + VerteilungEinstellungen.MinObenHorizontalanker - 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinRechtsHorizontalanker - 0.1, testPunkt.Y - VerteilungEinstellungen.MinUntenHorizontalanker + 0.1),
            });
            // The rectangle is tested against a polygon built from the overlap's outline point
            // list, while the square test below uses Ueberlappung itself.
            var ok = OperationenPolygonS.Beinhaltet(new PolygonS(new List<PunktS>(Ueberlappung.Punkte)), poly);
            return RandabstaendeEingehalten(testPunkt,
                                            VerteilungEinstellungen.AbsMinRandAbstandHorizontalanker) && ok;
        }

        /// <summary>
        /// Square of half-width absMinRandAbstand around the point, shrunk by 0.1 per side; true
        /// when the overlap contains it, i.e. the point keeps that distance to every edge.
        /// </summary>
        private bool RandabstaendeEingehalten(PunktS testPunkt, double absMinRandAbstand)
        {
            var poly = new PolygonS(new List<PunktS>()
                {
                    new PunktS(testPunkt.X - absMinRandAbstand + 0.1, testPunkt.Y - absMinRandAbstand + 0.1),
                    new PunktS(testPunkt.X - absMinRandAbstand + 0.1, testPunkt.Y + absMinRandAbstand - 0.1),
                    new PunktS(testPunkt.X + absMinRandAbstand - 0.1, testPunkt.Y + absMinRandAbstand - 0.1),
                    new PunktS(testPunkt.X + absMinRandAbstand - 0.1, testPunkt.Y - absMinRandAbstand + 0.1),
                }
            );
            return OperationenPolygonS.Beinhaltet(Ueberlappung, poly);
        }

        /// <summary>
        /// Only recesses that IstAussparungGueltig accepts for the overlap are added, first those
        /// of TragPoly and then those of VorsatzPoly.
        /// </summary>
        public void BildeUeberlappung()
        {
            // Replaces any earlier overlap, so calling this again rebuilds it from the current
            // polygons; the bounding box properties are not updated here.
            Ueberlappung = OperationenPolygonS.UeberlappeMit(TragPoly, VorsatzPoly);
            
            foreach (var aussparung in TragPoly.Aussparungen)
            {
                if (OperationenPolygonS.IstAussparungGueltig(Ueberlappung, aussparung))
                {
                    OperationenPolygonS.FuegeAussparungHinzu(Ueberlappung.Aussparungen, aussparung);
                }
            }

            foreach (var aussparung in VorsatzPoly.Aussparungen)
            {
                if (OperationenPolygonS.IstAussparungGueltig(Ueberlappung, aussparung))
                {
                    OperationenPolygonS.FuegeAussparungHinzu(Ueberlappung.Aussparungen, aussparung);
                }
            }
        }

        /// <summary>
        /// Returns a column-by-row array of grid points offset from the lower-left margin corner;
        /// an empty 0×0 array when the error flag is set.
        /// </summary>
        internal PunktS[,] GetGrundRaster(bool sindDiagonalankerGebraucht)
        {
            double[] valArrX;
            double[] valArrY;

            // Starts from the grid spacing chosen for the full box width, which sets the minimum
            // row count; the usable length plus both margins is that width unless it was clamped.
            double AbstX = AchsAbstandNachMindestAnzahlAnkerReihen(MaxStreckeX + VerteilungEinstellungen.MinLinksHorizontalanker + VerteilungEinstellungen.MinRechtsHorizontalanker,
                                                  VerteilungEinstellungen.RasterAbstandX);
            // No spacing may go below the minimum anchor distance; with diagonal anchors the x
            // spacing must also fit twice both diagonal clearances.
            AbstX = Math.Max(AbstX, VerteilungEinstellungen.MinAbstTaH);

            if (sindDiagonalankerGebraucht)
            {
                AbstX = Math.Max(Math.Max(AbstX, 2 * VerteilungEinstellungen.MinAbstandTaHzuTaDts), 2 * VerteilungEinstellungen.MinAbstandTaHzuTaDvs);
            }

            double AbstY = AchsAbstandNachMindestAnzahlAnkerReihen(MaxStreckeY + VerteilungEinstellungen.MinUntenHorizontalanker + VerteilungEinstellungen.MinObenHorizontalanker,
                                                  VerteilungEinstellungen.RasterAbstandY);
            AbstY = Math.Max(AbstY, VerteilungEinstellungen.MinAbstTaH);

            //der Koordinatensystem mit Bezug auf dem Punkt in links-unten der in der Überlappung bildenden Schicht wird festgelegt
            var p0 = new PunktS(
                MinPunktGrenzKasten.X + VerteilungEinstellungen.MinLinksHorizontalanker, 
                MinPunktGrenzKasten.Y + VerteilungEinstellungen.MinUntenHorizontalanker);

            PunktS[,] GrundRaster;
            // Each mode gives offsets from p0 along both axes and may change the spacing through
            // ref; the default branch behaves like AutoAngepasst.
            switch (VerteilungEinstellungen.PassRaster)
            {
                case RasterTyp.AutoAngepasst:
                    valArrX = GetKetteVerteilt(MaxStreckeX, ref AbstX);
                    valArrY = GetKetteVerteilt(MaxStreckeY, ref AbstY);
                    break;

                case RasterTyp.AutoExakt:
                    valArrX = GetKetteGenau(MaxStreckeX, ref AbstX);
                    valArrY = GetKetteGenau(MaxStreckeY, ref AbstY);
                    break;

                // Uses the spacing stored in the settings; after a previous run this is the
                // spacing that run wrote back.
                case RasterTyp.VorgabeAbstand:
                    AbstX = VerteilungEinstellungen.Xgd;
                    AbstY = VerteilungEinstellungen.Ygd;

                    valArrX = GetKetteGenau(MaxStreckeX, ref AbstX);
                    valArrY = GetKetteGenau(MaxStreckeY, ref AbstY);
                    break;

                // Spacing is the length divided by the requested field count. Zero fields gives
                // spacing 0, which GetKetteGenau turns into a single centred point.
                case RasterTyp.VorgabeFelder:
                    AbstX = (VerteilungEinstellungen.NFelderX == 0) ? 0 : MaxStreckeX / VerteilungEinstellungen.NFelderX;
                    AbstY = (VerteilungEinstellungen.NFelderY == 0) ? 0 : MaxStreckeY / VerteilungEinstellungen.NFelderY;

                    valArrX = GetKetteGenau(MaxStreckeX, ref AbstX);
                    valArrY = GetKetteGenau(MaxStreckeY, ref AbstY);

                    // With zero fields the spacing is rebuilt as twice the single centred offset,
                    // e.g. length 1000 gives the point at 500 and spacing 1000.
                    AbstX = (VerteilungEinstellungen.NFelderX == 0) ? valArrX.FirstOrDefault() * 2 : AbstX;
                    AbstY = (VerteilungEinstellungen.NFelderY == 0) ? valArrY.FirstOrDefault() * 2 : AbstY;
                    break;

                default: //default Auto
                    valArrX = GetKetteVerteilt(MaxStreckeX, ref AbstX);
                    valArrY = GetKetteVerteilt(MaxStreckeY, ref AbstY);
                    break;
            }

            // Checked before the settings are written back, so an error run leaves Xgd, Ygd and
            // the field counts untouched.
            if (StatusFehler) { return new PunktS[0, 0]; }

            // Writes the final spacings back into the shared settings; VorgabeAbstand runs and the
            // substitute spacing rules then read these values.
            VerteilungEinstellungen.Xgd = AbstX;
            VerteilungEinstellungen.Ygd = AbstY;

            VerteilungEinstellungen.MassgebenderAbstandX = AbstX;
            VerteilungEinstellungen.MassgebenderAbstandY = AbstY;

            // Field count equals points minus one, e.g. offsets 0, 335, 670, 1000 give 3 fields.
            VerteilungEinstellungen.NFelderX = valArrX.Length - 1;
            VerteilungEinstellungen.NFelderY = valArrY.Length - 1;

            //mit den verteilten x- und y-Achsen werden das Grundraster aufgebaut
            GrundRaster = new PunktS[valArrX.Length, valArrY.Length];
            for (var x = 0; x < valArrX.Length; x++)
            {
                for (var y = 0; y < valArrY.Length; y++)
                {
                    // Offsets are relative to p0, the lower-left corner shifted in by the left and
                    // bottom margins.
                    GrundRaster[x, y] = new PunktS(valArrX[x] + p0.X, valArrY[y] + p0.Y);
                }
            }
            return GrundRaster;
        }

        /// <summary>
        /// Splits the length into equal fields starting at 0 and ending at the length; the spacing
        /// is rounded down to a multiple of 5.
        /// </summary>
        private double[] GetKetteVerteilt(double strecke, ref double abstand)
        {
            // At least one field even for zero length. Example: length 1000, spacing 300 gives 4
            // fields and spacing floor(50)×5 = 250.
            var i = Math.Max(1, (int)Math.Ceiling(strecke / abstand));
            abstand = Math.Floor(strecke / i / Schritt) * Schritt;
            // If 250 is below a minimum of 300, one field is dropped and spacing becomes
            // round(1000/3/5)×5 = 335; with no fields left the whole length is used.
            if (abstand < VerteilungEinstellungen.MinAbstTaH)
            {
                i--;
                abstand = (i == 0) ? strecke : Math.Round(strecke / i / Schritt) * Schritt;
            }

            var res = new double[i + 1];
            for (var j = 0; j < i + 1; j++)
            {
                // Rounding can overshoot: 3×335 = 1005 is capped to 1000, so the last point always
                // lies on the end of the length.
                res[j] = Math.Min(abstand * j, strecke);
            }

            return res;
        }


        /// <summary>
        /// Lays a chain of equal spacings centred on the length, with an edge offset that is a
        /// multiple of 5, lowering the spacing in steps of 5 until the leftover edge is at most a
        /// third of the spacing.
        /// </summary>
        private double[] GetKetteGenau(double strecke, ref double abstand)
        {
            var l = new List<double>();
            // Spacing 0 becomes longer than the length, so k is 0 and a single point is placed in
            // the middle.
            if (abstand == 0) abstand = strecke + 1;

            var k = 0;
            const int steps = 100000;
            for (var i = 0; i < steps; i++)
            {
                k = (int)Math.Floor(strecke / abstand);
                // Half of the leftover length, rounded down to a multiple of 5, becomes the offset
                // of the first point.
                var rb = Math.Floor(Math.Round(strecke - k * abstand) / 2 / Schritt) * Schritt;

                // Example: length 1000, spacing 300 gives k 3, leftover 100, offset 50 ≤ 100, so
                // points 50, 350, 650, 950. With 260 the offset 110 exceeds 86.7, then 255 gives
                // 115 > 85, and so on down to 250, which gives 0, 250, …, 1000.
                if (rb <= abstand / 3 || (VerteilungEinstellungen.PassRaster == RasterTyp.VorgabeFelder && k == 0))
                {
                    l.Add(rb);
                    break;
                }
                // Shrinks the spacing by one step; the next pass recomputes k and the edge offset.
                abstand = abstand - Schritt;
                if (i == steps)
                {
                    StatusFehler = true;
                }
            }
            // If the search went below the minimum spacing, the k fields are instead spread
            // evenly; the first offset is kept.
            if (abstand < VerteilungEinstellungen.MinAbstTaH)
            {
                abstand = (k == 0) ? 0 : Math.Round(strecke / k / Schritt) * Schritt;
            }

            // Adds k further points after the edge offset, so the result has k+1 entries.
            for (var i = 1; i < k + 1; i++)
            {
                l.Add(l[i - 1] + abstand);
            }

            return l.ToArray();
        }

        /// <summary>
        /// Returns the signed move from aktVal toward nextVal that stops sicherVal short of
        /// nextVal, but never closer than the absolute minimum axis distance.
        /// </summary>
        private double GetErforderlichenAbstand(double aktVal, double nextVal, double sicherVal)
        {
            var v = Math.Abs(nextVal - aktVal);
            var h = v - sicherVal;
            // v - h equals sicherVal, so this raises the clearance to the minimum. Example: v 300,
            // sicherVal 150, minimum 200 gives h 100.
            if (v - h < VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker)
            {
                h = v - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker;
            }
            // The sign points toward the neighbour, e.g. akt 400, next 100 gives -100, so the
            // limit is 300.
            if (nextVal >= aktVal) return h;
            return -h;
        }

        /// <summary>
        /// For border cells only: adds outward points with the wider constructive edge distance
        /// where the regular search found none. It returns just these new points, or an empty cross
        /// if pruning would drop a regular substitute.
        /// </summary>
        private PunktSKreuz GetKonstruktiveAchsialPunkte(PunktSKreuz punkt, PunktS rasterPkt,
                                                         double links, double rechts, double oben, double unten,
                                                         int i, int j,
                                                         int ni, int nj)
        {
            // Inner cells get nothing; only the outward directions of the first or last column or
            // row are extended below.
            if (i != 0 && i != ni - 1 && j != 0 && j != nj - 1) return new PunktSKreuz();

            // Starts from the regular substitutes with the grid point as centre, so the spacing
            // check below sees the old and new points together.
            var ret = new PunktSKreuz
            {
                PunktMitte = rasterPkt,
                PunktLinks = punkt.PunktLinks,
                PunktRechts = punkt.PunktRechts,
                PunktOben = punkt.PunktOben,
                PunktUnten = punkt.PunktUnten
            };

            // The outward limit is pushed out by the constructive edge distance and that direction
            // is preferred, so pruning does not drop it.
            if (i == 0 && punkt.PunktLinks == null)
            {
                ret.PunktLinks = GetAchsialPunkte(rasterPkt,
                    links - VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    rechts,
                    oben,
                    unten,
                    VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    Richtung.Links).PunktLinks;
            }

            if (i == ni - 1 && punkt.PunktRechts == null)
            {
                ret.PunktRechts = GetAchsialPunkte(rasterPkt,
                    links,
                    rechts + VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    oben,
                    unten,
                    VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    Richtung.Rechts).PunktRechts;
            }

            if (j == nj - 1 && punkt.PunktOben == null)
            {
                ret.PunktOben = GetAchsialPunkte(rasterPkt,
                    links,
                    rechts,
                    oben + VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    unten,
                    VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    Richtung.Oben).PunktOben;
                // A new top or bottom point that compares equal to a side point is dropped to
                // avoid a duplicate.
                if (ret.PunktOben == ret.PunktLinks || ret.PunktOben == ret.PunktRechts) ret.PunktOben = null;
            }

            if (j == 0 && punkt.PunktUnten == null)
            {
                ret.PunktUnten = GetAchsialPunkte(rasterPkt,
                    links,
                    rechts,
                    oben,
                    unten - VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    VerteilungEinstellungen.AbsMinRandAbstandKonstruktiv,
                    Richtung.Unten).PunktUnten;
                if (ret.PunktUnten == ret.PunktLinks || ret.PunktUnten == ret.PunktRechts) ret.PunktUnten = null;
            }

            // Minimum spacing between substitutes is the smaller of the two grid spacings.
            var abstDiagonal = Math.Min(VerteilungEinstellungen.Xgd, VerteilungEinstellungen.Ygd);
            PruefeDiagonalAbstand(ret, abstDiagonal, Richtung.Keine);

            // The centre is the failing grid point itself and must not be output.
            ret.PunktMitte = null;

            var gesuchteListe = punkt.GetPunkte();
            var neueListe = ret.GetPunkte();
            // If the shared spacing check removed any regular substitute, the constructive points
            // would clash with it, so none are kept.
            if (gesuchteListe.Any(a => !neueListe.Contains(a))) return new PunktSKreuz();

            // Leaves only the new constructive points, since the regular ones are already in
            // ankerPositionen.
            foreach (var pkt in gesuchteListe) ret.Entferne(pkt);

            return ret;
        }

        /// <summary>
        /// Walks outward from the point in steps of 5 and keeps, per direction, the nearest point
        /// that lies in the overlap and keeps absMinRandAbstand to the edges. The centre is cleared
        /// on return.
        /// </summary>
        private PunktSKreuz GetAchsialPunkte(
            PunktS punkt,
            double links,
            double rechts,
            double oben,
            double unten,
            double absMinRandAbstand,
            Richtung bevorzugteRichtung = Richtung.Keine)
        {
            var res = new PunktSKreuz(punkt);
            // Each bound is the truncated distance to its limit plus one step. The test below
            // allows only deltas below that distance; e.g. a distance of 23.7 gives 28 and
            // candidates 5, 10, 15, 20. A limit behind the point gives no candidates.
            var maxRechts = (int)(rechts - punkt.X) + Schritt;
            var maxOben = (int)(oben - punkt.Y) + Schritt;
            var maxLinks = (int)(punkt.X - links) + Schritt;
            var maxUnten = (int)(punkt.Y - unten) + Schritt;
            var maxDelta = Math.Max(Math.Max(maxRechts, maxOben), Math.Max(maxLinks, maxUnten));

            // Runs up to the largest range so every direction can finish in one loop; a direction
            // stops once it has a point.
            for (var delta = Schritt; delta <= maxDelta; delta += Schritt)
            {
                // Each direction is filled only once, so the nearest valid candidate wins.
                if (maxRechts - delta > Schritt && res.PunktRechts == null)
                {
                    var t = new PunktS(punkt.X + delta, punkt.Y);
                    if (
                        OperationenPolygonS.Beinhaltet(Ueberlappung, t) &&
                        RandabstaendeEingehalten(t, absMinRandAbstand))
                    { res.PunktRechts = t; }
                }

                if (maxLinks - delta > Schritt && res.PunktLinks == null)
                {
                    var t = new PunktS(punkt.X - delta, punkt.Y);
                    if (
                        OperationenPolygonS.Beinhaltet(Ueberlappung, t) &&
                        RandabstaendeEingehalten(t, absMinRandAbstand))
                    { res.PunktLinks = t; }
                }

                if (maxOben - delta > Schritt && res.PunktOben == null)
                {
                    var t = new PunktS(punkt.X, punkt.Y + delta);
                    if (
                        OperationenPolygonS.Beinhaltet(Ueberlappung, t) &&
                        RandabstaendeEingehalten(t, absMinRandAbstand))
                    { res.PunktOben = t; }
                }

                if (maxUnten - delta > Schritt && res.PunktUnten == null)
                {
                    var t = new PunktS(punkt.X, punkt.Y - delta);
                    if (
                        OperationenPolygonS.Beinhaltet(Ueberlappung, t) &&
                        RandabstaendeEingehalten(t, absMinRandAbstand))
                    { res.PunktUnten = t; }
                }
            }

            // Spacing between the found substitutes is then enforced, keeping the preferred
            // direction where possible.
            var abstDiagonal = Math.Min(VerteilungEinstellungen.Xgd, VerteilungEinstellungen.Ygd);
            PruefeDiagonalAbstand(res, abstDiagonal, bevorzugteRichtung);

            // Only the substitutes are returned; the caller supplies the centre where needed.
            res.PunktMitte = null;

            return res;
        }

        /// <summary>
        /// Removes points from the cross until no two remaining non-centre points are closer than
        /// minAbst. Each round drops the point farthest from the centre, never the point of the
        /// preferred direction.
        /// </summary>
        private void PruefeDiagonalAbstand(PunktSKreuz baseP, double minAbst,
                                           Richtung bevorzugteRichtung = Richtung.Keine)
        {
            // The centre is taken out of the comparison list, as only substitutes must keep the
            // spacing.
            var referListe = baseP.GetPunkte();
            referListe.Remove(baseP.PunktMitte);
            var fertig = true;

            // First pass only checks; each later pass removes one point and checks again.
            do
            {
                if (!fertig)
                {
                    // Farthest first, so nearer substitutes are kept when two clash, e.g. left and
                    // top both 100 away lie 141 apart, below 200.
                    var sortiert = referListe.OrderByDescending(p => OperationenPunktS.AbstandZu(baseP.PunktMitte, p)).ToList();

                    // The preferred direction's point is excluded from removal; at least two
                    // points clash, so one other point remains to remove.
                    switch (bevorzugteRichtung)
                    {
                        case Richtung.Links:
                            sortiert.Remove(baseP.PunktLinks);
                            break;

                        case Richtung.Rechts:
                            sortiert.Remove(baseP.PunktRechts);
                            break;

                        case Richtung.Oben:
                            sortiert.Remove(baseP.PunktOben);
                            break;

                        case Richtung.Unten:
                            sortiert.Remove(baseP.PunktUnten);
                            break;
                    }

                    // Removes the chosen point from the cross itself and from the list used for
                    // the next check.
                    var ersetze = sortiert.First();
                    baseP.Entferne(ersetze);
                    referListe.Remove(ersetze);
                    sortiert.Remove(ersetze);
                    fertig = true;
                }

                // Any pair closer than minAbst triggers another removal round.
                foreach (var punkt in referListe)
                {
                    if (referListe.Any(p => p != punkt && OperationenPunktS.AbstandZu(p, punkt) < minAbst))
                    {
                        fertig = false;
                        break;
                    }
                }
            } while (!fertig);
        }

        /// <summary>
        /// ermittelt den Achsabstand der Ankerreihen nach der Mindestanzahl an Ankerreihen
        /// </summary>
        /// <param name="maxStrecke">
        /// die Strecke, auf der die Ankerreihen verteilt werden
        /// </param>
        /// <param name="achsAbstand">
        /// der vorgegebene Achsabstand
        /// </param>
        /// <returns>
        /// der Achsabstand der Ankerreihen
        /// </returns>
        private double AchsAbstandNachMindestAnzahlAnkerReihen(double maxStrecke, double achsAbstand)
        {
            //anz == Mindest Anzahl an Ankerreihen
            var anz = 1;
            //auf dieser Stelle wird auch der Mindestabstand abgerundet, weil der ganze Ankerpositionsplan auf Vielfachen von "5" basiert (Schritt == 5)

            if (Anker.Typ == IsolinkTyp.CY)
            {
                // For CY anchors a length of exactly 400 passes the first test and is then set to
                // 2 by the next one, so 400 gives 2 rows in both branches.
                if (maxStrecke <= 400) anz = 1;
                if (maxStrecke >= 400 && maxStrecke < 2100) anz = 2;
                if (maxStrecke >= 2100 && maxStrecke < 3100) anz = 3;
                if (maxStrecke >= 3100) anz = 4;
            }
            else
            {
                // Other anchor types switch to 4 rows from 2800 instead of 3100.
                if (maxStrecke < 400) anz = 1;
                if (maxStrecke >= 400 && maxStrecke < 2100) anz = 2;
                if (maxStrecke >= 2100 && maxStrecke < 2800) anz = 3;
                if (maxStrecke >= 2800) anz = 4;
            }
            // For modes other than the two automatic ones, the given spacing is returned
            // unchanged.
            var erg = achsAbstand;
            // Spacing fits anz rows across the length minus 1. Example: 2500 with 3 rows gives
            // floor(1249) = 1249 if smaller than the given spacing. With one row the division by
            // zero gives positive infinity for a positive length, so the given spacing stands.
            if (VerteilungEinstellungen.PassRaster == RasterTyp.AutoAngepasst)
            {
                erg = Math.Min(
                    Math.Floor(maxStrecke / (anz - 1) - 1),
                    achsAbstand);
            }
            // Divides by anz minus a third, matching the third-of-spacing edge rule in
            // GetKetteGenau; e.g. 2500 with 3 rows gives 935.
            if (VerteilungEinstellungen.PassRaster == RasterTyp.AutoExakt)
            {
                erg = Math.Min(
                    Math.Floor(maxStrecke / (anz - (double)1 / 3) / Schritt) * Schritt,
                    achsAbstand);
            }
            return erg;
        }

        

        /// <summary>
        /// Only in VorgabeAnker mode: replaces the computed positions with the given ones, rounded
        /// to whole units. Nothing else is changed.
        /// </summary>
        internal void SetzeAnkerPositionenAusDerVorgabe()
        {
            if (VerteilungEinstellungen.PassRaster != RasterTyp.VorgabeAnker) return;
            Ankerpositionen.Clear();
            // Clears the earlier result first; KonstruktiveAnkerPositionen is left as it was.
            Ankerpositionen.AddRange(VerteilungEinstellungen.TahPositionen.Select(tah => OperationenPunktS.Round(tah, 0)));
        }

        #endregion Konstruktoren
    }
}
