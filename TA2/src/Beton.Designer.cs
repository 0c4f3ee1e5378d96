using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace TA2
{
    /// <summary>
    ///  Daten bezogen auf den Beton
    /// </summary>
    [SuppressMessage("ReSharper", "LocalizableElement")]
    [Serializable]
    public class Beton
    {
        #region Definition der Datenvariablen

        [Category("Material")]
        [Description("Bezeichnung des Betons")]
        public String Bezeichnung { get; set; }

        [XmlIgnore]
        public Concrete AbsMinBeton { get; private set; }

        [XmlIgnore]
        public Concrete AbsMaxBeton { get; private set; }

        [XmlIgnore]
        public double AbsMinFck { get; private set; }

        [XmlIgnore]
        public double AbsMaxFck { get; private set; }

        private Concrete _betonKlasse;

        [Category("Material")]
        [Description("Betonfestigkeitsklasse")]
        public Concrete BetonKlasse
        {
            get { return _betonKlasse; }
            set
            {
                if (AbsMaxFck > 0 && value < AbsMinBeton)
                {
                    value = AbsMinBeton;
                }
                if (AbsMaxFck > 0 && value > AbsMaxBeton)
                {
                    value = AbsMaxBeton;
                }

                _betonKlasse = value;

                switch (_betonKlasse)
                {
                    case Concrete.C1215:
                        Fck = 12;
                        break;
                    case Concrete.C1620:
                        Fck = 16;
                        break;
                    case Concrete.C2025:
                        Fck = 20;
                        break;
                    case Concrete.C2530:
                        Fck = 25;
                        break;
                    case Concrete.C3037:
                        Fck = 30;
                        break;
                    case Concrete.C3545:
                        Fck = 35;
                        break;
                    case Concrete.C4050:
                        Fck = 40;
                        break;
                    case Concrete.C4555:
                        Fck = 45;
                        break;
                    case Concrete.C5060:
                        Fck = 50;
                        break;
                    default:
                        Fck = 0;
                        break;
                }
                Ecm = 22000 * Math.Pow((Fck + 8) / 10, 0.3);
            }
        }

        [Category("Material")]
        [Description("charakteristischer Wert der Betondruckfestigkeit fck (N/mm²)")]
        public double Fck { get; set; }

        [Category("Material")]
        [Description("Therm. Coefficient of Elongation α (1/K)")]
        public double Alpha { get; set; }

        [Category("02 material")]
        [Description("Flexural  Value of Tension - E- Modulus (N/mm²)")]
        public double Ecm { get; set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standardkonstruktor für die Klasse
        /// </summary>
        public Beton()
        {
        }

        /// <summary>
        /// Konstruktor der Klasse mit Eingabeparameter für die Bezeichnung
        /// </summary>
        /// <param name="bezeichnung">Strin mit der Bezeichnung</param>
        public Beton(String bezeichnung)
        {
            Bezeichnung = bezeichnung;
            Alpha = 1.0 * Math.Pow(10, -5);
        }

        /// <summary>
        /// Konstruktor der Klasse mit Eingabeparameter für die Bezeichnung
        /// </summary>
        /// <param name="bezeichnung">Enum-Aufzählung mit der Bezeichnung</param>
        public Beton(Concrete bezeichnung)
        {
            BetonKlasse = bezeichnung;                                  //BetonKlasse überschreibt Bezeichung, deshalb ziehen wir es vor
            Bezeichnung = BetonKlasse.ToString();
            Alpha = 1.0 * Math.Pow(10, -5);
        }

        /// <summary>
        /// Konstruktor der Klasse mit Eingabeparameter für die Klasse als Musterkonstruktor
        /// </summary>
        /// <param name="muster">Objektmuster der Klasse</param>
        public Beton(Beton muster)
        {
            BetonKlasse = muster.BetonKlasse;
            Bezeichnung = muster.Bezeichnung;
            Alpha = 1.0 * Math.Pow(10, -5);
        }

        #endregion

        #region PublicMethoden

        public void SetzeMinMaxWerte(bool adminMode)
        {
            AbsMinBeton = (Concrete)(adminMode ? -2 : 1);
            AbsMinFck = adminMode ? 12 : 20;
            AbsMaxBeton = Concrete.C5060;
            AbsMaxFck = 50;
        }

        public void EingabenCheck(List<String> hinweisListe)
        {
            /* Wenn die Bezeichnung Enumfähig ist wird sie verwendet andernfalls Benutzerdefiniert und muss
             * umgerechnet werden
             */
            if (BetonKlasse.ToString() == Bezeichnung)
            {
                return;
            }

            var convertedBetonKlasse = (Concrete)0;
            var success = true;
            try
            {
                var tmpBezeichnung = Regex.Replace(Bezeichnung, @"[^0-9a-zA-Z]+", "");
                tmpBezeichnung = tmpBezeichnung.ToUpper(); //Nötig, da Enum mit .ToUpper() kaputt geht und Eingabe <-> Speicher asyncron sein muss
                tmpBezeichnung = tmpBezeichnung.Replace("WU", ""); //Kann herausgenommen werden. Wasserundurchlässiger Beton
                convertedBetonKlasse = (Concrete)Enum.Parse(typeof(Concrete), tmpBezeichnung, true);
            }
            catch (Exception)
            {
                //Hier passiert nichts, die Variable success als Markierung reicht.
                success = false;
            }


            if (success)
            {
                BetonKlasse = convertedBetonKlasse;
                return;
            }

            hinweisListe.Add("I-013");
            BetonKlasse = Concrete.C2025;
        }

        public void UebersetzeBezeichnungEingabeCheckMinMax(List<String> hinweisListe, string hinweisMin, string hinweisMax)
        {
            /* Wenn die Bezeichnung Enumfähig ist wird sie verwendet andernfalls Benutzerdefiniert und muss
             * umgerechnet werden
             */
            if (BetonKlasse.ToString() == Bezeichnung)
            {
                //Minimum/Maximum
                /*WICHTIG !!!
                 * Bei einem MIN/MAX Überlauf wird die Bezeichnung geändert & eine Meldung Angezeigt
                 */
                if (BetonKlasse < AbsMinBeton)
                {
                    BetonKlasse = AbsMinBeton;
                    Bezeichnung = BetonKlasse.ToString();
                    hinweisListe.Add(hinweisMin);
                }
                if (BetonKlasse > AbsMaxBeton)
                {
                    BetonKlasse = AbsMaxBeton;
                    Bezeichnung = BetonKlasse.ToString();
                    hinweisListe.Add(hinweisMax);
                }
                return;
            }

            if (Bezeichnung == null)
            {
                return;
            }

            var tmpBezeichnung = Regex.Replace(Bezeichnung, @"[^0-9a-zA-Z]+", "");
            tmpBezeichnung = tmpBezeichnung.ToUpper(); //Nötig, da Enum mit .ToUpper() kaputt geht und Eingabe <-> Speicher asyncron sein muss
            tmpBezeichnung = tmpBezeichnung.Replace("WU", ""); //Kann herausgenommen werden. Wasserundurchlässiger Beton
            var convertingMapping = new Dictionary<string, string>
            {
                {"B10", "C8/10"},
                {"B15", "C12/15"},
                {"B20", "C16/20"},
                {"B25", "C20/25"},
                {"B30", "C25/30"},
                {"B35", "C30/37"},
                {"B45", "C35/45"},
                {"B50", "C40/50"},
                {"B55", "C45/55"},
                {"B60", "C50/60"},
                {"B65", "C55/67"},
                {"B75", "C60/75"},
                {"B85", "C70/85"},
                {"B95", "C80/95"},
                {"C810", "C8/10"},
                {"C1215", "C12/15"},
                {"C1620", "C16/20"},
                {"C2835", "C28/35"},
                {"C5365", "C53/65"},
                {"C5567", "C55/67"},
                {"C6075", "C60/75"},
                {"C7085", "C70/85"},
                {"C8095", "C80/95"},
                {"C90105", "C90/105"},
                {"C100115", "C100/115"},
                {"CONCRETEUNDEFINED", "C20/25"},
            };

            if (!convertingMapping.ContainsKey(tmpBezeichnung))
            {
                return;
            }

            if (!int.TryParse(Regex.Replace(convertingMapping[tmpBezeichnung], @"[^0-9]+", ""), out var numericClass))
            {
                return;
            }

            if (numericClass > AbsMaxFck * 100.0)
            {
                BetonKlasse = AbsMaxBeton;
                Bezeichnung = BetonKlasse.ToString();
                hinweisListe.Add(hinweisMax);
            }
            else if (numericClass < AbsMinFck * 100.0)
            {
                BetonKlasse = AbsMinBeton;
                Bezeichnung = BetonKlasse.ToString();
                hinweisListe.Add(hinweisMin);
            }
        }

        /// <summary>
        /// Welcher Beton hat die geringere Qualität
        /// 
        /// Diese Methode ist notwendig um die maximal Tragkraft bestimmen zu können
        /// </summary>
        /// <param name="b1">Betonklasse 1</param>
        /// <param name="b2">Betonklasse 2</param>
        /// <returns>Falls einer NULL ist wird der andere zurückgegeben, falls keiner NULL ist wird der mit der geringeren Qualität zurückgegeben</returns>
        public static Beton Minimum(Beton b1, Beton b2)
        {
            if (b1 == null)
            {
                return b2 ?? null;
            }
            return b2 == null ? b1 : (b1.Fck > b2.Fck ? b2 : b1);
        }

        /// <summary>
        /// Welcher Beton hat die höhere Qualität
        /// </summary>
        /// <param name="b1">Betonklasse 1</param>
        /// <param name="b2">Betonklasse 2</param>
        /// <returns>Der Beton mit der höheren Qualität</returns>
        public static Beton Maximum(Beton b1, Beton b2)
        {
            return b1.Fck < b2.Fck ? b2 : b1;
        }

        #endregion
    }
}
