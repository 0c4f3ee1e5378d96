using System.Collections.Generic;

namespace TA2_Calculation
{
  /// <summary>
  /// Result set of one wall calculation: layer thicknesses, chosen anchors and the pass/fail state
  /// and utilisation of each check.
  /// </summary>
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
    /// Returns the anchor results to a neutral state: names become "-/-", counts and utilisations
    /// 0, checks pass, and the summary is a new empty list.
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
      DiagAnkGew = 0;
      DiagAnkM2Gew = 0;
      DiagAnkErf = 0;
      DiagAnkNachweisAbstand = true;
      DiagAnkNachweisEnd = true;
      DiagAnkNachweisEndAuslast = 0;
      Zusammenfassung = new List<string>();
    }

    /// <summary>
    /// Empty only while HorizAnkBezeichnung is null, so a reset object (name "-/-") does not count
    /// as empty.
    /// </summary>
    public bool SindLeer()
    {
      return HorizAnkBezeichnung==null;
    }
  }
}
