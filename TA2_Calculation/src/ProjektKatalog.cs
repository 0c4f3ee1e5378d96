/*
 * Holds project-wide data shown in a property grid: lists of text identifiers for design bases,
 * project notes and parts-list notes, the version of the assembly containing CalcMain, and anchor
 * totals per product designation. The totals stay null until SummiereProdukteNachBezeichnung
 * builds them from the positions. That method recalculates any position whose results are still
 * empty before counting.
 */
using Cadida.CAD.EngineDWG.Elemente;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using TA2;

namespace TA2_Calculation
{
  /// <summary>
  /// Klasse in der die speziellen Projektdaten abgelegt werden können.
  /// Sie wird derzeit vom Projekt verwaltet.
  /// </summary>
  public class ProjektKatalog
  {
    [Description("Liste mit den Bemessungsgrundlagen in einem Projekt")]
    [Category("Projektkatalog")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<string> Bemessungsgrundlagen { get; set; }

    [Description("Liste mit den Projekthinweisen in einem Projekt")]
    [Category("Projektkatalog")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<string> Projekthinweise { get; set; }

    [Description("Liste mit den Hinweisen für die Stückliste")]
    [Category("Projektkatalog")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<string> HinweiseFuerStueckliste { get; set; }

    [Description("Liste mit den Produktbezeichnungen und der jeweiligen Anzahl für die Stückliste")]
    [Category("Projektkatalog")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public Dictionary<string, int> GesamtlisteHorizontalanker { get; set; }

    [Description("Liste mit den Produktbezeichnungen und der jeweiligen Anzahl für die Stückliste")]
    [Category("Projektkatalog")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public Dictionary<string, int> GesamtlisteDiagonalanker { get; set; }

    [Description("Die Version der Berechnung")]
    [Category("Projektkatalog")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public Version IsolinkVersion { get; internal set; } = Assembly.GetAssembly(typeof(CalcMain)).GetName().Version;

    public ProjektKatalog()
    {
      // Default identifier lists; the parts-list notes start empty.
      Bemessungsgrundlagen = new List<string>() { "O-050", "O-051", "O-052", "O-053", "O-054", "O-060" };
      Projekthinweise = new List<string> { "O-055", "O-056", "O-057", "O-058", "O-059" };
      HinweiseFuerStueckliste = new List<string>();
    }

    /// <summary>
    /// Rebuilds both totals from scratch on every call, so repeated calls do not accumulate.
    /// </summary>
    public void SummiereProdukteNachBezeichnung(List<PositionsDaten> listePositionen)
    {
      GesamtlisteHorizontalanker = new Dictionary<string, int>();
      GesamtlisteDiagonalanker = new Dictionary<string, int>();
      foreach (var pos in listePositionen)
      {
        // Positions without results are marked changed and recalculated first, so their anchor
        // positions are filled before counting.
        if (pos.Ergebnisse.SindLeer()) { pos.IstGeaendert = true; pos.BerechneFuerAusdruck(); }
        foreach (var vs in pos.Vorsatzschichten)
        {
          // Adds (positions + extra positions) × ItemNum per designation, e.g. 6 + 2 anchors with
          // ItemNum 3 add 24. Layers sharing a designation add into one entry.
          if (GesamtlisteHorizontalanker.ContainsKey(vs.Tah.Bezeichnung)) { GesamtlisteHorizontalanker[vs.Tah.Bezeichnung] += (vs.Tah.Positionen.Count + vs.Tah.PositionenExtra.Count) * pos.ItemNum; }
          else { GesamtlisteHorizontalanker.Add(vs.Tah.Bezeichnung, (vs.Tah.Positionen.Count + vs.Tah.PositionenExtra.Count) * pos.ItemNum); }
          // Diagonal anchors are counted only for positions that need them; unlike
          // Ergebnisse.DiagAnkGew, this count includes the extra positions.
          if (pos.SindDiagonalankerGebraucht())
          {
            if (GesamtlisteDiagonalanker.ContainsKey(vs.Tad.Bezeichnung)) { GesamtlisteDiagonalanker[vs.Tad.Bezeichnung] += (vs.Tad.Positionen.Count + vs.Tad.PositionenExtra.Count) * pos.ItemNum; }
            else { GesamtlisteDiagonalanker.Add(vs.Tad.Bezeichnung, (vs.Tad.Positionen.Count + vs.Tad.PositionenExtra.Count) * pos.ItemNum); }
          }
        }
      }
    }
  }
}
