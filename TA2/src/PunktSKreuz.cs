using System.Collections.Generic;






using Ixlavio.Common.Geometrie;



namespace TA2

{
    /// <summary>

    /// Datenklasse für ein Punktkreuz aus einem Mittelpunkt und seinen vier Nachbarpunkten

    /// </summary>

    internal class PunktSKreuz

    {

        /// <summary>

        /// X liefert den X-Wert des Mittelpunkts oder einen Leerwert, wenn kein Mittelpunkt vorhanden ist.

        /// </summary>

        internal double X

        {

            // NaN never equals itself, so callers must test with double.IsNaN, not ==.
            get { return (PunktMitte != null) ? PunktMitte.X : double.NaN; }

        }



        /// <summary>

        /// Y liefert den Y-Wert des Mittelpunkts oder einen Leerwert, wenn kein Mittelpunkt vorhanden ist.

        /// </summary>

        internal double Y

        {

            get { return (PunktMitte != null) ? PunktMitte.Y : double.NaN; }

        }



        /// <summary>

        /// PunktMitte ist der Schnittpunkt zweier Linien.

        /// </summary>

        internal PunktS PunktMitte { get; set; }



        /// <summary>

        /// IstErlaubt gibt an, ob das Kreuz zulässig ist.

        /// </summary>

        internal bool IstErlaubt { get; set; }



        /// <summary>

        /// PunktLinks ist der Schnittpunkt der Linie links.

        /// </summary>

        internal PunktS PunktLinks { get; set; }



        /// <summary>

        /// PunktRechts ist der Schnittpunkt der Linie rechts.

        /// </summary>

        internal PunktS PunktRechts { get; set; }



        /// <summary>

        /// PunktOben ist der Schnittpunkt der Linie oberhalb der Mittellinie.

        /// </summary>

        internal PunktS PunktOben { get; set; }



        /// <summary>

        /// PunktUnten ist der Schnittpunkt der Linie unterhalb der Mittellinie.

        /// </summary>

        internal PunktS PunktUnten { get; set; }



        /// <summary>

        /// Leerer Konstruktor

        /// </summary>

        internal PunktSKreuz()

        { }



        /// <summary>

        /// knapper Konstruktor

        /// </summary>

        /// <param name="mittPoint">der Mittelpunkt</param>

        internal PunktSKreuz(PunktS mittPoint)

        {

            PunktMitte = mittPoint;

        }



        /// <summary>

        /// GetPunkte liefert eine Liste der konstruierten Punkte oder eine leere Liste, wenn keine Punkte vorhanden sind.

        /// </summary>

        /// <returns>

        /// Liste mit dem Punktmuster

        /// </returns>

        internal List<PunktS> GetPunkte()

        {

            // Order is centre, top, bottom, left, right. Missing points are skipped, so a list
            // index does not identify a position.
            var pPunkt = new List<PunktS>();

            if (PunktMitte != null) { pPunkt.Add(PunktMitte); }

            if (PunktOben != null) { pPunkt.Add(PunktOben); }

            if (PunktUnten != null) { pPunkt.Add(PunktUnten); }

            if (PunktLinks != null) { pPunkt.Add(PunktLinks); }

            if (PunktRechts != null) { pPunkt.Add(PunktRechts); }

            return pPunkt;

        }



        /// <summary>

        /// Entferne entfernt den genannten Punkt aus dem Koordinatenkreuz.

        /// </summary>

        /// <param name="punkt">Der zu entfernende Punkt.</param>

        internal void Entferne(PunktS punkt)

        {

            // Every slot holding the point is cleared, not just the first. A point not in the
            // cross leaves it unchanged.
            if (PunktMitte == punkt) { PunktMitte = null; }

            if (PunktOben == punkt) { PunktOben = null; }

            if (PunktUnten == punkt) { PunktUnten = null; }

            if (PunktLinks == punkt) { PunktLinks = null; }

            if (PunktRechts == punkt) { PunktRechts = null; }

        }



        /// <summary>

        /// impliziter Operator zur Umwandlung in einen Punkt

        /// </summary>

        /// <param name="pKreuz">das zu wandelnde Kreuz</param>

        public static implicit operator PunktS(PunktSKreuz pKreuz)

        {

            // Without a centre this returns a new PunktS, never null. A null cross throws
            // NullReferenceException.
            if (pKreuz.PunktMitte != null) return pKreuz.PunktMitte;

            return new PunktS();

        }

    }

}
