/*
 * Holds the load values and partial safety factors of one load combination, and reports changes
 * through InvokeGeaendert from the base class. The per-load factor properties are aliases. Those
 * for wind pressure, wind suction, earth pressure, in-situ concrete pressure and linear
 * temperature difference all read and write GammaQ. The one for dead weight reads and writes
 * GammaG. Only GammaTemperaturdifferenz keeps a value of its own. Setting one alias therefore
 * changes every other alias of the same group. The copy constructor and Equals work on the stored
 * fields, so the aliases need no separate handling there.
 */
using Cadida.CAD.EngineDWG;
using Cadida.CAD.EngineDWG.Elemente;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using TA2_Calculation.abstracts;
using TA2_Calculation.contracts;

namespace TA2_Calculation
{
  public class EWK : ProjektDelegate, IBenennbar, IVerwendet
  {
    private bool _auskragungBeruecksichtigen;
    private double _winddruck;
    private double _windsog;
    private double _erddruck;
    private double _eigengewicht;
    private double _gewichtBekleidung;
    private double _auflast;
    private double _frischbetondruck;
    private double _temperaturdifferenz;
    private double _temperaturdifferenzLinear;
    /// <summary>
    /// These two fields store every factor except GammaTemperaturdifferenz. For example, setting
    /// GammaWindsog to 1.6 also makes GammaErddruck and GammaOrtbetondruck return 1.6.
    /// </summary>
    private double _gammaG;
    private double _gammaQ;

