/*
 * Represents a 3-D point or vector whose equality and ordering allow for a tolerance. Two points
 * are equal when every coordinate differs by at most the shared Toleranz, and CompareTo uses the
 * same test before it compares X, then Y, then Z exactly. The arithmetic operators always build a
 * new PunktS and leave their operands unchanged. The two-argument constructor puts a point in the
 * plane z = 0. Toleranz is static and settable, so changing it changes equality and ordering for
 * every point at once, including points already stored in sorted or hashed collections.
 */
using System;
using System.Diagnostics;

namespace Ixlavio.Common.Geometrie
{
  /// <summary>
  /// Point or vector. Equality holds within Toleranz per coordinate; ordering is X, then Y, then Z.
  /// </summary>
  [Serializable]
  [DebuggerDisplay("[{X}, {Y}, {Z}]")]
  public class PunktS : IEquatable<PunktS>, IComparable<PunktS>
  {
    /// <summary>
    /// One value serves all instances. With the default 1e-8, (1, 0, 0) equals (1 + 5e-9, 0, 0),
    /// but it does not equal (1 + 2e-8, 0, 0).
    /// </summary>
    public static double Toleranz { get; set; } = 1e-8;

    // Finite, so that rays to these ends can still be intersected.
    public const double MaxValue = 1e9;
    public const double MinValue = -MaxValue;

    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }

    public PunktS()
    {
    }

    public PunktS(double x, double y) : this(x, y, 0)
    {
    }

    public PunktS(double x, double y, double z)
    {
      X = x;
      Y = y;
      Z = z;
    }

    /// <summary>
    /// Copies the three coordinates into a new, independent point. A null muster throws
    /// NullReferenceException when the constructor initializer runs.
    /// </summary>
    public PunktS(PunktS muster) : this(muster.X, muster.Y, muster.Z)
    {
    }

    /// <summary>
    /// Euclidean length of the point taken as a vector. For example, (3, 4, 0) gives 5; AbstandZu
    /// applies this to the difference of two points.
    /// </summary>
    public double Betrag()
    {
      return Math.Sqrt(X * X + Y * Y + Z * Z);
    }

    /// <summary>
    /// Checks each coordinate separately, so the accepted region is a box, not a sphere. An offset
    /// of 1e-8 on all three axes still counts as equal, although the distance is about 1.7e-8. Null
    /// is never equal.
    /// </summary>
    public bool Equals(PunktS anderer)
    {
      return !ReferenceEquals(anderer, null) && Math.Abs(X - anderer.X) <= Toleranz &&
             Math.Abs(Y - anderer.Y) <= Toleranz && Math.Abs(Z - anderer.Z) <= Toleranz;
    }

    public override bool Equals(object o)
    {
      return Equals(o as PunktS);
    }

    public override int GetHashCode()
    {
      // Coarser than Toleranz, so points equal within it share the hash.
      unchecked
      {
        return (Math.Round(X, 4).GetHashCode() * 397 ^ Math.Round(Y, 4).GetHashCode()) * 397 ^ Math.Round(Z, 4).GetHashCode();
      }
    }

    /// <summary>
    /// A null argument gives 1, so a null sorts before every point. For example, comparing (1, 2)
    /// with (1 + 5e-9, 3) skips X, which is within tolerance, and returns -1 from Y.
    /// </summary>
    public int CompareTo(PunktS anderer)
    {
      if (ReferenceEquals(anderer, null))
      {
        return 1;
      }
      if (Math.Abs(X - anderer.X) > Toleranz)
      {
        return X.CompareTo(anderer.X);
      }
      if (Math.Abs(Y - anderer.Y) > Toleranz)
      {
        return Y.CompareTo(anderer.Y);
      }
      return Math.Abs(Z - anderer.Z) > Toleranz ? Z.CompareTo(anderer.Z) : 0;
    }

    #region Operators

    public static bool operator ==(PunktS p1, PunktS p2)
    {
      // Two nulls are equal. A null and a point are not equal, and the call never dereferences a
      // null left side.
      return ReferenceEquals(p1, null) ? ReferenceEquals(p2, null) : p1.Equals(p2);
    }

    public static bool operator !=(PunktS p1, PunktS p2)
    {
      return !(p1 == p2);
    }

    public static bool operator <(PunktS p1, PunktS p2)
    {
      // Calls CompareTo on p1, so p1 must not be null. A null p2 makes p1 > p2 true.
      return p1.CompareTo(p2) < 0;
    }

    public static bool operator >(PunktS p1, PunktS p2)
    {
      return p1.CompareTo(p2) > 0;
    }

    public static PunktS operator +(PunktS p1, PunktS p2)
    {
      return new PunktS(p1.X + p2.X, p1.Y + p2.Y, p1.Z + p2.Z);
    }

    public static PunktS operator -(PunktS p1, PunktS p2)
    {
      return new PunktS(p1.X - p2.X, p1.Y - p2.Y, p1.Z - p2.Z);
    }

    public static PunktS operator *(PunktS p, double faktor)
    {
      return new PunktS(p.X * faktor, p.Y * faktor, p.Z * faktor);
    }

    public static PunktS operator /(PunktS p, double divisor)
    {
      // A divisor of 0 gives infinities or NaN under IEEE double arithmetic, not an exception.
      return new PunktS(p.X / divisor, p.Y / divisor, p.Z / divisor);
    }

    #endregion
  }
}
