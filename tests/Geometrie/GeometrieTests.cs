/*
 * Exercises PolygonS and PunktS: area and centroid with openings subtracted, point-in-polygon and
 * on-edge tests, overlap of polygons, edge distances, equality within a tolerance with matching
 * hashes, ordering, collinearity, and polygon equality that does not depend on the start point.
 */
using System.Collections.Generic;
using System.Linq;
using Ixlavio.Common.Geometrie;
using Xunit;

namespace Tests.Geometrie
{
  public class GeometrieTests
  {
    /// <summary>
    /// Four corners counter-clockwise in x-right, y-up axes; the first point is not repeated at the
    /// end.
    /// </summary>
    private static PolygonS Rechteck(double x, double y, double b, double h)
    {
      return new PolygonS(new List<PunktS> { new PunktS(x, y), new PunktS(x + b, y), new PunktS(x + b, y + h), new PunktS(x, y + h) });
    }

    [Fact]
    public void FlaecheUndSchwerpunktRechnenOeffnungenAb()
    {
      var wand = Rechteck(0, 0, 4, 2);
      wand.Aussparungen.Add(Rechteck(0, 0, 2, 2));
      // 4 by 2 minus a 2 by 2 opening at the left gives 8 - 4 = 4, and the centroid is that of the
      // remaining right half, (3,1).
      Assert.Equal(4, wand.Flaeche(), 6);
      Assert.Equal(new PunktS(3, 1), wand.SchwerPunkt());
      // The winding is restored and the open outline stays open.
      Assert.Equal(4, wand.Punkte.Count);
    }

    [Fact]
    public void BeinhaltetPunktInnenRandUndAussen()
    {
      var wand = Rechteck(0, 0, 4, 2);
      Assert.True(wand.Beinhaltet(new PunktS(1, 1)));
      Assert.True(wand.IstPunktAmRand(new PunktS(4, 1)));
      Assert.False(wand.Beinhaltet(new PunktS(5, 1)));
    }

    [Fact]
    public void UeberlappungZweierRechteckeIstIhreSchnittflaeche()
    {
      // The squares overlap on [2,4] by [2,4], so the overlap has area 4 and centroid (3,3).
      var ueber = Rechteck(0, 0, 4, 4).UeberlappeMit(Rechteck(2, 2, 4, 4));
      Assert.Equal(4, ueber.Flaeche(), 6);
      Assert.Equal(new PunktS(3, 3), ueber.SchwerPunkt());
      Assert.False(Rechteck(0, 0, 1, 1).IstGeschnittenMit(Rechteck(5, 5, 1, 1)));
    }

    [Fact]
    public void RandAbstandFindetDieNaechsteKante()
    {
      var wand = Rechteck(0, 0, 10, 4);
      // From (3,1) the left edge at x = 0 is 3 away and the right edge at x = 10 is 7 away. With
      // no openings, NettoStreckeHorizontal(2) gives the full width of 10.
      Assert.Equal(3, wand.RandAbstand(new PunktS(3, 1), Richtung.Links), 6);
      Assert.Equal(7, wand.RandAbstand(new PunktS(3, 1), Richtung.Rechts), 6);
      Assert.Equal(10, wand.NettoStreckeHorizontal(2), 6);
    }

    [Fact]
    public void PunkteSindGleichInnerhalbDerToleranzMitGleichemHash()
    {
      var a = new PunktS(1, 2);
      // Half the tolerance apart counts as equal and hashes the same; ten times the tolerance
      // apart does not. Comparing with null gives false and does not throw.
      var b = new PunktS(1 + PunktS.Toleranz / 2, 2);
      Assert.True(a == b);
      Assert.Equal(a.GetHashCode(), b.GetHashCode());
      Assert.False(a == new PunktS(1 + PunktS.Toleranz * 10, 2));
      Assert.False(a == null);
      // Distinct goes through Equals and GetHashCode, so the two near points collapse into one.
      Assert.Single(new[] { a, b }.Distinct());
    }

    [Fact]
    public void PunkteSortierenNachXDannYDannZ()
    {
      // Sorting is by x, then y, then z, and the two-argument point sorts before z = 3. The
      // expected order is (1,1), (1,1,3), (1,5), (2,0).
      var liste = new List<PunktS> { new PunktS(2, 0), new PunktS(1, 5), new PunktS(1, 1, 3), new PunktS(1, 1) };
      liste.Sort();
      Assert.Equal(new[] { new PunktS(1, 1), new PunktS(1, 1, 3), new PunktS(1, 5), new PunktS(2, 0) }, liste);
      Assert.True(new PunktS(1, 5) < new PunktS(2, 0));
    }

    [Fact]
    public void AufLiniePrueftKollinearitaetUndEnden()
    {
      var a = new PunktS(0, 0);
      var b = new PunktS(4, 4);
      // The endpoint b counts as on the line; (5,5) is collinear but lies past b, and (2,1) is off
      // the line.
      Assert.True(new PunktS(2, 2).AufLinie(a, b));
      Assert.True(b.AufLinie(a, b));
      Assert.False(new PunktS(5, 5).AufLinie(a, b));
      Assert.False(new PunktS(2, 1).AufLinie(a, b));
    }

    [Fact]
    public void GleicheUmrisseMitAnderemStartpunktSindGleich()
    {
      var a = Rechteck(0, 0, 2, 2);
      // The same square started at (2,2) equals the original and has the same hash. After DrehUm
      // it no longer compares equal, and MittelPunkt of an empty list gives null.
      var b = new PolygonS(OperationenPunktS.OrdneNachNeuemStartPunktUm(new List<PunktS>(a.Punkte), new PunktS(2, 2)));
      Assert.Equal(new PunktS(2, 2), b.Punkte[0]);
      Assert.True(a.Equals(b));
      Assert.Equal(a.GetHashCode(), b.GetHashCode());
      b.DrehUm();
      Assert.False(a.Equals(b));
      Assert.Null(new List<PunktS>().MittelPunkt());
    }
  }
}
