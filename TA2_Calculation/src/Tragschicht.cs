/*
 * Load-bearing layer that adds a cast-in-place thickness to the precast thickness; DickeFt reads
 * and writes the base-class field _dicke, and the copy constructor copies both values.
 */
using System.ComponentModel;

namespace TA2_Calculation;

public class Tragschicht : Schicht
{
    public Tragschicht()
    {
    }

    public Tragschicht(Tragschicht tsMuster):base(tsMuster)
    {
        DickeFt = tsMuster.DickeFt;
        DickeOrtbeton = tsMuster.DickeOrtbeton;
    }

    [Category("Dicke")]
    [Description("Dicke der Ortbeton in mm")]
    public int DickeOrtbeton{ get; set;}

    [Category("Dicke")]
    [Description("Dicke der Fertigteil in mm")]
    public int DickeFt
    {
        get => _dicke;
        set => _dicke = value;
    }
}
