/*
 * Runs the wall calculation end to end. Each test builds a CalcMain through Waende.Wand, changes a
 * few inputs and then calls Berechnen, EingabenCheck or Verlegen. It then checks the anchor
 * designations, the anchor positions and the message codes in the warning and error lists. The
 * last test scans the project sources for quoted message codes and requires a resource text for
 * each one in German and English.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ixlavio.Common.Geometrie;
using TA2;
using Xunit;

namespace Tests.TA2
{
  public class CalcMainTests
  {
    [Fact]
    public void BerechnenSetztHorizontalUndDiagonalankerInDieSandwichwand()
    {
      // The defaults give the InternationalFachwerk norm and a sandwich wall of 6000 by 3000 whose
      // two layers have the same outline.
      var calc = Waende.Wand();
      calc.Berechnen();
      Assert.Empty(calc.AusgabeFehlerListe);
      Assert.StartsWith("C-SH", calc.TaH.Bezeichnung);
      Assert.StartsWith("C-SD", calc.TaD.Bezeichnung);
      Assert.NotEmpty(calc.TaH.Positionen);
      Assert.NotEmpty(calc.TaD.Positionen);
      Assert.True(calc.TaH.StatusVerteilung && calc.TaH.StatusEndzustand && calc.TaD.StatusEndzustand);
      // Every horizontal anchor must lie inside the facing layer outline, not merely inside the
      // load-bearing one.
      Assert.All(calc.TaH.Positionen, p => Assert.True(calc.VorsatzSchichtPoly.Beinhaltet(p)));
    }

    [Fact]
    public void AnkerHaltenAbstandZuRandUndOeffnung()
    {
      // Rechteck takes corner, width and height, so this opening spans x 2000 to 3000 and y 1000
      // to 2200.
      var oeffnung = Waende.Rechteck(2000, 1000, 1000, 1200);
      var calc = Waende.Wand(sandwich: false, oeffnung: oeffnung);
      calc.Berechnen();
      Assert.NotEmpty(calc.TaH.Positionen);
      Assert.DoesNotContain("O-041", calc.AusgabeFehlerListe);
      var randMin = calc.Ankerverteilung.AbsMinRandAbstandHorizontalanker;
      foreach (var p in calc.TaH.Positionen)
      {
        Assert.False(oeffnung.Beinhaltet(p));
        // Each position must keep at least the absolute minimum edge distance from all four wall
        // edges, x 0 to 6000 and y 0 to 3000, with 0.1 of slack for rounding.
        Assert.True(p.X >= randMin - 0.1 && p.Y >= randMin - 0.1 && 6000 - p.X >= randMin - 0.1 && 3000 - p.Y >= randMin - 0.1);
        Assert.True(oeffnung.RandAbstand(p, Richtung.Links, false) >= 0);
      }
    }

    [Fact]
    public void OhneDiagonalankerNormBrauchtKeineTaD()
    {
      // Under the International norm no diagonal anchors are required, and this is checked before
      // any calculation runs.
      var calc = Waende.Wand(TaRegulation.International);
      Assert.False(calc.SindDiagonalankerGebraucht());
      calc.Berechnen();
      Assert.NotEmpty(calc.TaH.Positionen);
      // Positionen may be null here, so a null list is swapped for an empty one and the test
      // passes either way.
      Assert.Empty(calc.TaD.Positionen ?? new System.Collections.Generic.List<PunktS>());
    }

    [Fact]
    public void EingabenCheckKorrigiertZuDuenneVorsatzschicht()
    {
      var calc = Waende.Wand();
      // Ten is set below the absolute minimum, so the check with true must raise the thickness to
      // AbsMinDickeVorsatz and warn with I-026.
      calc.Wand.DickeVorsatz = 10;
      calc.EingabenCheck(true);
      Assert.Contains("I-026", calc.EingabeWarnListe);
      Assert.Equal(calc.Wand.AbsMinDickeVorsatz, calc.Wand.DickeVorsatz);
    }

    [Fact]
    public void UnbekannteBetonklasseWirdC2025()
    {
      var calc = Waende.Wand();
      // An unknown concrete designation is expected to fall back to class C2025 with warning
      // I-013.
      calc.Wand.BetonTrag.Bezeichnung = "XYZ";
      calc.EingabenCheck(true);
      Assert.Contains("I-013", calc.EingabeWarnListe);
      Assert.Equal(Concrete.C2025, calc.Wand.BetonTrag.BetonKlasse);
    }

    [Fact]
    public void UngueltigeGeometrieBrichtMitEingabefehlerAb()
    {
      var calc = Waende.Wand();
      calc.VorsatzSchichtPoly = new PolygonS();
      // A polygon with a single point is invalid geometry and must give error I-003.
      calc.VorsatzSchichtPoly.Punkte.Add(new PunktS(0, 0));
      calc.Berechnen();
      Assert.Contains("I-003", calc.AusgabeFehlerListe);
      // Every input error ends the calculation with I-024 beside it.
      Assert.Contains("I-024", calc.AusgabeFehlerListe);
    }

    [Fact]
    public void KopieRechnetUnabhaengigVomMuster()
    {
      var muster = Waende.Wand();
      muster.Wand.DickeDaemmung = 140;
      var verstaerkung = Waende.Rechteck(0, 0, 6000, 500);
      verstaerkung.Dicke = 100;
      muster.VorSchichtVerstaerkungen.Add(verstaerkung);
      var kopie = new CalcMain(muster);
      // Changing the copy must leave the pattern at 140, so the two do not share a Wand object.
      kopie.Wand.DickeDaemmung = 80;
      kopie.Berechnen();
      Assert.Equal(140, muster.Wand.DickeDaemmung);
      Assert.NotEmpty(kopie.TaH.Positionen);
      // Resetting the results is expected to empty the warnings and return the deformation rest
      // point to a default PunktS.
      kopie.SetzeErgebnisseZurueck();
      Assert.Empty(kopie.AusgabeWarnListe);
      Assert.Equal(new PunktS(), kopie.Verformungsruhepunkt);
      // A copy carries the thickenings of the facing layer, so it bears the same weight.
      var zweite = new CalcMain(muster);
      zweite.Berechnen();
      muster.Berechnen();
      Assert.Equal(muster.TaD.EinwirkungNormalkraftAusGewicht, zweite.TaD.EinwirkungNormalkraftAusGewicht);
    }

    [Fact]
    public void VorgegebeneAnkerInEinerReiheZaehlenIhreFelder()
    {
      var calc = Waende.Wand();
      calc.Ankerverteilung.PassRaster = RasterTyp.VorgabeAnker;
      calc.Ankerverteilung.Xgd = 1000;
      calc.Ankerverteilung.Ygd = 1000;
      // There are six given anchors in one row at y 1500, with x running from 500 to 5500 in steps
      // of 1000. Their five gaps give NFelderX = 5.
      calc.Ankerverteilung.TahPositionen = Enumerable.Range(0, 6).Select(i => new PunktS(500 + i * 1000, 1500)).ToList();
      calc.Berechnen();
      Assert.Equal(5, calc.Ankerverteilung.NFelderX);
    }

    [Fact]
    public void SchmaleWandEndetMitMeldungStattAbsturz()
    {
      var calc = Waende.Wand();
      // A width of only 150 leaves no field between the edge distances, so this auto-fitted grid
      // is the case being tested.
      calc.TragSchichtPoly = Waende.Rechteck(0, 0, 150, 3000);
      calc.VorsatzSchichtPoly = Waende.Rechteck(0, 0, 150, 3000);
      calc.Ankerverteilung.PassRaster = RasterTyp.AutoAngepasst;
      calc.Berechnen();
      // Too narrow for the edge distances: no field is left, and the anchors can't be placed.
      Assert.Contains("O-046", calc.AusgabeFehlerListe);
    }

    [Fact]
    public void VerlegenVerteiltCYAnker()
    {
      var calc = Waende.Wand(TaRegulation.International);
      // CY anchors are placed with Verlegen alone, without a prior Berechnen.
      calc.TaH.Typ = IsolinkTyp.CY;
      calc.Verlegen();
      Assert.Empty(calc.EingabeFehlerListe);
      Assert.Contains("C-Y", calc.TaH.Bezeichnung);
      Assert.NotEmpty(calc.TaH.Positionen);
    }

    [Fact]
    public void JederMeldungscodeHatEinenText()
    {
      var wurzel = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
      // The loop climbs from the test output folder until it reaches the folder that holds the
      // solution file.
      while (!File.Exists(Path.Combine(wurzel.FullName, "Ixlavio.slnx")))
      {
        wurzel = wurzel.Parent;
      }
      var codes = Directory.GetFiles(wurzel.FullName, "*.cs", SearchOption.AllDirectories)
        .Where(f => Regex.IsMatch(f, @"[\\/](BCF_Manager|Fensarex\.ReversePInvoke|glyphtypefacetranslator|Ixlavio\.[A-Za-z.]+|TA2|TA2_Calculation)[\\/]src[\\/]"))
        .SelectMany(f => Regex.Matches(File.ReadAllText(f), "\"([IO]-[0-9]{3})\"").Cast<Match>().Select(m => m.Groups[1].Value))
        .Distinct().ToList();
      // This guards against a path filter that silently finds nothing.
      Assert.True(codes.Count > 70);
      foreach (var kultur in new[] { "de", "en" })
      {
        foreach (var code in codes)
        {
          Assert.False(string.IsNullOrWhiteSpace(Strings.ResourceManager.GetString(code, new CultureInfo(kultur))), code + " " + kultur);
        }
      }
      // en-GB has no resources of its own and resolves through the culture fallback to the English
      // text.
      Assert.Equal("fulfilled", Strings.ResourceManager.GetString("erfüllt", new CultureInfo("en-GB")));
    }
  }
}
