/*
 * Models a planar polygon as an ordered vertex list Punkte, which may be open or closed (last
 * entry repeating the first), a derived edge list Randkanten, and hole polygons in Aussparungen.
 * Edges are not kept in step with the vertices automatically: AktualisiereRandKanten rebuilds them
 * from Punkte, ErsetzePunkteMitRandKanten goes the other way, and several methods close the ring
 * as a side effect. Cleanup methods remove duplicates, collinear points and shared edges.
 * Geometric tests such as containment, overlap and rotation direction are delegated to
 * OperationenPolygonS and OperationenPunktS. VereinfacheGeometrie chains the hole cleanup steps in
 * a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixlavio.Common.Geometrie
{
  [Serializable]
  public class PolygonS : IEquatable<PolygonS>
  {
    public int ID { get; set; }
    public List<PunktS> Punkte = new List<PunktS>();
    /// <summary>
    /// Derived from Punkte or filled directly; changing Punkte does not update this list until
    /// AktualisiereRandKanten runs.
    /// </summary>
    public List<LinieS> Randkanten = new List<LinieS>();
    /// <summary>
    /// Holes inside this polygon, each a full PolygonS that may have holes of its own.
    /// </summary>
    public List<PolygonS> Aussparungen = new List<PolygonS>();
    public double Dicke { get; set; }
    
    public PolygonS()
    {
    }

    /// <summary>
    /// Stores the caller's list itself, so later changes to that list show up in this polygon.
    /// </summary>
    public PolygonS(List<PunktS> punktenList)
    {
      this.Punkte = punktenList;
    }

    /// <summary>
    /// Deep copy of points, holes (recursively) and edges. The copied edges get their own PunktS
    /// objects, separate from the copied vertices.
    /// </summary>
    public PolygonS(PolygonS muster)
    {
      foreach (var psz in muster.Punkte)
      {
        Punkte.Add(new PunktS(psz));
      }

      foreach (var aussparung in muster.Aussparungen)
      {
        Aussparungen.Add(new PolygonS(aussparung));
      }

      foreach (var rand in muster.Randkanten)
      {
        Randkanten.Add(new LinieS(new PunktS(rand.Punkt1), new PunktS(rand.Punkt2)));
      }
    }

    public static PolygonS BildeMaxPoly2D()
    {
      // Open square over the full coordinate range: (min,min), (max,min), (max,max), (min,max),
      // which runs counterclockwise with the Y axis pointing up.
      return new PolygonS(new List<PunktS> { new PunktS(PunktS.MinValue, PunktS.MinValue), new PunktS(PunktS.MaxValue, PunktS.MinValue), new PunktS(PunktS.MaxValue, PunktS.MaxValue), new PunktS(PunktS.MinValue, PunktS.MaxValue) });
    }

    public void EntferneDuplikate()
    {
      // Distinct keeps the first occurrence of each point in order and also drops the closing
      // repeat, so a closed ring comes out open.
      var h1 = Punkte.Distinct();
      Punkte = h1.ToList();

      foreach (var aussparung in Aussparungen)
      {
        aussparung.EntferneDuplikate();
      }
    }

    /// <summary>
    /// Puts runs of collinear vertices into an order consistent with the rotation direction of
    /// umfangPoly. Does nothing when that direction is collinear or Keine. Closes the ring for the
    /// scan and reopens it at the end only if it was open on entry.
    /// </summary>
    public void SortKollineare(PolygonS umfangPoly)
    {
      var drehsinn = OperationenPolygonS.Drehsinn(umfangPoly);
      if (drehsinn == Orientierung.Kollinear || drehsinn == Orientierung.Keine)
        {
          return;
        }
      var bufferList = new List<PunktS>();
      
      int startIndex = 0;
      bool offen = IstOffen();
      Schliesse();
      // Stops at Count-2 so i+2 stays in range; because the ring is closed, the last triple ends
      // on the repeated start point.
      for (int i = 0; i < Punkte.Count - 2; i++)
      {
        if (OperationenPolygonS.GetOrientierung(Punkte[i], Punkte[i + 1], Punkte[i + 2]) == Orientierung.Kollinear)
        {
          // Overlapping triples add the same points more than once; Distinct below removes the
          // repeats.
          bufferList.Add(Punkte[i]);
          bufferList.Add(Punkte[i + 1]);
          bufferList.Add(Punkte[i + 2]);
          
        }
        else
        {
          // 1) doppelte entfernen
          // 2) sortieren
          // 3) in Liste übergeben
          var finalList = bufferList.Distinct().ToList();
          bufferList = new List<PunktS>();
          // Orders by PunktS's own comparison; the direction check that follows may reverse the
          // result.
          finalList.Sort();
          if (finalList.Count == 0)
          {
            // No run was collected, so the next possible run begins at the vertex after i.
            startIndex = i + 1;
          }
          else
          {
            Orientierung drehsinnListe;
            PunktS ref1;
            if(startIndex == 0)
              {
                // For a run starting at index 0, the predecessor is Punkte[Count-2], because
                // Punkte[Count-1] is the closing copy of the start point.
                drehsinnListe = OperationenPolygonS.GetOrientierung(Punkte[Punkte.Count - 2], finalList[0], finalList[1]);
                ref1 = new PunktS((Punkte[Punkte.Count - 2] + finalList[0])/2);
              }
              else
              {
                drehsinnListe = OperationenPolygonS.GetOrientierung(Punkte[startIndex - 1], finalList[0], finalList[1]);
                ref1 = new PunktS((Punkte[startIndex - 1] + finalList[0])/2);
              }

              // The midpoint between the predecessor and the run's first point decides the case.
              // Inside umfangPoly, the run must turn the same way as umfangPoly; outside, it must
              // turn the opposite way.
              if (OperationenPolygonS.Beinhaltet(umfangPoly, ref1))
              {
                if (drehsinnListe != drehsinn)
                {
                  finalList.Reverse();
                }
              }
              else
              {
                if (drehsinnListe == drehsinn)
                {
                  finalList.Reverse();
                }
              }
            
            for (int k = 0; k < finalList.Count; k++)
            {
              // Overwrites the run in place starting at startIndex. Example: A,B,C collinear and
              // B,C,D not, so at i=1 the sorted {A,B,C} is written to indices 0..2 and startIndex
              // becomes 2.
              Punkte[startIndex + k] = finalList[k];
            }
            startIndex = i + 1;
          }
        }

      }
      if (offen)
      {
        Oeffne();
      }
    }
    
    /// <summary>
    /// Orders the vertices by angle around bezug, then rotates the list so that it starts at the
    /// vertex closest to the bounding box's minimum corner. Lists with fewer than three points are
    /// left unchanged.
    /// </summary>
    public void SortGegenUhrzeigersinn(PunktS bezug)
    {
      if (Punkte == null || Punkte.Count < 3)
      {
        return;
      }
      var center = new PunktS(bezug);

      // Keyed by point, so equal points (for example a closing repeat) merge into one entry and
      // the result is open.
      var distAgleDic =
        new Dictionary<PunktS, double>(
          Punkte.Count);

      foreach (var punkt in Punkte)
      {
        distAgleDic[punkt] = Math.Atan2(punkt.Y - center.Y, punkt.X - center.X);
      }
 
      // Atan2 runs from -π to π, so the ascending sort is counterclockwise and starts just past
      // the negative X direction from bezug.
      var sortAglePkt = distAgleDic.OrderBy(w => w.Value).Select(x => x.Key).ToList();
      var dist = double.MaxValue;
      var pkt = new PunktS();
      foreach (var punkt in sortAglePkt)
      {
        // The strict comparison keeps the first point found among equally close ones.
        if (OperationenPunktS.AbstandZu(punkt, OperationenPolygonS.MinPunktBegrenzungsKasten(this)) < dist)
        {
          dist = OperationenPunktS.AbstandZu(punkt, OperationenPolygonS.MinPunktBegrenzungsKasten(this)) ;
          pkt = punkt;
        }
      }
      Punkte.Clear();
      Punkte.Add(pkt);
      // These two passes rotate the angle order without changing it. Example: sorted P1,P2,P3,P4
      // with P3 closest gives P3,P4,P1,P2.
      foreach (var punkt in sortAglePkt)
      {
        if (sortAglePkt.IndexOf(punkt) > sortAglePkt.IndexOf(pkt))
        {
          Punkte.Add(punkt);
        }
      }

      foreach (var punkt in sortAglePkt)
      {
        if (sortAglePkt.IndexOf(punkt) < sortAglePkt.IndexOf(pkt))
        {
          Punkte.Add(punkt);
        }
      }
    }

    /// <summary>
    /// Removes each vertex whose two neighbouring edges lie on one line. Needs at least two points;
    /// with fewer, Randkanten stays empty and Randkanten[0] throws.
    /// </summary>
    public void EntferneKollinearePunkte()
    {
      var zuEntfernen = new List<PunktS>();
      // Read before AktualisiereRandKanten closes the ring, so the original open or closed state
      // can be restored.
      bool offen = IstOffen();
      AktualisiereRandKanten();
      // Repeating the first edge lets the last edge be tested against it, covering the vertex
      // where the ring wraps around.
      Randkanten.Add(Randkanten[0]);
      for (int i = 0; i < Randkanten.Count - 1; i++)
      {
        if (OperationenPolygonS.GetOrientierung(Randkanten[i].Punkt1, Randkanten[i].Punkt2, Randkanten[i+1].Punkt2) == Orientierung.Kollinear)
        {
          zuEntfernen.Add(Randkanten[i].Punkt2);
        }

        // Stops once the removals would leave two entries in Punkte; at this point Punkte includes
        // the closing copy.
        if (Punkte.Count - zuEntfernen.Count == 2)
        {
          break;

        }
      }
      foreach (var entfernung in zuEntfernen)
      {
        // RemoveAll removes every equal entry, so removing the start point also removes its
        // closing copy; the next line closes the ring again.
        Punkte.RemoveAll(p => p.Equals(entfernung));
      }
      AktualisiereRandKanten();
      if(offen)
        Oeffne();
    }

    /// <summary>
    /// Drops edges with an endpoint that is not in Punkte, and merges pairs of edges that share a
    /// point and lie on one line. Example: A→B and B→C collinear with shared B = rand.Punkt2, so
    /// A→B becomes A→C and B→C is removed.
    /// </summary>
    public void RandKantenAufRaeumen()
    {
      var zuEntfernen = new List<LinieS>();
      var zuErsetzen = new Dictionary<LinieS, LinieS>();
      foreach (var rand in Randkanten)
      {
        if (!Punkte.Contains(rand.Punkt1))
          zuEntfernen.Add(rand);
        if (!Punkte.Contains(rand.Punkt2))
          zuEntfernen.Add(rand);
        foreach (var rand2 in Randkanten)
        {
          if (rand.Punkt1 == rand2.Punkt1 && rand.Punkt2 == rand2.Punkt2)
          {
            continue;
          }
          // Each edge takes part in at most one merge per call.
          if(!zuErsetzen.ContainsKey(rand) && !zuErsetzen.ContainsKey(rand2))
            {
              var temp = new List<PunktS>() { rand.Punkt1, rand.Punkt2, rand2.Punkt1, rand2.Punkt2};
              var tempDistinct = temp.Distinct().ToList();

              if (temp.Count != tempDistinct.Count)
              {
                // A shared point leaves three distinct points; only collinear triples are merged.
                if (OperationenPolygonS.GetOrientierung(tempDistinct[0], tempDistinct[1], tempDistinct[2]) != Orientierung.Kollinear)
                {
                  continue;
                }

                if (temp.GroupBy(x => x)
                  .Where(group => group.Count() > 1)
                  .Select(group => group.Key).ElementAt(0) == rand.Punkt2)
                {
                  zuErsetzen.Add(rand, new LinieS(rand.Punkt1, rand2.Punkt2));
                }

                if (temp.GroupBy(x => x)
                  .Where(group => group.Count() > 1)
                  .Select(group => group.Key).ElementAt(0) == rand.Punkt1)
                {
                  zuErsetzen.Add(rand, new LinieS(rand2.Punkt1, rand.Punkt2));
                }

                // A line with two null points serves as the marker for removing the absorbed edge.
                zuErsetzen.Add(rand2, new LinieS(null, null));
              }
            }
        }        
      }
      foreach (var remove in zuErsetzen.Keys)
      {
        if (zuErsetzen[remove].Equals(new LinieS(null, null)))
        {
          zuEntfernen.Add(remove);
        }
        else
        {
          // Replaces the edge in place, so edge order is kept.
          Randkanten[Randkanten.IndexOf(remove)] = zuErsetzen[remove];
        }
        
      }

      foreach (var compl in zuEntfernen)
      {
        Randkanten.Remove(compl);
      }
    }

    /// <summary>
    /// Builds one edge per consecutive pair of points. Closes Punkte as a side effect, so n
    /// distinct points give n edges. With fewer than two points the edges stay empty and Punkte is
    /// not touched.
    /// </summary>
    public void AktualisiereRandKanten()
    {
      Randkanten = new List<LinieS>();
      if (Punkte.Count < 2)
      {
        return;
      }
      Schliesse();
      for (int i = 0; i < Punkte.Count - 1; i++)
      {
        Randkanten.Add( new LinieS(Punkte[i], Punkte[i+ 1]));
      }
    }

    /// <summary>
    /// Rebuilds Punkte from the start point of each edge, adding a closing edge first if the chain
    /// is not closed. Edges must already be in chain order, for example after SortRandKanten; a gap
    /// throws. Example: A→B, B→C, C→A gives the open list A, B, C.
    /// </summary>
    public void ErsetzePunkteMitRandKanten()
    {
      Punkte = new List<PunktS>();
      if (Randkanten[Randkanten.Count - 1].Punkt2 != Randkanten[0].Punkt1)
      {
        Randkanten.Add(new LinieS(Randkanten[Randkanten.Count - 1].Punkt2, Randkanten[0].Punkt1));
      }
      for (int i = 0; i < Randkanten.Count - 1; i++)
      {
        if (Randkanten[i].Punkt2 != Randkanten[i + 1].Punkt1)
        {
          throw new Exception("Unstetige Randlinie");
        }

        Punkte.Add(Randkanten[i].Punkt1);
      }
      Punkte.Add(Randkanten[Randkanten.Count - 1].Punkt1);
    }

    /// <summary>
    /// Starts at the edge whose start point is nearest the bounding box's minimum corner, then
    /// follows each edge's end point to the edge starting there. If the chain breaks, First throws
    /// InvalidOperationException and Randkanten is left partly emptied.
    /// </summary>
    public void SortRandKanten()
    {
      #region NachUntenRechtsSortieren

      var randKeys = Randkanten.Select(rand => rand.Punkt1).ToList();
      var umfang = new PolygonS(randKeys);
      var minPkt = OperationenPolygonS.MinPunktBegrenzungsKasten(umfang);
      var distList = randKeys.Select(randPkt => OperationenPunktS.AbstandZu(randPkt, minPkt)).ToList();

      var idMinPkt = distList.IndexOf(distList.Min());

      var neueRandKanten = new List<LinieS>();
      var startRand = Randkanten.First(rand => rand.Punkt1 == randKeys[idMinPkt]);
      neueRandKanten.Add(startRand);
      Randkanten.Remove(startRand);
      while(Randkanten.Count > 0)
        {
          var temp = Randkanten.First(rand => rand.Punkt1 == neueRandKanten[neueRandKanten.Count - 1].Punkt2);
          neueRandKanten.Add(temp);
          Randkanten.Remove(temp);
        }
      Randkanten = neueRandKanten;
      #endregion
    }

    /// <summary>
    /// Removes from this polygon each edge that anderer also has, in either direction. FindIndex
    /// removes one match per distinct edge of anderer, and Distinct then merges identical
    /// same-direction edges.
    /// </summary>
    public void EntferneGemeinsameRandKanten(PolygonS anderer)
    {
      var zuEntfernen = new List<LinieS>();
      foreach (var rand in anderer.Randkanten)
      {
        // The Contains check compares with direction, so B→A and A→B in anderer are both queued
        // and each removes one match.
        if (Randkanten.Count(kante => (kante.Punkt1 == rand.Punkt1 && kante.Punkt2 == rand.Punkt2) || (kante.Punkt1 == rand.Punkt2 && kante.Punkt2 == rand.Punkt1)) > 0 && !zuEntfernen.Contains(rand))
        {
          zuEntfernen.Add(rand);
        }
      }

      foreach (var entf in zuEntfernen)
      {
        var idx = Randkanten.FindIndex(kante => (kante.Punkt1 == entf.Punkt1 && kante.Punkt2 == entf.Punkt2) || (kante.Punkt1 == entf.Punkt2 && kante.Punkt2 == entf.Punkt1));
        if (idx >= 0)
        {
          Randkanten.RemoveAt(idx);
        }
      }

      Randkanten = this.Randkanten.Distinct().ToList();
    }
    /// <summary>
    /// Removes every edge that occurs more than once in either direction, dropping all copies
    /// rather than keeping one. Example: A→B and B→A are both counted twice and both removed.
    /// </summary>
    public void EntferneDuplizierteRandKanten()
    {
      var zuEntfernen = new List<LinieS>();
      foreach (var rand in Randkanten)
      {
        if (Randkanten.Count(kante => (kante.Punkt1 == rand.Punkt1 && kante.Punkt2 == rand.Punkt2) || (kante.Punkt1 == rand.Punkt2 && kante.Punkt2 == rand.Punkt1)) > 1 && !zuEntfernen.Contains(rand))
        {
          zuEntfernen.Add(rand);
        }
      }

      foreach (var entf in zuEntfernen)
      {
        Randkanten.RemoveAll(rand => rand.Punkt1 == entf.Punkt1 && rand.Punkt2 == entf.Punkt2);
      }

      Randkanten = this.Randkanten.Distinct().ToList();
    }
    
    /// <summary>
    /// Removes every point that occurs more than once, keeping none of its copies. Example:
    /// [A,B,A,C] becomes [B,C], and a closed ring loses its start point entirely.
    /// </summary>
    public void EntferneDupliziertePunkte()
    {
      var zuEntfernen = new List<PunktS>();
      foreach (var pkt in Punkte)
      {
        if (Punkte.Count(punkt => punkt == pkt) > 1 && !zuEntfernen.Contains(pkt))
        {
          zuEntfernen.Add(pkt);
        }
      }

      foreach (var entf in zuEntfernen)
      {
        Punkte.RemoveAll(pkt => pkt == entf);
      }

      Punkte = this.Punkte.Distinct().ToList();
    }

    /// <summary>
    /// Moves the endpoints of each edge next to each other in Punkte. The first branch moves the
    /// later Punkt2 just after Punkt1; the second moves Punkt1 just before Punkt2.
    /// </summary>
    public void HalteRandpunkteZusammen()
    {
      foreach(var rand in Randkanten)
        {
          if (Punkte.Contains(rand.Punkt1) && Punkte.Contains(rand.Punkt2) && Punkte.IndexOf(rand.Punkt2) > Punkte.IndexOf(rand.Punkt1))
          {
            // The condition is false only when the pair sits at index 0 and the last index, which
            // already counts as adjacent across the wrap.
            if ((Punkte.IndexOf(rand.Punkt1) != 0 ^ Punkte.IndexOf(rand.Punkt2) != (Punkte.Count - 1)) ||
                ((Punkte.IndexOf(rand.Punkt1) != 0 && Punkte.IndexOf(rand.Punkt2) != (Punkte.Count - 1))))
            {
              Punkte.Remove(rand.Punkt2);
              Punkte.Insert(Punkte.IndexOf(rand.Punkt1) + 1, rand.Punkt2);
            }
          }

          if (Punkte.Contains(rand.Punkt1) && Punkte.Contains(rand.Punkt2) && Punkte.IndexOf(rand.Punkt2) < Punkte.IndexOf(rand.Punkt1)  )
          {
            if ((Punkte.IndexOf(rand.Punkt2) != 0 ^ Punkte.IndexOf(rand.Punkt1) != (Punkte.Count - 1)) ||
                ((Punkte.IndexOf(rand.Punkt2) != 0 && Punkte.IndexOf(rand.Punkt1) != (Punkte.Count - 1))))
            {
              Punkte.Remove(rand.Punkt1);
              Punkte.Insert(Punkte.IndexOf(rand.Punkt2), rand.Punkt1);
            }
          }
        }
    }

    /// <summary>
    /// Order matters: dedupe (which opens the ring), drop invalid holes, merge overlapping holes,
    /// cut holes touching the outline into it, then rebuild the edges, which closes the ring again.
    /// </summary>
    public void VereinfacheGeometrie()
    {
      EntferneDuplikate();
      EntferneUngueltigeAussparungen();
      KombiniereOeffnungen();
      EntferneAussparungenVomRand();
      this.AktualisiereRandKanten();
      this.Schliesse();
    }

    public void RundeAllePunkte()
    {
      // Builds new point and edge lists from rounded copies, then rounds each hole the same way.
      Punkte = Punkte.Select(pkt => OperationenPunktS.Round(pkt)).ToList();
      var randkantenTemp = new List<LinieS>();
      foreach (var rand in Randkanten)
      {
        randkantenTemp.Add(new LinieS(OperationenPunktS.Round(rand.Punkt1), OperationenPunktS.Round(rand.Punkt2)));
      }
      Randkanten = randkantenTemp;
      foreach (var aussp in Aussparungen)
      {
        aussp.RundeAllePunkte();
      }
    }

    public void KombiniereOeffnungen()
    {
      // Aussparungen auf Überschneidung untersuchen

      var aussparungen = new List<PolygonS>(Aussparungen);
      // The hole list is emptied before the loop, so the OperationenPolygonS calls below see this
      // polygon with no holes.
      this.Aussparungen = new List<PolygonS>();
      var uebersG4 = new List<PolygonS>();
      foreach (var aussparung in aussparungen)
      {
        var ueber = OperationenPolygonS.UeberlappeMit(this, aussparung);
        bool keinRand = false;
        for (int k = 0; k < ueber.Punkte.Count; k++)
        {
          // Midpoint of each overlap edge, including the edge from the last point back to the
          // first; an empty overlap skips the loop and keeps keinRand false.
          var pkt = (ueber.Punkte[k] + ueber.Punkte[(k + 1) % ueber.Punkte.Count]) / 2d;
          if (!OperationenPolygonS.IstPunktAmRand(this, pkt) &&
            !OperationenPolygonS.IstPunktAmRand(aussparung, pkt))
          {
            keinRand = true;
            break;
          }
        }
          
          // If any midpoint lies on neither boundary, a copy of the original hole is kept;
          // otherwise the overlap polygon replaces it. FuegeAussparungHinzu collects the result
          // into uebersG4.
          OperationenPolygonS.FuegeAussparungHinzu(uebersG4, keinRand ? new PolygonS(aussparung) : ueber);
      }
      this.Aussparungen = new List<PolygonS>(uebersG4);
    }

    /// <summary>
    /// Holes that touch or cross the outline are cut out of the outline one after another with
    /// SchliesseAus, and only the remaining holes are kept. Only Punkte is replaced, so edges must
    /// be rebuilt afterwards, as VereinfacheGeometrie does.
    /// </summary>
    public void EntferneAussparungenVomRand()
    {
      var aussparungen = new List<PolygonS>(Aussparungen);
      this.Aussparungen = new List<PolygonS>();
      var satzAmRand = new List<PolygonS>();
      foreach (var aussparung in aussparungen)
        {
          if (OperationenPolygonS.LiegtAmRand(this, aussparung) || OperationenPolygonS.SchneidenSich(this, aussparung, true))
            {
              satzAmRand.Add(aussparung);
            }
        }

      foreach (var ueberRand in satzAmRand)
      {
        aussparungen.Remove(ueberRand);
        var neueHauptPoly = OperationenPolygonS.SchliesseAus(this, ueberRand);
        this.Punkte = neueHauptPoly.Punkte;
      }
      this.Aussparungen = new List<PolygonS>(aussparungen);
    }

    /// <summary>
    /// Keeps only the holes that IstAussparungGueltig accepts; the hole list is empty while the
    /// checks run.
    /// </summary>
    public void EntferneUngueltigeAussparungen()
    {
      var aussparungen = new List<PolygonS>(Aussparungen);
      var ungueltig = new List<PolygonS>();
      this.Aussparungen = new List<PolygonS>();
      foreach (var aussparung in aussparungen)
      {
        if (!OperationenPolygonS.IstAussparungGueltig(this, aussparung))
        {
          ungueltig.Add(aussparung);
        }
      }

      foreach (var ungueltigeAussparung in ungueltig)
      {
        aussparungen.Remove(ungueltigeAussparung);
      }
      this.Aussparungen = new List<PolygonS>(aussparungen);
    }

    /// <summary>
    /// Needs at least one point, since Punkte[Count-1] on an empty list throws.
    /// </summary>
    public void Schliesse()
    {
      if (Punkte[Punkte.Count - 1] != Punkte[0])
      {
        Punkte.Add(Punkte[0]);
      }
    }

    public void Oeffne()
    {
      if (Punkte[Punkte.Count - 1] == Punkte[0])
      {
        Punkte.RemoveAt(Punkte.Count - 1);
      }
    }

    public bool IstGeschlossen()
    {
      return Punkte[Punkte.Count - 1] == Punkte[0];
    }

    public bool IstOffen()
    {
      return Punkte[Punkte.Count - 1] != Punkte[0];
    }

    /// <summary>
    /// Reverses the direction of rotation in place; Randkanten is not updated.
    /// </summary>
    public void DrehUm()
    {
      Punkte.Reverse();
    }

    /// <summary>
    /// Compares position by position within PunktS.Toleranz on each axis, so the same ring with a
    /// different start point is not identical, unlike Equals.
    /// </summary>
    public bool ListIdentisch(List<PunktS> iPunkte)
    {
      //überprüfen ob die Anzahl identisch ist
      if (Punkte.Count != iPunkte.Count)
      {
        return false;//zahlen sind nicht identisch also is der rest gar nicht mehr identisch
      }
      //wenn die zahlen identisch sind alle elemente überprüfen
      for (int i = 0; i < Punkte.Count; i++)
      {
        if (Math.Abs(Punkte[i].X - iPunkte[i].X) > PunktS.Toleranz)
        {
          return false;
        }
        if (Math.Abs(Punkte[i].Y - iPunkte[i].Y) > PunktS.Toleranz)
        {
          return false;
        }
        if (Math.Abs(Punkte[i].Z - iPunkte[i].Z) > PunktS.Toleranz)
        {
          return false;
        }
      }
      //undn jetzt wenn jedes element auch zu wahr ist undn alle anderen vorgabekriterien auch erfüllt wurden sind die listen identisch
      return true;
    }
    
    /// <summary>
    /// Works on the argument um, not on this: it shifts um's PunktS objects in place and returns
    /// the same instance, and holes are not shifted. Example: (5,3,0) minus (2,1,0) gives (3,2,0).
    /// </summary>
    public PolygonS ZieheAb(PolygonS um, PunktS p)
    {
      foreach (var psz in um.Punkte)
      {
        psz.X = psz.X - p.X;
        psz.Y = psz.Y - p.Y;
        psz.Z = psz.Z - p.Z;
      }
      return um;
    }

    /// <summary>
    /// Counterpart of ZieheAb: moves um's points by +p in place and returns the same instance.
    /// </summary>
    public PolygonS Addiere(PolygonS um, PunktS p)
    {
      foreach (var psz in um.Punkte)
      {
        psz.X = psz.X + p.X;
        psz.Y = psz.Y + p.Y;
        psz.Z = psz.Z + p.Z;
      }
      return um;
    }
    
    public static PolygonS GetRechteckUmriss(PunktS einfuegPkt, double deltaX, double deltaY, double laenge, double hoehe)
    {
      // Corner at einfuegPkt plus (deltaX, deltaY), laenge along X and hoehe along Y, all at
      // einfuegPkt's Z. Example: origin, delta (1,2), 4 by 3 gives (1,2),(5,2),(5,5),(1,5), and
      // Schliesse then adds (1,2) again.
      var umfang = new PolygonS() {Punkte = {new PunktS(einfuegPkt.X + deltaX, einfuegPkt.Y + deltaY, einfuegPkt.Z), new PunktS(einfuegPkt.X + deltaX + laenge, einfuegPkt.Y+ deltaY, einfuegPkt.Z), new PunktS(einfuegPkt.X + deltaX + laenge, einfuegPkt.Y+ deltaY + hoehe, einfuegPkt.Z), new PunktS(einfuegPkt.X + deltaX, einfuegPkt.Y + deltaY + hoehe, einfuegPkt.Z)}};
      umfang.Schliesse();
      return umfang;
    }

    /// <summary>
    /// Equal when both have the same number of points and the same rotation direction, and match
    /// after each list is rotated to start at the first shared point. Holes and edges are not
    /// compared, and an open and a closed copy of the same ring differ in count.
    /// </summary>
    public bool Equals(PolygonS anderer)
    {
      if (Punkte == null || anderer?.Punkte == null ||  Punkte.Count != anderer.Punkte.Count || Punkte.Count == 0 || anderer.Punkte.Count == 0)
      {
        return false;
      }
      // auf gleichen Drehsinn überprüfen
      if (OperationenPolygonS.Drehsinn(this) != OperationenPolygonS.Drehsinn(anderer))
      {
        return false;
      }

      var gemPkt = new PunktS();
      bool gefunden = false;
      foreach (var pkt in Punkte)
      {
        if (anderer.Punkte.Contains(pkt))
        {
          gemPkt = pkt;
          gefunden = true;
          break;
        }
      }
      
      if (!gefunden)
      {
        return false;
      }

      var thisSortP = OperationenPunktS.OrdneNachNeuemStartPunktUm(new List<PunktS>(this.Punkte), gemPkt);
      var anderSortP = OperationenPunktS.OrdneNachNeuemStartPunktUm(new List<PunktS>(anderer.Punkte), gemPkt);

      for (int k = 0; k < thisSortP.Count; k++)
      {
        if (thisSortP[k] != anderSortP[k])
        {
          return false;
        }
      }

      return true;
    }

    public override int GetHashCode()
    {
      // The order-independent sum plus the rotation direction keeps equal polygons with different
      // start points on the same hash.
      int hash = 0;
      foreach (var punkt in Punkte)
      {
        hash += punkt.GetHashCode();
      }

      hash += OperationenPolygonS.Drehsinn(this).GetHashCode();

      return hash;
    }
  }
}
