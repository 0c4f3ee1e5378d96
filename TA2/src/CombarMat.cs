/*
 * Holds the bar material values and two bond strength tables keyed by integers from 20 to 50. Fbk
 * returns one of the tables depending on the bond condition, and Fbd divides the chosen table by
 * GammaC. The constructor fills in the defaults. DataContract deserialization runs neither
 * constructors nor field initializers, so the OnDeserializing callback copies the tables from a
 * fresh instance before the stored data is applied.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Ixlavio.Common.Geometrie;

namespace TA2
{
    [Serializable]
    [DataContract]
    public class CombarMat
    {
        #region Properties
        [DataMember]
        public double GammaM { get; set; } = 1.3;

        [DataMember]
        public double GammaC { get; set; } = 1.5;

        private enum BetonVerbund
        {
            Gut,
            Maessig
        }

        /// <summary>
        /// Selects the table that Fbk returns; Gut is the enum's first member, so a new instance
        /// uses the good-bond table.
        /// </summary>
        private BetonVerbund _verbundVerhalt;

        /// <summary>
        /// Charakteristische Zugfestigkeit in N/mm²
        /// </summary>
        [DataMember]
        public double Ftk { get; set; }

        /// <summary>
        /// Anstze Zugfestigkeit in N/mm² -> Spannung im GZT bei der max. Dehnung (Emax)
        /// </summary>
        [DataMember]
        public double Fyd { get; set; }

        /// <summary>
        /// Streckgrenze bzw. 0.2% Dehngrenze des Bewehrungstahls in N/mm²
        /// </summary>
        [DataMember]
        public double Uls { get; set; }

        /// <summary>
        /// Elastizitätsmodul des Bewehrungstahls in N/mm²
        /// </summary>
        [DataMember]
        public double Emodulus { get; set; }

        /// <summary>
        /// Streckgrenze bzw. 0.2% Dehngrenze des Bewehrungstahls in mm
        /// </summary>
        [DataMember]
        public double Y { get; set; }

        /// <summary>
        /// Lamda ist ein normierter Relativschlupf ("undimensioniert")
        /// </summary>
        [DataMember]
        public double Lambda { get; set; }

        /// <summary>
        /// Lineare WAermeausdehnungskoeffizienz des Bewehrungsstahls [1/K]
        /// </summary>
        [DataMember]
        public double Alpha { get; set; }

        /// <summary>
        /// Returns the stored dictionary itself, not a copy, so a caller that edits it changes this
        /// instance's table; an enum value that matches neither member throws.
        /// </summary>
        [XmlIgnore]
        public Dictionary<int, double> Fbk
        {
            get
            {
                switch (_verbundVerhalt)
                {
                    case BetonVerbund.Gut: return _fbkGut;
                    case BetonVerbund.Maessig: return _fbkMaessig;
                    default: throw new Exception("Unbekannte Verbundverhältnisse");
                }
            }
        }

        /// <summary>
        /// Builds a new dictionary on every read, so a changed GammaC takes effect at once; key 30
        /// under good bond gives 3.49 / 1.5 ≈ 2.33.
        /// </summary>
        [XmlIgnore]
        public Dictionary<int, double> Fbd
        {
            get
            {
                var ergebnis = new Dictionary<int, double>();
                foreach (var condition in Fbk)
                    ergebnis.Add(condition.Key, condition.Value/GammaC);
                return ergebnis;
            }
        }

        [XmlIgnore]
        private Dictionary<int, double> _fbkGut = new Dictionary<int, double>
        {
            {20, 3.05},
            {25, 3.39},
            {30, 3.49},
            {35, 3.58},
            {40, 3.68},
            {45, 3.77},
            {50, 3.87}
        };

        [XmlIgnore]
        private Dictionary<int, double> _fbkMaessig = new Dictionary<int, double>
        {
            {20, 2.3},
            {25, 2.67},
            {30, 3.01},
            {35, 3.34},
            {40, 3.51},
            {45, 3.69},
            {50, 3.87}
        };

        #endregion

        #region Constructors
        /// <summary>
        /// Erstellen einer neuen Instanz
        /// </summary>
        public CombarMat()
        {
            // Defaults for the bar: strengths and modulus in N/mm², Y in mm and Alpha = 0.6 · 10⁻⁵
            // = 6 · 10⁻⁶ per kelvin.
            Ftk = 580;
            Fyd = 445;
            Uls = 7.4;
            Emodulus = 60000;
            Y = 2200;
            Lambda = 0.7;
            Alpha = 0.6*Math.Pow(10, -5);
        }

        [OnDeserializing]
        private void TabellenInitialisieren(StreamingContext context)
        {
            // A throwaway instance runs the field initializers, so each deserialized object gets
            // its own pair of tables rather than sharing one.
            var vorlage = new CombarMat();
            _fbkGut = vorlage._fbkGut;
            _fbkMaessig = vorlage._fbkMaessig;
        }
        #endregion

    }
}
