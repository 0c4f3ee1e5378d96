/*
 * Provides extension methods for 2D polygons made of PunktS points: boolean operations (overlap,
 * subtraction, union and merging of openings), offsetting, containment and crossing tests,
 * axis-ray distances, area, centroid and perimeter, plus segment and orientation primitives.
 * Subtraction and union first call UeberlappeMit, which walks the inside and crossing points of
 * both outlines, and then rebuild the result from edge lists with the cleanup methods of PolygonS.
 * Several methods call Schliesse or Oeffne on the polygons they receive and restore the earlier
 * state before returning, so inputs are changed while a call runs. Point containment treats a
 * point on an edge as inside. Segment tests come in two forms: SchneidenSich counts touching as a
 * hit and SchneidenSichOhneKante ignores it.
 */
using MathNet.Spatial.Euclidean;
using Ixlavio.Common.Basis;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixlavio.Common.Geometrie
{
    public static class OperationenPolygonS
    {
        /// <summary>
        /// Finds the region shared by all list entries and subtracts it from each entry, so every
        /// returned polygon keeps only the part the others do not also cover; entries that do not
        /// intersect that region come back as copies.
        /// </summary>
        public static List<PolygonS> KontraValenz(this List<PolygonS> geschnittenePolygone)
        {
            PolygonS ueberschneidung = geschnittenePolygone.Ueberschneidung();
            return geschnittenePolygone.Select(poly => poly.SchliesseAus(ueberschneidung)).ToList();
        }
        /// <summary>
        /// Starts from the polygon returned by BildeMaxPoly2D and narrows it by overlapping it with
        /// each entry in turn; an empty list returns that starting polygon unchanged, and once an
        /// overlap is empty the later steps receive an empty polygon.
        /// </summary>
        public static PolygonS Ueberschneidung(this List<PolygonS> geschnittenePolygone)
        {
            PolygonS ueberlappung = PolygonS.BildeMaxPoly2D();
            foreach (PolygonS poly in geschnittenePolygone)
            {
                ueberlappung = poly.UeberlappeMit(ueberlappung);
            }
            return ueberlappung;
        }

        /// <summary>
        /// Shifts the outline by offset without its holes, then adds each hole shifted by the
        /// negated amount. Because Versatz applies the same sign rule to every polygon, a hole
        /// moves in the opposite sense to the outline when both have the same winding.
        /// </summary>
        public static PolygonS VersatzMitAussparungenAlternierend(this PolygonS poly, double offset)
        {
            PolygonS ueberkragung = poly.Versatz(offset, false);
            foreach (PolygonS ausspa in poly.Aussparungen)
            {
                ueberkragung.Aussparungen.Add(ausspa.Versatz(-offset, false));
            }
            return ueberkragung;
        }
        /// <summary>
        /// Moves every edge sideways by the offset and places each new vertex where the two shifted
        /// lines through it meet. Example for the counter-clockwise square
        /// (0,0),(10,0),(10,10),(0,10) with offset 1: at vertex (0,0) the incoming edge moves to x
        /// = -1 and the outgoing edge to y = -1, so the new vertex is (-1,-1) and the square grows
        /// outward. A vertex whose two edges are collinear makes SchnittPunktZwischen throw,
        /// because the shifted lines are parallel.
        /// </summary>
        public static PolygonS Versatz(this PolygonS poly, double offset, bool mitAussparungen = true)
        {
            offset = -offset;
            List<PunktS> offsetPunkte = new List<PunktS>(poly.Punkte.Count);
            int polyCount = poly.Punkte.Count;
            for (int pkt = 0; pkt < polyCount; pkt++)
            {
                //Deklariere den vorherigen Punkt
                int pre = pkt - 1;
                // The index wraps so that the first vertex uses the last vertex as its
                // predecessor.
                if (pre < 0)
                {
                    pre += polyCount;
                }

                //Deklariere den nächsten Punkt
                int post = (pkt + 1) % polyCount;

                //Berechne die Einheitsvektor "normal" von der Linie pre - punkt
                Vector3D tempVec = new Vector3D(poly.Punkte[pkt].X - poly.Punkte[pre].X, poly.Punkte[pkt].Y - poly.Punkte[pre].Y, 0);
                tempVec = offset * tempVec.Normalize();
                // Rotating the scaled direction (x,y) to (-y,x) turns it a quarter turn to the
                // left, so the negated offset places the edge to the right of its direction of
                // travel.
                Vector3D normalVec = new Vector3D(-tempVec.Y, tempVec.X, 0);
                PunktS preVerschoben = new PunktS((float)(poly.Punkte[pre].X + normalVec.X), (float)(poly.Punkte[pre].Y + normalVec.Y));
                PunktS punktVerschoben = new PunktS((float)(poly.Punkte[pkt].X + normalVec.X), (float)(poly.Punkte[pkt].Y + normalVec.Y));

                //Berechne die Einheitsnormale vom Punkt "punkt" -> "post"
                tempVec = new Vector3D(poly.Punkte[post].X - poly.Punkte[pkt].X, poly.Punkte[post].Y - poly.Punkte[pkt].Y, 0);
                tempVec = offset * tempVec.Normalize();
                normalVec = new Vector3D(-tempVec.Y, tempVec.X, 0);
                PunktS postVerschoben = new PunktS((float)(poly.Punkte[pkt].X + normalVec.X), (float)(poly.Punkte[pkt].Y + normalVec.Y));
                PunktS post2Verschoben = new PunktS((float)(poly.Punkte[post].X + normalVec.X), (float)(poly.Punkte[post].Y + normalVec.Y));

                // Both lines pass through shifted copies of the current vertex, so their
                // infinite-line intersection is the mitred corner and not just one of the shifted
                // points.
                offsetPunkte.Add(SchnittPunktZwischen( preVerschoben, punktVerschoben, postVerschoben, post2Verschoben));
            }
            PolygonS polyTemp = new PolygonS(offsetPunkte);

            // Holes receive the already negated value, and Versatz negates it once more, so each
            // hole is shifted by the caller's signed offset while the outline is shifted by its
            // negation.
            if (mitAussparungen)
            {
                foreach (PolygonS ausspa in poly.Aussparungen)
                {
                    polyTemp.Aussparungen.Add(new PolygonS(ausspa.Versatz(offset, false).Punkte));
                }
            }
            return polyTemp;
        }
        /// <summary>
        /// Subtracts the reference point from every point with the PunktS subtraction operator and
        /// returns a new list, leaving the input list unchanged.
        /// </summary>
        public static List<PunktS> VerschiebePunkteLinear (this List<PunktS> inListe,PunktS bezug)
        {
            return inListe.Select(pkt => pkt - bezug).ToList();
        }
        #region Oeffnungen
        /// <summary>
        /// Merges the new opening with every existing hole it intersects and stores the merged
        /// shape as a single entry. Each hole is tested against the shape merged so far, so the
        /// shape can grow during the loop; a new opening that touches no hole is just appended as a
        /// copy.
        /// </summary>
        public static void FuegeAussparungHinzu(this List<PolygonS> aussparungen, PolygonS oeffnung)
        {
            PolygonS polyZumHinzufuegen = new PolygonS(oeffnung);
            List<PolygonS> polysZumLoeschen = new List<PolygonS>();
            foreach (PolygonS ausspa in aussparungen)
            {
                if (ausspa.IstGeschnittenMit(polyZumHinzufuegen))
                {
                    polyZumHinzufuegen = ausspa.VereineMit(polyZumHinzufuegen);
                    polysZumLoeschen.Add(ausspa);
                }
            }
            // Removal waits until the loop has finished because removing from a List while it is
            // being enumerated with foreach throws.
            foreach (PolygonS poly in polysZumLoeschen)
            {
                aussparungen.Remove(poly);
            }
            aussparungen.Add(polyZumHinzufuegen);
        }
        /// <summary>
        /// Versucht einen Punkt dem Polygon hinzuzufuegen, falls er auf einer Kante liegt.
        /// </summary>
        /// <param name="poly">Das Polygon, zu dem der Punkt hinzugefuegt werden soll.</param>
        /// <param name="pkt">Der Punkt, der hinzugefuegt werden soll.</param>
        /// <returns>Ob ein Punkt hinzugefuegt wurde.</returns>
        public static bool FuegePunktHinzu(this PolygonS poly, PunktS pkt)
        {
            // Inserts the point into the first edge that contains it and returns whether an
            // insertion happened. The ring is closed during the search so the last edge is also
            // tested, and the earlier open state is restored on every path. Example: for
            // (0,0),(10,0),(10,10) the point (5,0) lies on edge 0→1 and goes in at index 1.
            bool istOffen = poly.IstOffen();
            poly.Schliesse();
            int indexZumHinzufuegen = 0;
            bool istPunktAufKante = false;

            // A point that is already a vertex is never added a second time; the result is false.
            if (poly.Punkte.Contains(pkt))
            {
                if (istOffen)
                {
                    poly.Oeffne();
                }
                return false;
            }

            // Stops one short of the end because each edge runs from index i to i + 1, which
            // covers the closing edge only after the Schliesse call above.
            for (int i = 0; i < poly.Punkte.Count - 1; i++)
            {
                if (pkt.AufLinie(poly.Punkte[i], poly.Punkte[i + 1]))
                {
                    indexZumHinzufuegen = i + 1;
                    istPunktAufKante = true;
                    break;
                }
            }
            if (istPunktAufKante)
            {
                poly.Punkte.Insert(indexZumHinzufuegen, pkt);
            }
            if (istOffen)
            {
                poly.Oeffne();
            }

            return istPunktAufKante;
        }
        #endregion
        /// <summary>
        /// Subtracts polyZumAusschliessen from poly. The overlap's vertices are first inserted into
        /// a copy of the outline so that both share exact corner points. The edges of both are then
        /// concatenated and reduced to one boundary. Without an intersection a copy of poly is
        /// returned.
        /// </summary>
        public static PolygonS SchliesseAus(this PolygonS poly, PolygonS polyZumAusschliessen)
        {
            if (!(poly.IstGeschnittenMit(polyZumAusschliessen)))
            {
                return new PolygonS(poly);
            }

            PolygonS poly2Minus1 = poly.UeberlappeMit(polyZumAusschliessen);
            PolygonS poly1 = new PolygonS(new List<PunktS>(poly.Punkte));
            foreach (PunktS pkt in poly2Minus1.Punkte)
            {
                poly1.FuegePunktHinzu(pkt);
            }


            // The overlap is reversed whenever it has the same winding as poly1, so its edges run
            // against poly1's edges before the two edge lists are joined.
            if (poly1.Drehsinn() == poly2Minus1.Drehsinn())
            {
                poly2Minus1.DrehUm();
            }

            poly2Minus1.AktualisiereRandKanten();
            poly1.AktualisiereRandKanten();
            PolygonS poly2 = new PolygonS()
            {
                Randkanten = poly1.Randkanten.Concat(poly2Minus1.Randkanten).ToList()
            };
            // Duplicate removal, sorting and point rebuilding must run in this order, since
            // ErsetzePunkteMitRandKanten derives the points from the sorted edges.
            poly2.EntferneDuplizierteRandKanten();
            poly2.SortRandKanten();
            poly2.ErsetzePunkteMitRandKanten();

            // Repeats the cleanup until one pass leaves the edge count unchanged, because each
            // pass can expose further edges to remove.
            int initialeAnzahl;
            do
            {
                initialeAnzahl = poly2.Randkanten.Count;
                poly2.RandKantenAufRaeumen();
                poly2.ErsetzePunkteMitRandKanten();
            } while (initialeAnzahl != poly2.Randkanten.Count);

            return poly2;
        }
        /// <summary>
        /// Unites two intersecting polygons by giving both the same winding, inserting shared
        /// corner points into each outline, joining their edge lists and removing the edges that
        /// lie inside the overlap. Polygons that do not intersect return a copy of poly alone, not
        /// a combined shape.
        /// </summary>
        public static PolygonS VereineMit(this PolygonS poly, PolygonS polyZumVereinen)
        {
            if (!poly.IstGeschnittenMit(polyZumVereinen))
            {
                return new PolygonS(poly);
            }

            PolygonS polyZumHinzufuegen = new PolygonS(new List<PunktS>(polyZumVereinen.Punkte));

            //Drehsinn angleichen notwendig
            if (polyZumHinzufuegen.Drehsinn() != poly.Drehsinn())
            {
                // Both outlines must run in the same direction; otherwise the joined edge list
                // could not be sorted into one continuous boundary.
                polyZumHinzufuegen.DrehUm();
            }
            //Erzeuge neue Polygone, dessen Punkte manipuliert werden sollen
            PolygonS poly1 = new PolygonS(new List<PunktS>(poly.Punkte));
            PolygonS poly2 = new PolygonS(polyZumHinzufuegen.Punkte);

            //Ueberlappung finden
            PolygonS ueberlappung = poly.UeberlappeMit(polyZumHinzufuegen);
            ueberlappung.AktualisiereRandKanten();

            //Betrachtung ob Ueberlappung existent ist
            if (ueberlappung.Punkte.Count <= 0)
            {
                // An empty overlap with an intersection means the polygons only touch, so each
                // outline gets the other's vertices that lie on its edges, which gives them shared
                // corners to join at.
                foreach (PunktS pkt in poly.Punkte)
                {
                    poly2.FuegePunktHinzu(pkt);
                }
                foreach (PunktS pkt in polyZumHinzufuegen.Punkte)
                {
                    poly1.FuegePunktHinzu(pkt);
                }
            }
            //Ueberlappung formatiert zu Poly1 und Poly2 hinzufuegen
            foreach(PunktS pkt in ueberlappung.Punkte)
            {
                // FuegePunktHinzu skips points that are already vertices and points not on any
                // edge, so each outline receives only the overlap corners that lie on its own
                // boundary.
                poly1.FuegePunktHinzu(pkt);
                poly2.FuegePunktHinzu(pkt);
            }
            //Randkanten aktualisieren, damit sicher kein Rand vorhanden ist und alle Punkte neu zugeordnet sind
            poly1.AktualisiereRandKanten();
            poly2.AktualisiereRandKanten();

            //Polygone vereinen
            PolygonS poly3 = new PolygonS()
            {
                Randkanten = poly1.Randkanten.Concat(poly2.Randkanten).ToList()
            };

            //Randkanten ordnen
            poly3.EntferneGemeinsameRandKanten(ueberlappung);
            // Edges shared with the overlap are removed before duplicates, so interior edges are
            // not kept by the duplicate pass.
            poly3.EntferneDuplizierteRandKanten();
            poly3.SortRandKanten();
            poly3.ErsetzePunkteMitRandKanten();
            // Same fixed-point cleanup as in SchliesseAus: it stops once a pass no longer changes
            // the number of edges.
            int initialeAnzahl;
            do
            {
                initialeAnzahl = poly3.Randkanten.Count;
                poly3.RandKantenAufRaeumen();
                poly3.ErsetzePunkteMitRandKanten();
            } while (initialeAnzahl != poly3.Randkanten.Count);
            return poly3;
        }

        /// <summary>
        /// Computes the region covered by both polygons. Holes are removed from the working copies
        /// and added back to the result afterwards. Cheap cases return first: no intersection gives
        /// an empty polygon, containment gives a copy of the inner polygon, and for polygons
        /// without holes the shared-edge containment test decides one-sided cases. Otherwise both
        /// outlines are reduced to their inside and crossing points, which are merged into one
        /// ordered ring.
        /// </summary>
        public static PolygonS UeberlappeMit(this PolygonS poly, PolygonS anderer)
        {
            PolygonS thisCopy = new PolygonS(poly);
            PolygonS otherCopy = new PolygonS(anderer);
            // The holes are saved here because the copies are cleared next, so that the
            // containment checks and the walk below use only the outer outlines.
            List<PolygonS> thisHatAussparungenCopy = new List<PolygonS>(poly.Aussparungen);
            List<PolygonS> otherHatAussparungenCopy = new List<PolygonS>(anderer.Aussparungen);

            thisCopy.Aussparungen = new List<PolygonS>();
            otherCopy.Aussparungen = new List<PolygonS>();

            #region Einfachpruefungen
            // Bestimme Drehsinn der Polygonzüge -> beide müssen für den Algorithmus den gleichen Drehsinn haben:
            if (thisCopy.Drehsinn() != otherCopy.Drehsinn())
            {
                // Only otherCopy is reversed, so the result keeps thisCopy's winding.
                otherCopy.DrehUm();
            }

            // Polygons that neither contain each other's vertices nor have touching edges have no
            // overlap, and an empty polygon is returned.
            if (!thisCopy.IstGeschnittenMit(otherCopy))
            {
                return new PolygonS();
            }

            // Überprüfung ob otherCopy in thisCopy enthalten ist:
            if (thisCopy.Beinhaltet(otherCopy))
            {
                // These checks use the full containment test, which rejects shared edges because
                // SchneidenSich counts touching as a crossing.
                return new PolygonS(otherCopy);
            }

            // Überprüfung ob thisCopy in otherCopy enthalten ist:
            if (otherCopy.Beinhaltet(thisCopy))
            {
                return new PolygonS(thisCopy);
            }
            // Betrachtung ob beide Polygone eine Linie gemeinsam haben:
            if (thisHatAussparungenCopy.Count == 0 && otherHatAussparungenCopy.Count == 0)
            {
                // Both directions are evaluated, because two polygons that cover each other along
                // shared edges satisfy both tests and must go on to the general walk.
                bool otherNachKantengleichheitBeinhaltetThis = otherCopy.BeinhaltetMitGeteilterKante(thisCopy);
                bool thisNachKantengleichheitBeinhaltetOther = thisCopy.BeinhaltetMitGeteilterKante(otherCopy);
                if (otherNachKantengleichheitBeinhaltetThis && !thisNachKantengleichheitBeinhaltetOther)
                {
                    return new PolygonS(thisCopy);
                }
                else if (thisNachKantengleichheitBeinhaltetOther && !otherNachKantengleichheitBeinhaltetThis)
                {
                    return new PolygonS(otherCopy);
                }
            }

            #endregion

            #region Berechnungszeitpunkt definieren

            // BerechnePunktUeberlappung walks edges from i to i + 1, so both rings must be closed
            // for the last edge to be seen.
            thisCopy.Schliesse();
            otherCopy.Schliesse();

            #endregion

            #region punktUeberlappung

            // Each list holds, in that polygon's order, its vertices lying strictly inside the
            // other polygon and its edge crossings that border the overlap.
            List<PunktS> thisMapped = thisCopy.BerechnePunktUeberlappung(otherCopy);

            List<PunktS> otherMapped = otherCopy.BerechnePunktUeberlappung(thisCopy);

            #endregion

            // Punktüberlappungen bestimmen
            List<PunktS> resultPoints = new List<PunktS>();

            PunktS commonPunkt = new PunktS();
            bool foundPunkt = false;
            // The walk needs a point that appears in both sequences to use as a common start;
            // without one the overlap is treated as empty.
            foreach (PunktS p1 in thisMapped)
            {
                if (otherMapped.Contains(p1))
                {
                    commonPunkt = p1;
                    foundPunkt = true;
                    break;
                }
            }
            if (!foundPunkt)
            {
                return new PolygonS();
            }

            // Duplicates are dropped and both lists are rotated to begin at the common point, so
            // index 0 refers to the same point in both.
            thisMapped = OperationenPunktS.OrdneNachNeuemStartPunktUm(thisMapped.Distinct().ToList(), commonPunkt);
            otherMapped = OperationenPunktS.OrdneNachNeuemStartPunktUm(otherMapped.Distinct().ToList(), commonPunkt);

            int index1 = 0;
            int index2 = 0;
            // The product of the two lengths bounds the number of steps. The walk normally ends
            // earlier, when both indices reach their last entry on a matching or single-list step.
            for (int i = 0; i < thisMapped.Count * otherMapped.Count; i++)
            {
                // Bestimme Indices
                index1 = Math.Min(index1, thisMapped.Count - 1);
                // Clamping keeps an index on its last entry once its list is used up, while the
                // other list continues to advance.
                index2 = Math.Min(index2, otherMapped.Count - 1);

                // Equal points lie on both boundaries; they are added once and both walks advance.
                if (thisMapped[index1] == otherMapped[index2])
                {
                    if (!resultPoints.Contains(thisMapped[index1]))
                    {
                        resultPoints.Add(new PunktS(thisMapped[index1]));
                    }
                    if (index1 == thisMapped.Count - 1 && index2 == otherMapped.Count - 1)
                    {
                        break; // Wir sind am Ende, return.
                    }
                    ++index1;
                    ++index2;
                }
                else if (!thisMapped.Contains(otherMapped[index2]))
                {
                    // A point found only in the other list lies inside this polygon's region, so
                    // it is added and only the other list advances.
                    if (!resultPoints.Contains(otherMapped[index2]))
                    {
                        resultPoints.Add(new PunktS(otherMapped[index2]));
                    }
                    if (index1 == thisMapped.Count - 1 && index2 == otherMapped.Count - 1)
                    {
                        break; // Wir sind am Ende, return.
                    }
                    ++index2;
                }
                else if (!otherMapped.Contains(thisMapped[index1]))
                {
                    // Mirror case: a point found only in this list is added and only this list
                    // advances.
                    if (!resultPoints.Contains(thisMapped[index1]))
                    {
                        resultPoints.Add(new PunktS(thisMapped[index1]));
                    }
                    if (index1 == thisMapped.Count - 1 && index2 == otherMapped.Count - 1)
                    {
                        break; // Wir sind am Ende, return.
                    }
                    ++index1;
                }
                else
                {
                    // Both current points appear in both lists but in a different order. A point
                    // is added only if the other list has already reached or passed its position
                    // there, so the points come out in an order consistent with both lists.
                    if (thisMapped.IndexOf(otherMapped[index2]) <= index1)
                    {
                        if (!resultPoints.Contains(otherMapped[index2]))
                        {
                            resultPoints.Add(new PunktS(otherMapped[index2]));
                        }
                    }

                    if (otherMapped.IndexOf(thisMapped[index1]) <= index2)
                    {
                        if (!resultPoints.Contains(thisMapped[index1]))
                        {
                            resultPoints.Add(new PunktS(thisMapped[index1]));
                        }
                    }

                    // Rolle mit dem, das weiter von seinem finalen Ziel entfernt ist:
                    if (thisMapped.IndexOf(otherMapped[index2]) > otherMapped.IndexOf(thisMapped[index1]))
                    {
                        // The list whose current point sits further ahead in the other list
                        // advances, which lets the lagging list catch up.
                        ++index2;
                    }
                    else
                    {
                        ++index1;
                    }
                }
            }
            // Holes of both inputs are added back unchanged, and the geometry is then simplified
            // and collinear points are removed.
            PolygonS result = new PolygonS(resultPoints);
            result.Aussparungen.AddRange(thisHatAussparungenCopy);
            result.Aussparungen.AddRange(otherHatAussparungenCopy);
            result.VereinfacheGeometrie();
            result.EntferneKollinearePunkte();
            return result;
        }
       /// <summary>
       /// Collects, in this polygon's order, the vertices strictly inside the other polygon and the
       /// points where each edge meets the other polygon's outline, keeping a crossing only if it
       /// borders the shared region. Callers close both rings first, because the loop reads edges i
       /// to i + 1.
       /// </summary>
       private static List<PunktS> BerechnePunktUeberlappung(this PolygonS poly, PolygonS anderer)
        {
            List<PunktS> pointsMappedToAnother = new List<PunktS>();
            for (int pointIndex = 0; pointIndex < poly.Punkte.Count - 1; pointIndex++)
            {
                // Vertices on the other polygon's boundary are skipped here; if they belong to the
                // overlap they come back through the crossing test below.
                if (anderer.Beinhaltet(poly.Punkte[pointIndex]) && !anderer.IstPunktAmRand(poly.Punkte[pointIndex]))
                {
                    pointsMappedToAnother.Add(poly.Punkte[pointIndex]);
                }

                // Betrachtung aller möglichen Kreuzungen an alle Kanten anliegenden Punkten:
                foreach (PunktS pkt in anderer.SchnittPunkteMit(poly.Punkte[pointIndex], poly.Punkte[pointIndex + 1]))
                {
                    // SchnittPunkteMit is called without holes, so only crossings with the other
                    // polygon's outer outline are examined.
                    if (poly.IstPunktInDerUeberlappung(pkt, anderer))
                    {
                        pointsMappedToAnother.Add(new PunktS(pkt));
                    }
                }
            }
            return pointsMappedToAnother;
        }

        /// <summary>
        /// Decides whether a boundary point belongs to the overlap's outline by probing a short
        /// step away from it along every edge of both polygons that passes through it. Both rings
        /// are closed for the probes, and their earlier open state is restored before the result is
        /// computed.
        /// </summary>
        private static bool IstPunktInDerUeberlappung(this PolygonS poly, PunktS pkt, PolygonS anderer)
        {
			bool polyOffenGewesen = poly.IstOffen();
            bool anderOffenGewesen = anderer.IstOffen();
			poly.Schliesse();
            anderer.Schliesse();
			// Each edge through the point gives the unit directions toward its endpoints. A point
			// in the middle of an edge gives two opposite directions, and a vertex gives one
			// direction per adjacent edge.
			List<PunktS> liegenAufLinienRichtungen = poly.AufWelchemSegmentInWelcherRichtungLiegt(pkt);
            liegenAufLinienRichtungen.AddRange(anderer.AufWelchemSegmentInWelcherRichtungLiegt(pkt));
            List<PunktS> temp = liegenAufLinienRichtungen.Distinct().ToList();
			List<PunktS> innerePunkte = new List<PunktS>();
			foreach (PunktS richtung in temp)
			{
				// The probes sit ten tolerances away, far enough that the boundary checks below
				// can tell them apart from the point itself.
				innerePunkte.Add(pkt + richtung * PunktS.Toleranz * 10);
			}
			List<bool> istInnerhalb = new List<bool>();
            List<bool> istAmRand = new List<bool>();
            foreach(PunktS inneresPunkt in innerePunkte)
            {
                // A probe counts as inside when both polygons contain it and it is off the
                // boundary of at least one of them; a probe on both boundaries is recorded
                // separately.
                istInnerhalb.Add((poly.Beinhaltet(inneresPunkt) && anderer.Beinhaltet(inneresPunkt)) && (!poly.IstPunktAmRand(inneresPunkt) || !anderer.IstPunktAmRand(inneresPunkt)));
                istAmRand.Add(poly.IstPunktAmRand(inneresPunkt) && anderer.IstPunktAmRand(inneresPunkt));
            }
            if (polyOffenGewesen)
            {
                poly.Oeffne();
            }
            if (anderOffenGewesen)
            {
                anderer.Oeffne();
            }
			// With no inside probe, the point still qualifies when more than one probe lies on
			// both boundaries, meaning the two outlines run together through this point.
			bool anyTrue = istInnerhalb.Any(innerhalb => innerhalb);
            if(!anyTrue)
            {
                return istAmRand.Count(amRand=>amRand) > 1;
            }
            return true;
		}
		/// <summary>
		/// Returns the unit directions from the point toward the endpoints of every edge that
		/// contains it. An endpoint equal to the point adds nothing, because dividing by a zero
		/// length would be undefined.
		/// </summary>
		public static List<PunktS> AufWelchemSegmentInWelcherRichtungLiegt(this PolygonS poly, PunktS pkt)
        {
            bool polyOffenGewesen = poly.IstOffen();
            List<PunktS> stuetzstellenUndIhreRichtungen = new List<PunktS>(4);
            for (int i = 0; i < poly.Punkte.Count - 1; i++)
            {
                if (pkt.AufLinie(poly.Punkte[i], poly.Punkte[i + 1]))
                {
                    if (pkt != poly.Punkte[i])
                    {
                        stuetzstellenUndIhreRichtungen.Add(
                            (poly.Punkte[i] - pkt) / (poly.Punkte[i] - pkt).Betrag()
                            );
                    }
                    if (pkt != poly.Punkte[i + 1])
                    {
                        stuetzstellenUndIhreRichtungen.Add(
                            (poly.Punkte[i + 1] - pkt) / (poly.Punkte[i + 1] - pkt).Betrag()
                            );
                    }
                }
            }

            if (polyOffenGewesen)
            {
                poly.Oeffne();
            }

            return stuetzstellenUndIhreRichtungen;
        }

        /// <summary>
        /// Containment of a whole polygon requires three things: every vertex of anderer lies
        /// inside (points in holes count as outside), no hole of poly intersects anderer, and no
        /// edges cross. The last test counts touching edges, so a polygon that shares an edge or a
        /// corner with the outline is not counted as contained.
        /// </summary>
        public static bool Beinhaltet(this PolygonS poly, PolygonS anderer)
        {
            foreach (PunktS pkt in anderer.Punkte)
            {
                if (!poly.Beinhaltet(pkt))
                {
                    return false;
                }
            }
            // Testing vertices alone misses a hole that lies completely inside anderer, so each
            // hole is also tested for intersection.
            foreach (PolygonS ausspa in poly.Aussparungen)
            {
                if (ausspa.IstGeschnittenMit(anderer))
                {
                    return false;
                }
            }
            return !poly.SchneidenSich(anderer);
        }
        /// <summary>
        /// Containment that allows shared edges. Every vertex of anderer must lie inside or on
        /// poly, no two edges may cross properly (touching is ignored), and no vertex of poly may
        /// lie strictly inside anderer. Edges are formed with a modulo index, so this works on open
        /// or closed rings.
        /// </summary>
        private static bool BeinhaltetMitGeteilterKante(this PolygonS poly, PolygonS anderer)
        {
            foreach (PunktS pkt in anderer.Punkte)
            {
                if (!poly.Beinhaltet(pkt))
                {
                    return false;
                }
            }
            int thisKanten = poly.Punkte.Count;
            int otherKanten = anderer.Punkte.Count;

            // Compares every edge of one polygon with every edge of the other, which takes time
            // proportional to the product of the two vertex counts.
            for (int thisIndex = 0; thisIndex < thisKanten; ++thisIndex)
            {
                PunktS thisPunkt1 = poly.Punkte[thisIndex];
                PunktS thisPunkt2 = poly.Punkte[(thisIndex + 1) % thisKanten];

                for (int otherIndex = 0; otherIndex < otherKanten; ++otherIndex)
                {
                    PunktS otherPunkt1 = anderer.Punkte[otherIndex];
                    PunktS otherPunkt2 = anderer.Punkte[(otherIndex + 1) % otherKanten];

                    if (SchneidenSichOhneKante(thisPunkt1, thisPunkt2, otherPunkt1, otherPunkt2))
                    {
                        return false;
                    }
                }
            }
            // This last check rejects the case where poly pokes into anderer, which the vertex and
            // crossing tests alone would accept.
            foreach (PunktS pkt in poly.Punkte)
            {
                if (anderer.Beinhaltet(pkt) && !anderer.IstPunktAmRand(pkt))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A point is inside when it lies in the outer outline, counting the edges, and not in any
        /// hole with at least three points. A point on a hole's edge counts as in the hole, so the
        /// result is false there. A null polygon, null points or fewer than three points give
        /// false.
        /// </summary>
        public static bool Beinhaltet(this PolygonS polygon, PunktS point)
        {
            if (polygon?.Punkte == null || polygon.Punkte.Count < 3)
            {
                return false;
            }

            if (!BeinhaltetOhneAussparungen(polygon, point))
            {
                return false;
            }

            if (polygon.Aussparungen != null)
            {
                foreach (PolygonS aussparung in polygon.Aussparungen)
                {
                    if (aussparung?.Punkte != null && aussparung.Punkte.Count >= 3)
                    {
                        if (BeinhaltetOhneAussparungen(aussparung, point))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Prüft mit der Wickelzahl, ob der Punkt im Polygon liegt.
        /// Liegt der Punkt auf einem Segment, wird sofort abgebrochen und der Punkt
        /// als innerhalb betrachtet.
        /// </summary>
        /// <returns>true, wenn die Wickelzahl ungleich 0 ist oder der Punkt auf dem Rand liegt.</returns>
        private static bool BeinhaltetOhneAussparungen(this PolygonS polygon, PunktS point)
        {
            // Winding-number test. Example with the counter-clockwise square
            // (0,0),(10,0),(10,10),(0,10): for (5,5) the upward edge x = 10 has the point on its
            // left, so the count becomes 1 and the result is true; for (15,5) no edge passes the
            // left test, so the count stays 0.
            int windingNumber = 0;
            int punktAnzahl = polygon.Punkte.Count;
            for (int i = 0; i < punktAnzahl; i++)
            {
                PunktS current = polygon.Punkte[i];
                PunktS next = polygon.Punkte[(i + 1) % punktAnzahl];

                // Segments shorter than the tolerance in both axes are skipped, since their
                // direction is undefined. This lets a closed ring with a repeated first point be
                // tested.
                if (Math.Abs(next.X - current.X) < PunktS.Toleranz && Math.Abs(next.Y - current.Y) < PunktS.Toleranz)
                {
                    // ungültiges Segment, überspringen:
                    continue;
                }

                // A point on an edge returns true at once, which is why callers use IstPunktAmRand
                // to tell boundary points from interior ones.
                if (IsPointOnSegment(point, current, next))
                {
                    return true;
                }

                // Test if a point is left/right of the line, and if so, update the winding number.
                if (current.Y <= point.Y)
                {
                    // current is below the point
                    if (next.Y > point.Y)
                    {
                        // next is above the point
                        if (IstLinks(current, next, point) > 0)
                        {
                            // point is left of the segment, so "ray" passes
                            ++windingNumber;
                        }
                    }
                }
                else
                {
                    // current is above the point
                    if (next.Y <= point.Y)
                    {
                        // next is below the point
                        if (IstLinks(current, next, point) < 0)
                        {
                            // point is right of the segment, so "ray" passes
                            --windingNumber;
                        }
                    }
                }
            }

            // Upward edges are counted when current.Y <= point.Y < next.Y, and downward edges by
            // the mirrored rule, so a vertex at exactly the point's height is counted once.
            return windingNumber != 0;
        }

        /// <summary>
        /// Twice the signed area of the triangle p0, p1, p2. It is positive when p2 lies left of
        /// the directed line p0→p1, negative when it lies right, and zero when the three points are
        /// collinear.
        /// </summary>
        private static double IstLinks(PunktS p0, PunktS p1, PunktS p2)
        {
            return (p1.X - p0.X) * (p2.Y - p0.Y)
                  - (p2.X - p0.X) * (p1.Y - p0.Y);
        }

        //
        // Prüft, ob der Punkt p auf dem Segment von a nach b liegt.
        //
        private static bool IsPointOnSegment(PunktS p, PunktS a, PunktS b)
        {
            // Check if p is collinear with a-b:
            if (Math.Abs((p.Y - a.Y) * (b.X - a.X) - (p.X - a.X) * (b.Y - a.Y)) > PunktS.Toleranz)
                return false;

            // p is collinear with a-b, use dot product to get "sign"
            // of projection of p onto vector (a→b):
            // https://en.wikipedia.org/wiki/Vector_projection

            double aDotP = (p.X - a.X) * (b.X - a.X) + (p.Y - a.Y) * (b.Y - a.Y);
            // A negative projection means p lies behind a on the line. Example for a = (0,0) and b
            // = (4,0): the point (-1,0) gives -4 and is rejected.
            if (aDotP < -PunktS.Toleranz)
                return false;

            double bDotA = (b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y);
            // A projection beyond the squared length means p lies past b. For the same segment,
            // (5,0) gives 20 against 16 and is rejected, while (4,0) gives exactly 16 and is
            // accepted.
            if (aDotP - bDotA > PunktS.Toleranz)
                return false;

            return true;
        }

        /// <summary>
        /// Returns true as soon as any vertex of anderer lies on poly's boundary, including the
        /// edges of its holes; points of anderer that touch only between vertices are not detected.
        /// </summary>
        public static bool LiegtAmRand(this PolygonS poly, PolygonS anderer)
        {
            foreach (PunktS pkt in anderer.Punkte)
            {
                if (poly.IstPunktAmRand(pkt))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// An opening is accepted when it lies fully inside the polygon, or when the two overlap in
        /// more than two distinct points, that is, in more than a single touch point or touching
        /// segment. An opening that does not intersect the polygon is rejected.
        /// </summary>
        public static bool IstAussparungGueltig(this PolygonS poly, PolygonS oeff)
        {
            if (poly.Beinhaltet(oeff))
            {
                return true;
            }
            if (!poly.IstGeschnittenMit(oeff))
            {
                return false;
            }
            // Both rings are closed for BerechnePunktUeberlappung and then restored to their
            // earlier state.
            bool polyOffenGewesen = poly.IstOffen();
            bool oeffneOffenGewesen = oeff.IstOffen();
            poly.Schliesse();
            oeff.Schliesse();

            List<PunktS> polyUeber = poly.BerechnePunktUeberlappung(oeff);
            List<PunktS> oeffnungUeber = oeff.BerechnePunktUeberlappung(poly);

            IEnumerable<PunktS> ueber = polyUeber.Union(oeffnungUeber);

            if (polyOffenGewesen)
            {
                poly.Oeffne();
            }
            if (oeffneOffenGewesen)
            {
                oeff.Oeffne();
            }
            // Union removes duplicates by PunktS equality before counting.
            return ueber.Count() > 2;
        }

        /// <summary>
        /// True when either polygon holds a vertex of the other, with boundary points counting as
        /// inside, or when any edges meet, including edges that only touch.
        /// </summary>
        public static bool IstGeschnittenMit(this PolygonS poly, PolygonS anderer)
        {
            foreach (PunktS pkt in anderer.Punkte)
            {
                if (poly.Beinhaltet(pkt))
                {
                    return true;
                }
            }

            foreach (PunktS pkt in poly.Punkte)
            {
                if (anderer.Beinhaltet(pkt))
                {
                    return true;
                }
            }

            // This catches overlaps where no vertex lies inside the other polygon, such as two
            // bars crossing like a plus sign.
            return poly.SchneidenSich(anderer);

        }

        /// <summary>
        /// Tests every pair of edges. With mitKante true, touching or collinear overlap counts.
        /// With mitKante false, only proper crossings count, and if none are found the overlap must
        /// have more than two points.
        /// </summary>
        public static bool SchneidenSich(this PolygonS poly, PolygonS anderer, bool mitKante = true)
        {
            int i0 = 0, i1 = 0;
            do
            {
                // Each loop starts at index 0 and ends when the modulo step wraps back to 0, so
                // the inner loop is back at 0 for each new outer edge and every ring edge,
                // including the closing one, is visited.
                int index1 = (i1 + 1) % anderer.Punkte.Count;
                do
                {
                    int index0 = (i0 + 1) % poly.Punkte.Count;
                    if (mitKante && SchneidenSich(poly.Punkte[i0], poly.Punkte[index0], anderer.Punkte[i1], anderer.Punkte[index1]))
                    {
                        return true;
                    }

                    if (!mitKante && SchneidenSichOhneKante(poly.Punkte[i0], poly.Punkte[index0], anderer.Punkte[i1], anderer.Punkte[index1]))
                    {
                        return true;
                    }

                    i0 = index0;
                } while (i0 != 0);
                i1 = index1;
            } while (i1 != 0);
            if (mitKante)
            {
                return false;
            }
            else
            {
                // Without proper crossings, containment or outlines lying along each other can
                // still overlap, so the full overlap is computed and must span more than two
                // points.
                return poly.UeberlappeMit(anderer).Punkte.Count > 2;
            }


        }

        /// <summary>
        /// Casts rays left, right, up and down, holes included, and treats the point as on the
        /// boundary when the nearest crossing along either axis is closer than the tolerance.
        /// Without any crossing the distance stays at PunktS.MaxValue, so the result is false.
        /// </summary>
        public static bool IstPunktAmRand(this PolygonS poly, PunktS pkt)
        {
            PunktS nr = new PunktS(Math.Min(poly.RandAbstand(pkt, Richtung.Links), poly.RandAbstand(pkt, Richtung.Rechts)),
                                     Math.Min(poly.RandAbstand(pkt, Richtung.Oben), poly.RandAbstand(pkt, Richtung.Unten)));

            if (nr.X < PunktS.Toleranz || nr.Y < PunktS.Toleranz)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The horizontal line runs from PunktS.MinValue to PunktS.MaxValue at the given height, so
        /// it spans the whole polygon.
        /// </summary>
        public static List<LinieS> NettoStreckenAbschnitteHorizontal(this PolygonS poly, double linienKoordinate)
        {
            PunktS punkt1 = new PunktS(PunktS.MinValue, linienKoordinate);
            PunktS punkt2 = new PunktS(PunktS.MaxValue, linienKoordinate);

            return poly.NettoStreckenAbschnitte(punkt1, punkt2);
        }
        public static List<LinieS> NettoStreckenAbschnitteVertikal(this PolygonS poly, double linienKoordinate)
        {
            PunktS punkt1 = new PunktS(linienKoordinate, PunktS.MinValue);
            PunktS punkt2 = new PunktS(linienKoordinate, PunktS.MaxValue);

            return poly.NettoStreckenAbschnitte(punkt1, punkt2);
        }
        public static double NettoStreckeHorizontal(this PolygonS poly, double linienKoordinate)
        {
            PunktS punkt1 = new PunktS(PunktS.MinValue, linienKoordinate);
            PunktS punkt2 = new PunktS(PunktS.MaxValue, linienKoordinate);

            return poly.NettoStrecke(punkt1, punkt2);
        }
        public static double NettoStreckeVertikal(this PolygonS poly, double linienKoordinate)
        {
            PunktS punkt1 = new PunktS(linienKoordinate, PunktS.MinValue);
            PunktS punkt2 = new PunktS(linienKoordinate, PunktS.MaxValue);

            return poly.NettoStrecke(punkt1, punkt2);
        }
        /// <summary>
        /// Sums the lengths of the pieces of the line that lie inside the polygon.
        /// </summary>
        private static double NettoStrecke(this PolygonS poly, PunktS punkt1, PunktS punkt2)
        {
            return poly.NettoStreckenAbschnitte(punkt1, punkt2).Sum(abschnitt => abschnitt.Punkt1.AbstandZu(abschnitt.Punkt2));
        }
        /// <summary>
        /// Splits the line at its crossings with the outline and the holes, then keeps each piece
        /// whose midpoint the polygon contains. Example: a square from 0 to 10 with a hole from 4
        /// to 6, cut at height 5 with the crossings sorted along the line, gives the pieces [0,4]
        /// and [6,10], for a total of 8; the midpoint 5 lies in the hole.
        /// </summary>
        private static List<LinieS> NettoStreckenAbschnitte(this PolygonS poly, PunktS punkt1, PunktS punkt2)
        {
            List<PunktS> komplettePunktListe = poly.SchnittPunkteMit(punkt1, punkt2, true);
            komplettePunktListe.Sort();
            List<LinieS> nettoListe = new List<LinieS>();
            for (int i = 0; i < komplettePunktListe.Count - 1; i++)
            {
                PunktS mitte = (komplettePunktListe[i] + komplettePunktListe[i + 1]) / 2;
                if (poly.Beinhaltet(mitte))
                {
                    nettoListe.Add(new LinieS(komplettePunktListe[i], komplettePunktListe[i + 1]));
                }
            }

            return nettoListe;

        }

        #region Methoden zur Flächenberechnung

        /// <summary>
        /// X holds the nearest crossing to the left or right and Y the nearest crossing up or down,
        /// with holes included.
        /// </summary>
        public static PunktS MindestRandAbstaende(this PolygonS poly, PunktS cp)
        {
            return new PunktS(Math.Min(poly.RandAbstand(cp, Richtung.Links), poly.RandAbstand(cp, Richtung.Rechts)),
                              Math.Min(poly.RandAbstand(cp, Richtung.Oben), poly.RandAbstand(cp, Richtung.Unten)));
        }

        /// <summary>
        /// X holds the larger of the nearest left and right crossings and Y the larger of the
        /// nearest up and down crossings, measured against the outer outline only, because holes
        /// are excluded.
        /// </summary>
        public static PunktS MaxRandAbstaende(this PolygonS poly, PunktS cp)
        {
            return new PunktS(Math.Max(poly.RandAbstand(cp, Richtung.Links, false), poly.RandAbstand(cp, Richtung.Rechts, false)),
                              Math.Max(poly.RandAbstand(cp, Richtung.Oben, false), poly.RandAbstand(cp, Richtung.Unten, false)));
        }

        /// <summary>
        /// Distance to the farthest crossing along the ray; with no crossing, the start value
        /// PunktS.MinValue is returned.
        /// </summary>
        public static double MaxRandAbstand(this PolygonS poly, PunktS cp, Richtung richtung, bool mitAussparungen = true)
        {
            PunktS extremPunkt = ExtremPunkt(cp, richtung);

            return MaxAbstand(poly.SchnittPunkteMit(cp, extremPunkt, mitAussparungen), cp);
        }

        /// <summary>
        /// Distance to the nearest crossing along the ray; with no crossing, PunktS.MaxValue is
        /// returned, which callers read as no boundary in that direction.
        /// </summary>
        public static double RandAbstand(this PolygonS poly, PunktS cp, Richtung richtung, bool mitAussparungen = true)
        {
            PunktS extremPunkt = ExtremPunkt(cp, richtung);

            return MinAbstand(poly.SchnittPunkteMit(cp, extremPunkt, mitAussparungen), cp);
        }

        /// <summary>
        /// Builds the far end of an axis ray from cp. A direction not covered by the switch leaves
        /// a default PunktS.
        /// </summary>
        private static PunktS ExtremPunkt(PunktS cp, Richtung richtung)
        {
            PunktS extremPunkt = new PunktS();
            switch (richtung)
            {
                case Richtung.Links:
                    extremPunkt = new PunktS(-PunktS.MaxValue, cp.Y);
                    break;
                case Richtung.Rechts:
                    extremPunkt = new PunktS(PunktS.MaxValue, cp.Y);
                    break;
                case Richtung.Oben:
                    extremPunkt = new PunktS(cp.X, PunktS.MaxValue);
                    break;
                case Richtung.Unten:
                    extremPunkt = new PunktS(cp.X, -PunktS.MaxValue);
                    break;
            }

            return extremPunkt;
        }

        private static double MinAbstand(List<PunktS> schnittPunkte, PunktS cp)
        {
            double minAbstand = PunktS.MaxValue;

            foreach (PunktS p in schnittPunkte)
            {
                double abstand = p.AbstandZu(cp);
                if (abstand < minAbstand)
                {
                    minAbstand = abstand;
                }
            }
            return minAbstand;
        }

        private static double MaxAbstand(List<PunktS> schnittPunkte, PunktS cp)
        {
            double maxAbstand = PunktS.MinValue;

            foreach (PunktS p in schnittPunkte)
            {
                double abstand = p.AbstandZu(cp);
                if (abstand > maxAbstand)
                {
                    maxAbstand = abstand;
                }
            }
            return maxAbstand;
        }
        #endregion

        /// <summary>
        /// Mirrors a copy of the polygon by mapping each X to |X - bezugXzumAbzug|. Example with
        /// the reference 10: 3 becomes 7 and 12 becomes 2. Point order is reversed afterwards,
        /// because mirroring flips the winding. Holes get the same treatment, and each ring gets
        /// back its closed state.
        /// </summary>
        public static PolygonS SpiegeleHorizontal(this PolygonS poly, double bezugXzumAbzug)
        {
            PolygonS polyKopie = new PolygonS(poly);
            bool polyGeschlossenGewesen = polyKopie.IstGeschlossen();
            polyKopie.Oeffne();
            foreach (PunktS pkt in polyKopie.Punkte)
            {
                pkt.X = Math.Abs(pkt.X - bezugXzumAbzug);
            }
            polyKopie.Punkte.Reverse();
            foreach (PolygonS ausspa in polyKopie.Aussparungen)
            {
                bool ausspaGeschlossenGewesen = ausspa.IstGeschlossen();
                ausspa.Oeffne();
                foreach (PunktS pkt in ausspa.Punkte)
                {
                    pkt.X = Math.Abs(pkt.X - bezugXzumAbzug);
                }
                ausspa.Punkte.Reverse();
                if (ausspaGeschlossenGewesen)
                {
                    ausspa.Schliesse();
                }
            }
            if (polyGeschlossenGewesen)
            {
                polyKopie.Schliesse();
            }
            return polyKopie;

        }
        #region Berechnungen

        /// <summary>
        /// Computes the area centroid. Null or empty points give null. The ring is closed and made
        /// counter-clockwise so that the sums have the sign of the positive area. Example: the
        /// square (0,0),(2,0),(2,2),(0,2) gives sums of 24 for both axes; 24 / 4 / 6 = 1, so the
        /// centroid is (1,1).
        /// </summary>
        public static PunktS SchwerPunkt(this PolygonS poly)
        {
            if (poly.Punkte == null || poly.Punkte.Count == 0)
            {
                return null;
            }

            bool polyOffenGewesen = poly.IstOffen();
            poly.Schliesse();
            double flaeche = poly.Flaeche();
            // The winding and the open state are both restored at the end, so the caller's polygon
            // keeps its point order.
            bool drehOperation = poly.Drehsinn() != Orientierung.Links;
            if (drehOperation)
            {
                poly.DrehUm();
            }

            double posVal = 0;
            double negVal = 0;
            for (int i = 0; i < poly.Punkte.Count - 1; i++)
            {
                posVal += (poly.Punkte[i].X + poly.Punkte[i + 1].X) * ((poly.Punkte[i].X * poly.Punkte[i + 1].Y) - (poly.Punkte[i + 1].X * poly.Punkte[i].Y));
                negVal += (poly.Punkte[i].Y + poly.Punkte[i + 1].Y) * ((poly.Punkte[i].X * poly.Punkte[i + 1].Y) - (poly.Punkte[i + 1].X * poly.Punkte[i].Y));
            }
            foreach (PolygonS ausspa in poly.Aussparungen)
            {
                // Each hole's contribution is its centroid times its area times 6, the same scale
                // as the sums above, so it can be subtracted before the final division by 6 times
                // the area.
                posVal -= ausspa.SchwerPunkt().X * ausspa.Flaeche() * 6;
                negVal -= ausspa.SchwerPunkt().Y * ausspa.Flaeche() * 6;
            }
            if (polyOffenGewesen)
            {
                poly.Oeffne();
            }
            if (drehOperation)
            {
                poly.DrehUm();
            }
            return new PunktS(posVal / flaeche / 6, negVal / flaeche / 6);
        }

        /// <summary>
        /// Plain average of the vertex coordinates, Z included. A repeated closing point is counted
        /// twice, and an empty point list makes Average throw InvalidOperationException.
        /// </summary>
        public static PunktS MittelPunkt(this PolygonS poly)
        {
            return new PunktS(poly.Punkte.Select(p => p.X).Average(),
                poly.Punkte.Select(p => p.Y).Average(),
                poly.Punkte.Select(p => p.Z).Average());
        }

        /// <summary>
        /// Area of the outline minus the hole areas. Hole areas are subtracted with the sign of the
        /// outline's signed area, and the result is taken as an absolute value. Example: a
        /// clockwise outline of -100 with a hole of 4 gives -100 + 4 = -96, returned as 96.
        /// </summary>
        public static double Flaeche(this PolygonS poly)
        {
            bool polyOffenGewesen = poly.IstOffen();
            poly.Schliesse();
            double flaeche = poly.FlaecheMitVorzeichen();
            foreach (PolygonS ausspa in poly.Aussparungen)
            {
                flaeche -= ausspa.Flaeche() * Math.Sign(flaeche);
            }

            if (polyOffenGewesen)
            {
                poly.Oeffne();
            }
            return Math.Abs(flaeche);
        }
        /// <summary>
        /// Shoelace formula over consecutive vertex pairs after closing the ring. The value is
        /// positive for counter-clockwise order, which Drehsinn reports as Links.
        /// </summary>
        private static double FlaecheMitVorzeichen(this PolygonS poly)
        {
            bool polyOffenGewesen = poly.IstOffen();
            poly.Schliesse();
            double flaeche = 0;
            for (int i = 0; i < poly.Punkte.Count - 1; i++)
            {
                flaeche += ((poly.Punkte[i].X * poly.Punkte[i + 1].Y) - (poly.Punkte[i].Y * poly.Punkte[i + 1].X)) / 2;
            }
            if (polyOffenGewesen)
            {
                poly.Oeffne();
            }
            return flaeche;
        }

        /// <summary>
        /// Sum of the edge lengths over the closed ring.
        /// </summary>
        public static double Umfang(this PolygonS poly)
        {
            double wert = 0;
            bool polyOffenGewesen = poly.IstOffen();
            poly.Schliesse();
            bool drehOperation = poly.Drehsinn() != Orientierung.Links;
            if (drehOperation)
            {
                poly.DrehUm();
            }
            for (int i = 0; i < poly.Punkte.Count - 1; i++)
            {
                wert += Math.Sqrt(
                    Math.Pow(poly.Punkte[i + 1].X - poly.Punkte[i].X, 2) +
                    Math.Pow(poly.Punkte[i + 1].Y - poly.Punkte[i].Y, 2)
                    );
            }
            if (polyOffenGewesen)
            {
                poly.Oeffne();
            }
            if (drehOperation)
            {
                poly.DrehUm();
            }
            return wert;

        }

        /// <summary>
        /// Lower-left corner of the bounding box, with each coordinate rounded by Math.Round, which
        /// rounds halves to even: 2.5 becomes 2 and 3.5 becomes 4. Z is set to 0, and empty or null
        /// points return null.
        /// </summary>
        public static PunktS MinPunktBegrenzungsKasten(this PolygonS poly)
        {
            double minX = double.MaxValue;
            double minY = double.MaxValue;

            if (poly.Punkte == null || poly.Punkte.Count == 0)
            {
                return null;
            }

            foreach (PunktS pkt in poly.Punkte)
            {
                minX = Math.Min(minX, pkt.X);
                minY = Math.Min(minY, pkt.Y);
            }
            return new PunktS(Math.Round(minX), Math.Round(minY), 0);
        }

        /// <summary>
        /// Upper-right corner, rounded the same way; empty or null points return null.
        /// </summary>
        public static PunktS MaxPunktBegrenzungsKasten(this PolygonS poly)
        {
            double maxX = double.MinValue;
            double maxY = double.MinValue;

            if (poly.Punkte == null || poly.Punkte.Count == 0)
            {
                return null;
            }

            foreach (PunktS pkt in poly.Punkte)
            {
                maxX = Math.Max(maxX, pkt.X);
                maxY = Math.Max(maxY, pkt.Y);
            }
            return new PunktS(Math.Round(maxX), Math.Round(maxY), 0);
        }


        #endregion
        /// <summary>
        /// Crossings with the outer outline. With mitAussparungen, the hole crossings are added and
        /// the whole list is sorted again.
        /// </summary>
        public static List<PunktS> SchnittPunkteMit(this PolygonS poly, PunktS p3, PunktS p4, bool mitAussparungen = false)
        {
            List<PunktS> schnittPunkte = poly.SchneideMit(p3, p4);
            if (!mitAussparungen)
            {
                return schnittPunkte;
            }

            foreach (PolygonS ausspa in poly.Aussparungen)
            {
                schnittPunkte.AddRange(ausspa.SchneideMit(p3, p4));
            }
            schnittPunkte.Sort();
            return schnittPunkte;
        }

        /// <summary>
        /// Collects the points where segment p3–p4 meets any edge of the polygon. The ring is
        /// opened and walked with a modulo index, so the closing edge is visited once.
        /// </summary>
        private static List<PunktS> SchneideMit(this PolygonS poly, PunktS p3, PunktS p4)
        {
            List<PunktS> punkte = new List<PunktS>();
            bool polyGeschlossenGewesen = poly.IstGeschlossen();
            poly.Oeffne();
            int prev = 0;
            do
            {
                int curr = (prev + 1) % poly.Punkte.Count;

                if (SchneidenSich(poly.Punkte[prev], poly.Punkte[curr], p3, p4))
                {
                    PunktS p1 = poly.Punkte[prev];
                    PunktS p2 = poly.Punkte[curr];

                    // When the segment lies along an edge, there is no single crossing, so its
                    // endpoints that lie on that edge are recorded instead.
                    if (GetOrientierung(p1, p2, p3) == Orientierung.Kollinear && p3.AufLinie(p1, p2))
                    {
                        punkte.Add(new PunktS(p3));
                    }

                    if (GetOrientierung(p1, p2, p4) == Orientierung.Kollinear && p4.AufLinie(p1, p2))
                    {
                        punkte.Add(new PunktS(p4));
                    }

                    //Calculate intersection point
                    if (Math.Abs((p4.Y - p3.Y) * (p2.X - p1.X) - (p2.Y - p1.Y) * (p4.X - p3.X)) > PunktS.Toleranz)
                    {
                        // Only non-parallel edges get a computed crossing, which keeps
                        // SchnittPunktZwischen from throwing.
                        punkte.Add(SchnittPunktZwischen(p1, p2, p3, p4));
                    }
                }
                prev = curr;
            } while (prev != 0);
            if (polyGeschlossenGewesen)
            {
                poly.Schliesse();
            }
            List<PunktS> ausgabe = new List<PunktS>(punkte.Distinct());
            ausgabe.Sort();
            // The sorted crossings are reversed when p3 compares greater than p4, so the order
            // follows the segment's direction under PunktS ordering.
            if (p3 > p4)
            {
                ausgabe.Reverse();
            }
            return ausgabe;
        }


        #region Shilouette statics
        /// <summary>
        /// Intersection of the two infinite lines through p1–p2 and p3–p4, computed with
        /// determinants. Example: (0,0)–(2,2) and (0,2)–(2,0) have the denominator -8 and both
        /// numerators -8, so the result is (1,1). The cast to decimal throws OverflowException for
        /// values outside decimal's range.
        /// </summary>
        public static PunktS SchnittPunktZwischen(PunktS p1, PunktS p2, PunktS p3, PunktS p4)
        {
            // see https://en.wikipedia.org/wiki/Line%E2%80%93line_intersection#Given_two_points_on_each_line
            if (Math.Abs((p4.Y - p3.Y) * (p2.X - p1.X) - (p2.Y - p1.Y) * (p4.X - p3.X)) < PunktS.Toleranz)
            {
                // Parallel lines, collinear or not, have a denominator near zero and end up here.
                throw new Exception("Linien kollinear");
            }
            else
            {
                decimal x = (decimal)(((p4.X - p3.X) * (p2.X * p1.Y - p1.X * p2.Y) - (p2.X - p1.X) * (p4.X * p3.Y - p3.X * p4.Y)) / ((p4.Y - p3.Y) * (p2.X - p1.X) - (p2.Y - p1.Y) * (p4.X - p3.X)));
                decimal y = (decimal)(((p1.Y - p2.Y) * (p4.X * p3.Y - p3.X * p4.Y) - (p3.Y - p4.Y) * (p2.X * p1.Y - p1.X * p2.Y)) / ((p4.Y - p3.Y) * (p2.X - p1.X) - (p2.Y - p1.Y) * (p4.X - p3.X)));
                return new PunktS((double)x, (double)y);
            }
        }

        /// <summary>
        /// Builds anzahlPunkte points on an arc of the given radius around bezug, from 0 degrees to
        /// winkel degrees inclusive. Example: radius 1, 180 degrees and 3 points give (1,0), (0,1)
        /// and (-1,0), each offset by bezug.
        /// </summary>
        public static List<PunktS> TeilKreisAlsPolygon(double radius, PunktS bezug, double winkel, int anzahlPunkte)
        {
            List<PunktS> hilfsPunkte = new List<PunktS>(anzahlPunkte);
            for (int i = 0; i < anzahlPunkte; i++)
            {
                double theta = i / (anzahlPunkte - 1.0) * winkel * Math.PI / 180;
                hilfsPunkte.Add(new PunktS()
                {
                    X = bezug.X + radius * Math.Cos(theta),
                    Y = bezug.Y + radius * Math.Sin(theta)
                });
            }
            // For a negative angle the points are produced clockwise from 0, then reversed so the
            // list starts at the far end of the arc.
            if (winkel < 0)
            {
                hilfsPunkte.Reverse();
            }
            return hilfsPunkte;
        }
        public static List<PunktS> TeilKreisAlsPolygon(double radius, PunktS bezug, double startWinkel, double endWinkel, int anzahlPunkte)
        {
            List<PunktS> hilfsPunkte = new List<PunktS>(anzahlPunkte);
            // The angle span is taken modulo 360 and divided into anzahlPunkte - 1 steps. Example:
            // from 0 to 90 degrees with 4 points, the step is 30 degrees. In C#, % keeps the sign
            // of the dividend, so a negative span gives a negative step.
            double abstand = ((endWinkel - startWinkel) % 360) * Math.PI / 180 / (anzahlPunkte - 1);
            double derzeitigeWinkel = startWinkel * Math.PI / 180;
            for (int i = 0; i < anzahlPunkte; i++)
            {
                hilfsPunkte.Add(new PunktS()
                {
                    X = bezug.X + radius * Math.Cos(derzeitigeWinkel),
                    Y = bezug.Y + radius * Math.Sin(derzeitigeWinkel)
                });
                derzeitigeWinkel += abstand;
            }
            // The list is reversed only when the start and end angles have opposite nonzero signs,
            // for example from -45 to 45 degrees.
            if (Math.Sign(startWinkel) != Math.Sign(endWinkel) && Math.Sign(startWinkel) != 0 && Math.Sign(endWinkel) != 0)
            {
                hilfsPunkte.Reverse();
            }
            return hilfsPunkte;
        }

        /// <summary>
        /// Builds a stadium-shaped outline of 12 points: an upper half circle at abstandOben above
        /// bezug runs from right to left, then a lower half circle at abstandUnten below bezug runs
        /// from left to right. The straight sides come from the arc endpoints, giving a
        /// counter-clockwise ring.
        /// </summary>
        public static List<PunktS> GetBereichRechteckMitHalbkreisen(double radius, PunktS bezug, double abstandOben, double abstandUnten)
        {
            PunktS oben = new PunktS()
            {
                X = bezug.X,
                Y = bezug.Y + abstandOben
            };
            PunktS unten = new PunktS()
            {
                X = bezug.X,
                Y = bezug.Y - abstandUnten
            };
            List<PunktS> hilfsPunkte = new List<PunktS>(12);
            // The reversal in TeilKreisAlsPolygon for -180 makes the lower arc start at its left
            // end, next to where the upper arc finishes.
            hilfsPunkte.AddRange(TeilKreisAlsPolygon(radius, oben, 180, 6));
            hilfsPunkte.AddRange(TeilKreisAlsPolygon(radius, unten, -180, 6));
            return hilfsPunkte;
        }
        #endregion
        
        //Selbstüberschneidung ermitteln. Wichtig, das eine neue Liste der Datenstruktur angelegt wird um den ursprünglichen Polygonzug nicht zu verändern
        public static bool SchneidetSichSelbst(this PolygonS poly)
        {
            // Two separate copies are used for the outer and inner loops, so
            // AktualisiereRandKanten runs on copies and the edge lists are never changed.
            PolygonS polyBild1 = new PolygonS(poly);
            PolygonS polyBild2 = new PolygonS(poly);
            polyBild1.AktualisiereRandKanten();
            polyBild2.AktualisiereRandKanten();

            foreach (LinieS kante1 in polyBild1.Randkanten)
            {
                foreach (LinieS kante2 in polyBild2.Randkanten)
                {
                    // SchneidenSichOhneKante ignores any contact at endpoints or along collinear
                    // edges, so neighbouring edges sharing a vertex, and an edge compared with
                    // itself, do not count as self-crossing.
                    if (SchneidenSichOhneKante(kante1.Punkt1, kante1.Punkt2, kante2.Punkt1, kante2.Punkt2))
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        #region Schnitte mit Orientierungen
        /// <summary>
        /// Reports only a proper crossing of two segments. If any endpoint lies on the other
        /// segment, including collinear overlap, the result is false. Otherwise the orientations
        /// must differ on both sides.
        /// </summary>
        public static bool SchneidenSichOhneKante(PunktS p1, PunktS p2, PunktS p3, PunktS p4)
        {
            // Find the four orientations needed for general and
            // special cases
            Orientierung o1 = GetOrientierung(p1, p2, p3);
            Orientierung o2 = GetOrientierung(p1, p2, p4);
            Orientierung o3 = GetOrientierung(p3, p4, p1);
            Orientierung o4 = GetOrientierung(p3, p4, p2);

            //Fall "Überlappung"
            if (o1 == Orientierung.Kollinear && p3.AufLinie(p1, p2))
            {
                // Each touching case returns false before the general test, so a T-junction or
                // shared corner is not treated as a crossing.
                return false;
            }
            if (o2 == Orientierung.Kollinear && p4.AufLinie(p1, p2))
            {
                return false;
            }

            if (o3 == Orientierung.Kollinear && p1.AufLinie(p3, p4))
            {
                return false;
            }
            if (o4 == Orientierung.Kollinear && p2.AufLinie(p3, p4))
            {
                return false;
            }

            // General case
            if (o1 != o2 && o3 != o4)
            {
                return true;
            }

            return false; // Doesn't fall in any of the above cases
        }
        /// <summary>
        /// Reports any contact between two segments: proper crossings plus the cases where an
        /// endpoint lies on the other segment, which covers shared corners, T-junctions and
        /// collinear overlap.
        /// </summary>
        public static bool SchneidenSich(PunktS p1, PunktS p2, PunktS p3, PunktS p4)
        {
            // Find the four orientations needed for general and
            // special cases
            Orientierung o1 = GetOrientierung(p1, p2, p3);
            Orientierung o2 = GetOrientierung(p1, p2, p4);
            Orientierung o3 = GetOrientierung(p3, p4, p1);
            Orientierung o4 = GetOrientierung(p3, p4, p2);

            // General case
            if (o1 != o2 && o3 != o4)
            {
                return true;
            }

            // Special Cases
            // p1, p2 and p3 are colinear and p3 lies on segment p1p2
            if (o1 == Orientierung.Kollinear && p3.AufLinie(p1, p2))
            {
                return true;
            }
            // p1, p2 and p4 are colinear and p4 lies on segment p1p2
            if (o2 == Orientierung.Kollinear && p4.AufLinie(p1, p2))
            {
                return true;
            }
            // p3, p4 and p1 are colinear and p1 lies on segment p3p4
            if (o3 == Orientierung.Kollinear && p1.AufLinie(p3, p4))
            {
                return true;
            }
            // p3, p4 and p2 are colinear and p2 lies on segment p3p4
            if (o4 == Orientierung.Kollinear && p2.AufLinie(p3, p4))
            {
                return true;
            }

            return false; // Doesn't fall in any of the above cases
        }

        /// <summary>
        /// The sign of the signed area gives the winding: positive is Links, negative is Rechts,
        /// zero is Kollinear. Two points or fewer give Keine.
        /// </summary>
        public static Orientierung Drehsinn(this PolygonS poly)
        {
            if (poly.Punkte.Count <= 2)
            {
                return Orientierung.Keine;
            }
            switch (Math.Sign(poly.FlaecheMitVorzeichen()))
            {
                case -1:
                    return Orientierung.Rechts;
                case 0:
                    return Orientierung.Kollinear;
                case 1:
                    return Orientierung.Links;
                default:
                    return Orientierung.Keine;
            }
        }
        /// <summary>
        /// Classifies the turn p1→p2→p3. Example: (0,0), (1,0), (1,1) gives -1, which is Links, so
        /// a left turn is reported as Links.
        /// </summary>
        public static Orientierung GetOrientierung(PunktS p1, PunktS p2, PunktS p3)
        {
            // To find orientation of ordered triplet (p1, p2, p3).
            double val = GetKollinearFaktor(p1, p2, p3);
            // The collinearity threshold is ten tolerances applied to the unnormalised cross
            // product.
            if (Math.Abs(val) < PunktS.Toleranz * 10)
            {
                return Orientierung.Kollinear;
            }

            return (val > 0d) ? Orientierung.Rechts : Orientierung.Links;
        }
        /// <summary>
        /// Negated cross product of p2 - p1 and p3 - p2: zero for collinear points, negative for a
        /// left turn and positive for a right turn.
        /// </summary>
        public static double GetKollinearFaktor(PunktS p1, PunktS p2, PunktS p3)
        {
            return (p2.Y - p1.Y) * (p3.X - p2.X) - (p2.X - p1.X) * (p3.Y - p2.Y);
        }
        #endregion
    }
}
