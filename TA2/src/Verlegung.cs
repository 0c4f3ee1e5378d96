/*
 * Checks and derives spacings for the Horizontalanker and Diagonalanker positions. It tests them
 * against the edges and openings of the polygons Vorsatzschicht and Tragschicht, and against each
 * other. Each Pruefe method returns false at the first violation, appends a code to the caller's
 * list and clears a status flag on the anchor set. ErmittleMassgebendeAbstaendeBeiVorgabeAnker
 * samples Vorsatzschicht on a raster to set MassgebenderAbstandX/Y, calling
 * ErmittleAnzahlFelderBeiVorgabeAnker for its fallback. ErmittleMaxRandAbstaende builds rectangles
 * from those spacings, so it must run after that method. Results go to the AnkerRaster shared with
 * the constructor's CalcMain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixlavio.Common.Geometrie;

namespace TA2
{
    /// <summary>
    /// The parameterless constructor leaves every property null; each method dereferences them, so
    /// they must be assigned before any call.
    /// </summary>
    public class Verlegung
    {
        /// <summary>
        /// Supplies every limit used by the checks and receives every Vorh* result; the checks
        /// assign its properties through this getter, so it is a reference type shared with whoever
        /// set it.
        /// </summary>
        public AnkerRaster Ankerverteilung { get; set; }
        public ThermoankerTaH Horizontalanker { get; set; }
        public ThermoankerTaD Diagonalanker { get; set; }
        /// <summary>
        /// Anchors must lie inside this polygon and outside each polygon in its Aussparungen, which
        /// the checks treat as further edges.
        /// </summary>
        internal PolygonS Vorsatzschicht { get; set; }
        internal PolygonS Tragschicht { get; set; }

        /// <summary>
        /// One circle polygon per diagonal anchor, appended by PruefeAbstaendeDiagonal; nothing in
        /// this class empties it.
        /// </summary>
        internal List<PolygonS> TadBezugPoly = new List<PolygonS>();

        public Verlegung()
        {
        }

        /// <summary>
        /// The anchor grid and both anchor sets are shared with taMain, so status flags and Vorh*
        /// values set here are seen through taMain; the two polygons are built new from taMain's
        /// polygon data.
        /// </summary>
        public Verlegung(CalcMain taMain)
        {
            Ankerverteilung = taMain.Ankerverteilung;
            Horizontalanker = taMain.TaH;
            Diagonalanker = taMain.TaD;
            Vorsatzschicht = new PolygonS(taMain.VorsatzSchichtPoly);
            Tragschicht = new PolygonS(taMain.TragSchichtPoly);
            Vorsatzschicht.Schliesse();
        }

        /// <summary>
        /// Checks the Diagonalanker positions in stages and returns false at the first failure:
        /// ring spread (O-037), a Horizontalanker inside a diagonal anchor's circle (O-042),
        /// spacing between diagonal anchors (O-038), and edge distance or position against both
        /// polygons and their openings (O-039). The four Vorh*diag values hold the running minima
        /// reached so far and are written on every exit except O-042. With no diagonal anchors it
        /// returns true and writes double.MaxValue to all four.
        /// </summary>
        public bool PruefeAbstaendeDiagonal(List<string> ausgabeFehlerListe)
        {
            // Running minima over all diagonal anchors processed so far; double.MaxValue means
            // nothing has been measured yet.
            double imgRandAbstX = double.MaxValue;
            double imgRandAbstY = double.MaxValue;
            double imgAchsAbstX = double.MaxValue;
            double imgAchsAbstY = double.MaxValue;

            PunktS pEck;

            List<PunktS> ringTad = new List<PunktS>();

            //nur wenn evtl mehrere Ringe vorh..:
            if (Diagonalanker.Positionen.GroupBy(x => x.Y).Count() > 1)
            {
                // The ring is the Y group with the most anchors; among equal counts, the group
                // whose Y lies farthest from the centre point of all positions wins. Example:
                // groups of 4, 4 and 1 anchors: the single anchor is never the ring, and of the
                // two groups of 4 the one farther from the centre in Y is chosen.
                ringTad = Diagonalanker.Positionen.GroupBy(x => x.Y).OrderByDescending(g => g.Count()).ThenByDescending(p => Math.Abs(OperationenPunktS.MittelPunkt(Diagonalanker.Positionen).Y - p.First().Y)).First().ToList();

                // Every anchor outside the ring must lie within MaxAbstandVerformPkt of the centre
                // point of all positions.
                var cList = Diagonalanker.Positionen.Except(ringTad).ToList();

                // The ring anchors added here already passed IstImKreis with the same centre and
                // radius, so in the loop below only the non-ring anchors can trigger O-037.
                cList.AddRange(ringTad.Where(tad => OperationenPunktS.IstImKreis(tad, OperationenPunktS.MittelPunkt(Diagonalanker.Positionen), Diagonalanker.MaxAbstandVerformPkt)));

                foreach (var rTadPoint in cList)
                {
                    // This failure clears StatusEndzustand, not StatusVerteilung, and the
                    // Vorh*diag values written are still double.MaxValue because no distance has
                    // been measured at this stage.
                    if (!OperationenPunktS.IstImKreis(rTadPoint, OperationenPunktS.MittelPunkt(Diagonalanker.Positionen), Diagonalanker.MaxAbstandVerformPkt))
                    {
                        ausgabeFehlerListe.Add("O-037");
                        Diagonalanker.StatusEndzustand = false;
                        Ankerverteilung.VorhRandAbstXdiag = imgRandAbstX;
                        Ankerverteilung.VorhRandAbstYdiag = imgRandAbstY;
                        Ankerverteilung.VorhAchsAbstXdiag = imgAchsAbstX;
                        Ankerverteilung.VorhAchsAbstYdiag = imgAchsAbstY;

                        return false;
                    }
                }

            }

            //bezugsfläche =img verformung->kreuztest mit rechteck ansatzfläche 
            foreach (var tadPoint in Diagonalanker.Positionen)
            {

                // The radius is the larger of the two minimum TaH-to-TaD distances, each cut to
                // int and reduced by 1; e.g. 150.7 and 120 give max(149, 119) = 149. The polygon
                // is appended first so that Last() below refers to it.
                TadBezugPoly.Add(new PolygonS(TadPosGenerator.GetTadBereichKreis(Math.Max((int)Ankerverteilung.MinAbstandTaHzuTaDts - 1, (int)Ankerverteilung.MinAbstandTaHzuTaDvs - 1), tadPoint, Diagonalanker)));
                foreach (var tahPoint in Horizontalanker.Positionen)
                {
                    // Any Horizontalanker inside the circle ends the check with O-042 and clears
                    // the Horizontalanker status; the Vorh*diag values are not written on this
                    // exit.
                    if (OperationenPolygonS.Beinhaltet(TadBezugPoly.Last(), tahPoint))
                    {
                        Horizontalanker.StatusVerteilung = false;
                        ausgabeFehlerListe.Add("O-042");
                        return false;
                    }

                }

                //Abstände zueinander
                foreach (var tadPointTest in Diagonalanker.Positionen)
                {
                    // Every ordered pair is visited, so each distance is seen twice; comparing a
                    // point with itself is skipped so a zero distance cannot enter the minima.
                    if (tadPoint != tadPointTest)
                    {
                        double abstand = OperationenPunktS.AbstandZu(tadPoint, tadPointTest);

                        // Both minima hold full point distances, not coordinate offsets.
                        // imgAchsAbstX takes only pairs whose X differs beyond PunktS.Toleranz,
                        // and imgAchsAbstY only pairs whose Y differs. Example: (0,0) and (0,80)
                        // share X, so only imgAchsAbstY can become 80; (0,0) and (60,80) are 100
                        // apart and can lower both.
                        if (abstand < imgAchsAbstX && Math.Abs(tadPoint.X - tadPointTest.X) > PunktS.Toleranz)
                        {
                            imgAchsAbstX = abstand;

                        }

                        if (abstand < imgAchsAbstY && Math.Abs(tadPoint.Y - tadPointTest.Y) > PunktS.Toleranz)
                        {
                            imgAchsAbstY = abstand;
                        }

                        // The limit is tested after each pair, so the first pair closer than
                        // AbsMinAchsAbstandDiagonalanker ends the check with O-038; no tolerance
                        // is granted here, unlike in the horizontal checks.
                        if (Math.Min(imgAchsAbstX, imgAchsAbstY) < Ankerverteilung.AbsMinAchsAbstandDiagonalanker)
                        {
                            Diagonalanker.StatusVerteilung = false;
                            ausgabeFehlerListe.Add("O-038");
                            Ankerverteilung.VorhRandAbstXdiag = imgRandAbstX;
                            Ankerverteilung.VorhRandAbstYdiag = imgRandAbstY;
                            Ankerverteilung.VorhAchsAbstXdiag = imgAchsAbstX;
                            Ankerverteilung.VorhAchsAbstYdiag = imgAchsAbstY;

                            return false;
                        }
                    }
                }


                //rand und check kasp polygone
                pEck = OperationenPolygonS.MindestRandAbstaende(Vorsatzschicht, tadPoint);

                // pEck carries the smallest edge distances from the anchor to the polygon in X and
                // in Y; both polygons lower the same two running minima.
                if (pEck.X < imgRandAbstX)
                {
                    imgRandAbstX = pEck.X;
                }

                if (pEck.Y < imgRandAbstY)
                {
                    imgRandAbstY = pEck.Y;
                }

                pEck = OperationenPolygonS.MindestRandAbstaende(Tragschicht, tadPoint);

                if (pEck.X < imgRandAbstX)
                {
                    imgRandAbstX = pEck.X;
                }

                if (pEck.Y < imgRandAbstY)
                {
                    imgRandAbstY = pEck.Y;
                }

                // Fails when either running minimum is below AbsMinRandAbstandDiagonalanker or
                // when the anchor lies outside Vorsatzschicht or Tragschicht. The minima include
                // all earlier anchors, which already passed this same test.
                if (Math.Min(imgRandAbstX, imgRandAbstY) < Ankerverteilung.AbsMinRandAbstandDiagonalanker ||
                    !OperationenPolygonS.Beinhaltet(Vorsatzschicht, tadPoint) ||
                   !OperationenPolygonS.Beinhaltet(Tragschicht, tadPoint))
                {
                    Diagonalanker.StatusVerteilung = false;
                    ausgabeFehlerListe.Add("O-039");
                    Ankerverteilung.VorhRandAbstXdiag = imgRandAbstX;
                    Ankerverteilung.VorhRandAbstYdiag = imgRandAbstY;
                    Ankerverteilung.VorhAchsAbstXdiag = imgAchsAbstX;
                    Ankerverteilung.VorhAchsAbstYdiag = imgAchsAbstY;
                    return false;
                }

                // Openings count as edges too: their distances lower the same minima, and an
                // anchor inside an opening of either polygon fails with O-039.
                foreach (var aussparung in Tragschicht.Aussparungen)
                {
                    pEck = OperationenPolygonS.MindestRandAbstaende(aussparung, tadPoint);

                    if (pEck.X < imgRandAbstX)
                    {
                        imgRandAbstX = pEck.X;
                    }

                    if (pEck.Y < imgRandAbstY)
                    {
                        imgRandAbstY = pEck.Y;
                    }

                    if (OperationenPolygonS.Beinhaltet(aussparung, tadPoint))
                    {
                        Diagonalanker.StatusVerteilung = false;
                        ausgabeFehlerListe.Add("O-039");
                        Ankerverteilung.VorhRandAbstXdiag = imgRandAbstX;
                        Ankerverteilung.VorhRandAbstYdiag = imgRandAbstY;
                        Ankerverteilung.VorhAchsAbstXdiag = imgAchsAbstX;
                        Ankerverteilung.VorhAchsAbstYdiag = imgAchsAbstY;
                        return false;
                    }
                }

                foreach (var aussparung in Vorsatzschicht.Aussparungen)
                {
                    pEck = OperationenPolygonS.MindestRandAbstaende(aussparung, tadPoint);

                    if (pEck.X < imgRandAbstX)
                    {
                        imgRandAbstX = pEck.X;
                    }

                    if (pEck.Y < imgRandAbstY)
                    {
                        imgRandAbstY = pEck.Y;
                    }

                    if (OperationenPolygonS.Beinhaltet(aussparung, tadPoint))
                    {
                        Diagonalanker.StatusVerteilung = false;
                        ausgabeFehlerListe.Add("O-039");
                        Ankerverteilung.VorhRandAbstXdiag = imgRandAbstX;
                        Ankerverteilung.VorhRandAbstYdiag = imgRandAbstY;
                        Ankerverteilung.VorhAchsAbstXdiag = imgAchsAbstX;
                        Ankerverteilung.VorhAchsAbstYdiag = imgAchsAbstY;
                        return false;
                    }
                }

                // Repeats the limit test after the openings of both polygons may have lowered the
                // minima.
                if (Math.Min(imgRandAbstX, imgRandAbstY) < Ankerverteilung.AbsMinRandAbstandDiagonalanker)
                {
                    Diagonalanker.StatusVerteilung = false;
                    ausgabeFehlerListe.Add("O-039");
                    Ankerverteilung.VorhRandAbstXdiag = imgRandAbstX;
                    Ankerverteilung.VorhRandAbstYdiag = imgRandAbstY;
                    Ankerverteilung.VorhAchsAbstXdiag = imgAchsAbstX;
                    Ankerverteilung.VorhAchsAbstYdiag = imgAchsAbstY;
                    return false;
                }
            }


            // Reached only when every diagonal anchor passed, so the stored values are minima over
            // all of them.
            Ankerverteilung.VorhRandAbstXdiag = imgRandAbstX;
            Ankerverteilung.VorhRandAbstYdiag = imgRandAbstY;
            Ankerverteilung.VorhAchsAbstXdiag = imgAchsAbstX;
            Ankerverteilung.VorhAchsAbstYdiag = imgAchsAbstY;
            return true;
        }

        /// <summary>
        /// Checks every Horizontalanker against the edges and openings of both polygons, failing
        /// with O-041. VorhRandAbstXhoriz/Yhoriz are reset and then lowered in place, so after a
        /// failure they hold the minima up to the failing anchor. Unlike the diagonal check, a
        /// shortfall of up to 0.1 below AbsMinRandAbstandHorizontalanker is accepted.
        /// </summary>
        public bool PruefeRandabstaendeHorizontal(List<string> ausgabeFehlerListe)
        {
            #region Randabstände Horizontalanker

            Ankerverteilung.VorhRandAbstXhoriz = double.MaxValue;
            Ankerverteilung.VorhRandAbstYhoriz = double.MaxValue;

            PunktS pEck;

            double xAbstLinks = double.MaxValue;

            double xAbstRechts = double.MaxValue;

            double yAbstOben = double.MaxValue;

            double yAbstUnten = double.MaxValue;


            foreach (var ankerPoint in Horizontalanker.Positionen)
            {
                pEck = OperationenPolygonS.MindestRandAbstaende(Vorsatzschicht, ankerPoint);
                if (pEck.X < Ankerverteilung.VorhRandAbstXhoriz)
                {
                    Ankerverteilung.VorhRandAbstXhoriz = pEck.X;
                }

                if (pEck.Y < Ankerverteilung.VorhRandAbstYhoriz)
                {
                    Ankerverteilung.VorhRandAbstYhoriz = pEck.Y;
                }


                pEck = OperationenPolygonS.MindestRandAbstaende(Tragschicht, ankerPoint);
                if (pEck.X < Ankerverteilung.VorhRandAbstXhoriz)
                {
                    Ankerverteilung.VorhRandAbstXhoriz = pEck.X;
                }

                if (pEck.Y < Ankerverteilung.VorhRandAbstYhoriz)
                {
                    Ankerverteilung.VorhRandAbstYhoriz = pEck.Y;
                }

                // Example with a limit of 50: a minimum of 49.95 gives -0.05 and passes, while
                // 49.85 gives -0.15 and fails. The anchor must also lie inside both polygons.
                if (Math.Min(Ankerverteilung.VorhRandAbstXhoriz, Ankerverteilung.VorhRandAbstYhoriz) - Ankerverteilung.AbsMinRandAbstandHorizontalanker < -0.1 || !OperationenPolygonS.Beinhaltet(Vorsatzschicht, ankerPoint) || !OperationenPolygonS.Beinhaltet(Tragschicht, ankerPoint))
                {
                    Horizontalanker.StatusVerteilung = false;
                    ausgabeFehlerListe.Add("O-041");

                    return false;
                }


                double xAbstLinkstest = OperationenPolygonS.RandAbstand(Vorsatzschicht, ankerPoint, Richtung.Links, false);

                double xAbstRechtstest = OperationenPolygonS.RandAbstand(Vorsatzschicht, ankerPoint, Richtung.Rechts, false);

                double yAbstObentest = OperationenPolygonS.RandAbstand(Vorsatzschicht, ankerPoint, Richtung.Oben, false);

                double yAbstUntentest = OperationenPolygonS.RandAbstand(Vorsatzschicht, ankerPoint, Richtung.Unten, false);

                if (xAbstLinkstest < xAbstLinks)
                {
                    xAbstLinks = xAbstLinkstest;

                }


                if (xAbstRechtstest < xAbstRechts)
                {
                    xAbstRechts = xAbstRechtstest;

                }

                if (yAbstObentest < yAbstOben)
                {
                    yAbstOben = yAbstObentest;

                }

                if (yAbstUntentest < yAbstUnten)
                {
                    yAbstUnten = yAbstUntentest;

                }


                // Openings lower the same minima, and an anchor inside any opening of either
                // polygon fails at once.
                foreach (var aussparung in Tragschicht.Aussparungen)
                {


                    pEck = OperationenPolygonS.MindestRandAbstaende(aussparung, ankerPoint);
                    if (pEck.X < Ankerverteilung.VorhRandAbstXhoriz)
                    {
                        Ankerverteilung.VorhRandAbstXhoriz = pEck.X;
                    }

                    if (pEck.Y < Ankerverteilung.VorhRandAbstYhoriz)
                    {
                        Ankerverteilung.VorhRandAbstYhoriz = pEck.Y;
                    }


                    if (OperationenPolygonS.Beinhaltet(aussparung, ankerPoint))
                    {
                        Horizontalanker.StatusVerteilung = false;
                        ausgabeFehlerListe.Add("O-041");

                        return false;
                    }


                }

                foreach (var aussparung in Vorsatzschicht.Aussparungen)
                {

                    pEck = OperationenPolygonS.MindestRandAbstaende(aussparung, ankerPoint);
                    if (pEck.X < Ankerverteilung.VorhRandAbstXhoriz)
                    {
                        Ankerverteilung.VorhRandAbstXhoriz = pEck.X;
                    }

                    if (pEck.Y < Ankerverteilung.VorhRandAbstYhoriz)
                    {
                        Ankerverteilung.VorhRandAbstYhoriz = pEck.Y;
                    }


                    if (OperationenPolygonS.Beinhaltet(aussparung, ankerPoint))
                    {
                        Horizontalanker.StatusVerteilung = false;
                        ausgabeFehlerListe.Add("O-041");

                        return false;
                    }


                }

                // Repeats the limit test after the openings were included.
                if (Math.Min(Ankerverteilung.VorhRandAbstXhoriz, Ankerverteilung.VorhRandAbstYhoriz) - Ankerverteilung.AbsMinRandAbstandHorizontalanker < -0.1)
                {
                    Horizontalanker.StatusVerteilung = false;
                    ausgabeFehlerListe.Add("O-041");

                    return false;
                }
            }
            #endregion
            // With no Horizontalanker the loop never runs, and both values stay double.MaxValue.
            return true;
        }

        /// <summary>
        /// Finds the smallest distance between Horizontalanker pairs, split as in the diagonal
        /// check. xAbstand covers pairs differing in X beyond PunktS.Toleranz, and yAbstand covers
        /// pairs differing in Y. Fails with O-040 once the smaller one is more than PunktS.Toleranz
        /// below AbsMinAchsAbstandHorizontalanker. With fewer than two anchors both values stay
        /// double.MaxValue.
        /// </summary>
        public bool PruefeAchsAbstaendeHorizontal(List<string> ausgabeFehlerListe)
        {
            #region Abstände zueinander Horizontalanker

            double xAbstand = double.MaxValue;

            double yAbstand = double.MaxValue;

            foreach (var ankerPointL in Horizontalanker.Positionen)
            {

                foreach (var ankerPointL2Test in Horizontalanker.Positionen)
                {
                    // Skips pairs that compare equal, such as a point paired with itself.
                    if (!ankerPointL.Equals(ankerPointL2Test))
                    {
                        double xAbstTest = Math.Abs(ankerPointL.X - ankerPointL2Test.X);

                        double yAbstTest = Math.Abs(ankerPointL.Y - ankerPointL2Test.Y);
                        double abst = OperationenPunktS.AbstandZu(ankerPointL, ankerPointL2Test);
                        if (xAbstTest > PunktS.Toleranz && abst < xAbstand)
                        {
                            xAbstand = abst;
                        }

                        if (yAbstTest > PunktS.Toleranz && abst < yAbstand)
                        {
                            yAbstand = abst;
                        }



                        // The limit is tested after each pair, so on failure the stored values are
                        // the minima found so far, not over all pairs.
                        if (Math.Min(xAbstand, yAbstand) - Ankerverteilung.AbsMinAchsAbstandHorizontalanker < -PunktS.Toleranz)
                        {

                            Ankerverteilung.VorhAchsAbstXhoriz = xAbstand;
                            Ankerverteilung.VorhAchsAbstYhoriz = yAbstand;

                            Horizontalanker.StatusVerteilung = false;
                            ausgabeFehlerListe.Add("O-040");
                            return false;
                        }
                    }
                }
            }

            Ankerverteilung.VorhAchsAbstXhoriz = xAbstand;
            Ankerverteilung.VorhAchsAbstYhoriz = yAbstand;
            #endregion
            return true;
        }

        #region ErmittleMassgebendeAbstaendeBeiVorgabeAnker

        /// <summary>
        /// For each Horizontalanker, measures how far its region reaches along X and Y, then sets
        /// MassgebenderAbstandX/Y and Xgd/Ygd to the rounded-up average span. The bounding box of
        /// Vorsatzschicht is sampled on a square raster, and each inside sample is assigned to its
        /// nearest anchor or marked as a tie. Each row and column run of one anchor's cells is then
        /// extended both ways until it meets another anchor's cell.
        /// </summary>
        public void ErmittleMassgebendeAbstaendeBeiVorgabeAnker()
        {
            #region 
            int anzTah;
            double minX, maxX;
            double minY, maxY;
            double raster, minDist;
            int nRasterX, nRasterY;
            int[,] grid;
            PunktS pRaster;
            Dictionary<int, AnkerErgebnis> instances;
            double X, Y;
            int currRingIndx;
            int firstRingIndx;
            int lastRingIndx;
            double zeilenLaenge;
            #endregion
            anzTah = Horizontalanker.Positionen.Count;

            minX = OperationenPolygonS.MinPunktBegrenzungsKasten(Vorsatzschicht).X;
            maxX = OperationenPolygonS.MaxPunktBegrenzungsKasten(Vorsatzschicht).X;

            minY = OperationenPolygonS.MinPunktBegrenzungsKasten(Vorsatzschicht).Y;
            maxY = OperationenPolygonS.MaxPunktBegrenzungsKasten(Vorsatzschicht).Y;

            // The cell size is 1/200 of the shorter box side, capped at 10. Example: a 6000 × 3000
            // box gives min(30, 15, 10) = 10, and a 1000 × 800 box gives min(5, 4, 10) = 4.
            raster = Math.Min(Math.Min(Math.Abs(maxX - minX) / 200, Math.Abs(maxY - minY) / 200), 10);

            // Two anchors whose distances to a sample differ by less than 20 % of a cell count as
            // a tie.
            minDist = 0.2 * raster;

            // The +1 keeps a sample on the far edge: a width of 1000 with raster 4 gives 250 + 1 =
            // 251 columns at 0, 4, …, 1000 from minX.
            nRasterX = (int)Math.Ceiling((maxX - minX) / raster) + 1;

            nRasterY = (int)Math.Ceiling((maxY - minY) / raster) + 1;

            // Cell codes: -1 outside Vorsatzschicht, -2 a tie between the two nearest anchors,
            // otherwise the index into Horizontalanker.Positionen.
            grid = new int[nRasterX, nRasterY];

            for (var xIndex = 0; xIndex < nRasterX; xIndex++)
            {
                X = minX + xIndex * raster;

                for (var yIndex = 0; yIndex < nRasterY; yIndex++)
                {
                    Y = minY + yIndex * raster;

                    pRaster = new PunktS(X, Y);

                    if (!OperationenPolygonS.Beinhaltet(Vorsatzschicht, pRaster))
                    {
                        grid[xIndex, yIndex] = -1;                                  // outside of building 

                        continue;
                    }

                    var indxNearest = -1;
                    var indxNearest2 = -1;

                    var distSqrdNearest = double.MaxValue;
                    var distSqrdNearest2 = double.MaxValue;

                    // Tracks the nearest and second-nearest anchor in one pass, where a new
                    // nearest pushes the old one to second place; squared distances give the same
                    // order without square roots.
                    for (var tahIndex = 0; tahIndex < anzTah; tahIndex++)
                    {
                        var distSqrd = AbstandZumQuadrat(Horizontalanker.Positionen[tahIndex], pRaster);

                        if (distSqrd < distSqrdNearest)
                        {
                            distSqrdNearest2 = distSqrdNearest;
                            indxNearest2 = indxNearest;
                            distSqrdNearest = distSqrd;
                            indxNearest = tahIndex;

                        }
                        else if (distSqrd < distSqrdNearest2)
                        {
                            (indxNearest2, distSqrdNearest2) = (tahIndex, distSqrd);

                        }
                    }


                    // With a single anchor indxNearest2 stays -1, so every inside cell belongs to
                    // it. With no anchors indxNearest is also -1, so inside cells get the same
                    // code as outside ones.
                    if (indxNearest2 >= 0 && Math.Sqrt(distSqrdNearest2) - Math.Sqrt(distSqrdNearest) < minDist)
                    {
                        grid[xIndex, yIndex] = -2;                                  // not serviceable  
                    }
                    else
                    {
                        grid[xIndex, yIndex] = indxNearest;                         // serviceable
                    }
                }
            }

            instances = new Dictionary<int, AnkerErgebnis>();

            for (var tahIndex = 0; tahIndex < anzTah; tahIndex++)
            {
                // One result per anchor index with all reaches at 0; a side that never meets
                // another anchor's cell stays 0.
                instances[tahIndex] = new AnkerErgebnis
                {
                    AbstandPlusX = 0,
                    AbstandMinusX = 0,
                    AbstandPlusY = 0,
                    AbstandMinusY = 0
                };
            }

            // Total length of -2 cells crossed while walking from a run to the next anchor's cell;
            // reset after each run's two walks.
            double ventilatedRings = 0.0;

            #region X ermitteln
            // Row pass: each maximal run of cells owned by one anchor is extended right and then
            // left to where a different anchor's cells begin.
            for (var yIndex = 0; yIndex < nRasterY; yIndex++) //every row
            {

                var xIndex = 0;

                while (xIndex < nRasterX)
                {
                    var currHorizIndx = grid[xIndex, yIndex];
                    if (currHorizIndx < 0)
                    {
                        xIndex++;
                        continue;
                    }

                    firstRingIndx = xIndex;
                    // Moves xIndex past the run, so the outer loop resumes after it whatever the
                    // walks below do.
                    while (xIndex < nRasterX && grid[xIndex, yIndex] == currHorizIndx)
                    {
                        xIndex++;
                    }
                    lastRingIndx = xIndex - 1;

                    zeilenLaenge = lastRingIndx - firstRingIndx + 1;
                    // Runs of a single cell are not measured.
                    if (zeilenLaenge < 2) continue;

                    {

                        // Walks right from the end of the run. A -1 cell or the grid edge ends the
                        // walk with nothing recorded. lastRingIndx passes over -2 cells and over
                        // further cells of the same anchor, so it stops on the cell just before
                        // the other anchor's cell.
                        while (lastRingIndx + 1 < nRasterX)
                        {
                            currRingIndx = grid[lastRingIndx + 1, yIndex];
                            if (currRingIndx == -1)
                            {
                                break;
                            }

                            if (currRingIndx == -2)
                            {
                                ventilatedRings += raster;
                            }
                            if (currRingIndx >= 0 && currRingIndx != currHorizIndx)
                            {
                                // The distance runs from the anchor's X to the last cell before
                                // the neighbour and is then corrected. Example with raster 10,
                                // minX 0 and the anchor at X 100: if the run ends at index 14 and
                                // index 15 is another anchor, dist = 140 - 100 = 40, plus
                                // raster/2, giving 45. If indices 15 and 16 are -2 and 17 is the
                                // neighbour, dist = 160 - 100 = 60, minus (20 - 10), giving 50.
                                var dist = minX + lastRingIndx * raster - Horizontalanker.Positionen[currHorizIndx].X;
                                // The comparison uses the uncorrected dist, but the corrected
                                // value is what gets stored; across all rows the largest passing
                                // value wins.
                                if (dist > instances[currHorizIndx].AbstandPlusX)
                                {
                                    instances[currHorizIndx].AbstandPlusX = dist;
                                    if (ventilatedRings > 0)
                                    {
                                        instances[currHorizIndx].AbstandPlusX -= ventilatedRings - raster;
                                    }
                                    if (ventilatedRings == 0)
                                    {
                                        instances[currHorizIndx].AbstandPlusX += raster / 2;
                                    }
                                }
                                break;
                            }

                            lastRingIndx++;
                        }

                        // Find end of arc in min direction:
                        ventilatedRings = 0.0;

                        // Mirror walk to the left: dist runs from the cell just after the
                        // neighbour to the anchor's X, with the same corrections.
                        while (firstRingIndx - 1 >= 0)
                        {
                            currRingIndx = grid[firstRingIndx - 1, yIndex];
                            if (currRingIndx == -1)
                            {
                                break;
                            }

                            if (currRingIndx == -2)
                            {
                                ventilatedRings += raster;
                            }
                            if (currRingIndx >= 0 && currRingIndx != currHorizIndx)
                            {
                                var dist = minX + firstRingIndx * raster;
                                dist = Horizontalanker.Positionen[currHorizIndx].X - dist;
                                if (dist > instances[currHorizIndx].AbstandMinusX)
                                {
                                    instances[currHorizIndx].AbstandMinusX = dist;
                                    if (ventilatedRings > 0)
                                    {
                                        instances[currHorizIndx].AbstandMinusX -= ventilatedRings - raster;
                                    }
                                    if (ventilatedRings == 0)
                                    {
                                        instances[currHorizIndx].AbstandMinusX += raster / 2;
                                    }
                                }
                                break;
                            }

                            firstRingIndx--;
                        }

                        ventilatedRings = 0.0;
                    }
                }
            }

            #endregion


            #region ermittle Y :

            // Column pass: the same scheme along Y fills AbstandPlusY and AbstandMinusY; here
            // ventilatedRings is also reset at the start of every column.
            for (var xIndex = 0; xIndex < nRasterX; xIndex++) //every col
            {
                ventilatedRings = 0.0;
                int yIndex = 0;
                while (yIndex < nRasterY)
                {
                    var currHorizIndx = grid[xIndex, yIndex];
                    if (currHorizIndx < 0)
                    {
                        yIndex++;
                        continue;
                    }
                    //raster index zwischen 1. und 2. selber wert:
                    firstRingIndx = yIndex;
                    while (yIndex < nRasterY && grid[xIndex, yIndex] == currHorizIndx)
                    {
                        yIndex++;
                    }
                    lastRingIndx = yIndex - 1;
                    zeilenLaenge = lastRingIndx - firstRingIndx + 1;
                    if (zeilenLaenge < 2) continue;


                    // Find end of arc in max direction:
                    {
                        while (lastRingIndx + 1 < nRasterY)
                        {
                            currRingIndx = grid[xIndex, lastRingIndx + 1];
                            if (currRingIndx == -1)
                            {
                                break;
                            }

                            if (currRingIndx == -2)
                            {
                                ventilatedRings += raster;
                            }
                            if (currRingIndx >= 0 && currRingIndx != currHorizIndx)
                            {
                                // Same distance rule as in the row pass, measured from the
                                // anchor's Y.
                                var dist = minY + lastRingIndx * raster;
                                dist = dist - Horizontalanker.Positionen[currHorizIndx].Y;
                                if (dist > instances[currHorizIndx].AbstandPlusY)
                                {
                                    instances[currHorizIndx].AbstandPlusY = dist;
                                    if (ventilatedRings > 0)
                                    {
                                        instances[currHorizIndx].AbstandPlusY -= ventilatedRings - raster;
                                    }
                                    if (ventilatedRings == 0)
                                    {
                                        instances[currHorizIndx].AbstandPlusY += raster / 2;
                                    }
                                }
                                break;
                            }

                            lastRingIndx++;
                        }

                        // Find end of arc in min direction:
                        ventilatedRings = 0.0;

                        while (firstRingIndx - 1 >= 0)
                        {
                            currRingIndx = grid[xIndex, firstRingIndx - 1];
                            if (currRingIndx == -1)
                            {
                                break;
                            }

                            if (currRingIndx == -2)
                            {
                                ventilatedRings += raster;
                            }
                            if (currRingIndx >= 0 && currRingIndx != currHorizIndx)
                            {
                                var dist = minY + (firstRingIndx) * raster;
                                dist = Horizontalanker.Positionen[currHorizIndx].Y - dist;
                                if (dist > instances[currHorizIndx].AbstandMinusY)
                                {
                                    instances[currHorizIndx].AbstandMinusY = dist;
                                    if (ventilatedRings > 0)
                                    {
                                        instances[currHorizIndx].AbstandMinusY -= ventilatedRings - raster;
                                    }
                                    if (ventilatedRings == 0)
                                    {
                                        instances[currHorizIndx].AbstandMinusY += raster / 2;
                                    }
                                }
                                break;
                            }

                            firstRingIndx--;
                        }
                        ventilatedRings = 0.0;
                    }
                }
            }
            #endregion


            // Sets NFelderX and NFelderY; only the fallback below divides by them.
            ErmittleAnzahlFelderBeiVorgabeAnker();
            //Mittlerer max. spannweite bestimmt Spannweiten des Ankers hier die Attribute!
            try
            {


                // Averages MaxX only over anchors that met a neighbour on both sides, then rounds
                // up; e.g. spans of 410, 395 and 402 average 402.33 and give 403.
                Ankerverteilung.MassgebenderAbstandX
                    = Ankerverteilung.Xgd
                    = Math.Ceiling(instances.Values.Where(res => res.AbstandMinusX > 0 && res.AbstandPlusX > 0).Average(r => r.MaxX));

                Ankerverteilung.MassgebenderAbstandY
                    = Ankerverteilung.Ygd
                    = Math.Ceiling(instances.Values.Where(res => res.AbstandMinusY > 0 && res.AbstandPlusY > 0).Average(r => r.MaxY));

            }
            catch
            {
                // Average throws on an empty sequence, i.e. when no anchor met neighbours on both
                // sides of an axis; the bare catch takes that or any other exception. X and Y are
                // then both recomputed, overwriting an X already set above. The box around the
                // overlap of both polygons, less the minimum margins, is split into
                // NFelderX/NFelderY fields. Example: box X from 0 to 1200 with margins of 100 and
                // 100 and NFelderX 2 gives |1200 - 0 - 200| / 2 = 500.
                var rechtEcke = OperationenPolygonS.UeberlappeMit(Vorsatzschicht, Tragschicht);


                var minTraeger = OperationenPolygonS.MaxPunktBegrenzungsKasten(rechtEcke);
                var minVorsatz = OperationenPolygonS.MinPunktBegrenzungsKasten(rechtEcke);

                Ankerverteilung.MassgebenderAbstandX
                  = Ankerverteilung.Xgd
                    = Math.Abs(minTraeger.X - minVorsatz.X - Ankerverteilung.MinLinksHorizontalanker - Ankerverteilung.MinRechtsHorizontalanker) / Ankerverteilung.NFelderX;

                Ankerverteilung.MassgebenderAbstandY
                   = Ankerverteilung.Ygd
                    = Math.Abs(minTraeger.Y - minVorsatz.Y - Ankerverteilung.MinObenHorizontalanker - Ankerverteilung.MinUntenHorizontalanker) / Ankerverteilung.NFelderY;
            }
        }

        /// <summary>
        /// Squared distance between two points, sufficient for deciding which anchor is nearer.
        /// </summary>
        static double AbstandZumQuadrat(PunktS a, PunktS b)
        {
            var dx = a.X - b.X;
            var dy = a.Y - b.Y;

            return dx * dx + dy * dy;
        }


        /// <summary>
        /// Reach from one anchor's position to the neighbouring anchor's region in each direction;
        /// MaxX and MaxY add the two sides into a full span.
        /// </summary>
        public class AnkerErgebnis
        {
            public double AbstandPlusX, AbstandMinusX;
            public double AbstandPlusY, AbstandMinusY;

            public double MaxX
            {
                get { return AbstandPlusX + AbstandMinusX; }
            }

            public double MaxY
            {
                get { return AbstandPlusY + AbstandMinusY; }
            }
        }

        #endregion ErmittleMassgebendeAbstaendeBeiVorgabeAnker

        /// <summary>
        /// Counts fields per axis from the Horizontalanker coordinates. Distinct X and Y values are
        /// collected and sorted, and the gaps between neighbours that reach
        /// AbsMinAchsAbstandHorizontalanker are counted. Example with a limit of 100: X values 0,
        /// 300, 305 and 600 give gaps 300, 5 and 295, so NFelderX = 2. Y gaps are tested against
        /// the same limit.
        /// </summary>
        public void ErmittleAnzahlFelderBeiVorgabeAnker()
        {
            var xTah = new List<double>();
            var yTah = new List<double>();

            foreach (var tah in Horizontalanker.Positionen)
            {
                // A coordinate within PunktS.Toleranz of one already listed is dropped, so the
                // first value seen is the one kept.
                if (!xTah.Any(x => Math.Abs(x - tah.X) < PunktS.Toleranz)) xTah.Add(tah.X);
                if (!yTah.Any(y => Math.Abs(y - tah.Y) < PunktS.Toleranz)) yTah.Add(tah.Y);
            }

            xTah.Sort();
            yTah.Sort();

            var xAbst = new List<double>();
            var yAbst = new List<double>();

            //ermittle x abstände stützenfrei
            for (int index = 0; index < xTah.Count - 1; index++)
            {

                double temp = xTah[index + 1] - xTah[index];
                if (temp >= Ankerverteilung.AbsMinAchsAbstandHorizontalanker)
                {
                    xAbst.Add(temp);
                }
            }

            //ermittle y abstände stützenfrei
            for (int index = 0; index < yTah.Count - 1; index++)
            {

                double temp = yTah[index + 1] - yTah[index];
                if (temp >= Ankerverteilung.AbsMinAchsAbstandHorizontalanker)
                {
                    yAbst.Add(temp);
                }
            }

            // With no qualifying gap, including when there are no anchors or all share one
            // coordinate, the count is 1, so the fallback division in
            // ErmittleMassgebendeAbstaendeBeiVorgabeAnker never divides by zero.
            if (xAbst.Count <= 0)
            {
                Ankerverteilung.NFelderX = 1;

            }

            if (yAbst.Count <= 0)
            {
                Ankerverteilung.NFelderY = 1;
            }

            // Each axis that has gaps takes its own count.
            if (xAbst.Count > 0)
            {
                Ankerverteilung.NFelderX = xAbst.Count;
            }

            if (yAbst.Count > 0)
            {
                Ankerverteilung.NFelderY = yAbst.Count;
            }


        }

        /// <summary>
        /// Finds the Horizontalanker whose four directional edge distances sum to the most and
        /// stores those four as VorhMaxRand*Horiz. Each anchor, regular and PositionenKonstruktiv,
        /// gets a MassgebenderAbstandX × MassgebenderAbstandY rectangle centred on it. These
        /// rectangles are added as openings to a polygon built from Vorsatzschicht.
        /// MassgebenderAbstandX/Y must already be set, as
        /// ErmittleMassgebendeAbstaendeBeiVorgabeAnker does.
        /// </summary>
        public void ErmittleMaxRandAbstaende()
        {
            PolygonS tADpermPoly = new PolygonS(Vorsatzschicht);
            // Regular anchors' rectangles are added first, so index i in this list matches
            // Positionen[i] in the measuring loop.
            List<PolygonS> tAHtempPolys = new List<PolygonS>(Horizontalanker.Positionen.Count + Horizontalanker.PositionenKonstruktiv.Count);

            foreach (var tAH in Horizontalanker.Positionen)
            {
                PolygonS tAHvPoly = new PolygonS(new List<PunktS> {
                new PunktS(tAH.X - Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y - Ankerverteilung.MassgebenderAbstandY / 2),
                new PunktS(tAH.X + Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y - Ankerverteilung.MassgebenderAbstandY / 2),
                new PunktS(tAH.X + Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y + Ankerverteilung.MassgebenderAbstandY / 2),
                new PunktS(tAH.X - Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y + Ankerverteilung.MassgebenderAbstandY / 2),});

                tADpermPoly.Aussparungen.Add(tAHvPoly);
                tAHtempPolys.Add(tAHvPoly);
            }

            foreach (var tAH in Horizontalanker.PositionenKonstruktiv)
            {
                PolygonS tAHvPoly = new PolygonS(new List<PunktS> {
                new PunktS(tAH.X - Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y - Ankerverteilung.MassgebenderAbstandY / 2),
                new PunktS(tAH.X + Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y - Ankerverteilung.MassgebenderAbstandY / 2),
                new PunktS(tAH.X + Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y + Ankerverteilung.MassgebenderAbstandY / 2),
                new PunktS(tAH.X - Ankerverteilung.MassgebenderAbstandX / 2, tAH.Y + Ankerverteilung.MassgebenderAbstandY / 2),});

                tADpermPoly.Aussparungen.Add(tAHvPoly);
                tAHtempPolys.Add(tAHvPoly);
            }

            // Starts below any sum, so the first anchor always sets the results; with no regular
            // anchors the VorhMaxRand values are left unchanged.
            var  maxRandAbst =  double.MinValue;

            for (int index = 0; index < Horizontalanker.Positionen.Count; index++)
            {


                // The anchor's own rectangle, which contains it, is taken out of the openings for
                // its measurement and added back afterwards at the end of the list.
                tADpermPoly.Aussparungen.Remove(tAHtempPolys[index]);

                double randAbstL = OperationenPolygonS.RandAbstand(tADpermPoly, Horizontalanker.Positionen[index], Richtung.Links, true);

                double randAbstR = OperationenPolygonS.RandAbstand(tADpermPoly, Horizontalanker.Positionen[index], Richtung.Rechts, true);

                double randAbstO = OperationenPolygonS.RandAbstand(tADpermPoly, Horizontalanker.Positionen[index], Richtung.Oben, true);

                double randAbstU = OperationenPolygonS.RandAbstand(tADpermPoly, Horizontalanker.Positionen[index], Richtung.Unten, true);

                // Example: distances 300, 250, 200 and 180 sum to 930. A later anchor replaces the
                // results only with a strictly larger sum, so on a tie the first anchor's values
                // stay.
                var randAbstSum = randAbstL + randAbstR + randAbstO + randAbstU;

                if (randAbstSum > maxRandAbst)
                {
                    maxRandAbst = randAbstSum;
                    Ankerverteilung.VorhMaxRandLinksHoriz = randAbstL;
                    Ankerverteilung.VorhMaxRandRechtsHoriz = randAbstR;
                    Ankerverteilung.VorhMaxRandObenHoriz = randAbstO;
                    Ankerverteilung.VorhMaxRandUntenHoriz = randAbstU;
                }

                tADpermPoly.Aussparungen.Add(tAHtempPolys[index]);

            }



        }
    }
}