    [Description("Gewicht der Fassadenbekleidung auf der Vorsatzschicht in kN/m²")]
    [Category("Einwirkung")]
    public double GewichtBekleidung
    {
      get { return _gewichtBekleidung; }
      // Each tracked setter assigns and then notifies, even when the new value equals the old one,
      // so listeners get a change event on every assignment.
      set { _gewichtBekleidung = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Gewicht der Vorsatzschicht in kN/m³")]
    [Category("Einwirkung")]
    public double Eigengewicht
    {
      get { return _eigengewicht; }
      set { _eigengewicht = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Einwirkung im Bauzustand Ortbetondruck in kN/m³")]
    [Category("Einwirkung")]
    public double Frischbetondruck
    {
      get { return _frischbetondruck; }
      set { _frischbetondruck = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Max. Winddruckbelastung in kN/m²")]
    [Category("Einwirkung")]
    public double Winddruck
    {
      get { return _winddruck; }
      set { _winddruck = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Max. Windsogbelastung in kN/m²")]
    [Category("Einwirkung")]
    public double Windsog
    {
      get { return _windsog; }
      set { _windsog = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Max. Erddruckbelastung in kN/m²")]
    [Category("Einwirkung")]
    public double Erddruck
    {
      get { return _erddruck; }
      set { _erddruck = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Belastung aus einer Auflast auf die Vorsatzschicht (Wirkung in der Schwerachse) in kN")]
    [Category("Einwirkung")]
    public double Auflast
    {
      get { return _auflast; }
      set { _auflast = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Max. Temperaturdifferenz der Vorsatzschich zwischen Sommer und Winter in Kelvin")]
    [Category("Einwirkung")]
    public double Temperaturdifferenz
    {
      get { return _temperaturdifferenz; }
      set { _temperaturdifferenz = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Lineare Temperaturdifferenz in der Vorsatzschich zwischen Innen- und Aussenfläche in Kelvin")]
    [Category("Einwirkung")]
    public double TemperaturdifferenzLinear
    {
      get { return _temperaturdifferenzLinear; }
      set { _temperaturdifferenzLinear = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Teilsicherheitsbeiwert ständige Einwirkungen")]
    [Category("Einwirkung")]
    public double GammaG
    {
      get { return _gammaG; }
      set { _gammaG = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    [Description("Teilsicherheitsbeiwert Einwirkung für Winddruck")]
    [Category("Einwirkung")]
    public double GammaQ
    {
      get { return _gammaQ; }
      set { _gammaQ = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    /// <summary>
    /// Alias of GammaQ with no storage of its own; its change event comes from the GammaQ setter.
    /// </summary>
    [Description("Teilsicherheitsbeiwert Einwirkung für Winddruck")]
    [Category("Einwirkung")]
    public double GammaWinddruck { get { return GammaQ; } set { GammaQ = value; } }

    [Description("Teilsicherheitsbeiwert Einwirkung für Windsog")]
    [Category("Einwirkung")]
    public double GammaWindsog { get { return GammaQ; } set { GammaQ = value; } }

    [Description("Teilsicherheitsbeiwert Einwirkung für Erddruck")]
    [Category("Einwirkung")]
    public double GammaErddruck { get { return GammaQ; } set { GammaQ = value; } }

    [Description("Teilsicherheitsbeiwert Einwirkung für Eigengewicht")]
    [Category("Einwirkung")]
    public double GammaEigengewicht { get { return GammaG; } set { GammaG = value; } }

    [Description("Teilsicherheitsbeiwert Einwirkung für Ortbetondruck")]
    [Category("Einwirkung")]
    public double GammaOrtbetondruck { get { return GammaQ; } set { GammaQ = value; } }

    /// <summary>
    /// Unlike the other factors, this auto-property has no backing field and raises no change event
    /// when set.
    /// </summary>
    [Description("Teilsicherheitsbeiwert Einwirkung für Temperaturdifferenz")]
    [Category("Einwirkung")]
    public double GammaTemperaturdifferenz { get; set; }

    [Description("Teilsicherheitsbeiwert Einwirkung für lineare Temperaturdifferenz")]
    [Category("Einwirkung")]
    public double GammaTemperaturdifferenzLinear { get { return GammaQ; } set { GammaQ = value; } }

    public string Bezeichnung { get; set; }

    /// <summary>
    /// The copy constructor does not take this list over and Equals ignores it, so a copy starts
    /// with an empty list.
    /// </summary>
    public List<bool> IstVerwendet { get; set; } = new List<bool>();

    public bool AuskragungBeruecksichtigen
    {
      get { return _auskragungBeruecksichtigen; }
      set { _auskragungBeruecksichtigen = value; InvokeGeaendert(this, EventArgs.Empty); }
    }

    /// <summary>
    /// Defaults for a new combination; because alias setters share storage, only the last write to
    /// each group counts.
    /// </summary>
    public EWK()
    {
      Bezeichnung = "Einwirkungskombination 1";
      AuskragungBeruecksichtigen = true;
      GewichtBekleidung = 0.0;
      Eigengewicht = 25.0;
      Frischbetondruck = 25.0;
      Winddruck = 0.8;
      Windsog = 0.88;
      Erddruck = 0.0;
      Auflast = 0;
      Temperaturdifferenz = 50;
      TemperaturdifferenzLinear = 5;
      // Trace of the alias writes: GammaErddruck = 1.35 sets GammaQ to 1.35, then
      // GammaOrtbetondruck = 1.5 sets it back to 1.5, and the final GammaQ = 1.5 leaves it there.
      // After construction every GammaQ alias, GammaErddruck included, returns 1.5, while
      // GammaEigengewicht returns 1.35.
      GammaWinddruck = 1.5;
      GammaWindsog = 1.5;
      GammaErddruck = 1.35;
      GammaEigengewicht = 1.35;
      GammaOrtbetondruck = 1.5;
      GammaTemperaturdifferenz = 1;
      GammaTemperaturdifferenzLinear = 1.5;
      GammaG = 1.35;
      GammaQ = 1.5;
    }

    /// <summary>
    /// Copies every stored value from muster; the alias properties follow from GammaG and GammaQ.
    /// Each assignment goes through the notifying setter.
    /// </summary>
    public EWK(EWK muster)
    {
      Bezeichnung = muster.Bezeichnung;
      GewichtBekleidung = muster.GewichtBekleidung;
      Eigengewicht = muster.Eigengewicht;
      Frischbetondruck = muster.Frischbetondruck;
      Winddruck = muster.Winddruck;
      Windsog = muster.Windsog;
      Erddruck = muster.Erddruck;
      Auflast = muster.Auflast;
      Temperaturdifferenz = muster.Temperaturdifferenz;
      TemperaturdifferenzLinear = muster.TemperaturdifferenzLinear;
      GammaTemperaturdifferenz = muster.GammaTemperaturdifferenz;
      GammaG = muster.GammaG;
      GammaQ = muster.GammaQ;
      AuskragungBeruecksichtigen = muster.AuskragungBeruecksichtigen;
    }

    /// <summary>
    /// Compares the designation, all stored loads, both stored factors, GammaTemperaturdifferenz
    /// and the cantilever flag. Doubles are compared exactly with double.Equals, so 1.5 and
    /// 1.5000001 differ while two NaN values count as equal. This is an overload, not an override
    /// of Equals(object), so it only runs when the argument is statically typed EWK.
    /// </summary>
    public bool Equals(EWK other)
    {
      if (other == null) { return false; }
      if (ReferenceEquals(this, other)) { return true; }
      if (string.Equals(Bezeichnung, other.Bezeichnung) &&
          _winddruck.Equals(other._winddruck) &&
          _windsog.Equals(other._windsog) &&
          _erddruck.Equals(other._erddruck) &&
          _eigengewicht.Equals(other._eigengewicht) &&
          _gewichtBekleidung.Equals(other._gewichtBekleidung) &&
          _auflast.Equals(other._auflast) &&
          _frischbetondruck.Equals(other._frischbetondruck) &&
          _temperaturdifferenz.Equals(other._temperaturdifferenz) &&
          _temperaturdifferenzLinear.Equals(other._temperaturdifferenzLinear) &&
          _gammaG.Equals(other._gammaG) &&
          _gammaQ.Equals(other._gammaQ) &&
          GammaTemperaturdifferenz.Equals(other.GammaTemperaturdifferenz) &&
          AuskragungBeruecksichtigen.Equals(other.AuskragungBeruecksichtigen)) { return true; }
      return false;
    }
  }
}
