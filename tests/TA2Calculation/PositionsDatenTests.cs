/*
 * Runs the position-level calculation. A default PositionsDaten computed by BerechneFuerAusdruck
 * fills its facing layers and its result table Ergebnisse. ProjektKatalog sums anchors over
 * several positions. Deleting catalog entries that are still used is refused. The geometry check
 * and its error code are carried into the results. Ankerverteilung raises distances to its
 * absolute minima.
 */
using System.Collections.Generic;
using System.Linq;
using Cadida.CAD.EngineDWG.Elemente;
using TA2;
using TA2_Calculation;
using Xunit;

namespace Tests.TA2Calculation
{
  public class PositionsDatenTests
  {
    [Fact]
    public void NeuePositionRechnetUndFuelltDieErgebnistabelle()
    {
      var position = new PositionsDaten();
      // The insulation thickness is set before computing and must show up unchanged in the result
      // table.
      position.DickeDaemm = 140;
      position.BerechneFuerAusdruck();
      var vs = position.Vorsatzschichten[0];
      Assert.NotEmpty(vs.Tah.Positionen);
      Assert.NotEmpty(vs.Tad.Positionen);
      Assert.True(vs.ErfTahAnzM2 > 0);
      var ergebnisse = position.Ergebnisse;
      Assert.False(ergebnisse.SindLeer());
      Assert.Equal(vs.Tah.Bezeichnung, ergebnisse.HorizAnkBezeichnung);
      // The anchor total in the table counts the regular horizontal positions plus the extra ones.
      Assert.Equal(vs.Tah.Positionen.Count + vs.Tah.PositionenExtra.Count, ergebnisse.HorizAnkGew);
      Assert.Equal(140, ergebnisse.DickeDaemm);
      Assert.Equal(Wandart.Sandwichwand, ergebnisse.ArtWand);
      Assert.Contains("O-082", ergebnisse.Zusammenfassung);
    }

    [Fact]
    public void ProjektKatalogZaehltAnkerUeberPositionen()
    {
      var eins = new PositionsDaten();
      var zwei = new PositionsDaten { ItemNum = 3 };
      var katalog = new ProjektKatalog();
      katalog.SummiereProdukteNachBezeichnung(new List<PositionsDaten> { eins, zwei });
      var tah = eins.Vorsatzschichten[0].Tah;
      // Both positions share the default geometry, so each total is the anchor count of one
      // position times 4, the combined count the test expects with ItemNum 3 on the second.
      Assert.Equal(4 * (tah.Positionen.Count + tah.PositionenExtra.Count), katalog.GesamtlisteHorizontalanker[tah.Bezeichnung]);
      Assert.Equal(4 * eins.Vorsatzschichten[0].Tad.Positionen.Count, katalog.GesamtlisteDiagonalanker[eins.Vorsatzschichten[0].Tad.Bezeichnung]);
    }

    [Fact]
    public void VerwendeteKatalogeintraegeWerdenNichtGeloescht()
    {
      var position = new PositionsDaten();
      // The first combination and the first grid are used by the position, so deleting them
      // returns false.
      Assert.False(position.LoescheEinwirkungskombination(position.Einwirkungskombinationen[0]));
      Assert.False(position.LoescheAnkerraster(position.Ankeranordnungen[0]));
      var frei = new Ankerverteilung();
      position.Ankeranordnungen.Add(frei);
      // A grid that nothing refers to can be removed and disappears from the list.
      Assert.True(position.LoescheAnkerraster(frei));
      Assert.DoesNotContain(frei, position.Ankeranordnungen);
    }

    [Fact]
    public void GeometriepruefungMeldetOeffnungAusserhalbDerTragschicht()
    {
      var position = new PositionsDaten();
      Assert.True(position.IstGeometrieGueltig());
      position.BerechneFuerAusdruck();
      Assert.True(position.Ergebnisse.HorizNachweisVerformAuslast > 0);
      position.Tragschicht.Oeffnungen.Add(OeffnungRechteck.Erzeuge("O1", new Punkt(0, 0, 0), 7000, 500, 500, 500));
      // After the opening is added, the check fails and I-072 is the only input error.
      Assert.False(position.IstGeometrieGueltig());
      Assert.Equal(new[] { "I-072" }, position.EingabeFehlerListe);
      // The calculation still runs on invalid geometry and passes the error on to the facing
      // layer.
      position.BerechneFuerAusdruck();
      Assert.Contains("I-072", position.Vorsatzschichten[0].AusgabeFehlerListe);
      // The result table is cleared, utilisations included.
      Assert.Equal(0, position.Ergebnisse.HorizNachweisVerformAuslast);
    }

    [Fact]
    public void AnkerrasterHebtAbstaendeAufDasMinimum()
    {
      // Values below the absolute minima are raised on assignment, so 50 and 120 are replaced by
      // the minimum edge distance and the minimum axis distance.
      var raster = new Ankerverteilung { MinXedL = 50, MinAbstTaH = 120 };
      Assert.Equal(raster.AbsolutMinRandAbstand, raster.MinXedL);
      Assert.Equal(raster.AbsolutMinAchsAbstand, raster.MinAbstTaH);
      raster.PassRaster = RasterTyp.VorgabeAbstand;
      raster.Xgd = 120;
      // Once the grid type is VorgabeAbstand, a given spacing of 120 is likewise raised to the
      // absolute minimum axis distance.
      Assert.Equal(raster.AbsolutMinAchsAbstand, raster.Xgd);
    }
  }
}
