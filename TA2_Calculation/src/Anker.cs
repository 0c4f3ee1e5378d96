/*
 * Holds the per-anchor values of a thermal anchor calculation for display, with each property
 * carrying System.ComponentModel Category and Description attributes as read by property-grid
 * style viewers. Results arrive through SchreibeErgebnisse, which takes geometry and material from
 * a TA2.Thermoanker, scales forces by KraftEinheitenFaktor, rounds values through
 * FormatiereAusgabe, and adds subtype values only when the source is a ThermoankerTaH or
 * ThermoankerTaD. SetzeErgebnisseZurueck returns most fields to placeholder, zero or false values,
 * and the copy constructor duplicates an instance field by field. AuslastungGebrauch and
 * GetMassgebendeAuslastungEnd derive governing utilisations from the stored values each time they
 * are read instead of storing them.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Cadida.CAD.EngineDWG.Elemente;
using Ixlavio.Common.Geometrie;
using TA2;
using TA2_Calculation.contracts;

namespace TA2_Calculation
{
    /// <summary>
    /// Anchor data and results for display. The Widerstand, Einwirkung, Auslastung and Status
    /// properties mostly have internal setters, so from outside this assembly they change only
    /// through SchreibeErgebnisse, the copy constructor or SetzeErgebnisseZurueck. VtaRd and
    /// EinwirkungQuerkraft are the exceptions with public setters.
    /// </summary>
    public class Anker : IBenennbar
    {
        /// <summary>
        /// Set from the source anchor in SchreibeErgebnisse and to "-/-" by SetzeErgebnisseZurueck.
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Typ des Ankers
        /// </summary>
        [Category("Anker")]
        [Description("Typ des Ankers")]
        public TaKind Typ { get; set; }

        /// <summary>
        /// Neigung der Spitze zur Achse des Ankers
        /// </summary>
        [Category("Anker")]
        [Description("Neigung der Spitze des Ankers in °")]
        public double SpitzeNeigung { get; set; }

        /// <summary>
        /// Einbauwinkel zur Horizontalen des Ankers
        /// </summary>
        [Category("Anker")]
        [Description("Einbauwinkel des Ankers in °")]
        public double Einbauwinkel { get; set; }

        /// <summary>
        /// Stabquerschnitt des Ankers Durchmesser in mm
        /// <remarks>Modellangebote mit M20, Ø 12 mm und Ø 16 mm</remarks>
        /// </summary>
        [Category("Anker")]
        [Description("Querschnitt des Ankers in mm")]
        public KreisQuerschnitt Querschnitt { get; set; } = new KreisQuerschnitt(12);

        /// <summary>
        /// Stabmaterial des Ankers
        /// </summary>
        [Category("Anker")]
        [Description("Material des Ankers - Combar")]
        public CombarMat Material { get; set; }= new CombarMat();

        /// <summary>
        /// Stablänge des Ankers in mm
        /// </summary>
        [Category("Anker")]
        [Description("Länge des Ankers in mm")]
        public int Laenge  { get; set; }

        /// <summary>
        /// Positionen der Anker in mm
        /// </summary>
        [Category("Anker")]
        [Description("Liste mit den Positionen der Anker in mm")]
        public List<Punkt> Positionen { get; set; } = new List<Punkt>();

        /// <summary>
        /// Positionen durch Nutzer nachträglich gesetzter Anker in mm
        /// </summary>
        [Category("Anker")]
        [Description("Liste mit den Positionen durch den Nutzer gesetzter Anker in mm")]
        public List<Punkt> PositionenExtra { get; set; } = new List<Punkt>();

        /// <summary>
        /// vorhandene Einbindetiefe in der Vorsatzschicht in mm
        /// </summary>
        [Category("Anker")]
        [Description("vorhandene Einbindetiefe des TA-H in der Vorsatzschicht in mm")]
        public double VerbundlaengeVs { get; set; }

        /// <summary>
        /// vorhandene Einbindetiefe in der Tragschicht in mm
        /// </summary>
        [Category("Anker")]
        [Description("vorhandene Verbundlänge des TA-H in der Tragschicht in mm")]
        public double VerbundlaengeTs { get; set; }

        /// <summary>
        /// Faktor auf das Ausgabeformat von kN in der Berechnung
        /// </summary>
        [Category("Anker")]
        [Description("Umrechnungefaktor der Einheiten. In dem Fall von [N] in [kN]")]
        public double KraftEinheitenFaktor { get; set; }

        /// <summary>
        /// Anzahl der Nachkommastellen in der ausgabe von Berechnugsergebnissen
        /// </summary>
        [Category("Anker")]
        [Description("Anzahl der Nachkommastellen zur Ausgabe")]
        public int KraftEinheitenNachkommaStellen{ get; set; }

        /// <summary>
        /// maximale Enternung des TA-H zum Verformungsruhepunkt
        /// </summary>
        [Category("Anker")]
        [Description("Maximale Entfernung eines TA-H's zum Verformungsruhepunkt in [mm]")]
        public double MaxEntfernungVerformungsruhepunkt { get; set; }

        /// <summary>
        /// maximale Enternung des TA-D zum Verformungsruhepunkt
        /// </summary>
        [Category("Anker")]
        [Description("Maximal zulässiger Abstand TA-D zum Verformungsruhepunkt in [mm]")]
        public double MaxAbstandVerformPkt { get; set; }
        #region Widerstand
        /// <summary>
        /// Widerstand gegen Zug
        /// </summary>
        [Category("Anker")]
        [Description("Widerstand eines Ankers gegen Zugbeanspruchung in kN/Anker")]
        public double WiderstandZug { get; internal set; }

        /// <summary>
        /// Widerstand gegen Druck
        /// </summary>
        [Category("Anker")]
        [Description("Widerstand eines Ankers gegen Druckbeanspruchung in kN/Anker")]
        public double WiderstandDruck { get; internal set; }

        /// <summary>
        /// Widerstand gegen Verformung
        /// </summary>
        [Category("Anker")]
        [Description("Widerstand eines Ankers gegen Verformung in mm")]
        public double WiderstandDauerVerformung { get; internal set; }

        /// <summary>
        /// Widerstand gegen Zug im Bauzustand
        /// </summary>
        [Category("Anker")]
        [Description("Widerstand eines Ankers gegen Zugbeanspruchung im Bauzustand in kN/Anker")]
        public double WiderstandZugBauzustand { get; internal set; }
        
        /// <summary>
        /// statische Durchbiegungsgrenze
        /// </summary>
        [Category("Anker")]
        [Description("Die statische Durchbiegungsgrenze des Ankers in mm")]
        public double WiderstandDurchbiegGrenze { get; internal set; }

        /// <summary>
        /// Moment Widerstand
        /// </summary>
        [Category("Widerstand")]
        [Description("Querschnittsmomentenwiderstand [Nmm]")]
        public double MtaRd { get; internal set; }

        /// <summary>
        /// Normalkraft Widerstand
        /// </summary>
        [Category("Widerstand")]
        [Description("Querschnittsnormalkraftwiderstand [kN]")]
        public double NtaRd { get; internal set; }

        /// <summary>
        /// Querkraft Widerstand
        /// </summary>
        [Category("Widerstand")]
        [Description("Widerstand eines Ankers gegen Querkraftbeanspruchung in N/Anker")]
        public double VtaRd { get; set; }

        #endregion

        #region Einwirkung
        /// <summary>
        /// Zug im Bauzustand
        /// </summary>
        [Category("Anker")]
        [Description("Einwirkung im Bauzustand in kN/Anker")]
        public double EinwirkungZugBauzustand { get; internal set; }

        /// <summary>
        /// Zug End
        /// </summary>
        [Category("Anker")]
        [Description("Einwirkung auf den Anker infolge Zugbeanspruchung in kN/Anker")]
        public double EinwirkungZugEnd { get; internal set; }

        /// <summary>
        /// Druck End
        /// </summary>
        [Category("Anker")]
        [Description("Einwirkung auf den Anker infolge Druckbeanspruchung in kN/Anker")]
        public double EinwirkungDruckEnd { get; internal set; }

        /// <summary>
        /// Verformung am Kragpunkt
        /// </summary>
        [Category("Anker")]
        [Description("Einwirkung Verformung in [mm]")]
        public double EinwirkungDauerVerformung { get; internal set; }

        /// <summary>
        /// Einwirkung Durchbiegungsgrenze
        /// </summary>
        [Category("Anker")]
        [Description("Zu begrenzende Durchbiegung der Anker als Einwirkung in [mm]")]
        public double EinwirkungDurchbiegGrenze { get; internal set; }

        /// <summary>
        /// Einwirkung Querkraft
        /// </summary>
        [Category("Anker")]
        [Description("Einwirkung aus Eigengewicht - Querkraft in N/Anker")]
        public double EinwirkungQuerkraft { get; set; }

        /// <summary>
        /// Einwirkung Eigenlastmoment
        /// </summary>
        [Category("Anker")]
        [Description("Einwirkung aus Eigengewicht - Moment in kNcm/Anker")]
        public double EinwirkungMomentAusGewicht { get; internal set; }
        #endregion

        #region Auslastung
        /// <summary>
        /// Auslastung Zugkraft
        /// </summary>
        [Category("Anker")]
        [Description("Auslastung Zugkraft im Endzustand")]
        public double AuslastungEndZug { get; internal set; }

        /// <summary>
        /// Auslastung Druckkraft
        /// </summary>
        [Category("Anker")]
        [Description("Auslastung Druckkraft im Endzustand")]
        public double AuslastungEndDruck { get; internal set; }

        /// <summary>
        /// Auslastung Bauzustand
        /// </summary>
        [Category("Anker")]
        [Description("Auslastung Bauzustand")]
        public double AuslastungBauzustand { get; internal set; }

        /// <summary>
        /// Auslastung Dauerhaftigkeit
        /// </summary>
        [Category("Anker")]
        [Description("Auslastung Dauerhaftigkeit")]
        public double AuslastungDauer { get; internal set; }

        /// <summary>
        /// Auslastung Durchbiegungsgrenze
        /// </summary>
        [Category("Anker")]
        [Description("Auslastung Durchbieggrenze")]
        public double AuslastungDurchbiegGrenze { get; internal set; }

        /// <summary>
        /// maximale Auslastung Gebrauchstauglichkeit
        /// </summary>
        [Category("Anker")]
        [Description("Auslastung Gebrauchstauglichkeit")]
        public double AuslastungGebrauch => Math.Max(AuslastungDauer, AuslastungDurchbiegGrenze);

        /// <summary>
        /// Auslastung im Endzustand und beim Querschnittsversagen
        /// </summary>
        [Category("Anker")]
        [Description("Auslastung beim Querschnittversagen im Endzustand")]
        public double AuslastungQuerschnitt { get; internal set; }
        #endregion

        #region Status
        /// <summary>
        /// Status - Endzustand
        /// </summary>
        [Category("Anker")]
        [Description("Status Endzustand")]
        public bool StatusEndzustand { get; internal set; }

        /// <summary>
        /// Status - Querschnittversagen im Endzustand
        /// </summary>
        [Category("Anker")]
        [Description("Status Querschnittversagen im Endzustand")]
        public bool StatusQuerschnitt{ get; internal set; }

        /// <summary>
        /// Status - Gebrauchstauglichkeit Verformung
        /// </summary>
        [Category("Anker")]
        [Description("Status Dauerhaftigkeit (Gebrauchstauglichkeit) Verformung")]
        public bool StatusDauerVerformung { get; internal set; }

        /// <summary>
        /// Status - statische Durchbiegungsgrenze
        /// </summary>
        [Category("Anker")]
        [Description("Status statische Durchbiegungsgrenze (Gebrauchstauglichkeit)")]
        public bool StatusDurchbiegGrenze { get; internal set; }

        /// <summary>
        /// Status - Bauzustand
        /// </summary>
        [Category("Anker")]
        [Description("Status Bauzustand")]
        public bool StatusBauzustand { get; internal set; }

        /// <summary>
        /// Status - Anker auf der Linie;
        /// </summary>
        [Category("Anker")]
        [Description("Status Ankerposition")]
        public bool StatusVerteilung { get; internal set; }

        #endregion

        /// <summary>
        /// Leaves every property at its initializer: a KreisQuerschnitt built with 12, a new
        /// CombarMat and empty position lists. Numeric values start at zero, including
        /// KraftEinheitenFaktor, until SchreibeErgebnisse sets it.
        /// </summary>
        public Anker()
        {
        }

        /// <summary>
        /// Copies every stored property of muster, computed results and status flags included, so
        /// the copy shows the same state without further calculation. muster is read member by
        /// member, so passing null throws a NullReferenceException.
        /// </summary>
        public Anker(Anker muster)
        {
            Bezeichnung = muster.Bezeichnung;
            Typ = muster.Typ;
            SpitzeNeigung = muster.SpitzeNeigung;
            Einbauwinkel = muster.Einbauwinkel;
            // The cross-section is rebuilt through KreisQuerschnitt's constructor from muster's
            // one, and Material is a fresh CombarMat rather than muster's instance.
            Querschnitt = new KreisQuerschnitt(muster.Querschnitt);
            Material = new CombarMat();
            Laenge = muster.Laenge;
            // New list objects are created, so adding or removing points on the copy leaves
            // muster's lists unchanged.
            Positionen = new List<Punkt>(muster.Positionen);
            PositionenExtra = new List<Punkt>(muster.PositionenExtra);
            VerbundlaengeVs = muster.VerbundlaengeVs;
            VerbundlaengeTs = muster.VerbundlaengeTs;
            KraftEinheitenNachkommaStellen = muster.KraftEinheitenNachkommaStellen;
            KraftEinheitenFaktor = muster.KraftEinheitenFaktor;
            MaxEntfernungVerformungsruhepunkt = muster.MaxEntfernungVerformungsruhepunkt;
            MaxAbstandVerformPkt = muster.MaxAbstandVerformPkt;
            WiderstandZug = muster.WiderstandZug;
            WiderstandDruck = muster.WiderstandDruck;
            WiderstandDauerVerformung = muster.WiderstandDauerVerformung;
            WiderstandZugBauzustand = muster.WiderstandZugBauzustand;
            WiderstandDurchbiegGrenze = muster.WiderstandDurchbiegGrenze;
            MtaRd = muster.MtaRd;
            NtaRd = muster.NtaRd;
            VtaRd = muster.VtaRd;
            EinwirkungZugBauzustand = muster.EinwirkungZugBauzustand;
            EinwirkungZugEnd = muster.EinwirkungZugEnd;
            EinwirkungDruckEnd = muster.EinwirkungDruckEnd;
            EinwirkungDauerVerformung = muster.EinwirkungDauerVerformung;
            EinwirkungDurchbiegGrenze = muster.EinwirkungDurchbiegGrenze;
            EinwirkungMomentAusGewicht = muster.EinwirkungMomentAusGewicht;
            EinwirkungQuerkraft = muster.EinwirkungQuerkraft;
            AuslastungEndZug = muster.AuslastungEndZug;
            AuslastungEndDruck = muster.AuslastungEndDruck;
            AuslastungBauzustand = muster.AuslastungBauzustand;
            AuslastungDauer = muster.AuslastungDauer;
            AuslastungDurchbiegGrenze = muster.AuslastungDurchbiegGrenze;
            AuslastungQuerschnitt = muster.AuslastungQuerschnitt;
            StatusEndzustand = muster.StatusEndzustand;
            StatusQuerschnitt = muster.StatusQuerschnitt;
            StatusDauerVerformung = muster.StatusDauerVerformung;
            StatusDurchbiegGrenze = muster.StatusDurchbiegGrenze;
            StatusBauzustand = muster.StatusBauzustand;
            StatusVerteilung = muster.StatusVerteilung;
        }

        /// <summary>
        /// Copies the results of a calculated TA2.Thermoanker into this object. Forces are
        /// multiplied by KraftEinheitenFaktor before rounding, while utilisation ratios and
        /// deformations in mm are only rounded. Values found only on the TA-H or TA-D subtypes are
        /// written only when anker is of that type.
        /// </summary>
        public void SchreibeErgebnisse(global::TA2.Thermoanker anker)
        {
            // These settings must be in place before the conversions below, which read both of
            // them; the factor converts from N to kN according to its description.
            KraftEinheitenNachkommaStellen = 2;
            KraftEinheitenFaktor = 1e-3;

            Laenge = anker.Laenge;
            Bezeichnung = anker.Bezeichnung;
            Querschnitt = anker.Querschnitt;
            Material = anker.Material;
            Einbauwinkel = anker.Einbauwinkel;
            VerbundlaengeVs = anker.VerbundlaengeVs;
            VerbundlaengeTs = anker.VerbundlaengeTs;

            // Forces are scaled, then rounded to two decimals; e.g. 4217.6 N times 1e-3 gives
            // 4.2176, rounded to 4.22.
            EinwirkungZugEnd = FormatiereAusgabe(anker.EinwirkungZugEnd * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
            EinwirkungDruckEnd = FormatiereAusgabe(anker.EinwirkungDruckEnd * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
            EinwirkungZugBauzustand = FormatiereAusgabe(anker.EinwirkungZugBauzustand * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);

            WiderstandZug = FormatiereAusgabe(anker.WiderstandZug * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
            WiderstandDruck = FormatiereAusgabe(anker.WiderstandDruck * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
            WiderstandZugBauzustand = FormatiereAusgabe(anker.WiderstandZugBauzustand * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
            
            // Utilisations are ratios, so they get no unit factor; e.g. 0.8765 is stored as 0.88.
            AuslastungEndZug = FormatiereAusgabe(anker.AuslastungEndZug, KraftEinheitenNachkommaStellen);
            AuslastungBauzustand = FormatiereAusgabe(anker.AuslastungBauzustand, KraftEinheitenNachkommaStellen);
            AuslastungEndDruck = FormatiereAusgabe(anker.AuslastungEndDruck, KraftEinheitenNachkommaStellen);

        
            // Status flags are taken over unchanged.
            StatusVerteilung = anker.StatusVerteilung;
            StatusBauzustand = anker.StatusBauzustand;
            StatusEndzustand = anker.StatusEndzustand;


            // Moment, shear, deformation and cross-section results are read only from a
            // ThermoankerTaH; for any other type these properties keep whatever values they
            // already held.
            if (anker is ThermoankerTaH)
            {
                ThermoankerTaH taH = (ThermoankerTaH)anker;
                // The moment uses a literal two decimals rather than
                // KraftEinheitenNachkommaStellen. Both are 2 here, but changing that setting above
                // would not change this rounding.
                EinwirkungMomentAusGewicht = FormatiereAusgabe(taH.EinwirkungMoment * KraftEinheitenFaktor, 2);
                EinwirkungQuerkraft = FormatiereAusgabe(taH.EinwirkungQuerkraft * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
                EinwirkungDauerVerformung = FormatiereAusgabe(taH.EinwirkungDauerVerformung, KraftEinheitenNachkommaStellen);
                EinwirkungDurchbiegGrenze = FormatiereAusgabe(taH.EinwirkungDurchbiegGrenze, KraftEinheitenNachkommaStellen);

                // Deformation limits are in mm and therefore only rounded, while NtaRd, VtaRd and
                // MtaRd below are scaled by the force factor first.
                WiderstandDauerVerformung = FormatiereAusgabe(taH.WiderstandDauerVerformung, KraftEinheitenNachkommaStellen);
                WiderstandDurchbiegGrenze = FormatiereAusgabe(taH.WiderstandDurchbiegGrenze, KraftEinheitenNachkommaStellen);
                NtaRd = FormatiereAusgabe(taH.NtaRd * KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
                VtaRd = FormatiereAusgabe(taH.VtaRd* KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);
                MtaRd = FormatiereAusgabe(taH.MtaRd* KraftEinheitenFaktor, KraftEinheitenNachkommaStellen);

                AuslastungDauer = FormatiereAusgabe(taH.AuslastungDauer, KraftEinheitenNachkommaStellen);
                AuslastungDurchbiegGrenze = FormatiereAusgabe(taH.AuslastungDurchbiegGrenze, KraftEinheitenNachkommaStellen);
                AuslastungQuerschnitt = FormatiereAusgabe(taH.AuslastungQuerschnitt, KraftEinheitenNachkommaStellen);

                StatusDauerVerformung = taH.StatusDauerVerformung;
                StatusDurchbiegGrenze = taH.StatusDurchbiegGrenze;
                StatusQuerschnitt = taH.StatusQuerschnitt;
                // Called without a digit count, so the distance is rounded to whole mm; e.g. 152.6
                // becomes 153.
                MaxEntfernungVerformungsruhepunkt = FormatiereAusgabe(taH.MaxEntfernungVerformungsruhepunkt);
            }
            // Points are added to whatever the lists already hold, each as a new Punkt with copied
            // coordinates. SetzeErgebnisseZurueck is what replaces the lists with empty ones.
            foreach (var p in anker.Positionen)
            {
                Positionen.Add(new Punkt(){X = p.X, Y = p.Y, Z = p.Z});
            }
            // The source's PositionenKonstruktiv are stored as PositionenExtra.
            foreach (var p in anker.PositionenKonstruktiv)
            {
                PositionenExtra.Add(new Punkt() { X = p.X, Y = p.Y, Z = p.Z});
            }

            // A ThermoankerTaD adds only its maximum distance to the deformation rest point,
            // rounded to whole mm in the same way as the TA-H distance above.
            if (anker is ThermoankerTaD)
            {
                ThermoankerTaD taD = (ThermoankerTaD)anker;
                MaxAbstandVerformPkt = FormatiereAusgabe(taD.MaxAbstandVerformPkt);
            }
        }

        //Gleitkomma formatierung bis nach X Nachkommastellen
        private double FormatiereAusgabe(double ausgabe, int nachKommaStellen=0)
        {
            //es kann sein dass das berechnungsergebniss kein zahl ist
            if (ausgabe >=double.MaxValue || ausgabe <=double.MinValue)
            {
                // Values at or beyond the limits of double, positive and negative infinity
                // included, are turned into NaN. A NaN input fails both comparisons and comes back
                // from Math.Round as NaN as well.
                return double.NaN;
            }
            // Math.Round without a MidpointRounding argument rounds exact ties to the even digit;
            // e.g. 0.125 with two digits gives 0.12, and 0.375 gives 0.38.
            return Math.Round(ausgabe,nachKommaStellen);
        }

        /// <summary>
        /// Returns the anchor to an empty display state: name "-/-", zero lengths, default
        /// cross-section and material, empty position lists, zero resistances and utilisations, and
        /// false status flags. Einwirkung values, NtaRd, VtaRd, MtaRd, StatusQuerschnitt, Typ, the
        /// angles, the distance limits and the unit settings are not touched and keep their last
        /// values.
        /// </summary>
        public void SetzeErgebnisseZurueck()
        {
            // New lists are assigned instead of clearing the old ones, so any code still holding
            // the previous list objects keeps their contents.
            Positionen = new List<Punkt>();
            PositionenExtra = new List<Punkt>();
            Bezeichnung = "-/-";
            Laenge = 0;
            VerbundlaengeVs = 0;
            VerbundlaengeTs = 0;
            // The parameterless KreisQuerschnitt constructor is used here, while the property
            // initializer builds one with 12.
            Querschnitt = new KreisQuerschnitt();
            Material = new CombarMat();
            //---------Widerstand------------
            WiderstandZug = 0;
            WiderstandDauerVerformung = 0;
            WiderstandDruck = 0;
            WiderstandDurchbiegGrenze = 0;
            WiderstandZugBauzustand = 0;
            //----------Auslastungen---------
            AuslastungEndZug = 0;
            AuslastungBauzustand = 0;
            AuslastungDauer = 0;
            AuslastungDurchbiegGrenze = 0;
            AuslastungEndDruck = 0;
            AuslastungQuerschnitt = 0;
            //----------Status---------------
            StatusVerteilung = false;
            StatusBauzustand = false;
            StatusDauerVerformung = false;
            StatusDurchbiegGrenze = false;
            StatusEndzustand = false;
        }

        /// <summary>
        /// gibt die Maximalauslatung bei Zug, Druck oder dem Querschnittversagen
        /// </summary>
        /// <returns></returns>
        internal double GetMassgebendeAuslastungEnd()
        {
            // Returns the largest of the three end-state utilisations as the governing one; e.g.
            // Zug 0.45, Druck 0.62 and Querschnitt 0.30 give 0.62. AuslastungBauzustand and the
            // serviceability values are not part of this maximum.
            return new List<double> { AuslastungEndZug, AuslastungEndDruck, AuslastungQuerschnitt }.Max();
        }
    }
}
