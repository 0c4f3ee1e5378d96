/*
 * Holds the characteristic actions on a concrete facing layer together with their partial safety
 * factors, and turns them into factored forces and deformations for the anchors. Defaults come
 * from the parameterless constructor and copies from the pattern constructor. DatenCheck reports
 * partial factors below the minimum and then raises them, while Zuruecksetzen zeroes the loads.
 * SetGewichtResultierende overwrites EigengewichtResultierende, and the polygon overload also sets
 * wand.SchwerpunktLast, so it must run before either value is read. The helpers take geometry in
 * millimetres and divide by 1000 to match the kN-based loads.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Ixlavio.Common.Geometrie;
using System;

namespace TA2
{
    [Serializable]
    public class Einwirkung
    {
        #region Private Fields

        /// <summary>
        /// Lower bound that DatenCheck compares the partial factors against and then raises them
        /// to.
        /// </summary>
        private readonly double _minGamma;
        #endregion

        #region Properties

        public bool AuskragungBeruecksichtigen { get; set; }

        [Unit("kN/m²")]
        [Category("Einwirkung"), Description("Max. Winddruckbelastung in kN/m²")]
        public double Winddruck { get; set; }

        [Unit("kN/m²")]
        [Category("Einwirkung"), Description("Max. Windsogbelastung in kN/m²")]
        public double Windsog { get; set; }

        [Unit("kN/m²")]
        [Category("Einwirkung"), Description("Max. Erddruckbelastung in kN/m²")]
        public double Erddruck { get; set; }

        [Unit("kN/m³")]
        [Category("Einwirkung"), Description("Gewicht der Vorsatzschicht in kN/m³")]
        public double Eigengewicht { get; set; }

        [Unit("kN/m²")]
        [Category("Einwirkung"), Description("Gewicht der Fassadenbekleidung auf der Vorsatzschicht in kN/m²")]
        public double GewichtBekleidung { get; set; }

        [Unit("kN/m")]
        [Category("Einwirkung"), Description("Belastung aus einer Auflast auf die Vorsatzschicht (Wirkung in der Schwerachse) in kN/m")]
        public double Auflast { get; set; }

        /// <summary>
        /// SetGewichtResultierende writes this value as the unfactored line load times its length
        /// in kN; it is kept apart from the factored total below.
        /// </summary>
        [Unit("kN")]
        [Category("Einwirkung"), Description("Resultierende aus einer Auflast auf die Vorsatzschicht (Wirkung in der Schwerachse) in kN")]
        internal double AuflastResultierende { get; set; }

        [Unit("kN")]
        [Category("Einwirkung"), Description("Resultierende aus Eigengewicht in kN")]
        internal double EigengewichtResultierende { get; set; }

        #region Temperatur

        [Unit("kN/m²")]
        [Category("Einwirkung"), Description("Einwirkung im Bauzustand Ortbetondruck in kN/m² - sigma_hk")]
        public double Frischbetondruck { get; set; }

        [Unit("K")]
        [Category("Einwirkung"), Description("Max. Temperaturdifferenz der Vorsatzschich zwischen Sommer und Winter in Kelvin")]
        public double Temperaturdifferenz { get; set; }

        [Unit("K")]
        [Category("Einwirkung"), Description("Lineare Temperaturdifferenz in der Vorsatzschich zwischen Innen- und Aussenfläche in Kelvin")]
        public double TemperaturdifferenzLinear { get; set; }

        #endregion

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert ständige Einwirkungen")]
        public double GammaG { get; set; }

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert veränderliche Einwirkungen")]
        public double GammaQ { get; set; }

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert Einwirkung für Winddruck")]
        public double GammaWinddruck { get; set; }

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert Einwirkung für Windsog")]
        public double GammaWindsog { get; set; }

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert Einwirkung für Erddruck")]
        public double GammaErddruck { get; set; }

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert Einwirkung für Eigengewicht")]
        public double GammaEigengewicht { get; set; }

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert Einwirkung für Ortbetondruck")]
        public double GammaOrtbetondruck { get; set; }

        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert Einwirkung für Temperaturdifferenz")]
        public double GammaTemperaturdifferenz { get; set; }

        /// <summary>
        /// Has no setter or stored value and simply reads GammaQ, so neither the constructors nor
        /// DatenCheck assign it.
        /// </summary>
        [Category("Einwirkung"), Description("Teilsicherheitsbeiwert Einwirkung für lineare Temperaturdifferenz")]
        public double GammaTemperaturdifferenzLinear => GammaQ;

        #endregion

        #region Contructors
        /// <summary>
        /// Erstellt eine neue Instanz mit Default-Werten
        /// </summary>
        public Einwirkung()
        {
            // Gives a unit weight of 25 kN/m³ and factors of 1.35 for permanent and 1.5 for
            // variable actions; the overall temperature factor is 1, while the linear one follows
            // GammaQ and is 1.5.
            AuskragungBeruecksichtigen = true;
            GewichtBekleidung = 0;
            Eigengewicht = 25; // EG-Beton
            Frischbetondruck = 25;
            Winddruck = 0.8; // in kN/m²
            Windsog = 0.88; // in kN/m²
            Erddruck = 0;
            Auflast = 0;
            AuflastResultierende = 0;
            EigengewichtResultierende = 0;
            Temperaturdifferenz = 50;
            TemperaturdifferenzLinear = 5; // Diff zw Innen u Ausseb
            GammaWinddruck = 1.5;
            GammaWindsog = 1.5;
            GammaErddruck = 1.35;
            GammaEigengewicht = 1.35;
            GammaOrtbetondruck = 1.5;
            GammaTemperaturdifferenz = 1;
            GammaG = 1.35;
            GammaQ = 1.5;
        }

        /// <summary>
        /// Erstellt eine neue Instanz mit den Eigenschaften des Musters
        /// </summary>
        /// <param name="muster">Muster</param>
        public Einwirkung(Einwirkung muster)
        {
            // Copies every settable property one by one; a property added to the class must also
            // be added here, or copies get the type's default value instead.
            AuskragungBeruecksichtigen = muster.AuskragungBeruecksichtigen;
            GewichtBekleidung = muster.GewichtBekleidung;
            Eigengewicht = muster.Eigengewicht;
            Frischbetondruck = muster.Frischbetondruck;
            Winddruck = muster.Winddruck;
            Windsog = muster.Windsog;
            Erddruck = muster.Erddruck;
            Auflast = muster.Auflast;
            AuflastResultierende = muster.AuflastResultierende;
            EigengewichtResultierende = muster.EigengewichtResultierende;
            Temperaturdifferenz = muster.Temperaturdifferenz;
            TemperaturdifferenzLinear = muster.TemperaturdifferenzLinear;
            GammaWinddruck = muster.GammaWinddruck;
            GammaWindsog = muster.GammaWindsog;
            GammaErddruck = muster.GammaErddruck;
            GammaEigengewicht = muster.GammaEigengewicht;
            GammaOrtbetondruck = muster.GammaOrtbetondruck;
            GammaTemperaturdifferenz = muster.GammaTemperaturdifferenz;
            GammaG = muster.GammaG;
            GammaQ = muster.GammaQ;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Combines the two directions like springs in series and in parallel. In each direction
        /// one term from the facing's modulus and thickness and one from the anchor stiffness gk
        /// are added and inverted, and the two resulting stiffnesses are summed. The sum is scaled
        /// by the thermal strain of the linear temperature difference and its partial factor.
        /// </summary>
        internal double NormalKraftAusTemperatur(double dickeVorsatz, Thermoanker anker, double xDist, double yDist)
        {
            // Schubsteiferzeugung des Daemmmaterials
            // vereinfachtes Verfahren, kapitel 3.2.2 SIA 279
            var gk = anker.Material.Emodulus*anker.Querschnitt.Ata/(anker.Wand.DickeDaemmung + 2*anker.Querschnitt.Durchmesser);

            // Beton-Vorsatz wird als verformbare Scheibe Modelliert
            // Scheibentheorie
            var doppeltGekrummteFlaecheY = 1/(8*yDist/(anker.Wand.BetonVorsatz.Ecm*xDist*Math.Pow(dickeVorsatz, 2)) +
                                             2*dickeVorsatz/(gk*Math.Pow(yDist, 2)));
            // The same form as the Y term, with xDist and yDist swapped.
            var doppeltGekrummteFlaecheX = 1/(8*xDist/(anker.Wand.BetonVorsatz.Ecm*yDist*Math.Pow(dickeVorsatz, 2)) +
                                             2*dickeVorsatz/(gk*Math.Pow(xDist, 2)));

            // A TemperaturdifferenzLinear of zero gives zero force whatever the geometry.
            var ergebnis = anker.Wand.BetonVorsatz.Alpha*TemperaturdifferenzLinear*GammaTemperaturdifferenzLinear*
                           (doppeltGekrummteFlaecheY+doppeltGekrummteFlaecheX);
            return ergebnis;
        }

        /// <summary>
        /// Free thermal movement over the largest distance: Alpha 1 · 10⁻⁵, 50 K and 2000 mm with
        /// factor 1 give 1 mm.
        /// </summary>
        internal double VerformungAusTemperaturDifferenz(double maxAbstand, Beton mat)
        {
            return mat.Alpha*Temperaturdifferenz*maxAbstand*GammaTemperaturdifferenz;
        }

        /// <summary>
        /// Umwandlung der Spannung von [N/mm²] in Normalkraft [N] mit Hilfe der Verteilbreiten bzw aktuellem Anteil
        /// an der Gesamtgewählten TA-Anzahl und dem Einwirkungsbeiwert
        /// </summary>
        /// <param name="yDist">Ausdehnung in y-axe aeiner der weiter verteilenden Flächen</param>
        /// <param name="xDist">Ausdehnung in x-axe einer der weiter verteilenden Flächen</param>
        /// <returns> NormalKraft am Voresatzbeton in N</returns>
        internal double NormalKraftAusSpannung(double spannung, double xDist, double yDist, double gammaFaktor)
        {
            // The extents are divided by 1000 to turn millimetres into metres, and the product is
            // multiplied by 1000, as in the kN-to-N steps below; spannung 0.8, 500 × 400 mm and
            // factor 1.5 give 0.8 · 0.5 · 0.4 · 1.5 · 1000 = 240.
            var ergebnis = spannung*(xDist/1000)*(yDist/1000)*gammaFaktor*1000;

            return ergebnis;
        }

        /// <summary>
        /// Area in mm² / 10⁶ and thickness in mm / 1000 give m³, times kN/m³ and GammaG: 2,000,000
        /// mm² at 80 mm thickness gives 2 · 0.08 · 25 · 1.35 = 5.4 kN.
        /// </summary>
        internal void SetGewichtResultierende(double auflastLinie, Wandaufbau wand,
            PolygonS vorsatzSchichtPoly, List<PolygonS> verstaerkungen)
        {
            // Normalkraft aus Eigengewicht
            EigengewichtResultierende = wand.FlaecheVorsatz/1000/1000*wand.DickeVorsatz/1000*Eigengewicht*GammaG;

            // aus Auflast
            if (Auflast > 0.0)
            {
                // Auflast in kN/m times a length in mm / 1000: 2 kN/m over 3000 mm gives 6 kN
                // stored unfactored, and 9 kN enters the sum with GammaQ 1.5.
                AuflastResultierende = Auflast*auflastLinie/1000;
                EigengewichtResultierende += AuflastResultierende*GammaQ;
            }

            // aus Fassadenbekleidung
            if (GewichtBekleidung > 0.0)
            {
                // Cladding is an area load, so only the area is converted; no thickness enters.
                EigengewichtResultierende += GewichtBekleidung*GammaG*wand.FlaecheVorsatz/1000/1000;
            }

            // Keine Hebelarmermittlung bei Resultierender <= 0
            // Division durch null
            if (EigengewichtResultierende <= 0.001)
                return;

            // Exakte Ermittlung des momentnullpunkts für die Überprüfung der 
            // Angriffshöhe von z.B. einer Belastung aus einem Kamin.
            // Momentennullpunkt entspricht dem Angrifspunkts des Resultierenden des Eigengewichts
            var momentMalKraftY = EigengewichtResultierende*
                                  OperationenPolygonS.SchwerPunkt(vorsatzSchichtPoly).X/1000;
            // The whole resultant so far, including Auflast and cladding, is placed at the facing
            // centroid; its X coordinate feeds momentMalKraftY and its Y coordinate feeds
            // momentMalKraftZ.
            var momentMalKraftZ = EigengewichtResultierende*
                                  OperationenPolygonS.SchwerPunkt(vorsatzSchichtPoly).Y/1000;

            // EG aus Verstaerkungen hinzufügen
            foreach (var ver in verstaerkungen)
            {
                // Each reinforcement adds its own weight from its area and Dicke, with a moment
                // about its own centroid.
                EigengewichtResultierende += OperationenPolygonS.Flaeche(ver)/1000/1000*ver.Dicke/1000*Eigengewicht*
                                             GammaG;
                momentMalKraftY += OperationenPolygonS.Flaeche(ver)/1000/1000*ver.Dicke/1000*Eigengewicht*
                                   OperationenPolygonS.SchwerPunkt(ver).X/1000*GammaG;
                momentMalKraftZ += OperationenPolygonS.Flaeche(ver)/1000/1000*ver.Dicke/1000*Eigengewicht*
                                   OperationenPolygonS.SchwerPunkt(ver).Y/1000*GammaG;
            }

            // Weighted mean position in metres: 5.4 kN at x = 1.0 m and 0.6 kN at x = 2.0 m give
            // (5.4 + 1.2) / 6.0 = 1.1 m. The position is multiplied back by 1000 for the PunktS,
            // and the facing centroid is used instead when Eigengewicht is not positive.
            var schwerpunktLastY = momentMalKraftY/EigengewichtResultierende;
            var schwerpunktLastZ = momentMalKraftZ/EigengewichtResultierende;

            // Berechnung vom Momentenmittelpunkt

            wand.SchwerpunktLast = Eigengewicht > 0.0
                ? new PunktS(schwerpunktLastY*1000, schwerpunktLastZ*1000)
                : OperationenPolygonS.SchwerPunkt(vorsatzSchichtPoly);

            EigengewichtResultierende = EigengewichtResultierende*1000; // Von kN in N umrechnen
        }

        /// <summary>
        /// volumen is multiplied by Eigengewicht directly, so it must already be in the volume unit
        /// of Eigengewicht. Unlike the polygon overload, this one neither sets wand.SchwerpunktLast
        /// nor returns early on a small resultant.
        /// </summary>
        internal void SetGewichtResultierende(double auflastLinie, Wandaufbau wand, double volumen)
        {
            // Normalkraft aus Eigengewicht
            EigengewichtResultierende = volumen*Eigengewicht*GammaG;

            // Normalkraft aus Auflast
            if (Auflast > 0.0)
            {
                AuflastResultierende = Auflast*auflastLinie/1000;
                EigengewichtResultierende += AuflastResultierende*GammaQ;
            }

            // aus Fassadenbekleidung
            if (GewichtBekleidung > 0)
            {
                EigengewichtResultierende += GewichtBekleidung*GammaG*wand.FlaecheVorsatz/1000/1000;
            }

            EigengewichtResultierende = EigengewichtResultierende*1000; // Von kN in N umrechnen
        }

        internal double MomentAusEigengewicht(double dickeVorsatz, double dickeDaemmung, KreisQuerschnitt querschnitt,
            double querkraft)
        {
            // The lever arm is half the insulation thickness plus one bar diameter, and the
            // product is divided by 10; querkraft 1000, insulation 100 and diameter 12 give 1000 ·
            // 62 / 10 = 6200.
            var ergebnis = querkraft*(dickeDaemmung/2 + querschnitt.Durchmesser)/10;

            return ergebnis;
        }

        internal double VerformungAusEigengewicht(double dickeVorsatz, double dickeDaemmung, CombarMat material,
            KreisQuerschnitt querschnitt, double querkraft)
        {
            // Dividing out the factor leaves the characteristic load for the deformation.
            querkraft /= GammaEigengewicht;
            // F·L³/(12·E·I) with L = insulation + 2 diameters: for L = 120 mm, E = 60000, Ita =
            // 500 and a factored 1350 reduced to 1000, the result is 1,728,000 / 360,000,000 ·
            // 1000 = 4.8.
            var ergebnis = Math.Pow(dickeDaemmung+2*querschnitt.Durchmesser, 3)/(12*material.Emodulus*querschnitt.Ita)*
                           querkraft;

            return ergebnis;
        }

        /// <summary>
        /// Überprüft die Gültigkeit der Teilsicherheitsbeiwerte durch Minimalgrenzen.
        /// </summary>
        public void DatenCheck(List<string> warnungsListe, List<string> fehlerListe)
        {
            // One low factor is enough for a single warning entry; GammaTemperaturdifferenzLinear
            // is tested through GammaQ.
            if (GammaTemperaturdifferenz < _minGamma ||
               GammaEigengewicht < _minGamma ||
               GammaErddruck < _minGamma ||
               GammaG < _minGamma ||
               GammaOrtbetondruck < _minGamma ||
               GammaQ < _minGamma ||
               GammaTemperaturdifferenzLinear < _minGamma ||
               GammaWinddruck < _minGamma ||
               GammaWindsog < _minGamma)
            {
                warnungsListe.Add("I-024");
            }

            if (Eigengewicht <= 0)
            {
                fehlerListe.Add("I-024");
            }

            // Hard setting
            GammaEigengewicht = Math.Max(GammaEigengewicht, 1);

            // Germ-Fallback
            GammaErddruck = Math.Max(GammaErddruck, _minGamma);
            // The raising runs after the test, so the warning reflects the values as given while
            // the object keeps the raised ones.
            GammaG = Math.Max(GammaG, _minGamma);
            GammaOrtbetondruck = Math.Max(GammaOrtbetondruck, _minGamma);
            GammaQ = Math.Max(GammaQ, _minGamma);
            GammaTemperaturdifferenz = Math.Max(GammaTemperaturdifferenz, _minGamma);
            GammaWinddruck = Math.Max(GammaWinddruck, _minGamma);
            GammaWindsog = Math.Max(GammaWindsog, _minGamma);
        }

        public void Zuruecksetzen()
        {
            // Zeroes the loads and resultants, Eigengewicht included, but keeps
            // AuskragungBeruecksichtigen and all partial factors; a DatenCheck run afterwards adds
            // the Eigengewicht entry to the error list.
            Auflast = 0;
            AuflastResultierende = 0;
            EigengewichtResultierende = 0;
            Eigengewicht = 0;
            Erddruck = 0;
            Frischbetondruck = 0;
            GewichtBekleidung = 0;
            Temperaturdifferenz = 0;
            TemperaturdifferenzLinear = 0;
            Winddruck = 0;
            Windsog = 0;
        }
        #endregion
    }
}
