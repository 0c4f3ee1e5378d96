/*
 * Free-form opening whose Koppiere takes over only the name of another opening.
 */
namespace TA2_Calculation
{
  class OeffnungFreieForm : Oeffnung
  {
    public OeffnungFreieForm() { }

    public override void Koppiere(Oeffnung off)
    {
      Bezeichnung = off.Bezeichnung;
    }
  }
}
