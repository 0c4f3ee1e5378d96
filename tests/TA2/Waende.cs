/*
 * Builds the shared test input. Rechteck makes a four-corner polygon from a corner, a width and a
 * height. Wand makes a CalcMain whose two layers are both 6000 by 3000 and which may carry one
 * opening.
 */
using System.Collections.Generic;
using Ixlavio.Common.Geometrie;
using TA2;

namespace Tests.TA2
{
  internal static class Waende
  {
    internal static PolygonS Rechteck(double x, double y, double b, double h)
    {
      // For example, Rechteck(2000, 1000, 1000, 1200) has its corners at (2000,1000), (3000,1000),
      // (3000,2200) and (2000,2200).
      return new PolygonS(new List<PunktS> { new PunktS(x, y), new PunktS(x + b, y), new PunktS(x + b, y + h), new PunktS(x, y + h) });
    }

    /// <summary>
    /// A 6 m by 3 m wall whose facing and load-bearing layers have the same outline.
    /// </summary>
    internal static CalcMain Wand(TaRegulation norm = TaRegulation.InternationalFachwerk, bool sandwich = true, PolygonS oeffnung = null)
    {
      var calc = new CalcMain(norm);
      calc.Wand.IstSandwich = sandwich;
      if (!sandwich)
      {
        // A wall that is not a sandwich gets a cast-in-place thickness of 180.
        calc.Wand.DickeOrtbeton = 180;
      }
      calc.TragSchichtPoly = Rechteck(0, 0, 6000, 3000);
      calc.VorsatzSchichtPoly = Rechteck(0, 0, 6000, 3000);
      if (oeffnung != null)
      {
        // Each layer receives its own new PolygonS built from the opening, rather than the same
        // instance.
        calc.TragSchichtPoly.Aussparungen.Add(new PolygonS(oeffnung));
        calc.VorsatzSchichtPoly.Aussparungen.Add(new PolygonS(oeffnung));
      }
      return calc;
    }
  }
}
