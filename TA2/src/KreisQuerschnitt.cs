/*
 * Holds a round bar's diameter and derives its cross-sectional area, section modulus and second
 * moment of area from it. Each write to Durchmesser recomputes all three values and accepts only
 * diameters from the allowed list. The double constructor throws for an unlisted diameter, while
 * the setter silently keeps the previous one.
 */
using System;


using System.Linq;

using System.Runtime.Serialization;



namespace TA2

{
    /// <summary>

    /// Datenkasse für einen Kreisquerchnitt

    /// </summary>

    [Serializable]

    [DataContract]

    public class KreisQuerschnitt

    {

        /// <summary>

        /// erlaubte Durchmesser

        /// </summary>

        private readonly double[] _erlaubteDurchmesser = { 12, };



        private double _durchmesser;



        /// <summary>

        /// Durchmesser des Rundstabs

        /// </summary>

        [DataMember]

        public double Durchmesser

        {

            get { return _durchmesser; }

            set

            {

                // An unlisted value keeps the old diameter, but the three values below are still
                // recomputed from it.
                _durchmesser = _erlaubteDurchmesser.Contains(value) ? value : _durchmesser;

                // With d = 12 the radius is 6, giving 36π ≈ 113.1 for the area, 54π ≈ 169.6 for
                // the section modulus and 324π ≈ 1017.9 for the moment of inertia.
                Ata = Math.Pow(_durchmesser / 2, 2) * Math.PI;     // Querschnittsfläche

                Wta = Math.Pow(_durchmesser / 2, 3) * Math.PI / 4; // Widerstandsmoment

                Ita = Math.Pow(_durchmesser / 2, 4) * Math.PI / 4; // Flächenträgheitsmoment

            }

        }



        /// <summary>

        /// Querschnittsfläche

        /// </summary>

        [DataMember]

        public double Ata { get; set; }



        /// <summary>

        /// Flächenträgheitsmoment

        /// </summary>

        [DataMember]

        public double Ita { get; set; }



        /// <summary>

        /// Widerstandsmoment

        /// </summary>

        [DataMember]

        public double Wta { get; set; }



        /// <summary>
        /// Leaves the diameter and the three derived values at 0, because the setter never runs.
        /// </summary>
        public KreisQuerschnitt()

        { }



        public KreisQuerschnitt(KreisQuerschnitt musterQuerschnitt)

        {

            // Going through the setter recomputes the derived values rather than copying them.
            Durchmesser = musterQuerschnitt.Durchmesser;

        }



        /// <summary>

        /// Konstruktor eines KreisQuerschnitt

        /// </summary>

        /// <param name="d">Durchmesser</param>

        public KreisQuerschnitt(double d)

        {

            if (_erlaubteDurchmesser.Contains(d))

            {

                Durchmesser = d;

            }

            else { throw new Exception("Gewählter Durchmesser nicht zulässig"); }

        }

    }

}
