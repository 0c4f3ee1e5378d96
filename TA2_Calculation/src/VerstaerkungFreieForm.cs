/*
 * Free-form reinforcement whose Koppiere leaves the instance as it is.
 */
namespace TA2_Calculation;

internal class VerstaerkungFreieForm : Verstaerkung
{
    public override void Koppiere(Verstaerkung vers)
    {
    }
}
