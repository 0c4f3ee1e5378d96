/*
 * Holds an outline as a list of points and answers geometric questions about it. Points assigned
 * through PunktenList are rounded and stored without a repeated closing point. Each geometric
 * query converts the outline to a PolygonS built from freshly rounded copies and delegates to it.
 * The PunktenList setter raises PunktListeGeaendert only when Quelle is Tabelle and then resets
 * Quelle to Tabelle, so setting Quelle to Cad before an assignment suppresses that one
 * notification. Equality and hashing ignore point order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Cadida.CAD.EngineDWG.Elemente;
using Ixlavio.Common.Geometrie;
using Punkt = Cadida.CAD.EngineDWG.Elemente.Punkt;

namespace TA2_Calculation;

public class Umriss:IEquatable<Umriss>
{

    [Category("Events")]
    [Description("Das Ereignis wenn sich das Element geändert hat")]
    public event EventHandler PunktListeGeaendert;

    [Category("Enum")]
    [Description("Woher stammt die aktuelle Änderung im Objekt")]
    public CadQuelle Quelle { set; get; }

    [Category("PunktenList")]
    [Description("PunktenList")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<Punkt> PunktenList
    {
        get => _punktenList;
        set
        {
            _punktenList = new List<Punkt>();
            // A trailing point equal to the first closes the ring and is dropped, e.g.
            // (0,0),(10,0),(10,5),(0,5),(0,0) keeps four points; RemoveAt acts on the caller's
            // list itself.
            if (value.Count > 0 && value[0] == value[value.Count - 1])
            {
                value.RemoveAt(value.Count - 1);
            }
            foreach (Punkt p in value)
            {
                // Each coordinate is rounded to a whole number by Math.Round's default to-even
                // rule, so 2.5 becomes 2 and 3.5 becomes 4.
                _punktenList.Add(new Punkt(Math.Round(p.X), Math.Round(p.Y), Math.Round(p.Z)));
            }
            // The event fires only if Quelle was Tabelle before this assignment; resetting it
            // afterwards means a Cad marking suppresses exactly one notification.
            if (Quelle == CadQuelle.Tabelle)
                PunktListeGeaendert?.Invoke(this, EventArgs.Empty);
            Quelle = CadQuelle.Tabelle;
        }
    }

    /// <summary>
    /// Each read builds a new rounded list through GetPunkteS, so changes to the returned list do
    /// not reach the outline.
    /// </summary>
    [Category("PunktenList")]
    [Description("PunktenList")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<PunktS> PunkteS => GetPunkteS();

    [Category("Umriss")]
    [Description("Der Drehsinn des Umrisses anhand der ersten 3 Punkte")]
    public string Drehsinn
    {
        get
        {
            // With two points or fewer the result is an empty string; otherwise the string comes
            // from the orientation PolygonS reports for the whole outline.
            if (_punktenList.Count > 2)
            {
                return GetOrientierung(PunkteS[0],PunkteS[1],PunkteS[2]);
            }

            return "";
        }
    }

    private List<Punkt> _punktenList;


    public Umriss()
    {
        _punktenList=new List<Punkt>();
    }

    public Umriss(List<Punkt> pl)
    {
        PunktenList=pl;
    }

    /// <summary>
    /// Copies the points as given: no rounding, no removal of a closing point and no event.
    /// </summary>
    public Umriss(List<PunktS> pl)
    {
        _punktenList = new List<Punkt>(pl.Capacity);
        foreach (PunktS p in pl)
        {
            _punktenList.Add(new Punkt(p.X, p.Y, p.Z));
        }
    }

    public Umriss(Umriss um)
    {
        // Assigning an empty list through the setter creates the backing list; a new object has no
        // subscribers yet, and the points are then copied in directly without rounding.
        PunktenList = new List<Punkt>(um.PunktenList.Capacity);
        foreach (Punkt p in um.PunktenList)
        {
            _punktenList.Add(new Punkt(p.X, p.Y, p.Z));
        }
    }

    /// <summary>
    /// Builds a new PunktS list with every coordinate rounded again; its capacity equals the point
    /// count.
    /// </summary>
    public List<PunktS> GetPunkteS()
    {
        List<PunktS> l = new List<PunktS>(PunktenList.Count);
        foreach (Punkt p in PunktenList)
        {
            l.Add(new PunktS(){X = Math.Round(p.X), Y = Math.Round(p.Y), Z = Math.Round(p.Z)});
        }
        return l;
    }

    /// <summary>
    /// PolygonS is built from PunkteS, so every conversion copies and rounds all points, and the
    /// geometric members below pay this cost on each call.
    /// </summary>
    public static explicit operator PolygonS(Umriss um)
    {
        return new PolygonS(um.PunkteS);
    }

    public Punkt MaxPunktGrenzKasten()
    {
        PunktS pmax = ((PolygonS)this).MaxPunktBegrenzungsKasten();
        return new Punkt(pmax.X,pmax.Y,pmax.Z);
    }

    public Punkt MinPunktGrenzKasten()
    {
        PunktS pmin = ((PolygonS)this).MinPunktBegrenzungsKasten();
        return new Punkt(pmin.X,pmin.Y,pmin.Z);
    }

    /// <summary>
    /// Compares point by point in list order, each axis within PunktS.Toleranz; a different count
    /// or the same points in another order give false.
    /// </summary>
    public bool ListIdentisch(List<Punkt> iPunkte)
    {
        if (PunktenList.Count != iPunkte.Count)
            return false;
        for (var i = 0; i < PunktenList.Count; i++)
        {
            if (Math.Abs(PunktenList[i].X - iPunkte[i].X) > PunktS.Toleranz)
                return false;
            if (Math.Abs(PunktenList[i].Y - iPunkte[i].Y) > PunktS.Toleranz)
                return false;
            if (Math.Abs(PunktenList[i].Z - iPunkte[i].Z) > PunktS.Toleranz)
                return false;
        }

        return true;
    }

    public bool Beinhaltet(PunktS pkt)
    {
       return  ((PolygonS)this).Beinhaltet(pkt);
    }
    /// <summary>
    /// First tests whether every vertex of um lies inside; only if one does not is PolygonS asked
    /// for polygon containment.
    /// </summary>
    internal bool Beinhaltet(Umriss um)
    {
        if (um.PunkteS.TrueForAll(p => this.Beinhaltet(p)))
            return true;
        if (((PolygonS)this).Beinhaltet((PolygonS)um))
            return true;

        return false;
    }

    /// <summary>
    /// With mitKante false the check goes to SchneidenSich with false as its second argument; with
    /// mitKante true it goes to IstGeschnittenMit.
    /// </summary>
    internal bool IstGeschnitten(Umriss um, bool mitKante)
    {
        if(!mitKante)
            return ((PolygonS)this).SchneidenSich((PolygonS)um, false);
        return ((PolygonS)this).IstGeschnittenMit((PolygonS)um);
    }

    public List<PunktS> GetSchnittpunkte(PunktS p3, PunktS p4)
    {
        return ((PolygonS)this).SchnittPunkteMit(p3, p4, false);
    }

    internal bool IstGeschlossen()
    {
        return ((PolygonS)this).IstGeschlossen();
    }

    internal PunktS Schwerpunkt()
    {
        return ((PolygonS)this).SchwerPunkt();
    }

    /// <summary>
    /// Maps the orientation of the whole polygon to a lower-case German word; any orientation value
    /// outside the four cases throws.
    /// </summary>
    internal string GetOrientierung(PunktS p1,PunktS p2,PunktS p3)
    {

        var orient = ((PolygonS)this).Drehsinn();

        switch (orient)
        {
            case Orientierung.Links:
                return "links";
            case Orientierung.Rechts:
                return "rechts";
            case Orientierung.Kollinear:
                return "kollinear";
            case Orientierung.Keine:
                return "keine";
            default:
                throw new Exception("Unknown orientation");
        }
    }

    public static Umriss GetRechteckUmriss(PunktS einfuegPkt, double deltaX, double deltaY, double laenge, double hoehe)
    {
        // The collection initializer adds to the list made by the parameterless constructor
        // without calling the PunktenList setter, so corners are neither rounded nor announced.
        // Example: insertion (0,0), delta (100,200), laenge 300, hoehe 50 gives (100,200),
        // (400,200), (400,250), (100,250).
        Umriss um = new Umriss()
        {
            PunktenList =
            {
                new Punkt()
                {
                    X = einfuegPkt.X + deltaX,
                    Y = einfuegPkt.Y + deltaY,
                    Z = einfuegPkt.Z
                },
                new Punkt()
                {
                    X = einfuegPkt.X + deltaX + laenge,
                    Y = einfuegPkt.Y + deltaY,
                    Z = einfuegPkt.Z
                },
                new Punkt()
                {
                    X = einfuegPkt.X + deltaX + laenge,
                    Y = einfuegPkt.Y + deltaY + hoehe,
                    Z = einfuegPkt.Z
                },
                new Punkt()
                {
                    X = einfuegPkt.X + deltaX,
                    Y = einfuegPkt.Y + deltaY + hoehe,
                    Z = einfuegPkt.Z
                }
            }
        };
        return um;
    }

    /// <summary>
    /// Order-independent comparison: null or empty point lists and differing counts give false, as
    /// does an outline whose own points repeat.
    /// </summary>
    public bool Equals(Umriss other)
    {
        if (PunkteS == null || other?.PunkteS == null)
            return false;
        if(PunkteS.Count!=other.PunkteS.Count || PunkteS.Count==0 || other.PunkteS.Count==0)
            return false;
        if (PunkteS.Distinct().ToList().Count < PunkteS.Count)
            return false;

        // Counts every pair of equal points across both lists, e.g. the same four corners starting
        // at another corner give four matches and so true.
        var eq = new List<bool>();
        foreach (var p1 in other.PunkteS)
        {
            foreach (var p2 in PunkteS)
            {
                if (p2 == p1)
                {
                    eq.Add(true);
                }
            }
        }
        if (eq.Count == PunkteS.Count)
            return true;

        return false;
    }

    /// <summary>
    /// Sums the point hashes plus the count, so the hash, like Equals, does not depend on point
    /// order.
    /// </summary>
    public override int GetHashCode()
    {
        int res = 0;
        foreach (PunktS p in PunkteS)
        {
            res += p.GetHashCode();
        }

        res += PunkteS.Count;
        return res;
    }

    /// <summary>
    /// Drops all subscribers of PunktListeGeaendert.
    /// </summary>
    public void MeldeEreignisseAb()
    {
        PunktListeGeaendert = null;
    }
}
