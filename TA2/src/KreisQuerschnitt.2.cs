/*
 * Circular cross-section whose diameter may only take an allowed value, here 12. Setting the
 * diameter recomputes area, πr³/4 and πr⁴/4 from the radius, so these stay consistent with it.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace TA2
{
    [Serializable]
    [DataContract]
    public class KreisQuerschnitt
    {
        private readonly double[] _erlaubteDurchmesser = { 12 };
        private double _durchmesser;
        [DataMember]
        public double Durchmesser
        {
            get
            {
                return _durchmesser;
            }
            set
            {
                // A disallowed value keeps the previous diameter, 0 on a new instance, and still
                // recomputes. For 12: r = 6, Ata ≈ 113.10, Wta ≈ 169.65, Ita ≈ 1017.88.
                _durchmesser = _erlaubteDurchmesser.Contains(value) ? value : _durchmesser;
                Ata = Math.Pow(_durchmesser / 2, 2) * Math.PI;
                Wta = Math.Pow(_durchmesser / 2, 3) * Math.PI / 4;
                Ita = Math.Pow(_durchmesser / 2, 4) * Math.PI / 4;

            }
        }
        /// <summary>
        /// Also publicly settable, so a direct assignment stays until Durchmesser is set again.
        /// </summary>
        [DataMember]
        public double Ata { get; set; }
        [DataMember]
        public double Ita { get; set; }
        [DataMember]
        public double Wta { get; set; }

        public KreisQuerschnitt() { }

        public KreisQuerschnitt(KreisQuerschnitt musterQuerschnitt)
        {
            Durchmesser = musterQuerschnitt.Durchmesser;
        }

        /// <summary>
        /// Unlike the setter, rejects a disallowed diameter with an exception.
        /// </summary>
        public KreisQuerschnitt(double d)
        {
            if (_erlaubteDurchmesser.Contains(d))
            {
                Durchmesser = d;
                return;
            }
            throw new Exception("Gewählter Durchmesser nicht zulässig");
        }
    }
}
