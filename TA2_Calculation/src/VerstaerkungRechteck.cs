/*
 * Axis-aligned rectangular reinforcement described by length, height and lower-left corner. Each
 * public setter rounds its value, rebuilds the outline from the four values and raises Geaendert.
 * Aktualisiere works the other way, pulling the four values from the outline's bounding box.
 */
using System;
using Cadida.CAD.EngineDWG.Elemente;
using Ixlavio.Common.Geometrie;
using TA2_Calculation.contracts;
using Punkt = Cadida.CAD.EngineDWG.Elemente.Punkt;

namespace TA2_Calculation;

public class VerstaerkungRechteck : Verstaerkung,IRechteckCad
{
    public VerstaerkungRechteck()
    {
    }
    public VerstaerkungRechteck(VerstaerkungRechteck muster):base(muster)
    {
        _laenge = muster.Laenge;
        _hoehe = muster.Hoehe;
        _Xkoor = muster.Xkoor;
        _Ykoor = muster.Ykoor;
    }

    /// <summary>
    /// Private auto-properties act as backing stores, so Aktualisiere can change values without
    /// rebuilding the outline or raising events.
    /// </summary>
    private double _laenge{ get; set;}
    public double Laenge
    {
        get => _laenge;
        set
        {
            // E.g. 250.6 becomes 251; the outline is rebuilt before Geaendert, so handlers see the
            // new shape.
            _laenge = Math.Round(value);
            AktualisiereUmriss();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    private double _hoehe { get; set; }
    public double Hoehe
    {
        get => _hoehe;
        set
        {
            _hoehe = Math.Round(value);
            AktualisiereUmriss();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    private double _Xkoor { get; set; }
    public double Xkoor
    {
        get => _Xkoor;
        set
        {
            _Xkoor = Math.Round(value);
            AktualisiereUmriss();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    private double _Ykoor { get; set; }
    public double Ykoor
    {
        get => _Ykoor;
        set
        {
            _Ykoor = Math.Round(value);
            AktualisiereUmriss();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }



    public static VerstaerkungRechteck Erzeuge(string nameVerstaerkung, Punkt einfuegPkt, double deltaX, double deltaY, double laenge,
        double hoehe, int dicke)
    {
        // Each geometry setter in this initializer rebuilds the outline, so only the last rebuild
        // has all four values; Aktualisiere then syncs the values back from the outline.
        VerstaerkungRechteck vr = new VerstaerkungRechteck()
        {
            Bezeichnung = nameVerstaerkung, Dicke = dicke, Hoehe = hoehe, Laenge = laenge,
            Xkoor = einfuegPkt.X + deltaX, Ykoor = einfuegPkt.Y + deltaY
        };
        vr.Aktualisiere();
        return vr;
    }
        

    /// <summary>
    /// Does not call the base version, so no Geaendert is raised. A value is replaced by the
    /// bounding-box measure only when it differs by more than PunktS.Toleranz, and the replacement
    /// is not rounded.
    /// </summary>
    public override void Aktualisiere()
    {
       
        if (Math.Abs(Laenge - (Maxxy.X - Minxy.X)) > PunktS.Toleranz)
        {
           _laenge=Maxxy.X-Minxy.X;
        }
        if (Math.Abs(Hoehe - (Maxxy.Y - Minxy.Y)) > PunktS.Toleranz)
        {
            _hoehe=Maxxy.Y-Minxy.Y;
        }
            
        if (Math.Abs(Xkoor - Minxy.X) > PunktS.Toleranz)
        {
            _Xkoor=Minxy.X;
        }

        if (Math.Abs(Ykoor - Minxy.Y) > PunktS.Toleranz)
        {
            _Ykoor=Minxy.Y;
        }
    }

    public override void AktualisiereUmriss()
    {
        // Builds the rectangle at origin (0,0), offset by Xkoor and Ykoor; assigning only when
        // Equals sees a difference keeps PunktAenderung from firing for an unchanged shape.
        Umriss neuUmriss = Umriss.GetRechteckUmriss(new PunktS(0, 0), _Xkoor, _Ykoor, _laenge, _hoehe);
        if (!Umrisspunkte.Equals(neuUmriss))
        {
            Umrisspunkte=neuUmriss;
            base.AktualisiereUmriss();
        }
    }

    public override void Koppiere(Verstaerkung vers)
    {
       // Other reinforcement types are ignored; Dicke and ElemId stay as they are, and each setter
       // below rebuilds the outline and raises Geaendert.
       if(vers is not VerstaerkungRechteck VRmuster)
            return;
        Bezeichnung=VRmuster.Bezeichnung;
        Hoehe=VRmuster.Hoehe;
        Laenge=VRmuster.Laenge;
        Xkoor=VRmuster.Xkoor;
        Ykoor=VRmuster.Ykoor;
        AktualisiereUmriss();
    }
}
