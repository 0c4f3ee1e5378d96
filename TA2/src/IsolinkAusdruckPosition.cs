/*
 * Immutable pair of a calculation and the position name it is printed under; a null calculation is
 * rejected, while a null name is accepted.
 */
namespace TA2
{
    public sealed class IsolinkAusdruckPosition
    {
        public CalcMain Berechnung { get; }
        public string Positionsname { get; }

        public IsolinkAusdruckPosition(CalcMain berechnung, string positionsName)
        {
            Berechnung = berechnung ?? throw new System.ArgumentNullException(nameof(berechnung));
            Positionsname = positionsName;
        }
    }
}
