/*
 * Writes the Isolink printout of walls built by Waende.Wand to temporary files and checks the
 * text. A wall has to be calculated with Berechnen before its printout is written. The tests cover
 * several regulations, sandwich and non-sandwich walls and four cultures, and check that every
 * placeholder is filled and page counts are right. They also cover a file holding several
 * positions and the property-path lookup that Ergebnisse uses.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TA2;
using Xunit;

namespace Tests.TA2
{
  public class AusdruckTests
  {
    [Theory]
    [InlineData(TaRegulation.InternationalFachwerk, true, "de-DE")]
    [InlineData(TaRegulation.International, true, "en-GB")]
    [InlineData(TaRegulation.InternationalFachwerk, false, "fr-FR")]
    [InlineData(TaRegulation.International, false, "cs-CZ")]
    public void AusdruckEinerPositionFuelltAlleWerte(TaRegulation norm, bool sandwich, string kultur)
    {
      // The regulation and the sandwich flag choose the wall; the culture decides the language of
      // the resource texts.
      var calc = Waende.Wand(norm, sandwich);
      calc.Berechnen();
      var pfad = Path.GetTempFileName() + ".txt";
      calc.SchreibeIsolinkAusdruckAlsDatei("Projekt A", "Pos 1", pfad, new CultureInfo(kultur));
      var text = File.ReadAllText(pfad);
      File.Delete(pfad);
      // No placeholder braces, NaN values, page-break markers or zero version may be left in the
      // text.
      Assert.DoesNotContain("{", text);
      Assert.DoesNotContain("NaN", text);
      Assert.DoesNotContain("[PAGE_BREAK]", text);
      Assert.DoesNotContain("v0.0.0.0", text);
      Assert.Contains("Pos 1", text);
      Assert.Contains(calc.TaH.Bezeichnung, text);
      Assert.Contains(calc.Wand.BetonVorsatz.BetonKlasse.GetDescription(), text);
      // O-050 is looked up in the same culture the printout was written in.
      Assert.Contains(Strings.ResourceManager.GetString("O-050", new CultureInfo(kultur)), text);
    }

    [Fact]
    public void PdfOhneArialFaelltAufTextZurueck()
    {
      var calc = Waende.Wand();
      calc.Berechnen();
      var pfad = Path.GetTempFileName() + ".pdf";
      calc.SchreibeIsolinkAusdruckAlsDatei("Projekt A", "Pos 1", pfad, new CultureInfo("de-DE"));
      // The .pdf file is read back as plain text, as the checks below require.
      var text = File.ReadAllText(pfad);
      File.Delete(pfad);
      // One position gives three pages.
      Assert.Contains("Seite 3/3", text);
      // The report counts the diagonal anchors placed, as it does the horizontal ones.
      Assert.Matches($@"Diagonalanker: .*\r?\nAnzahl: {calc.TaD.Positionen.Count}\r?\n", text);
    }

    [Fact]
    public void NamenAusZiffernBleibenImAusdruckWieEingegeben()
    {
      var calc = Waende.Wand();
      calc.Berechnen();
      var pfad = Path.GetTempFileName() + ".txt";
      // Names made only of digits keep a leading zero and a trailing zero, so they are not
      // formatted as numbers.
      calc.SchreibeIsolinkAusdruckAlsDatei("0815", "2.10", pfad, new CultureInfo("de-DE"));
      var text = File.ReadAllText(pfad);
      File.Delete(pfad);
      Assert.Contains("0815", text);
      Assert.Contains("2.10", text);
    }

    [Fact]
    public void AusdruckMehrererPositionenInEinerDatei()
    {
      var positionen = new[] { "Pos 1", "Pos 2" }.Select(name =>
      {
        var calc = Waende.Wand();
        calc.Berechnen();
        return new IsolinkAusdruckPosition(calc, name);
      }).ToList();
      var pfad = Path.GetTempFileName() + ".txt";
      // The static overload writes several positions into one file, and each position keeps its
      // own page count, so "Page 3/3" appears twice.
      CalcMain.SchreibeIsolinkAusdruckAlsDatei("Projekt A", positionen, pfad, new CultureInfo("en-US"));
      var text = File.ReadAllText(pfad);
      File.Delete(pfad);
      Assert.Contains("Pos 1", text);
      Assert.Contains("Pos 2", text);
      Assert.Equal(2, Regex.Matches(text, "Page 3/3").Count);
    }

    [Fact]
    public void GetPropertyValueFolgtDemPfad()
    {
      var calc = Waende.Wand();
      calc.Wand.DickeDaemmung = 140;
      var ergebnisse = new Ergebnisse(calc);
      // The path starts at the private field _taCalc, and the value 140 is written as "140".
      Assert.Equal("140", Ergebnisse.GetPropertyValue(ergebnisse, "_taCalc.Wand.DickeDaemmung"));
      // A segment that names no property is skipped.
      Assert.Equal("140", Ergebnisse.GetPropertyValue(ergebnisse, "_taCalc.Wand.Tippfehler.DickeDaemmung"));
    }
  }
}
