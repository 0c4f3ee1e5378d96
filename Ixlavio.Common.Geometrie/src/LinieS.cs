/*
 * A line segment between two PunktS points, with an ID that equality ignores. Two lines are equal
 * only when Punkt1 matches Punkt1 and Punkt2 matches Punkt2 under PunktS's == operator, so A→B and
 * B→A are different lines.
 */
using System;
using System.Diagnostics;

namespace Ixlavio.Common.Geometrie
{
  [Serializable]
  [DebuggerDisplay("Punkt1: [{Punkt1.X}, {Punkt1.Y}] Punkt2: [{Punkt2.X}, {Punkt2.Y}]")]
  public class LinieS : IEquatable<LinieS>
  {
    public int ID { get; set; }
    public PunktS Punkt1 { get; set; }
    public PunktS Punkt2 { get; set; }

    public LinieS()
    {
    }

    public LinieS(PunktS punkt1, PunktS punkt2)
    {
      Punkt1 = punkt1;
      Punkt2 = punkt2;
    }
    public bool Equals(LinieS andere)
    {
      if (ReferenceEquals(andere, null))
      {
        return false;
      }

      if (Punkt1 == andere.Punkt1 && Punkt2 == andere.Punkt2)
      {
        return true;
      }

      return false;
    }

    public override bool Equals(object o)
    {
      // The exact type check means an instance of a subclass never equals a LinieS through this
      // overload.
      if (o == null || o.GetType() != typeof(LinieS))
      {
        return false;
      }
      var l = o as LinieS;
      return Equals(l);
    }
    public override int GetHashCode()
    {
      // Sums the two point hashes, so A→B and B→A hash alike even though Equals tells them apart;
      // a null point throws here.
      return Punkt1.GetHashCode() + Punkt2.GetHashCode();
    }
    
    #region Operators

    public static bool operator ==(LinieS l1, LinieS l2)
    {
      // Two null references are equal and one null is unequal; otherwise Equals decides, and !=
      // below is its exact negation.
      if (ReferenceEquals(l1, null) && ReferenceEquals(l2, null))
      {
        return true;
      }

      if (ReferenceEquals(l1, null) || ReferenceEquals(l2, null))
      {
        return false;
      }
      if (l1.Equals(l2))
      {
        return true;
      }

      return false;
    }
    public static bool operator !=(LinieS l1, LinieS l2)
    {
      if (ReferenceEquals(l1, null) && ReferenceEquals(l2, null))
      {
        return false;
      }

      if (ReferenceEquals(l1, null) || ReferenceEquals(l2, null))
      {
        return true;
      }
      if (l1.Equals(l2))
      {
        return false;
      }

      return true;
    }

    #endregion 
  }
}
