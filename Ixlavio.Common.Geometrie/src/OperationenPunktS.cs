using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixlavio.Common.Geometrie
{
  public static class OperationenPunktS
  {
    public static double AbstandZu(this PunktS p, PunktS anderer)
    {
      return (p - anderer).Betrag();
    }

    public static PunktS Round(this PunktS p, int stellen = 0)
    {
      return new PunktS(Math.Round(p.X, stellen), Math.Round(p.Y, stellen), Math.Round(p.Z, stellen));
    }

    /// <summary>
    /// p lies on the segment a–b, both ends included.
    /// </summary>
    public static bool AufLinie(this PunktS p, PunktS a, PunktS b)
    {
      if (p == a || p == b)
      {
        return true;
      }
      var laenge = a.AbstandZu(b);
      if (laenge <= PunktS.Toleranz)
      {
        return false;
      }
      // Distance to the line through a and b, then the projection within the segment.
      var kreuz = (b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X);
      if (Math.Abs(kreuz) / laenge > PunktS.Toleranz * 10)
      {
        return false;
      }
      var projektion = ((p.X - a.X) * (b.X - a.X) + (p.Y - a.Y) * (b.Y - a.Y)) / laenge;
      return projektion >= -PunktS.Toleranz && projektion <= laenge + PunktS.Toleranz;
    }

    /// <summary>
    /// The same cycle starting at start; unchanged when start is not in the list.
    /// </summary>
    public static List<PunktS> OrdneNachNeuemStartPunktUm(List<PunktS> punkte, PunktS start)
    {
      var index = punkte.IndexOf(start);
      if (index <= 0)
      {
        return punkte;
      }
      return punkte.Skip(index).Concat(punkte.Take(index)).ToList();
    }

    /// <summary>
    /// Mean of the points; null for an empty list.
    /// </summary>
    public static PunktS MittelPunkt(this List<PunktS> punkte)
    {
      if (punkte == null || punkte.Count == 0)
      {
        return null;
      }
      return new PunktS(punkte.Average(p => p.X), punkte.Average(p => p.Y), punkte.Average(p => p.Z));
    }

    public static bool IstImKreis(PunktS p, PunktS mitte, double radius)
    {
      return p.AbstandZu(mitte) <= radius + PunktS.Toleranz;
    }
  }
}
