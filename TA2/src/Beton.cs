/*
 * Holds a concrete's strength class, name and derived material values. Setting BetonKlasse derives
 * Fck and Ecm. Once SetzeMinMaxWerte has set limits, the setter also clamps the class to them. The
 * two check methods reconcile a typed Bezeichnung with BetonKlasse: one parses it as an enum name,
 * the other maps older B-codes and range-checks them. Minimum and Maximum pick one of two
 * instances by Fck.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;


namespace TA2
{
    /// <summary>
    ///     Betoneigenschaften.
    /// </summary>
    [Serializable]
    public class Beton
    {
        /// <summary>
        ///     Bezeichnung des Betons
        /// </summary>
        [Category("Material"), Description("Bezeichnung des Betons")]
        public string Bezeichnung { get; set; }

        /// <summary>
        ///     Betonfestigkeitsklasse
        /// </summary>
        private Concrete _betonKlasse;

        [Category("Material"), Description("Betonfestigkeitsklasse")]
        public Concrete BetonKlasse
        {
            get => _betonKlasse;
            // Clamping is active only when AbsMaxFck is above 0. That happens only after
            // SetzeMinMaxWerte has run, so a class set earlier, for example in a constructor, is
            // kept as it is.
            set
            {
                // The comparisons use the underlying numeric values of Concrete, so they depend on
                // the order in which the enum members are declared.
                if (AbsMaxFck > 0 && value < AbsMinBeton) value = AbsMinBeton;

                if (AbsMaxFck > 0 && value > AbsMaxBeton) value = AbsMaxBeton;

                _betonKlasse = value;

                // Fck comes from the class, and any member not listed gets 0. Ecm is then
                // recomputed from Fck. Example: C3037 gives Fck 30, so Ecm = 22000·(3.8)^0.3 ≈
                // 32,840 N/mm².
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

                // Ecm Berechnung aus EC2
                Ecm = 22000 * Math.Pow((Fck + 8.0) / 10.0, 0.3);
            }
        }

        /// <summary>
        ///     charakteristischer Wert der Betondruckfestigkeit fck (N/mm²)
        /// </summary>
        [Category("Material"), Description("charakteristischer Wert der Betondruckfestigkeit fck (N/mm²)")]
        public double Fck { get; set; }


        /// <summary>
        ///     Temperaturausdehnungskoeffizient α = 1x10^-5 (1/K)
        /// </summary>
        [Category("Material"), Description("Therm. Coefficient of Elongation α (1/K)")]
        public double Alpha { get; set; }

        /// <summary>
        ///     Flexural Value of Tension - E-Modulus
        /// </summary>
        [Category("02 material"), Description("Flexural  Value of Tension - E- Modulus (N/mm²)")]
        public double Ecm { get; set; }

        /// <summary>
        /// Leaves Alpha at 0 and every other property at its default value.
        /// </summary>
        public Beton() { }

        public Beton(string bezeichnung)
        {
            Bezeichnung = bezeichnung;
            Alpha = 1 * Math.Pow(10, -5);
        }

        /// <summary>
        /// Assigning BetonKlasse first lets Bezeichnung take the enum member name, such as "C3037".
        /// No clamping happens here because a new instance has no limits yet.
        /// </summary>
        public Beton(Concrete bezeichnung)
        {
            BetonKlasse = bezeichnung;
            Bezeichnung = BetonKlasse.ToString();
            Alpha = 1 * Math.Pow(10, -5);
        }

        /// <summary>
        ///     Copy-Konstruktor
        /// </summary>
        /// <param name="muster"></param>
        public Beton(Beton muster)
        {
            // Fck and Ecm are rebuilt by the setter rather than copied. The limits are not copied,
            // and Alpha is reset to the fixed value instead of taken from muster.
            BetonKlasse = muster.BetonKlasse;
            Bezeichnung = muster.Bezeichnung;
            Alpha = 1 * Math.Pow(10, -5);
        }

        /// <summary>
        ///     Minimum-Betonklasse (AC12/15 oder C20/25).
        /// </summary>
        [XmlIgnore]
        public Concrete AbsMinBeton { get; private set; }

        [XmlIgnore]
        public Concrete AbsMaxBeton { get; private set; }

        [XmlIgnore]
        public double AbsMinFck { get; private set; }

        [XmlIgnore]
        public double AbsMaxFck { get; private set; }

        /// <summary>
        /// adminMode lowers the floor from C2025/20 to C1215/12. The ceiling stays at C5060/50. The
        /// current BetonKlasse is not re-clamped here; only later assignments are.
        /// </summary>
        public void SetzeMinMaxWerte(bool adminMode)
        {
            AbsMinBeton = adminMode ? Concrete.C1215 : Concrete.C2025;
            AbsMinFck = adminMode ? 12 : 20;

            AbsMaxBeton = Concrete.C5060;
            AbsMaxFck = 50;
        }

        /// <summary>
        ///     Ist die EIngabe sinnvoll, wenn nicht wird auf den Standardwert gesetzt.
        /// </summary>
        /// <param name="hinweisListe"></param>
        public void EingabenCheck(List<string> hinweisListe)
        {
            // Runs only when the name differs from the enum name.
            if (BetonKlasse.ToString() != Bezeichnung)
            {
                var tempBetKlasse = (Concrete)0;
                var tryParse = true;
                try
                {
                    // Drops every non-alphanumeric character, uppercases the rest and strips "WU".
                    // For example, "wu C30/37" becomes "C3037", which then parses
                    // case-insensitively as an enum name.
                    var temp = System.Text.RegularExpressions.Regex.Replace(Bezeichnung, @"[^0-9a-zA-Z]+", "");
                    temp = temp.ToUpper();
                    temp = temp.Replace("WU", "");

                    tempBetKlasse = (Concrete)Enum.Parse(typeof(Concrete), temp, true);

                }
                catch (Exception)
                {
                    // This catch also covers a null Bezeichnung, because Regex.Replace throws on
                    // null input.
                    tryParse = false;
                }

                if (tryParse)
                {
                    // Assigning through the setter applies any active limits. Bezeichnung itself
                    // is left as the user typed it.
                    BetonKlasse = tempBetKlasse;
                }
                else
                {
                    // Im Falle von WU wird die uebliche Betonklasse verwendet.
                    hinweisListe.Add("I-013");
                    // Inputs that cannot be parsed fall back to C2025 and add hint I-013.
                    // Bezeichnung is not changed.
                    BetonKlasse = Concrete.C2025;
                }
            }
        }

        /// <summary>
        ///     Uebersetzung falls ein neuer Code eingegeben wurde
        /// </summary>
        /// <param name="hinweisListe"></param>
        /// <param name="hinweisMin"></param>
        /// <param name="hinweisMax"></param>
        public void UebersetzeBezeichnungEingabeCheckMinMax(List<string> hinweisListe, string hinweisMin, string hinweisMax)
        {
            // BetonKlasse wird bereits gesetzt im BetonEditor, gibt jedoch Probleme falls nach C20/25 editiert wird
            if (BetonKlasse.ToString() != Bezeichnung)
            {
                if (Bezeichnung == null)
                {
                    return;
                }

                // Nur Zahlen und Buchstaben beruecksichtigen
                var temp = System.Text.RegularExpressions.Regex.Replace(Bezeichnung, @"[^0-9a-zA-Z]+", "");
                // Uses the same normalization as EingabenCheck, so the dictionary keys are
                // uppercase strings with no separators.
                temp = temp.ToUpper();
                temp = temp.Replace("WU", "");

                // Beispiel WU B35
                var betonDictionary = new Dictionary<string, string>
                {
                    // Veraltet
                    { "B10", "C8/10" },
                    { "B15", "C12/15" },
                    { "B20", "C16/20" },
                    { "B25", "C20/25" },
                    { "B30", "C25/30" },
                    { "B35", "C30/37" },
                    { "B45", "C35/45" },
                    { "B50", "C40/50" },
                    { "B55", "C45/55" },
                    { "B60", "C50/60" },
                    { "B65", "C55/67" },

                    // Aktuell
                    { "B75", "C60/75" },
                    { "B85", "C70/85" },
                    { "B95", "C80/95" },

                    { "C810", "C8/10" },
                    { "C1215", "C12/15" },
                    { "C1620", "C16/20" },

                    { "C2835", "C28/35" },

                    { "C5365", "C53/65" },
                    { "C5567", "C55/67" },

                    { "C6075", "C60/75" },
                    { "C7085", "C70/85" },
                    { "C8095", "C80/95" },

                    { "C90105", "C90/105" },
                    { "C100115", "C100/115" },

                    //Default
                    { "CONCRETEUNDEFINED", "C20/25" }
                };

                // An unknown code leaves both BetonKlasse and Bezeichnung unchanged and adds no
                // hint.
                if (!betonDictionary.ContainsKey(temp))
                {
                    return;
                }

                // Filter for non-numeric values
                if (!int.TryParse(System.Text.RegularExpressions.Regex.Replace(betonDictionary[temp], @"[^0-9]+", ""), out var valueab))
                    // invalid integer
                {
                    return;
                }

                // The digits of the mapped name form one number, which is compared with the limits
                // multiplied by 100. Example: "B15" maps to "C12/15", giving 1215. With AbsMinFck
                // = 20, the floor is 2000, so the class is set to AbsMinBeton. "B35" gives 3037,
                // which lies between 2000 and 5000, so nothing changes.
                if (valueab > AbsMaxFck * 100)
                {
                    BetonKlasse = AbsMaxBeton;
                    // Writes the name back so that it matches the class again.
                    Bezeichnung = BetonKlasse.ToString();
                    hinweisListe.Add(hinweisMax);
                }
                else if (valueab < AbsMinFck * 100)
                {
                    BetonKlasse = AbsMinBeton;
                    Bezeichnung = BetonKlasse.ToString();
                    hinweisListe.Add(hinweisMin);
                }
            }
            else
            {
                // When the name already matches, the class is clamped directly by enum value. This
                // also catches classes that were assigned before the limits existed.
                if ((int)BetonKlasse < (int)AbsMinBeton)
                {
                    BetonKlasse = AbsMinBeton;
                    Bezeichnung = BetonKlasse.ToString();
                    hinweisListe.Add(hinweisMin);
                }

                if ((int)BetonKlasse > (int)AbsMaxBeton)
                {
                    BetonKlasse = AbsMaxBeton;
                    Bezeichnung = BetonKlasse.ToString();
                    hinweisListe.Add(hinweisMax);
                }
            }
        }

        /// <summary> 
        /// Es wird der Beton gewählt mit der kleinsteren Festigkeit, wie für die Positionierungsregeln mit Diagonalankern aus der Zulassung bzw. 
        /// Herdstaller Diagonalanker (Validierung in IST_Anker.cs) erfordert.
        /// </summary>
        /// <param name="b1">Beton 1</param>
        /// <param name="b2">Beton 2</param>
        /// <returns>Kleinste Betonfestigkeitsklasse</returns>
        public static Beton Minimum(Beton b1, Beton b2)
        {
            // A null argument is skipped in favour of the other one, and two nulls give null.
            if(b1 == null && b2 == null)
            {
                return null;
            }

            if(b1 == null)
            {
                return b2;
            }

            if(b2 == null)
            {
                return b1;
            }

            // When both have equal Fck, b1 is returned.
            if (b1.Fck > b2.Fck)
            {
                return b2;
            }

            return b1;
        }

        /// <summary> 
        /// Es wird der Beton gewählt mit der größeren Festigkeit, wie für die Positionierungsregeln mit Diagonalankern aus der Zulassung/Herdstaller 
        /// Diagonalanker (Validierung in IST_Anker.cs) erfordert.
        /// </summary>
        /// <param name="b1">Beton 1</param>
        /// <param name="b2">Beton 2</param>
        /// <returns>Größte Betonfestigkeitsklasse</returns>
        public static Beton Maximum(Beton b1, Beton b2)
        {
            // Ties return b1.
            if (b1.Fck < b2.Fck)
            {
                return b2;
            }

            return b1;
        }
    }
}
