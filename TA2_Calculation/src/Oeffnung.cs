/*
 * Base class for wall openings, holding a name, a CAD element id, an outline and a layer
 * assignment. It raises PunktAenderung when the outline is replaced, and ZuweisungGeaendert then
 * Geaendert when the assignment changes. Identity rests on ElemId: the comparer, the equality
 * operators and the hash codes all compare or hash that id. Subclasses supply Koppiere and can
 * override Aktualisiere and AktualisiereUmriss.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TA2_Calculation.contracts;

namespace TA2_Calculation
{
  public abstract class Oeffnung : ICadidaCad, IBenennbar, ICadKind, IEquatable<Oeffnung>, IEqualityComparer<Oeffnung>
  {
    private Umriss _umrisspunkte;
    private SchichtZuweisung _zuweisung;

    #region Eigenschaften

    public string Bezeichnung { get; set; }

    public Cadida.CAD.EngineDWG.Elemente.ObjektID ElemId { get; set; }

    public List<Cadida.CAD.EngineDWG.Elemente.ObjektID> ParentIds { get; set; } = new List<Cadida.CAD.EngineDWG.Elemente.ObjektID>();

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

    [Description("Besagt zu welcher Schicht gehört die Öffnung")]
    [Category("CAD")]
    public SchichtZuweisung Zuweisung
    {
      get => _zuweisung;
      set
      {
        _zuweisung = value;
        ZuweisungGeaendert?.Invoke(this, EventArgs.Empty);
        Geaendert?.Invoke(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Bounding-box corners, computed from the current outline on each read.
    /// </summary>
    public Cadida.CAD.EngineDWG.Elemente.Punkt Minxy { get { return Umrisspunkte.MinPunktGrenzKasten(); } }
    public Cadida.CAD.EngineDWG.Elemente.Punkt Maxxy { get { return Umrisspunkte.MaxPunktGrenzKasten(); } }

    #endregion Eigenschaften

    public event EventHandler Geaendert, PunktAenderung, ZuweisungGeaendert;

    public abstract void Koppiere(Oeffnung off);

    protected Oeffnung() { ElemId = new Cadida.CAD.EngineDWG.Elemente.ObjektID(); Umrisspunkte = new Umriss(); }
    /// <summary>
    /// The copy keeps muster's ElemId, so it compares equal to the original. It gets its own
    /// outline copy and takes the assignment without raising events; parent ids are not carried
    /// over.
    /// </summary>
    protected Oeffnung(Oeffnung muster)
    {
      Bezeichnung = muster.Bezeichnung;
      ParentIds.Clear();
      _zuweisung = muster.Zuweisung;
      ElemId = muster.ElemId;
      _umrisspunkte = new Umriss(muster.Umrisspunkte);
    }
    #region Methoden

    public virtual void Aktualisiere()
    {
      Geaendert?.Invoke(this, EventArgs.Empty);
    }

    public virtual void AktualisiereUmriss()
    {

    }

    public virtual void SetzeEreignisseZurueck()
    {
      PunktAenderung = null;
      Geaendert = null;
      ZuweisungGeaendert = null;
    }

    public void InvokeGeaendert(object sender, EventArgs args)
    { Geaendert?.Invoke(sender, args); }
    #endregion Methoden

    #region Comparer

    /// <summary>
    /// Core test of all equality paths: both arguments must implement ICadidaCad and their ElemId
    /// values must compare equal with ==. Any null argument gives false.
    /// </summary>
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
    /// Requires the same runtime type before comparing ids, so a rectangle and a free-form opening
    /// with the same id are not equal here.
    /// </summary>
    public override bool Equals(Object obj)
    {
      if (obj == null)
      {
        return false;
      }
      if (ReferenceEquals(this, obj))
      {
        return true;
      }
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((Oeffnung)obj);
    }

    public override int GetHashCode()
    {
      return ElemId.GetHashCode();
    }

    /// <summary>
    /// p1.Equals(p2) binds to Equals(Oeffnung), which skips the runtime-type check, so == compares
    /// ids only.
    /// </summary>
    public static bool operator ==(Oeffnung p1, Oeffnung p2)
    {
      // Handle possible null references...
      if (ReferenceEquals(p1, null) && ReferenceEquals(p2, null))
      {
        return true;
      }
      if (ReferenceEquals(p1, null) || ReferenceEquals(p2, null))
      {
        return false;
      }
      if (p1.Equals(p2))
      {
        return true;
      }
      return false;
    }

    public static bool operator !=(Oeffnung p1, Oeffnung p2)
    {
      // Handle possible null references...
      if (ReferenceEquals(p1, null) && ReferenceEquals(p2, null))
      {
        return false;
      }
      if (ReferenceEquals(p1, null) || ReferenceEquals(p2, null))
      {
        return true;
      }
      if (p1.Equals(p2))
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Two nulls are equal and a null x is not; a null y reaches Equals(object, object) and gives
    /// false.
    /// </summary>
    public bool Equals(Oeffnung x, Oeffnung y)
    {
      if (((object)x) == null && ((object)y) == null) { return true; }
      if (((object)x) == null) { return false; }
      return x.Equals(y);
    }

    public int GetHashCode(Oeffnung obj)
    {
      return obj.ElemId.GetHashCode();
    }

    public bool Equals(Oeffnung other)
    {
      return Equals((object)this, (object)other);
    }
    #endregion Operatoren
  }
}
