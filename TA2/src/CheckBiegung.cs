/*
 * Checks a group of anchors for the extra axial force that an eccentric normal force causes in
 * each of them. A caller sets Anker, the tension and compression forces and the load point, then
 * calls Berechne. Berechne finds the centroid of the anchor positions, the load's offsets from
 * that centroid and the sums of squared anchor distances. It passes each anchor's two lever arms
 * to FuehreNachweis, which turns them into force shares, divides them by the anchor's resistances
 * and keeps the largest ratios in EtaZug and EtaDruck. IstOk is cleared once either ratio exceeds
 * 1, and Berechne stops there.
 */
using Ixlavio.Common.Geometrie;
using System;
using System.ComponentModel;

namespace TA2
{
    public class CheckBiegung
    {
        #region Properties

        [Category("Biegung"), Description("Thermoanker (C-H)")]
        public Thermoanker Anker { get; set; }

        [Category("Biegung"), Description("Zugnormalkraft in N")]
        public double NormalZug { get; set; }

        [Category("Biegung"), Description("Drucknormalkraft in N")]
        public double NormalDruck { get; set; }

        [Category("Biegung"), Description("Angriffspunkt der Normalkraft in mm"), TypeConverter(typeof(ExpandableObjectConverter))]
        public PunktS LastPkt { get; set; }

        [Category("Biegung"), Description("Schwerpunkt der C-H's in mm"), TypeConverter(typeof(ExpandableObjectConverter))]
        public PunktS TahSwPkt { get; private set; }

        [Category("Biegung"), Description("Exzentrizität eY in mm")]
        public double eY { get; private set; }

        [Category("Biegung"), Description("Exzentrizität eZ in mm")]
        public double eZ { get; private set; }

        [Category("Biegung"), Description("Flächenträgheitsmoment Iy in mm²")]
        public double Iy { get; private set; }

        [Category("Biegung"), Description("Flächenträgheitsmoment Iz in mm²")]
        public double Iz { get; private set; }

        [Category("Biegung"), Description("Ausnutzungsgrad Druck")]
        public double EtaDruck { get; private set; }

        [Category("Biegung"), Description("Ausnutzungsgrad Zug")]
        public double EtaZug { get; private set; }

        [Category("Biegung"), Description("Ist eta kleiner 1?")]
        public bool IstOk { get; private set; }
        #endregion

        #region Constructors
        public CheckBiegung()
        {
        }

        /// <param name="zugKraft">Zugnormalkraft</param>
        /// <param name="druckKraft">Drucknormalkraft</param>
        /// <param name="anker">Thermoanker(C-H)</param>
        /// <param name="schwPkt">Angriffspunkt der Normalkraft (Last)</param>
        public CheckBiegung(Thermoanker anker, double zugKraft, double druckKraft, PunktS schwPkt)
        {
            Anker = anker;
            NormalZug = zugKraft;
            NormalDruck = druckKraft;
            LastPkt = schwPkt;
        }
        #endregion

        #region Methods
        public void Berechne()
        {
            // Without positions there is no centroid, so the method returns before touching any
            // result; a new object therefore keeps IstOk false.
            if (Anker.Positionen == null || Anker.Positionen.Count <= 0)
                return;

            IstOk = true;
            TahSwPkt = OperationenPunktS.MittelPunkt(Anker.Positionen);
            eZ = LastPkt.Y - TahSwPkt.Y;

            Iy = 0;
            eY = LastPkt.X - TahSwPkt.X;
            Iz = 0;

            // Each anchor counts as a unit area, so Iy and Iz are plain sums of squared distances;
            // anchors at y = 0 and y = 200 give a centroid at 100 and Iy = 100² + 100² = 20000.
            foreach (var c in Anker.Positionen)
            {
                Iy += Math.Pow(c.Y - TahSwPkt.Y, 2);
                Iz += Math.Pow(c.X - TahSwPkt.X, 2);
            }

            foreach (var hebelarm in Anker.Positionen)
            {
                var hebelarmVerticalAtGravity = hebelarm.Y - TahSwPkt.Y;
                var hebelarmHorizontalAtGravity = hebelarm.X - TahSwPkt.X;

                // The vertical lever arm goes with Iy and eZ, the horizontal one with Iz and eY;
                // the test after both calls stops at the first anchor that fails.
                FuehreNachweis(Iy, hebelarmVerticalAtGravity, eZ);
                FuehreNachweis(Iz, hebelarmHorizontalAtGravity, eY);
                if (!IstOk)
                    return;
            }
        }

        private void FuehreNachweis(double traegheitsMoment, double hebelarm, double exzentrizitaet)
        {
            // A direction whose sum is near zero, as when all anchors share one coordinate, is
            // skipped so the division below never uses it.
            if (Math.Abs(traegheitsMoment) < PunktS.Toleranz)
                return;

            // Force share N·e·z/I: NormalZug 1000 N, eZ 50 mm, lever arm 100 mm and Iy 20000 give
            // 250 N.
            var zugAusExzentrischeRz = NormalZug*exzentrizitaet*hebelarm/traegheitsMoment;
            var druckAusExzentrischeRz = NormalDruck*exzentrizitaet*hebelarm/traegheitsMoment;

            // Abs drops the signs of lever arm and eccentricity, and Max keeps the largest ratio
            // over every anchor and both directions; 250 N against a resistance of 500 N gives
            // 0.5.
            EtaZug = Math.Max(Math.Abs(zugAusExzentrischeRz/Anker.WiderstandZug), EtaZug);
            EtaDruck = Math.Max(Math.Abs(druckAusExzentrischeRz/Anker.WiderstandDruck), EtaDruck);

            if (Math.Max(EtaZug, EtaDruck) > 1)
                IstOk = false;
        }
        #endregion
    }
}
