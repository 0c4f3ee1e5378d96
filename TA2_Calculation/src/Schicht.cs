/*
 * Base class for wall layers, holding thickness, openings, outline and the change events
 * PunktAenderung and Geaendert. Equality and hashing go through the non-generic IEqualityComparer
 * members and rest on ElemId only. MeldeEreignisseAn and VorsatzAttributHinzugefuegt forward
 * changes of a facing layer's load and anchor grid to this layer's Geaendert subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TA2_Calculation.contracts;

namespace TA2_Calculation
{
  public abstract class Schicht : ICadidaCad, IBenennbar, System.Collections.IEqualityComparer
  {
    private Umriss _umrisspunkte;
    protected int _dicke;
    public event EventHandler PunktAenderung, Geaendert;

    [Description("Dicke in mm")]
    [Category("Dicke")]
    public virtual int Dicke
    {
      get { return _dicke; }
      set
      {
        // Equal values return early, so Geaendert fires only on a real change.
        if (_dicke == value) { return; }
        _dicke = value;
        Geaendert?.Invoke(this, System.EventArgs.Empty);
      }
    }

    #region Öffnungen
    [Description("Öffnung")]
    [Category("Öffnung")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<Oeffnung> Oeffnungen { get; set; } = new List<Oeffnung>();

    #endregion Öffnungen

    #region Eigenschaften
    public string Bezeichnung { get; set; }

    public Cadida.CAD.EngineDWG.Elemente.ObjektID ElemId { get; set; }

    public Umriss Umrisspunkte
    {
      get
      {
        return _umrisspunkte;
      }
      set
      {
        _umrisspunkte = value;
        PunktAenderung?.Invoke(this, EventArgs.Empty);
      }
    }

    public Cadida.CAD.EngineDWG.Elemente.Punkt Minxy { get { return Umrisspunkte.MinPunktGrenzKasten(); } }
    public Cadida.CAD.EngineDWG.Elemente.Punkt Maxxy { get { return Umrisspunkte.MaxPunktGrenzKasten(); } }
    #endregion Eigenschaften

    protected Schicht()
    {
      ElemId = new Cadida.CAD.EngineDWG.Elemente.ObjektID();
      Oeffnungen = new List<Oeffnung>();
      Umrisspunkte = new Umriss();

    }
    /// <summary>
    /// A copy gets a new ElemId, so it never compares equal to muster, and it gets its own outline
    /// copy; its openings keep their ids. Only openings of exactly type OeffnungRechteck are
    /// copied, so free-form openings and other subclasses are dropped. Event subscriptions are not
    /// copied.
    /// </summary>
    protected Schicht(Schicht muster)
    {
      Bezeichnung = muster.Bezeichnung;
      _dicke = muster.Dicke;
      ElemId = new Cadida.CAD.EngineDWG.Elemente.ObjektID();
      _umrisspunkte = new Umriss(muster.Umrisspunkte);
      foreach (var item in muster.Oeffnungen)
      {
        if (item.GetType() == typeof(OeffnungRechteck)) { Oeffnungen.Add(new OeffnungRechteck((OeffnungRechteck)item)); }
      }
    }

    #region Methoden

    public void Aktualisiere()
    {
    }

    public void AktualisiereUmriss()
    {

    }

    /// <summary>
    /// Besides dropping its own subscribers, this also detaches the outline's events.
    /// </summary>
    public virtual void SetzeEreignisseZurueck()
    {
      Umrisspunkte.MeldeEreignisseAb();
      PunktAenderung = null;
      Geaendert = null;
    }

    public void InvokeGeaendert(object sender, EventArgs args)
    { Geaendert?.Invoke(sender, args); }
    #endregion Methoden

    #region Comparer

    public bool Equals(object o1, object o2)
    {
      if (o1 == null || o2 == null || !(o1 is ICadidaCad) || !(o2 is ICadidaCad))
      {
        return false;
      }
      if (((ICadidaCad)o1).ElemId == ((ICadidaCad)o2).ElemId)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Casts without a check, so an object that is not ICadidaCad throws InvalidCastException.
    /// </summary>
    public int GetHashCode(object obj)
    {
      return ((ICadidaCad)obj).ElemId.GetHashCode();
    }
    #endregion Operatoren

    /// <summary>
    /// Accepts any Vorsatzschicht, subclasses included. For the sender's Belastung and AnkerRaster,
    /// if this layer's Geaendert is not yet registered, their handlers are cleared and Geaendert is
    /// attached; AnkerRaster also gets the sender's AnkerPositionenDerVerteilungZuweisen. The +=
    /// takes the current invocation list of Geaendert, so subscribers added to this layer later are
    /// not reached.
    /// </summary>
    internal void MeldeEreignisseAn(object sender, EventArgs args)
    {
      if (!(sender is Vorsatzschicht)) { return; }
      if (!((Vorsatzschicht)sender).Belastung.IstEventHandlerAnGemeldet(Geaendert))
      {
        ((Vorsatzschicht)sender).Belastung.SetzeEreignisseZurueck();
        ((Vorsatzschicht)sender).Belastung.Geaendert += Geaendert;
      }
      if (!((Vorsatzschicht)sender).AnkerRaster.IstEventHandlerAnGemeldet(Geaendert))
      {
        ((Vorsatzschicht)sender).AnkerRaster.SetzeEreignisseZurueck();
        ((Vorsatzschicht)sender).AnkerRaster.Geaendert += Geaendert;
        ((Vorsatzschicht)sender).AnkerRaster.VerteilungsArtGeaendert += ((Vorsatzschicht)sender).AnkerPositionenDerVerteilungZuweisen;
      }
    }
    /// <summary>
    /// Uses an exact type check, unlike the is test in MeldeEreignisseAn, so subclasses of
    /// Vorsatzschicht are ignored. After wiring, it raises Geaendert with this layer as sender.
    /// </summary>
    protected void VorsatzAttributHinzugefuegt(object sender, EventArgs args)
    {
      if (sender.GetType() != typeof(Vorsatzschicht)) { return; }
      MeldeEreignisseAn(sender, args);
      Geaendert?.Invoke(this, System.EventArgs.Empty);
    }
  }
}
