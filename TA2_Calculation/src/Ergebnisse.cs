/*
 * Collects the summary results of one position as public fields: wall type, layer thicknesses,
 * minimum embedment and concrete class, plus the horizontal and diagonal anchor choices, counts,
 * checks and utilisations. SchreibeErgebnisse fills them from a PositionsDaten by aggregating over
 * all its facing layers. SetzeErgebnisseZurueck returns the anchor part to neutral values, and
 * SindLeer tells whether results were ever written or reset.
 */
using System.Collections.Generic;
using System.Linq;
using TA2;

namespace TA2_Calculation
{
  public class Ergebnisse
  {
    public Ergebnisse() { }

    public Wandart ArtWand;
    public Wandlagerung LagerungWand;
    public int DickeTrag;
    public int DickeOrtbeton;
    public int DickeDaemm;
    public int DickeVorsatz;
    public int DickeGesamt;
    public int MinEinbindetiefe;
    public TA2.Concrete MinBeton;
    public string HorizAnkBezeichnung;
    public int HorizAnkGew;
    public double HorizAnkM2Gew;
    public double HorizAnkM2Erf;
    public bool HorizNachweisAbstand;
    public bool HorizNachweisEnd;
    public double HorizNachweisEndAuslast;
    public bool HorizNachweisBau;
    public double HorizNachweisBauAuslast;
    public bool HorizNachweisVerform;
    public double HorizNachweisVerformAuslast;
    public string DiagAnkBezeichnung;
    public int DiagAnkGew;
    public double DiagAnkM2Gew;
    public int DiagAnkErf;
    public bool DiagAnkNachweisAbstand;
    public bool DiagAnkNachweisEnd;
    public double DiagAnkNachweisEndAuslast;
    public List<string> Zusammenfassung = new List<string>();

    /// <summary>
    /// Only the anchor fields and the summary are reset; wall type, thicknesses, embedment and
    /// concrete class keep their last values. Checks go back to true and counts to zero. The
    /// designations become "-/-" rather than null, so SindLeer returns false after a reset.
    /// </summary>
    internal void SetzeErgebnisseZurueck()
    {
      HorizAnkBezeichnung = "-/-";
      DiagAnkBezeichnung = "-/-";
      HorizAnkGew = 0;
      HorizAnkM2Gew = 0;
      HorizAnkM2Erf = 0;
      HorizNachweisAbstand = true;
      HorizNachweisEnd = true;
      HorizNachweisEndAuslast = 0;
      HorizNachweisBau = true;
      HorizNachweisBauAuslast = 0;
      HorizNachweisVerform = true;
      HorizNachweisVerformAuslast = 0;
      DiagAnkGew = 0;
      DiagAnkM2Gew = 0;
      DiagAnkErf = 0;
      DiagAnkNachweisAbstand = true;
      DiagAnkNachweisEnd = true;
      DiagAnkNachweisEndAuslast = 0;
      Zusammenfassung = new List<string>();
    }

