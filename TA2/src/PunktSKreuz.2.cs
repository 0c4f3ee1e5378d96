/*
 * Holds a cross of up to five PunktS slots: a middle and four neighbours. Coordinates come from
 * the middle slot, NaN when it is empty. Punkte can be collected or cleared by value, and a cross
 * converts implicitly to its middle.
 */
using System.Collections.Generic;
using Ixlavio.Common.Geometrie;

namespace TA2
{
    internal class PunktSKreuz
    {
        internal double X
        {
            get
            {
                if (PunktMitte != null)
                    return PunktMitte.X;
                return double.NaN;
            }
        }
        internal double Y
        {
            get
            {
                if (PunktMitte != null)
                    return PunktMitte.Y;
                return double.NaN;
            }
        }
        internal PunktS PunktMitte { get; set; }
        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        internal bool IstErlaubt { get; set; }
        internal PunktS PunktLinks { get; set; }
        internal PunktS PunktRechts { get; set; }
        internal PunktS PunktOben { get; set; }
        internal PunktS PunktUnten { get; set; }

        internal PunktSKreuz()
        {
            
        }
        internal PunktSKreuz(PunktS mittPoint)
        {
            PunktMitte = mittPoint;
        }
        /// <summary>
        /// Leaves out empty slots and lists the rest in the order middle, top, bottom, left, right.
        /// </summary>
        internal List<PunktS> GetPunkte()
        {
            List<PunktS> punkte = new List<PunktS>();
            if(PunktMitte != null) punkte.Add(PunktMitte);
            if (PunktOben != null) punkte.Add(PunktOben);
            if (PunktUnten != null) punkte.Add(PunktUnten);
            if (PunktLinks != null) punkte.Add(PunktLinks);
            if (PunktRechts != null) punkte.Add(PunktRechts);
            return punkte;
        }

        /// <summary>
        /// Checks every slot with ==, so a point held in several slots is cleared from each.
        /// </summary>
        internal void Entferne(PunktS punkt)
        {
            if (PunktMitte == punkt)
                PunktMitte = null;
            if (PunktOben == punkt)
                PunktOben = null;
            if (PunktUnten == punkt)
                PunktUnten = null;
            if (PunktLinks == punkt)
                PunktLinks = null;
            if (PunktRechts == punkt)
                PunktRechts = null;
        }

        /// <summary>
        /// An empty middle gives a new default PunktS instead of null.
        /// </summary>
        public static implicit operator PunktS(PunktSKreuz pKreuz)
        {
            if (pKreuz.PunktMitte != null)
                return pKreuz.PunktMitte;
            return new PunktS();
        }
    }
}
