/*
 * Abstract base for a reinforcement: a named outline with a thickness, identified by an ObjektID.
 * Assigning Umrisspunkte raises PunktAenderung and assigning Dicke raises Geaendert. The copy
 * constructor writes the backing fields, so it raises neither. Instances also act as an
 * IEqualityComparer that matches objects by ElemId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Cadida.CAD.EngineDWG.Elemente;
using TA2_Calculation.contracts;

namespace TA2_Calculation;

public abstract class Verstaerkung: ICadidaCad, IBenennbar, ICadKind, IEqualityComparer
{

    public event EventHandler PunktAenderung;
    public event EventHandler Geaendert;

    protected Verstaerkung()
    {
        Umrisspunkte = new Umriss();
        ElemId = new ObjektID();
    }

    public abstract void Koppiere(Verstaerkung vers);

    /// <summary>
    /// Copies name, thickness, identity and a deep copy of the outline; ParentIds starts empty
    /// rather than being copied.
    /// </summary>
    protected Verstaerkung(Verstaerkung muster)
    {
        Bezeichnung=muster.Bezeichnung;
        ParentIds = new List<ObjektID>();
        _dicke=muster.Dicke;
        ElemId=muster.ElemId;
        _umrisspunkte = new Umriss(muster.Umrisspunkte);
    }

    public string Bezeichnung{ get; set;}
    public ObjektID ElemId { get; set; }

    public List<ObjektID> ParentIds { get; set; } = new List<ObjektID>();

    private Umriss _umrisspunkte;
    public Umriss Umrisspunkte
    {
        get => _umrisspunkte;
        set
        {
            _umrisspunkte=value;
            PunktAenderung?.Invoke(this,EventArgs.Empty);
        }
    }

    private int _dicke;

    [Category("Verstärkung")]
    [Description("Dicke der Verstärkung in mm")]
    public int Dicke
    {
        get => _dicke;
        set
        {
            _dicke = value;
            Geaendert?.Invoke(this,EventArgs.Empty);
        }
    }

    /// <summary>
    /// Both corners are recomputed from the outline on every read.
    /// </summary>
    public Punkt Minxy => Umrisspunkte.MinPunktGrenzKasten();

    public Punkt Maxxy => Umrisspunkte.MaxPunktGrenzKasten();

    public virtual void Aktualisiere()
    {
        Geaendert?.Invoke(this,EventArgs.Empty);
    }

    /// <summary>
    /// Hook for derived types to rebuild the outline from their own values; empty here.
    /// </summary>
    public virtual void AktualisiereUmriss()
    {
    }

    public void SetzeEreignisseZurueck()
    {
        Geaendert = null;
        PunktAenderung = null;
    }

    public void InvokeGeaendert(object sender, EventArgs args)
    {
        Geaendert?.Invoke(sender, args);
    }

    /// <summary>
    /// Two objects match when both are ICadidaCad and their ElemId values are equal under ==; a
    /// null on either side, even on both, gives false.
    /// </summary>
    public bool Equals(object o1, object o2)
    {
        if (o1 == null || o2 == null)
            return false;
        if (!(o1 is ICadidaCad) || !(o2 is ICadidaCad))
            return false;

        var p1 = ((ICadidaCad)o1).ElemId;
        var p2 = ((ICadidaCad)o2).ElemId;
        if (p1 == p2)
            return true;
        return false;

    }

    /// <summary>
    /// Casts without a check, so an argument that is not ICadidaCad throws InvalidCastException.
    /// </summary>
    public int GetHashCode(object obj)
    {
        var iCadidaCadO = (ICadidaCad)obj;
        var self = iCadidaCadO.ElemId;
        return self.GetHashCode();
    }
}