    /// <summary>
    /// Fasst die Ergebnisse aller Vorsatzschichten einer Position zusammen: Anzahlen addiert,
    /// Auslastungen als Maximum, Nachweise nur erfüllt, wenn sie in jeder Schicht erfüllt sind.
    /// </summary>
    internal void SchreibeErgebnisse(PositionsDaten position)
    {
      // Max on an empty sequence throws InvalidOperationException, so the position needs at least
      // one facing layer; Sum and All alone would just give 0 and true.
      var schichten = position.Vorsatzschichten;
      var wand = position.TaBerechnung.Wand;
      ArtWand = position.IstSandwich ? Wandart.Sandwichwand : Wandart.Elementwand;
      LagerungWand = position.IstGestuetzt ? Wandlagerung.Gestützt : Wandlagerung.Freihängend;
      DickeTrag = position.Tragschicht.DickeFt;
      DickeOrtbeton = position.DickeOrtbeton;
      DickeDaemm = position.DickeDaemm;
      DickeVorsatz = position.DickeVorsatz;
      DickeGesamt = position.DickeGesamt;
      MinEinbindetiefe = System.Math.Min(wand.EinbindetiefeVs, wand.EinbindetiefeTs);
      // The facing concrete is compared with the structural layer's concrete for sandwich walls
      // and with the in-situ concrete for element walls.
      MinBeton = Beton.Minimum(wand.BetonVorsatz, position.IstSandwich ? wand.BetonTrag : wand.BetonOrtbeton).BetonKlasse;

      // Joins the distinct non-empty designations with commas, e.g. layers with "A", "A" and "B"
      // give "A, B". If all designations are empty the result is an empty string, not null.
      HorizAnkBezeichnung = string.Join(", ", schichten.Select(vs => vs.Tah.Bezeichnung).Where(b => !string.IsNullOrEmpty(b)).Distinct());
      // Counts add up over layers including the extra positions, e.g. 12+2 and 8+0 give 22. Per-m²
      // values and utilisations take the largest layer value, e.g. 0.7 and 0.9 give 0.9.
      HorizAnkGew = schichten.Sum(vs => vs.Tah.Positionen.Count + vs.Tah.PositionenExtra.Count);
      HorizAnkM2Gew = schichten.Max(vs => vs.VorhTahAnzM2);
      HorizAnkM2Erf = schichten.Max(vs => vs.ErfTahAnzM2);
      HorizNachweisAbstand = schichten.All(vs => vs.Tah.StatusVerteilung);
      HorizNachweisEnd = schichten.All(vs => vs.Tah.StatusEndzustand);
      HorizNachweisEndAuslast = schichten.Max(vs => System.Math.Max(vs.Tah.AuslastungEndZug, vs.Tah.AuslastungEndDruck));
      HorizNachweisBau = schichten.All(vs => vs.Tah.StatusBauzustand);
      HorizNachweisBauAuslast = schichten.Max(vs => vs.Tah.AuslastungBauzustand);
      // Passes only when both the long-term and the deflection-limit status hold in every layer.
      HorizNachweisVerform = schichten.All(vs => vs.Tah.StatusDauerVerformung && vs.Tah.StatusDurchbiegGrenze);
      HorizNachweisVerformAuslast = schichten.Max(vs => vs.Tah.AuslastungGebrauch);

      DiagAnkBezeichnung = string.Join(", ", schichten.Select(vs => vs.Tad.Bezeichnung).Where(b => !string.IsNullOrEmpty(b)).Distinct());
      // Unlike the horizontal count, this sum counts only Tad.Positionen, and the required
      // diagonal count is summed rather than maximised.
      DiagAnkGew = schichten.Sum(vs => vs.Tad.Positionen.Count);
      DiagAnkM2Gew = schichten.Max(vs => vs.VorhTadAnzM2);
      DiagAnkErf = schichten.Sum(vs => vs.ErfTadAnz);
      DiagAnkNachweisAbstand = schichten.All(vs => vs.Tad.StatusVerteilung);
      DiagAnkNachweisEnd = schichten.All(vs => vs.Tad.StatusEndzustand);
      DiagAnkNachweisEndAuslast = schichten.Max(vs => System.Math.Max(vs.Tad.AuslastungEndZug, vs.Tad.AuslastungEndDruck));

      // Lists each layer's errors and then its warnings, followed by the position's input errors
      // and warnings; Distinct drops repeated texts.
      Zusammenfassung = schichten.SelectMany(vs => vs.AusgabeFehlerListe.Concat(vs.AusgabeWarnListe))
        .Concat(position.EingabeFehlerListe).Concat(position.EingabeWarnListe).Distinct().ToList();
    }

    /// <summary>
    /// True only while no results have been written or reset, since both SchreibeErgebnisse and
    /// SetzeErgebnisseZurueck leave a non-null designation. ProjektKatalog uses this to trigger a
    /// recalculation.
    /// </summary>
    public bool SindLeer()
    {
      return HorizAnkBezeichnung==null;
    }
  }
}
