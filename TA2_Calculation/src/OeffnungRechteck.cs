/*
 * Rectangular opening described by length, height and lower-left corner, kept in step with the
 * inherited outline in both directions. Each public setter rounds to a whole number, rebuilds the
 * outline through AktualisiereUmriss and raises Geaendert. Aktualisiere goes the other way and
 * reads the dimensions back from the outline's bounding box.
 */
using Cadida.CAD.EngineDWG.Elemente;
using System;
using System.Xml.Serialization;
using TA2_Calculation.contracts;

namespace TA2_Calculation
{
  public class OeffnungRechteck : Oeffnung, IRechteckCad
  {
    public double Laenge
    {
      get { return _laenge; }
      set
      {
        // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
        _laenge = Math.Round(value);
        AktualisiereUmriss();
        InvokeGeaendert(this, EventArgs.Empty);
      }
    }
    private double _laenge { get; set; }

    public double Hoehe
    {
      get { return _hoehe; }
      set
      {
        _hoehe = Math.Round(value);
        AktualisiereUmriss();
        InvokeGeaendert(this, EventArgs.Empty);
      }
    }
    private double _hoehe { get; set; }

    public double Xkoor
    {
      get { return _Xkoor; }
      set
      {
        _Xkoor = Math.Round(value);
        AktualisiereUmriss();
        InvokeGeaendert(this, EventArgs.Empty);
      }
    }
    private double _Xkoor { get; set; }

    public double Ykoor
    {
      get { return _Ykoor; }
      set
      {
        _Ykoor = Math.Round(value);
        AktualisiereUmriss();
        InvokeGeaendert(this, EventArgs.Empty);
      }
    }
    private double _Ykoor { get; set; }

    public OeffnungRechteck() : base() { }

    public OeffnungRechteck(OeffnungRechteck muster) : base(muster)
    {
      _laenge = muster.Laenge;
      _hoehe = muster.Hoehe;
      _Xkoor = muster.Xkoor;
      _Ykoor = muster.Ykoor;
    }

    /// <summary>
    /// The corner is the insertion point plus the offset, e.g. point (100, 200) with offsets 50 and
    /// 10 gives Xkoor 150 and Ykoor 210. Each initializer assignment already rebuilds the outline.
    /// </summary>
    public static OeffnungRechteck Erzeuge(string nameOeffnung, Punkt einfuegPkt,
      double deltaX, double deltaY, double laenge, double hoehe)
    {

      var off = new OeffnungRechteck
      {
        Bezeichnung = nameOeffnung,
        Hoehe = hoehe,
        Laenge = laenge,
        Xkoor = einfuegPkt.X + deltaX,
        Ykoor = einfuegPkt.Y + deltaY,
      };
      off.AktualisiereUmriss();
      return off;
    }

    #region Methoden

    /// <summary>
    /// Writes the backing fields directly, so values taken from the outline are not rounded, no
    /// change event is raised and the outline is not rebuilt. A value changes only when it differs
    /// by more than the tolerance, e.g. Laenge 1000 with a box width of 1200 becomes 1200.
    /// </summary>
    public override void Aktualisiere()
    {
      if (Math.Abs(Laenge - (Maxxy.X - Minxy.X)) > Ixlavio.Common.Geometrie.PunktS.Toleranz) { _laenge = Maxxy.X - Minxy.X; }
      if (Math.Abs(Hoehe - (Maxxy.Y - Minxy.Y)) > Ixlavio.Common.Geometrie.PunktS.Toleranz) { _hoehe = Maxxy.Y - Minxy.Y; }
      if (Math.Abs(Xkoor - Minxy.X) > Ixlavio.Common.Geometrie.PunktS.Toleranz) { _Xkoor = Minxy.X; }
      if (Math.Abs(Ykoor - Minxy.Y) > Ixlavio.Common.Geometrie.PunktS.Toleranz) { _Ykoor = Minxy.Y; }
    }

    public override void AktualisiereUmriss()
    {
      var pO = new Ixlavio.Common.Geometrie.PunktS(0, 0);
      var umriss = Umriss.GetRechteckUmriss(pO, _Xkoor, _Ykoor, _laenge, _hoehe);
      // Assigning only on a real difference keeps PunktAenderung from firing for an unchanged
      // rectangle.
      if (Umrisspunkte.Equals(umriss)) { return; }
      else
      {
        base.AktualisiereUmriss();
        Umrisspunkte = umriss;
      }
    }

    /// <summary>
    /// Ignores openings of other types. It writes the backing fields only, so the outline and
    /// change events stay as they are until AktualisiereUmriss runs.
    /// </summary>
    public override void Koppiere(Oeffnung off)
    {
      var orOff = off as OeffnungRechteck;
      if (orOff == null) { return; }
      Bezeichnung = orOff.Bezeichnung;
      _hoehe = orOff.Hoehe;
      _laenge = orOff.Laenge;
      _Xkoor = orOff.Xkoor;
      _Ykoor = orOff.Ykoor;
    }
    #endregion Methoden
  }

}
