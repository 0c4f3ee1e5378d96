/*
 * Contract for a rectangle given by length, height and absolute X and Y coordinates, all settable
 * doubles with no unit or range stated.
 */
using System.ComponentModel;

namespace TA2_Calculation.contracts
{
    public interface IRechteckCad
    {
        [Category("Rechteck")]
        [Description("Länge des Rechtecks")]
        double Laenge { get; set; }

        [Category("Rechteck")]
        [Description("Höhe des Rechtecks")]
        double Hoehe { get; set; }

        [Category("Rechteck")]
        [Description("X-Koordinate - absolut")]
        double Xkoor { get; set; }

        [Category("Rechteck")]
        [Description("Y-Koordinate - absolut")]
        double Ykoor { get; set; }

    }
}
