/*
 * Converts float points to PunktS values and back, one at a time or as whole collections; the
 * collection methods apply the single-point conversions element by element and keep the input
 * order.
 */
using System.Collections.Generic;
using System.Drawing;

using Ixlavio.Common.Geometrie;

namespace Ixlavio.Isolink.Planbar;

public static class IxlavioGeometryExtensions
{
    /// <summary>
    /// PointF => PunktS
    /// </summary>
    public static PunktS ToPunktS(this PointF punkt)
        => new((double)punkt.X, (double)punkt.Y, 0d);

    /// <summary>
    /// PunktS => PointF
    /// </summary>
    public static PointF ToPointF(this PunktS punkt)
        => new() { X = (float)punkt.X, Y = (float)punkt.Y };

    /// <summary>
    /// PointF[] => Liste von PunktS
    /// </summary>
    public static List<PunktS> ToListPunktS(this PointF[] punkte)
    {
        // An empty array yields an empty list, and each PunktS gets zero as its third constructor
        // value.
        List<PunktS> result = [];

        foreach (var punkt in punkte)
        {
            result.Add
            (
                item: ToPunktS(punkt: punkt)
            );
        }

        return result;
    }

    /// <summary>
    /// Liste von PunktS => PointF[]
    /// </summary>
    public static PointF[] ToListPointF(this List<PunktS> punkte)
    {
        // Only X and Y are carried over, narrowed from double to float, so extra precision is
        // lost.
        PointF[] result = new PointF[punkte.Count];

        for (int i = 0; i < punkte.Count; i++)
        {
            result[i] = ToPointF
            (
                punkt: punkte[i]
            );
        }

        return result;
    }
}
