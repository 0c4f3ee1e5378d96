/*
 * Holds the inputs for one sandwich wall (layer outlines, wall build-up, anchor grid, loads)
 * together with a horizontal anchor object TaH and a diagonal anchor object TaD, and runs the
 * anchor distribution and its design checks. Berechnen and Verlegen each start with EingabenCheck,
 * which resets every result and rebuilds TaH and TaD. Both methods then build a horizontal
 * position generator and shrink the grid spacing in Ankerverteilung step by step until the anchors
 * pass or a limit is reached. Berechnen then places diagonal anchors and checks long-term
 * deformation. The step sizes, the grid spacing and the four message lists are shared state across
 * these calls, and MeldungenAufRaeumen finishes every path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Ixlavio.Common.Geometrie;

namespace TA2
{
    ///<summary>
    ///Hauptmodul von TA
    ///Prüft die Eingaben, verteilt Horizontal- und Diagonalanker
    ///und führt die Nachweise einschließlich Dauerverformung durch.
    /// </summary>
    [Serializable]
    public class CalcMain
    {
        private TaRegulation _norm;
        /// <summary>
        /// Built anew in Berechnen and Verlegen after the outlines are simplified. It is not
        /// serialized, so it stays null until one of them runs. IterationsSchritteAnpassen reads
        /// it.
        /// </summary>
        [NonSerialized] private TahPosGenerator _posGeneratorTaH;


        /// <summary>
        /// Created only in Berechnen when diagonal anchors are needed. The deformation rest point
        /// is read from it near the end of Berechnen.
        /// </summary>
        [NonSerialized] private TadPosGenerator _posGeneratorTaD;


        /// <summary>
        /// Holds the result of the generator's position run. It is only used for its count: null,
        /// or fewer than two points, counts as a failed distribution.
        /// </summary>
        [NonSerialized] private List<PunktS> _ankerPositionenTah;


        /// <summary>
        /// The setter pushes the value into the TaH and TaD instances current at that moment. The
        /// norm constructor writes _norm directly, so this push does not run there.
        /// </summary>
        [DataMember(IsRequired = true)]
        public TaRegulation Norm
        {
            get => _norm;
            set
            {
                _norm = value;
                TaH.Norm = value;
                TaD.Norm = value;
            }
        }

        /// <summary>
        /// Status der Anker-Abmessungen
        /// </summary>
        [DataMember]
        public bool StatusAbmessung { get; set; }


        /// <summary>
        /// Read only when Berechnen is called with its flag set. It must then be greater than zero,
        /// or the calculation stops with I-024.
        /// </summary>
        [DataMember]
        public double VolumenVorsatzschichtGesamt { get; set; }


        private bool istAdminMode;
        /// <summary>
        /// The setter copies the flag into the current TaH and TaD. MeldungenAufRaeumen adds
        /// warning O-062 while it is set.
        /// </summary>
        [DataMember]
        public bool IstAdminMode
        {
            get => istAdminMode;
            set
            {
                istAdminMode = value;
                TaH.IstAdminMode = value;
                TaD.IstAdminMode = value;
            }
        }

        #region Properties

        /// <summary>
        /// Wandstärken und Betonsorten
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false, Order = 1)]
        public Wandaufbau Wand { get; set; } = new Wandaufbau();

        /// <summary>
        /// Ankerverteilungsart und Ankerabstände
        /// </summary>
        [DataMember(Order = 2)]
        public AnkerRaster Ankerverteilung { get; set; } = new AnkerRaster();

        /// <summary>
        /// ständige Einwirkung
        /// </summary>
        [DataMember(Order = 3)]
        public Einwirkung Belastung { get; set; } = new Einwirkung();

        /// <summary>
        /// Umriss der Tragschicht
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false, Order = 4)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PolygonS TragSchichtPoly { get; set; } = new PolygonS();


        [DataMember(IsRequired = true, EmitDefaultValue = false, Order = 5)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PolygonS VorsatzSchichtPoly { get; set; } = new PolygonS();


        [DataMember(IsRequired = true, Order = 6)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public List<PolygonS> VorSchichtVerstaerkungen { get; set; } = new List<PolygonS>();

        /// <summary>
        /// Horizontalanker (TaH)
        /// </summary>
        [DataMember(Order = 7)]
        public ThermoankerTaH TaH { get; set; } = new ThermoankerTaH();


        /// <summary>
        /// Diagonalanker
        /// </summary>
        [DataMember(Order = 8)]
        public ThermoankerTaD TaD { get; set; } = new ThermoankerTaD();


        /// <summary>
        /// The two output lists are filled during the calculation. MeldungenAufRaeumen replaces all
        /// four lists with new deduplicated instances, so a list reference a caller held before
        /// that call no longer reflects this object's messages.
        /// </summary>
        [DataMember]
        public List<string> AusgabeFehlerListe { get; set; } = new List<string>();


        [DataMember]
        public List<string> AusgabeWarnListe { get; set; } = new List<string>();


        /// <summary>
        /// The two input lists are filled by EingabenCheck and the DatenCheck methods it calls. In
        /// Berechnen and Verlegen, any entry in the error list ends the run early.
        /// </summary>
        [DataMember]
        public List<string> EingabeFehlerListe { get; set; } = new List<string>();


        [DataMember]
        public List<string> EingabeWarnListe { get; set; } = new List<string>();


        /// <summary>
        /// Set near the end of Berechnen, and reset to a new PunktS in SetzeErgebnisseZurueck.
        /// </summary>
        [DataMember]
        public PunktS Verformungsruhepunkt { get; set; } = new PunktS();

        /// <summary>
        /// A centroid entered by the user. Berechnen copies it into Wand.SchwerpunktLast only when
        /// called with its flag set.
        /// </summary>
        [DataMember]
        public PunktS LastSchwerpunkt { get; set; } = new PunktS();
        #endregion

        /// <summary>
        /// AnfangSchritt is the starting grid step and also the lower bound for the step after a
        /// failed pass. AnfangRasterAbstand is the starting spacing. Spacings are divided by 1000
        /// to get metres, so they are in millimetres: 1200 gives 1/(1.2·1.2) ≈ 0.69 anchors per m².
        /// </summary>
        internal double AnfangSchritt = 30.0;
        internal double AnfangRasterAbstand = 1200.0;
        /// <summary>
        /// The current step sizes. InitialisiereNeu resets them, and IterationsSchritteAnpassen
        /// changes them inside the Berechnen loop.
        /// </summary>
        private double _schrittX = 30.0;
        private double _schrittY = 30.0;
        /// <summary>
        /// Recomputed from the spacing and step right before each search loop, so this initial
        /// value is never used as a limit.
        /// </summary>
        private int _maxIterationen = 1000000;
        #region Constructors

        public CalcMain()
        {
            // Toleranz is a static member of PunktS, so this setting applies to every PunktS in
            // the process, not just to this instance.
            PunktS.Toleranz = 1e-08;
        }

        /// <summary>
        /// Sets default build-up values, then creates anchors bound to this instance. TaH.Typ and
        /// TaD.Typ are read from the field-initializer instances before those instances are
        /// replaced.
        /// </summary>
        public CalcMain(TaRegulation norm)
        {
            PunktS.Toleranz = 1e-08;
            Wand = new Wandaufbau
            {
                IstSandwich = true,
                IstGestuetzt = false,
                DickeVorsatz = 60,
                DickeDaemmung = 100,
                DickeTragFt = 120,
                DickeOrtbeton = 0,
                EinbindetiefeTs = 60,
                EinbindetiefeVs = 60,
                Daemmstoff = DaemmstoffArt.PolystyrolEps,
                BetonTrag = new Beton(Concrete.C2025),
                BetonVorsatz = new Beton(Concrete.C2025),
                BetonOrtbeton = new Beton(Concrete.C2025)
            };

            _norm = norm;
            TaH = new ThermoankerTaH(this, TaH.Typ);
            TaD = new ThermoankerTaD(this, TaD.Typ);

            // Must follow the new TaH, because the grid limits and the wall limits are taken from
            // it.
            Ankerverteilung.SetzeMinMaxWerte(TaH);
            Wand.SetzeMinMaxWerte(TaH.SindDiagonalankerGebraucht(), TaH.Typ, IstAdminMode);
        }

        /// <summary>
        /// Copies only the inputs: outlines, build-up, concretes, loads, grid and anchor types.
        /// Results, message lists, LastSchwerpunkt, VolumenVorsatzschichtGesamt and StatusAbmessung
        /// keep their defaults. PunktS.Toleranz is not set here.
        /// </summary>
        public CalcMain(CalcMain muster)
        {
            //Fixe Werte
            _norm = muster.Norm;
            // The three concretes each get their own instance here after the build-up is copied.
            Wand = new Wandaufbau(muster.Wand);
            Wand.BetonVorsatz = new Beton(muster.Wand.BetonVorsatz);
            Wand.BetonTrag = new Beton(muster.Wand.BetonTrag);
            Wand.BetonOrtbeton = new Beton(muster.Wand.BetonOrtbeton);
            Belastung = new Einwirkung(muster.Belastung);
            Ankerverteilung = new AnkerRaster(muster.Ankerverteilung);
            TragSchichtPoly = new PolygonS(muster.TragSchichtPoly);
            VorsatzSchichtPoly = new PolygonS(muster.VorsatzSchichtPoly);
            // Each reinforcement outline is copied with its Dicke assigned explicitly in the
            // initializer.
            VorSchichtVerstaerkungen = muster.VorSchichtVerstaerkungen.Select(p => new PolygonS(p) { Dicke = p.Dicke }).ToList();
            TaH = new ThermoankerTaH(this, muster.TaH.Typ);
            TaD = new ThermoankerTaD(this, muster.TaD.Typ);
            // Goes through the property setter after TaH and TaD are rebuilt, so the flag reaches
            // the new anchor objects. Moving this line above them would set the flag on the
            // instances that are then thrown away.
            IstAdminMode = muster.IstAdminMode;
        }
        #endregion

        /// <summary>
        /// With the flag set, the load resultant comes from the entered centroid and the entered
        /// total volume. Without it, the resultant comes from the facing-layer outline plus its
        /// reinforcements. Every early return still ends with MeldungenAufRaeumen.
        /// </summary>
        public void Berechnen(bool ohneVerstaerkungenMitSchwerpunktUndVolumen = false)
        {
            // Also resets all results and creates new TaH and TaD objects, so values from an
            // earlier run do not survive into this one.
            EingabenCheck();

            //Ankernachweise initialisieren
            TaH.SetAlleEigenschaften();
            TaD.SetAlleEigenschaften();

            //Falls es Fehler in der Eingabe gibt, kommen wir hier sehr früh raus
            if (EingabeFehlerListe.Count > 0)
            {
                // I-024 is appended to the input errors, and the whole input list is then copied
                // into the output errors.
                EingabeFehlerListe.Add("I-024");
                AusgabeFehlerListe.AddRange(EingabeFehlerListe);
                TaH.Zuruecksetzen();
                TaD.Zuruecksetzen();
                MeldungenAufRaeumen();
                return;
            }

            // Only designations that contain one of these three substrings are processed. Any
            // other anchor ends the run with O-036.
            if(TaH.Bezeichnung.Contains("C-EH") == false && TaH.Bezeichnung.Contains("C-SH") == false && TaH.Bezeichnung.Contains("C-Y") == false)
            {
                TaH.StatusVerteilung = false;
                AusgabeFehlerListe.Add("O-036");
                MeldungenAufRaeumen();
                return;
            }

            //Vereinfache Geometrie - Punkte entfernen, die auf geraden Linien liegen
            try
            {
                // Any exception from simplifying the outlines or from building the generator is
                // reported as O-036, and the run stops.
                TragSchichtPoly.VereinfacheGeometrie();
                VorsatzSchichtPoly.VereinfacheGeometrie();

                _posGeneratorTaH = new TahPosGenerator(TragSchichtPoly, VorsatzSchichtPoly, Ankerverteilung, TaH);
            }
            catch (Exception)
            {
                TaH.StatusVerteilung = false;
                AusgabeFehlerListe.Add("O-036");
                MeldungenAufRaeumen();
                return;
            }


            if (ohneVerstaerkungenMitSchwerpunktUndVolumen)
            {
                //Eingegebenen Schwerpunkt setzen
                Wand.SchwerpunktLast = new PunktS(LastSchwerpunkt);

                // The self-weight and the entered volume must both be positive. Otherwise I-024 is
                // added to both error lists and the anchor states are set to failed.
                if (VolumenVorsatzschichtGesamt <= 0 || Belastung.Eigengewicht <= 0)
                {
                    EingabeFehlerListe.Add("I-024");
                    AusgabeFehlerListe.Add("I-024");
                    TaD.StatusEndzustand = false;
                    TaH.StatusBauzustand = false;
                    TaH.StatusEndzustand = false;
                    MeldungenAufRaeumen();
                    return;
                }

                //Eigengewichtresultierende mit echtem Gewicht ermitteln
                Belastung.SetGewichtResultierende(
                    (VorsatzSchichtPoly.MaxPunktBegrenzungsKasten() - VorsatzSchichtPoly.MinPunktBegrenzungsKasten()).X,
                    Wand,
                    VolumenVorsatzschichtGesamt);
            }
            else
            {
                //Eigengewicht anhand Vorsatzschicht mit Verstärkungen errechnen
                Belastung.SetGewichtResultierende(
                    (VorsatzSchichtPoly.MaxPunktBegrenzungsKasten() - VorsatzSchichtPoly.MinPunktBegrenzungsKasten()).X,
                    Wand,
                    VorsatzSchichtPoly,
                    VorSchichtVerstaerkungen);
            }

            //Wenn passraster VorgabeAnker dann raster = x + schrittweite
            // Damit iteration überhaupt durchlaufen wird.
            if (Ankerverteilung.PassRaster == RasterTyp.VorgabeAnker)
            {
                // With preset anchors, the spacing is set one step above the entered values. The
                // first pass subtracts that step again and lands exactly on Xgd and Ygd. For
                // example, Xgd 600 with step 30 gives 630, and the first pass gives 600.
                Ankerverteilung.RasterAbstandX = Ankerverteilung.Xgd + _schrittX;
                Ankerverteilung.RasterAbstandY = Ankerverteilung.Ygd + _schrittY;
                //wenn es Fehler in der Positionsgenerierung gibt, gleich rauskommen
                if (Ankerverteilung.TahPositionen == null || Ankerverteilung.TahPositionen.Count <= 0)
                {
                    TaH.StatusVerteilung = false;
                    TaH.StatusBauzustand = false;
                    TaH.StatusEndzustand = false;
                    AusgabeFehlerListe.Add("O-043");
                    MeldungenAufRaeumen();
                    return;
                }
            }

            var verTest = new Verlegung(this);

            // While this is true, a pass keeps the required count per m² from an earlier pass
            // instead of recomputing it from the current grid. It is set after a failed
            // distribution or a pass with errors, and cleared when the checks fail after
            // distributing.
            bool modifiedResetStatus = false;

            //Bestimme größtmögliches/ kleinstmögliches Raster
            if (Ankerverteilung.PassRaster != RasterTyp.VorgabeAnker)
            {
                Ankerverteilung.RasterAbstandY += _schrittY;
                Ankerverteilung.RasterAbstandX += _schrittX;
            }

            int counter = 0;
            // Caps the passes at the larger of spacing divided by step. For example, 1230/30 gives
            // 41 passes.
            _maxIterationen =
                (int)Math.Max(Ankerverteilung.RasterAbstandX / _schrittX, Ankerverteilung.RasterAbstandY / _schrittY);
            do
            {
                // When both steps are zero the spacing cannot change any more, so the loop stops
                // instead of repeating the same pass.
                if (Math.Abs(_schrittX) < double.Epsilon && Math.Abs(_schrittY) < double.Epsilon) break;

                // Each pass shrinks both spacings by one step, but never below MinAbstTaH. Once a
                // spacing reaches that minimum, the loop condition ends the search.
                Ankerverteilung.RasterAbstandY = Math.Max(Ankerverteilung.RasterAbstandY - _schrittY, Ankerverteilung.MinAbstTaH);
                Ankerverteilung.RasterAbstandX = Math.Max(Ankerverteilung.RasterAbstandX - _schrittX, Ankerverteilung.MinAbstTaH);
                counter++;

                //Statuswerte der Nachweise zurücksetzen
                TaH.AlleStatusZurueckSetzen();

                //Ankerpositionen löschen & Meldung löschen
                TaH.Positionen.Clear();
                TaH.PositionenKonstruktiv.Clear();
                AusgabeFehlerListe.Clear();
                AusgabeWarnListe.Clear();

                //Erforderliche Anzahl an Y-Ankern aus Rastereinstellung updaten                
                if (!modifiedResetStatus)
                    TaH.AnzahlErforderlichProM2 =
                        1.0 / (Ankerverteilung.RasterAbstandX / 1000.0 * Ankerverteilung.RasterAbstandY / 1000);

                //Befülle die Einflächengrößen -> initialisierung 
                TaH.FuehreNachweise(Ankerverteilung);

                IterationsSchritteAnpassen();

                //Prüfe Status
                if (TaH.PruefeStatus() || !Ankerverteilung.IstAutomatisch())
                {
                    //Wenn keine Vorgabeanker, dann Anker setzen
                    if (Ankerverteilung.PassRaster != RasterTyp.VorgabeAnker)
                    {
                        //Führe Ankerverteilung durch
                        //Eigentliche verteilung findet hier statt.
                        //Liefert positionen & etwaigen Warnlisten.
                        _ankerPositionenTah = _posGeneratorTaH.GetAnkerPositionen(SindDiagonalankerGebraucht());
                        TaH.Positionen = new List<PunktS>(_posGeneratorTaH.Ankerpositionen);
                        TaH.PositionenKonstruktiv = new List<PunktS>(_posGeneratorTaH.KonstruktiveAnkerPositionen);
                        //Sind keine Anker vorhanden dann Fehler
                        if (_ankerPositionenTah == null || _ankerPositionenTah.Count <= 1 || _posGeneratorTaH.StatusFehler)
                        {
                            modifiedResetStatus = true;
                            TaH.StatusVerteilung = false;
                            //Wenn auto modus aktiv ist -> continue sonst raus da fehler
                            if (Ankerverteilung.IstAutomatisch())
                                continue;
                            AusgabeFehlerListe.Add("O-046");
                            MeldungenAufRaeumen();
                            return;
                        }
                    }
                    else
                    {
                        // Die eingegebenen Anker TaH und TaD werden als neue Positionen eingetragen.
                        _posGeneratorTaH.SetzeAnkerPositionenAusDerVorgabe();

                        // In preset mode the entered positions are used, rounded with
                        // PunktS.Round, and the diagonal positions are taken from the input as
                        // well.
                        TaH.Positionen = Ankerverteilung.TahPositionen.Select(x => x.Round()).ToList();
                        TaH.PositionenKonstruktiv = Ankerverteilung.TahPositionenKonstruktiv.Select(x => x.Round()).ToList();
                        TaD.Positionen = Ankerverteilung.TadPositionen.Select(x => x.Round()).ToList();
                    }

                    //Abstände vom Verlegungsprogramm bestimmen
                    if (Ankerverteilung.PassRaster == RasterTyp.VorgabeAnker)
                    {

                        //Achsabstände + Randabstände von den eingegeben werten
                        TaH.StatusVerteilung = verTest.PruefeAchsAbstaendeHorizontal(AusgabeFehlerListe) &&
                                               TaH.StatusVerteilung;
                        TaH.StatusVerteilung = verTest.PruefeRandabstaendeHorizontal(AusgabeFehlerListe) &&
                                               TaH.StatusVerteilung;

                        //Eingegebene überprüfen nach max/min Abständen wenn PassRaster = Vorgabeanker
                        verTest.ErmittleMassgebendeAbstaendeBeiVorgabeAnker();

                        //Prüfe Abstände für jede DA-Position
                        if (verTest.Diagonalanker.Positionen.Count > 0)
                            TaD.StatusVerteilung = verTest.PruefeAbstaendeDiagonal(AusgabeFehlerListe);
                    }

                    //Wenn automatisch und es gibt Fehler, Status zurücksetzen, sonst Nachweise führen
                    if (AusgabeFehlerListe.Count > 0 && Ankerverteilung.IstAutomatisch())
                    {
                        modifiedResetStatus = true;
                        TaH.StatusVerteilung = false;
                    }
                    else
                    {
                        //Erstelle Nachweise
                        TaH.FuehreNachweise(Ankerverteilung);

                        //Bei nicht automatischer Verteilung keine weitere Iteration
                        if (!Ankerverteilung.IstAutomatisch())
                            break;

                        IterationsSchritteAnpassen();
                        // If the placed anchors fail, the next pass recomputes the required count
                        // from the smaller grid.
                        if (TaH.PruefeStatus() == false)
                        {
                            modifiedResetStatus = false;
                            continue;
                        }

                        //Innere Sicherheit OK -> fertig
                        if (TaH.StatusInterneSicherheit)
                            break;
                        modifiedResetStatus = true;
                    }
                }

                //Sobald globaler Status OK und wir auto haben wird minimales Raster gesucht.
            } while (TaH.AnzahlErforderlichProM2 < 25
                     && Ankerverteilung.RasterAbstandX > Ankerverteilung.MinAbstTaH
                     && Ankerverteilung.RasterAbstandY > Ankerverteilung.MinAbstTaH
                     && counter < _maxIterationen);

            //Achsabstände + Randabstände auf endgültiges Raster
            TaH.StatusVerteilung = verTest.PruefeAchsAbstaendeHorizontal(AusgabeFehlerListe) && TaH.StatusVerteilung;
            TaH.StatusVerteilung = verTest.PruefeRandabstaendeHorizontal(AusgabeFehlerListe) && TaH.StatusVerteilung;
            // The overhang check runs only when the load asks for it. Otherwise warning O-088 is
            // added.
            if (Belastung.AuskragungBeruecksichtigen)
            {
                verTest.ErmittleMaxRandAbstaende();
                TaH.StatusAuskragung = TaH.BerechneAuskragung(Ankerverteilung) && TaH.StatusAuskragung;
            }
            else
            {
                AusgabeWarnListe.Add("O-088");
            }

            //Meldung, dass nicht vorgebohrtes TaH nicht völlig auslastbar ist.
            if (Wand.NichtVorgebohrteDaemmungBeruecksichtigen)
            {
                AusgabeWarnListe.Add("I-065");
            }

            //Fehlermeldungen erstellen
            if (!TaH.StatusAuskragung) AusgabeFehlerListe.Add("O-035");
            if (!TaH.StatusBauzustand) AusgabeFehlerListe.Add("O-044");
            if (!TaH.StatusEndzustand) AusgabeFehlerListe.Add("O-045");
            if (!TaH.StatusVerteilung) AusgabeFehlerListe.Add("O-046");


            //Default auf "nicht berechnet"
            if (!Ankerverteilung.IstAutomatisch())
            {
                // In non-automatic mode no required count is derived from the grid, so NaN is
                // reported instead.
                TaH.AnzahlErforderlichProM2 = double.NaN;
            }

            //Bei Vorgabeankern mit Fehlern zusätzliche Meldung ausgeben
            if (Ankerverteilung.PassRaster == RasterTyp.VorgabeAnker && AusgabeFehlerListe.Count > 0)
            {
                AusgabeFehlerListe.Add("O-043");
                // With preset anchors, any error marks the distribution as failed, even if the
                // combined status of the checks would still pass.
                if (TaH.PruefeStatus())
                {
                    TaH.StatusVerteilung = false;
                }
            }

            //Wenn kein Ankerpunkt existiert, aus der Funktion herauskommen
            if (TaH.AnzahlVorhandenStueck == null || TaH.AnzahlVorhandenStueck == 0)
            {
                if (SindDiagonalankerGebraucht())
                {
                    TaD.StatusVerteilung = false;
                    TaD.StatusEndzustand = false;
                }
                TaH.StatusDauerVerformung = false;
                MeldungenAufRaeumen();
                return;
            }

            //Nachweis in der Lastrichtung
            if (SindDiagonalankerGebraucht())
            {
                //Diagonalanker tah und tad an diese generator übergeben 
                _posGeneratorTaD = new TadPosGenerator(_posGeneratorTaH, TaD, Belastung.EigengewichtResultierende);
                if (Ankerverteilung.PassRaster != RasterTyp.VorgabeAnker)
                {
                    //Diagonalanker verteilen
                    _posGeneratorTaD.VerteileDiagonalAnker();
                }
                else
                {
                    _posGeneratorTaD.SetzeAnkerPositionenAusDerVorgabe();
                    // In preset mode the entered diagonal positions are accepted as they are, and
                    // the generator's error flag is cleared.
                    _posGeneratorTaD.StatusFehler = false;
                }
                //Diagonalanker-Positionen übernehmen
                TaD.Positionen = _posGeneratorTaD.TadPositionen;

                //Fehler keine Anker
                if (_posGeneratorTaD.TadPositionen == null || _posGeneratorTaD.TadPositionen.Count == 0 || _posGeneratorTaD.StatusFehler)
                {
                    TaD.StatusVerteilung = TaD.StatusEndzustand = false;
                    // Even when distribution fails, the force per diagonal anchor is reported. It
                    // is the resultant divided by the required count and by cos of the angle, with
                    // degrees converted to radians. For example, 10/4/cos45° ≈ 3.54.
                    TaD.EinwirkungNormalkraftAusGewicht =
                        Belastung.EigengewichtResultierende / TaD.AnzahlErforderlichStueck /
                        Math.Cos(TaD.Einbauwinkel * Math.PI / 180);
                }
                //nachweisen
                else
                {
                    TaD.FuehreNachweis(Belastung.EigengewichtResultierende);

                    //Exzentrizität nachweisen
                    if (!(TaD.StatusAuskragung =
                        TaD.FuehreNachweisExzentrizitaet(Belastung.EigengewichtResultierende, TaH.Positionen)))
                        AusgabeFehlerListe.Add("O-086");

                    //Wenn Druckauslastung überschritten wird, dann zusätzliche tah generieren 
                    TaH.EinwirkungTaD = TaD.EinwirkungNormalkraftAusGewicht * Math.Sin((TaD.Einbauwinkel) * Math.PI / 180);
                    TaH.EinwirkungDruckEnd += TaH.EinwirkungTaD;
                    if ((TaH.AuslastungEndDruck = TaH.EinwirkungDruckEnd / TaH.WiderstandDruck) > 1)
                    {
                        TaH.StatusEndzustand = _posGeneratorTaD.VerteileZusatzHorizontalAnker() &&
                                               TaH.StatusEndzustand;
                        if (TaH.StatusEndzustand)
                        {
                            TaH.EinwirkungDruckEnd -= TaH.EinwirkungTaD;
                            TaH.AuslastungEndDruck = TaH.EinwirkungDruckEnd / TaH.WiderstandDruck;
                            AusgabeWarnListe.Add("O-033");
                        }
                        else
                        {
                            AusgabeFehlerListe.Add("O-033");
                        }

                        // The horizontal positions are taken from the generator whether or not the
                        // extra anchors were placed successfully.
                        TaH.Positionen = _posGeneratorTaH.Ankerpositionen;
                    }

                    //Prüfe die Diagonalanker
                    TaD.StatusVerteilung = verTest.PruefeAbstaendeDiagonal(AusgabeFehlerListe) && TaD.StatusVerteilung;
                }

                // Required diagonal anchors = ceil(resultant / tensile resistance / sin of the
                // angle), with at least 2. For example, 10/3/sin60° ≈ 3.85 gives 4.
                TaD.AnzahlErforderlichStueck =
                    Math.Max((int)Math.Ceiling(Belastung.EigengewichtResultierende / TaD.WiderstandZug / Math.Sin(TaD.Einbauwinkel * Math.PI / 180)), 2);
                // FlaecheVorsatz is divided by 1000 twice, from mm² to m². For example, 4 anchors
                // over 8,000,000 mm² gives 0.5 per m².
                TaD.AnzahlErforderlichProM2 = TaD.AnzahlErforderlichStueck / (Wand.FlaecheVorsatz / 1000 / 1000);

                //Status setzen
                if (!TaD.StatusVerteilung) AusgabeFehlerListe.Add("O-047");
                if (!TaD.StatusEndzustand) AusgabeFehlerListe.Add("O-048");

                // Without any diagonal anchors present, the deformation check is marked failed and
                // skipped.
                if (TaD.AnzahlVorhandenStueck == null || TaD.AnzahlVorhandenStueck == 0)
                {
                    TaH.StatusDauerVerformung = false;
                    MeldungenAufRaeumen();
                    return;
                }

            }

            //Verformungsruhepunkt bestimmen
            if (Wand.IstGestuetzt)
            {
                // For a supported wall, the rest point is the x of the overlap area's centroid, at
                // y = 0.
                Verformungsruhepunkt = new PunktS(OperationenPolygonS.SchwerPunkt(_posGeneratorTaH.Ueberlappung).X, 0);
            }

            // For an unsupported wall under the International norm with no diagonal positions, the
            // full centroid of the overlap is used. In every other unsupported case, the point is
            // taken from the diagonal generator.
            if (!Wand.IstGestuetzt && Norm == TaRegulation.International && TaD.Positionen.Count <= 0)
            {
                Verformungsruhepunkt = new PunktS(OperationenPolygonS.SchwerPunkt(_posGeneratorTaH.Ueberlappung));
            }

            if (!Wand.IstGestuetzt)
            {
                if (Norm != TaRegulation.International || TaD.Positionen.Count > 0)
                {
                    Verformungsruhepunkt = _posGeneratorTaD.Verformungsruhepunkt;
                }
            }

            //Max Entfernung zwischen allen Punkten vom TaH & Verformungsruhepunkt bestimmen
            foreach (var position in TaH.Positionen)
                TaH.MaxEntfernungVerformungsruhepunkt = Math.Max(TaH.MaxEntfernungVerformungsruhepunkt, position.AbstandZu(Verformungsruhepunkt));

            //Nachweis auf Tragfähigkeit unter Dauerverformung durchführen
            //Hinzu gezogen der errechnete Verformungsruhepunkt
            TaH.EinwirkungDauerVerformung = Belastung.VerformungAusTemperaturDifferenz(TaH.MaxEntfernungVerformungsruhepunkt, Wand.BetonVorsatz);
            if ((TaH.AuslastungDauer = TaH.EinwirkungDauerVerformung / TaH.WiderstandDauerVerformung) > 1)
            {
                TaH.StatusDauerVerformung = false;
                AusgabeFehlerListe.Add("O-049");
            }

            MeldungenAufRaeumen();
        }

        /// <summary>
        /// Places horizontal anchors only, without the load checks in Berechnen. The start grid
        /// comes from the required count per m², and acceptance only compares the anchors present
        /// per m² with that count. Steps are never adapted here, so every pass shrinks the spacing
        /// by AnfangSchritt.
        /// </summary>
        public void Verlegen()
        {
            EingabenCheck();

            //Ankernachweise initialisieren
            TaH.SetAlleEigenschaften();
            TaD.SetAlleEigenschaften();

            //Falls es Fehler in der Eingabe gibt, kommen wir hier sehr früh raus
            if (EingabeFehlerListe.Count > 0)
            {
                EingabeFehlerListe.Add("I-024");
                AusgabeFehlerListe.AddRange(EingabeFehlerListe);
                TaH.Zuruecksetzen();
                TaD.Zuruecksetzen();
                MeldungenAufRaeumen();
                return;
            }

            if (TaH.Bezeichnung.Contains("C-EH") == false && TaH.Bezeichnung.Contains("C-SH") == false && TaH.Bezeichnung.Contains("C-Y") == false)
            {
                TaH.StatusVerteilung = false;
                AusgabeFehlerListe.Add("O-036");
                MeldungenAufRaeumen();
                return;
            }

            //Vereinfache Geometrie - Punkte entfernen, die auf geraden Linien liegen
            try
            {
                TragSchichtPoly.VereinfacheGeometrie();
                VorsatzSchichtPoly.VereinfacheGeometrie();

                _posGeneratorTaH = new TahPosGenerator(TragSchichtPoly, VorsatzSchichtPoly, Ankerverteilung, TaH);
            }
            catch (Exception)
            {
                TaH.StatusVerteilung = false;
                AusgabeFehlerListe.Add("O-036");
                MeldungenAufRaeumen();
                return;
            }

            //Wenn passraster VorgabeAnker dann raster = x + schrittweite
            // Damit iteration überhaupt durchlaufen wird.
            if (Ankerverteilung.PassRaster == RasterTyp.VorgabeAnker)
            {
                Ankerverteilung.RasterAbstandX = Ankerverteilung.Xgd + _schrittX;
                Ankerverteilung.RasterAbstandY = Ankerverteilung.Ygd + _schrittY;
                //wenn es Fehler in der Positionsgenerierung gibt, gleich rauskommen
                if (Ankerverteilung.TahPositionen == null || Ankerverteilung.TahPositionen.Count <= 0)
                {
                    TaH.StatusVerteilung = false;
                    AusgabeFehlerListe.Add("O-043");
                    MeldungenAufRaeumen();
                    return;
                }
            }

            var verTest = new Verlegung(this);
            TaH.SetErforderlicheAnzahlProM2CY();
            // Converts the count per m² into a square grid spacing in mm, rounded to 10 mm. For
            // example, 2.5 per m² gives sqrt(0.4) = 0.632 m, then 63.2 rounded to 63, then 630 mm.
            double anfangsAbstand = Math.Round(Math.Sqrt(1.0 / TaH.AnzahlErforderlichProM2) * 100) * 10;
            //Bestimme größtmögliches/ kleinstmögliches Raster
            Ankerverteilung.RasterAbstandY = anfangsAbstand + _schrittY;
            Ankerverteilung.RasterAbstandX = anfangsAbstand + _schrittX;

            int counter = 0;
            _maxIterationen =
                (int)Math.Max(Ankerverteilung.RasterAbstandX / _schrittX, Ankerverteilung.RasterAbstandY / _schrittY);
            do
            {
                if (Math.Abs(_schrittX) < double.Epsilon && Math.Abs(_schrittY) < double.Epsilon) break;

                Ankerverteilung.RasterAbstandY = Math.Max(Ankerverteilung.RasterAbstandY - _schrittY, Ankerverteilung.MinAbstTaH);
                Ankerverteilung.RasterAbstandX = Math.Max(Ankerverteilung.RasterAbstandX - _schrittX, Ankerverteilung.MinAbstTaH);

                counter++;

                //Ankerpositionen löschen & Meldung löschen
                TaH.AlleStatusZurueckSetzen();
                TaH.Positionen.Clear();
                TaH.PositionenKonstruktiv.Clear();
                AusgabeFehlerListe.Clear();
                AusgabeWarnListe.Clear();

                //Wenn keine Vorgabeanker, dann Anker setzen
                if (Ankerverteilung.PassRaster != RasterTyp.VorgabeAnker)
                {
                    //Führe Ankerverteilung durch
                    //Eigentliche verteilung findet hier statt.
                    //Liefert positionen & etwaigen Warnlisten.
                    _ankerPositionenTah = _posGeneratorTaH.GetAnkerPositionen(false);
                    TaH.Positionen = new List<PunktS>(_posGeneratorTaH.Ankerpositionen);
                    TaH.PositionenKonstruktiv = new List<PunktS>(_posGeneratorTaH.KonstruktiveAnkerPositionen);

                    //Sind keine Anker vorhanden dann Fehler
                    if (_ankerPositionenTah == null || _ankerPositionenTah.Count <= 1 || _posGeneratorTaH.StatusFehler)
                    {
                        TaH.StatusVerteilung = false;
                        //Wenn auto modus aktiv ist -> continue sonst raus da fehler
                        if (Ankerverteilung.IstAutomatisch())
                            continue;
                        AusgabeFehlerListe.Add("O-046");
                        MeldungenAufRaeumen();
                        return;
                    }
                }
                else
                {
                    // Die eingegebenen Anker TaH und TaD werden als neue Positionen eingetragen.
                    _posGeneratorTaH.SetzeAnkerPositionenAusDerVorgabe();

                    TaH.Positionen = Ankerverteilung.TahPositionen.Select(x => x.Round()).ToList();
                    TaH.PositionenKonstruktiv = Ankerverteilung.TahPositionenKonstruktiv.Select(x => x.Round()).ToList();
                    TaD.Positionen = Ankerverteilung.TadPositionen.Select(x => x.Round()).ToList();

                    //Achsabstände + Randabstände von den eingegeben werten
                    TaH.StatusVerteilung = verTest.PruefeAchsAbstaendeHorizontal(AusgabeFehlerListe) &&
                                           TaH.StatusVerteilung;
                    TaH.StatusVerteilung = verTest.PruefeRandabstaendeHorizontal(AusgabeFehlerListe) &&
                                           TaH.StatusVerteilung;
                    //Eingegebene überprüfen nach max/min Abständen wenn PassRaster = Vorgabeanker
                    verTest.ErmittleMassgebendeAbstaendeBeiVorgabeAnker();

                    //Prüfe Abstände für jede DA-Position
                    if (verTest.Diagonalanker.Positionen.Count > 0)
                        TaD.StatusVerteilung = verTest.PruefeAbstaendeDiagonal(AusgabeFehlerListe);
                }

                //Wenn automatisch und es gibt Fehler, Status zurücksetzen.
                //Sonst muss noch der Status der vorhanden Anker überprüft werden.
                if (AusgabeFehlerListe.Count > 0 && Ankerverteilung.IstAutomatisch())
                {
                    TaH.StatusVerteilung = false;
                }
                else
                {
                    // A grid without errors is still rejected while it has fewer anchors per m²
                    // than required.
                    if (TaH.AnzahlVorhandenProM2 < TaH.AnzahlErforderlichProM2)
                        TaH.StatusVerteilung = false;
                    // The first grid that passes ends the search. In non-automatic mode the loop
                    // always ends after this pass.
                    if (!Ankerverteilung.IstAutomatisch() || TaH.StatusVerteilung)
                        break;
                    //Im automatischen Modus kann das Raster weiter verkleinert werden
                }

                //Sobald globaler Status OK und wir auto haben wird minimales Raster gesucht.
            } while (TaH.AnzahlErforderlichProM2 < 25
                     && Ankerverteilung.RasterAbstandX > Ankerverteilung.MinAbstTaH
                     && Ankerverteilung.RasterAbstandY > Ankerverteilung.MinAbstTaH
                     && counter < _maxIterationen);

            //Achsabstände + Randabstände auf endgültiges Raster
            TaH.StatusVerteilung = verTest.PruefeAchsAbstaendeHorizontal(AusgabeFehlerListe) && TaH.StatusVerteilung;
            TaH.StatusVerteilung = verTest.PruefeRandabstaendeHorizontal(AusgabeFehlerListe) && TaH.StatusVerteilung;

            //Fehlermeldungen erstellen
            if (!TaH.StatusVerteilung) AusgabeFehlerListe.Add("O-046");

            //Bei Vorgabeankern mit Fehlern zusätzliche Meldung ausgeben
            if (Ankerverteilung.PassRaster == RasterTyp.VorgabeAnker && AusgabeFehlerListe.Count > 0)
            {
                AusgabeFehlerListe.Add("O-043");
            }

            //Wenn kein Ankerpunkt existiert, aus der Funktion herauskommen
            if (TaH.AnzahlVorhandenStueck == null || TaH.AnzahlVorhandenStueck == 0)
            {
                TaD.StatusVerteilung = false;
                MeldungenAufRaeumen();
                return;
            }

            MeldungenAufRaeumen();
        }



        /// <summary>
        /// Ends every path of Berechnen and Verlegen. It sets the anchor results through
        /// SetzeNaNwerteFuerErgebnisse, adds the admin warning, then removes duplicate codes. Each
        /// list is replaced by a new instance rather than changed in place.
        /// </summary>
        public void MeldungenAufRaeumen()
        {
            //Errechente Ergebnisse an TaH TaD setzen
            TaH.SetzeNaNwerteFuerErgebnisse(Ankerverteilung);
            if (IstAdminMode) AusgabeWarnListe.Add("O-062");

            if (SindDiagonalankerGebraucht()) TaD.SetzeNaNwerteFuerErgebnisse(Ankerverteilung);

            //Entferne mehrfache Meldungen
            AusgabeFehlerListe = AusgabeFehlerListe.Distinct().ToList();
            EingabeFehlerListe = EingabeFehlerListe.Distinct().ToList();
            AusgabeWarnListe = AusgabeWarnListe.Distinct().ToList();
            EingabeWarnListe = EingabeWarnListe.Distinct().ToList();
        }

        /// <summary>
        /// After a failing pass, the step is chosen so the next spacing is about the current one
        /// divided by the square root of the governing utilization, rounded up to 5 mm, and at
        /// least AnfangSchritt. For example, spacing 1200 with utilization 1.44 gives 1200/1.2 =
        /// 1000, so the step is 200. After a passing pass, the step is capped at AnfangSchritt so
        /// the search refines.
        /// </summary>
        private void IterationsSchritteAnpassen()
        {
            if (TaH.PruefeStatus() == false)
            {
                _schrittX = Math.Max(AnfangSchritt, Math.Ceiling((Ankerverteilung.RasterAbstandX - Math.Max(Ankerverteilung.MinAbstTaH, Ankerverteilung.RasterAbstandX / Math.Sqrt(TaH.GetMassgebendeAuslastung()))) / 5) * 5);
                _schrittY = Math.Max(AnfangSchritt, Math.Ceiling((Ankerverteilung.RasterAbstandY - Math.Max(Ankerverteilung.MinAbstTaH, Ankerverteilung.RasterAbstandY / Math.Sqrt(TaH.GetMassgebendeAuslastung()))) / 5) * 5);
            }
            else
            {
                _schrittX = Math.Min(_schrittX, AnfangSchritt);
                _schrittY = Math.Min(_schrittY, AnfangSchritt);
            }
            //Bei Diagonalanker im x-Raster NICHT, die letzte Reihe an Horizontalankern muss zum Gelenk gesetzt werden
            if (SindDiagonalankerGebraucht() && Ankerverteilung.IstAutomatisch())
            {
                // Uses the length MaxStreckeX split into a whole number of fields, with the count
                // truncated by the int cast. For example, 3000/400/2 = 3.75 gives 3 fields, so
                // modula is 1000.
                var modula = Math.Ceiling(_posGeneratorTaH.MaxStreckeX /
                                          (int)Math.Max(_posGeneratorTaH.MaxStreckeX / Ankerverteilung.MinAbstTaD / 2, 1));
                // The x step is limited to the distance left above modula and never goes below 0.
                // With spacing 1030 and step 30 the step stays 30, and at spacing 1000 it becomes
                // 0, so the x spacing stops shrinking at modula.
                _schrittX = Math.Ceiling(Math.Max(Math.Min(Ankerverteilung.RasterAbstandX - modula, _schrittX), 0));
            }
        }

        public void SchreibeIsolinkAusdruckAlsDatei(string projektName, string positionsName, string dateiPfadMitEndung, CultureInfo cultureInfo)
        {
            // A new Ergebnisse is built from the current state on each call, so the printout
            // reflects whatever the last Berechnen or Verlegen left behind.
            var ergebnisse = new Ergebnisse(this);
            ergebnisse.SchreibeErgebnisseAlsTextdatei(projektName, positionsName, dateiPfadMitEndung, cultureInfo);
        }

        /// <summary>
        /// Ein Ausdruck für mehrere Positionen in einer Datei; als PDF werden die Seiten durchgehend nummeriert,
        /// als Text zählt jede Position ihre Seiten für sich.
        /// </summary>
        public static void SchreibeIsolinkAusdruckAlsDatei(string projektName, IEnumerable<IsolinkAusdruckPosition> positionen, string dateiPfadMitEndung, CultureInfo cultureInfo)
        {
            // The text and PDF variants are collected side by side for each position, so entry i
            // in both lists belongs to the same position. Both are joined with the same page-break
            // marker line.
            var texte = new List<string>();
            var pdfTexte = new List<string>();
            foreach (var position in positionen)
            {
                texte.Add(new Ergebnisse(position.Berechnung).ErzeugeAusdruck(projektName, position.Positionsname, cultureInfo, out var pdfText));
                pdfTexte.Add(pdfText);
            }
            var seitenumbruch = Environment.NewLine + "[PAGE_BREAK]" + Environment.NewLine;
            StapelAusdruck.Schreiben(dateiPfadMitEndung, string.Join(seitenumbruch, texte), string.Join(seitenumbruch, pdfTexte), Ergebnisse.GetSeitenbezeichnung(cultureInfo));
        }

        /// <summary>
        /// Methode cleart alle Listen und prüft die Eingabewerte auf Richtigkeit
        /// dabei werden Fehler und Warnungen geprüft und in die jeweiligen Listen
        /// gelegt werden.
        /// </summary>
        public void EingabenCheck(bool autoCorrect = true)
        {
            // Resets all results and recreates the anchors first, so calling this check alone also
            // discards earlier results.
            InitialisiereNeu();
            // && binds tighter than ||, so an open outline needs at least 3 points and a closed
            // one at least 4. The area must be positive and the outline must not cross itself. The
            // first failing outline returns at once, so no further checks run.
            if (VorsatzSchichtPoly is null ||
                VorsatzSchichtPoly.Punkte.Count < 3 && VorsatzSchichtPoly.IstOffen() ||
                VorsatzSchichtPoly.Punkte.Count < 4 && VorsatzSchichtPoly.IstGeschlossen() ||
                Wand.FlaecheVorsatz <= 0 ||
                OperationenPolygonS.SchneidetSichSelbst(VorsatzSchichtPoly))
            {
                EingabeFehlerListe.Add("I-003");
                return;
            }
            
            if (TragSchichtPoly is null ||
                TragSchichtPoly.Punkte.Count < 3 && TragSchichtPoly.IstOffen() ||
                TragSchichtPoly.Punkte.Count < 4 && TragSchichtPoly.IstGeschlossen() ||
                Wand.FlaecheTrag <= 0 ||
                OperationenPolygonS.SchneidetSichSelbst(TragSchichtPoly))
            {
                EingabeFehlerListe.Add("I-006");
                return;
            }

            //Prüfen ob die  Norm konform ist mit dem hinterlegten Ergebnis
            if (Norm == TaRegulation.International && TaH.SindDiagonalankerGebraucht())
                EingabeWarnListe.Add("I-002");

            // autoCorrect is passed only to the wall check.
            Wand.DatenCheck(EingabeWarnListe, EingabeFehlerListe, TaH.Typ, autoCorrect);
            Ankerverteilung.DatenCheck(EingabeWarnListe, SindDiagonalankerGebraucht());
            Belastung.DatenCheck(EingabeWarnListe, EingabeFehlerListe);

            TaH.DatenCheck(EingabeWarnListe, EingabeFehlerListe);
            TaD.DatenCheck(EingabeWarnListe, EingabeFehlerListe);
        }

        /// <summary>
        /// Also resets the anchors, sets the required count to 0, marks the dimensions as valid,
        /// and sets the stored maximum distance on the current TaH to 0.
        /// </summary>
        public void SetzeErgebnisseZurueck()
        {
            AusgabeFehlerListe.Clear();
            AusgabeWarnListe.Clear();
            EingabeFehlerListe.Clear();
            EingabeWarnListe.Clear();

            TaH.Zuruecksetzen();
            TaD.Zuruecksetzen();
            TaH.AnzahlErforderlichProM2 = 0;
            StatusAbmessung = true;

            Verformungsruhepunkt = new PunktS();
            TaH.MaxEntfernungVerformungsruhepunkt=0;
        }

        private void InitialisiereNeu()
        {
            //Ausgaben zurücksetzen "berechnet sind false"
            SetzeErgebnisseZurueck();

            // The new anchor objects keep only their types from the old ones. They are created
            // through their constructors, not through the Norm and IstAdminMode setters.
            TaH = new ThermoankerTaH(this, TaH.Typ);
            TaD = new ThermoankerTaD(this, TaD.Typ);

            // Must follow the new TaH, because the grid limits and the wall update depend on it.
            Ankerverteilung.SetzeMinMaxWerte(TaH);
            Wand.Aktualisiere(this);

            // The load-bearing thickness includes the cast-in-place layer only for non-sandwich
            // walls. For example, 120 + 80 gives 200, while a sandwich keeps 120.
            VorsatzSchichtPoly.Dicke = Wand.DickeVorsatz;
            TragSchichtPoly.Dicke = Wand.DickeTragFt;
            TragSchichtPoly.Dicke += Wand.IstSandwich ? 0 : Wand.DickeOrtbeton;

            // SetzeErgebnisseZurueck already cleared these lists, and they are cleared again here
            // after the anchors and the wall were updated.
            EingabeFehlerListe.Clear();
            EingabeWarnListe.Clear();
            AusgabeFehlerListe.Clear();
            AusgabeWarnListe.Clear();

            // Restores the starting step and spacing, so each run begins its search from the same
            // grid no matter where the last run stopped.
            _schrittX = AnfangSchritt;
            _schrittY = AnfangSchritt;

            Ankerverteilung.RasterAbstandX = AnfangRasterAbstand;
            Ankerverteilung.RasterAbstandY = AnfangRasterAbstand;
            Ankerverteilung.MassgebenderAbstandX = 0;
            Ankerverteilung.MassgebenderAbstandY = 0;
            StatusAbmessung = true;
        }

        /// <summary>
        /// When TaH is null, a CSH anchor is created first, so this never returns without an anchor
        /// in place. The same holds for the method below.
        /// </summary>
        public bool SindDiagonalankerGebraucht()
        {
            if (TaH == null)
                TaH = new ThermoankerTaH(this, IsolinkTyp.CSH);
            return TaH.SindDiagonalankerGebraucht();
        }

        public bool SindHorizontalankerAufBiegungBeansprucht()
        {
            if (TaH == null)
                TaH = new ThermoankerTaH(this, IsolinkTyp.CSH);
            return TaH.SindHorizontalankerAufBiegungBeansprucht();
        }
    }
}
