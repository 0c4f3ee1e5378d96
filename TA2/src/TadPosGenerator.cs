/*
 * Places diagonal anchors (C-D) on a wall panel once a TahPosGenerator has placed the horizontal
 * anchors, and can afterwards add horizontal anchors next to them. The constructor works out how
 * many diagonal anchors are needed. It also builds a working polygon, _ueberlappungMitLoechern, in
 * which every horizontal anchor is cut out as a hole; IstAnkerLageGueltig tests each candidate
 * point against this polygon. VerteileDiagonalAnker drives the search. VerlegeAnker first tries
 * single rows on candidate heights (VersucheLinie), then a row combined with a cluster around a
 * centre, then a cluster alone (VerlegeAnkerImKreis), scoring every layout through
 * FuehreZwischenNachweis and the anchor's own check. TadPositionen, TadPositionenLinie,
 * _aussermittig and the Anker state are shared working state that these methods overwrite in turn,
 * so the order of calls matters. The result is rounded to whole units and then shifted down by the
 * upper vertical length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixlavio.Common.Geometrie;

namespace TA2
{
    /// <summary>
    /// A working instance needs the constructor that takes a TahPosGenerator; the parameterless one
    /// leaves TahPosGen, Anker and VerteilungEinstellungen null, and every placement method reads
    /// them.
    /// </summary>
    public class TadPosGenerator
    {
        #region Felder

        /// <summary>
        /// Overlap of the facing and load-bearing polygons with holes cut in. It is rebuilt by the
        /// two Bilde methods and extended in place by VerteileZusatzHorizontalAnker, so its holes
        /// depend on which of them ran last.
        /// </summary>
        private PolygonS _ueberlappungMitLoechern;
        /// <summary>
        /// Vertical rise of the anchor above its point: VerbundlaengeTs * tan(Einbauwinkel),
        /// rounded to 3 decimals. For example, 60 at 30° gives 34.641. It offsets candidate heights
        /// and shifts the final positions down.
        /// </summary>
        private double _vertikaleLaengeOben;
        /// <summary>
        /// Vertical reach below the point: (VerbundlaengeVs + DickeDaemmung) * tan(Einbauwinkel),
        /// rounded to 3 decimals. Collision boxes are stretched downward by this amount plus
        /// _vertikaleLaengeOben.
        /// </summary>
        private double _vertikaleLaengeUnten;
        /// <summary>
        /// ErfAnzahl, possibly raised by one so it fits the number of sections on the current line.
        /// VersucheLinie sets it before each PrioIds call.
        /// </summary>
        private int _erfAnzahlSymmetrie;
        /// <summary>
        /// Switches VersucheLinie and PrioIds into off-centre filling. It is only ever set to true
        /// in this class, after a full centred pass over all candidate lines has failed.
        /// </summary>
        private bool _aussermittig;

        #endregion

        #region Properties

        [Category("Eingabe C-D"), Description("Der eigentliche Diagonalanker")]
        internal ThermoankerTaD Anker { get; set; }

        [Category("Eingabe C-D"), Description("Die Verteilungseinstellungen zum Ankerraster")]
        internal AnkerRaster VerteilungEinstellungen { get; set; }

        /// <summary>
        /// Supplies the horizontal anchor positions, the polygons and the bounding box;
        /// VerteileZusatzHorizontalAnker appends new positions to its Ankerpositionen.
        /// </summary>
        internal TahPosGenerator TahPosGen { get; set; }

        [Category("Einwirkung"), Description("Der Schwerpunkt zur Gewichtskraft"),
         TypeConverter(typeof(ExpandableObjectConverter))]
        public PunktS Schwerpunkt { get; set; }

        [Category("Einwirkung"),
         Description("Manuelle Eingabe der erforderlichen Anzahl möglich - es gilt der größere Wert")]
        public int ErfAnzahl { get; set; }

        /// <summary>
        /// Centroid of the current positions, falling back to Schwerpunkt when MittelPunkt returns
        /// null. It is recomputed on every read, and AnkerVomKreisEntfernen uses it as the target
        /// outside combined mode.
        /// </summary>
        [Category("Ergebnis"), Description("Lage des Verformungsruhepunkts"),
         TypeConverter(typeof(ExpandableObjectConverter))]
        public PunktS Verformungsruhepunkt => OperationenPunktS.MittelPunkt(TadPositionen) == null
            ? Schwerpunkt
            : OperationenPunktS.MittelPunkt(TadPositionen);

        /// <summary>
        /// Set by the constructor when the horizontal placement failed or produced no position, and
        /// by VerteileDiagonalAnker when no diagonal anchor was found. While it is true,
        /// VerteileDiagonalAnker returns at once.
        /// </summary>
        internal bool StatusFehler { get; set; }
        /// <summary>
        /// Load passed to every interim check in FuehreZwischenNachweis.
        /// </summary>
        internal double Gewicht { get; set; }

        [Category("Ergebnis"),
         Description("berechnete Positionen der C-D Anker gemäß Zulassung"),
         TypeConverter(typeof(ExpandableObjectConverter))]
        public List<PunktS> TadPositionen { get; internal set; } = new List<PunktS>();

        [Category("Ergebnis"),
         Description("berechnete Positionen der C-D (ex TA-D) Anker gemäß Zulassung auf einer Höhenlinie"),
         TypeConverter(typeof(ExpandableObjectConverter))]
        private List<PunktS> TadPositionenLinie { get; set; } = new List<PunktS>();

        #endregion

        #region Konstanten

        /// <summary>
        /// Signed horizontal step of the zigzag search in VersucheLinie. It is overwritten on every
        /// failed probe before use, so its initial 10 is never applied there.
        /// </summary>
        private int _horizontalSchritt = 10;
        /// <summary>
        /// Cap on the number of distribution rounds per candidate line in VersucheLinie.
        /// </summary>
        private int _maxIterationen = 5000;

        #endregion

        #region Konstruktoren

        public TadPosGenerator()
        {
        }

        /// <summary>
        /// Order of assignments matters: BildeUeberlappungMitLoechernFuerTaD at the end reads
        /// TahPosGen, VerteilungEinstellungen and Anker, so all three must already be set.
        /// </summary>
        internal TadPosGenerator(TahPosGenerator posGen, ThermoankerTaD tad, double gewicht)
        {
            TahPosGen = posGen;
            // An error in the horizontal generator, or a horizontal generator with no positions,
            // marks this instance as failed before any search.
            StatusFehler = posGen.StatusFehler || !(TahPosGen.Ankerpositionen.Count > 0);
            VerteilungEinstellungen = posGen.VerteilungEinstellungen;
            Anker = tad;
            Schwerpunkt = tad.Wand.SchwerpunktLast;
            Gewicht = gewicht;
            // Required count is load / tensile resistance / sin(Einbauwinkel) /
            // MaxAuslastungEndZug, rounded up, with at least 2. For example, 10 / 2 / 0.707 / 1.0
            // = 7.07 gives 8. ErfAnzahl is still 0 at this point, so the outer Max just takes the
            // computed value.
            ErfAnzahl = Math.Max(ErfAnzahl,
                Math.Max((int) Math.Ceiling(gewicht / Anker.WiderstandZug /
                                             Math.Sin(Anker.Einbauwinkel * Math.PI / 180) / Anker.MaxAuslastungEndZug),
                    2));
            // Holes and vertical lengths are computed once here, from the horizontal positions
            // known at construction.
            BildeUeberlappungMitLoechernFuerTaD();
        }

        #endregion

        #region statische Funktionen

        /*===============================================================================================*/
        internal static List<PunktS> GetTeilKreisAlsPolygon(int sm, PunktS bezug, double winkel,
            int anzahlPunkte)
        {
            // Points are spread evenly along an arc of radius sm around bezug, from 0° to winkel,
            // with both ends included. Because i is divided by anzahlPunkte - 1, at least two
            // points are needed.
            var punkte = new List<PunktS>(anzahlPunkte);

            for (var i = 0; i < anzahlPunkte; i++)
            {
                // Fraction i/(n-1) of the sweep, converted to radians. With n = 6 and winkel =
                // 180, the points lie at 0°, 36°, 72°, 108°, 144° and 180°.
                var rad = (double) i / (anzahlPunkte - 1) * winkel * Math.PI / 180;
                var schritt = new PunktS
                {
                    X = bezug.X + sm * Math.Cos(rad),
                    Y = bezug.Y + sm * Math.Sin(rad)
                };
                punkte.Add(schritt);
            }

            // A negative sweep runs clockwise from 0° to winkel. Reversing it makes the list start
            // at winkel, so it continues the outline when appended after a positive arc.
            if (winkel < 0) punkte.Reverse();
            return punkte;
        }

        /*===============================================================================================*/

        /// <summary>
        /// Gibt eine Punktliste für die umzäunende Ellipse zurück
        /// </summary>
        /// <param name="mindestAbstandTs"></param>
        /// <param name="mindestAbstandVs"></param>
        /// <param name="bezug"></param>
        /// <param name="anker"></param>
        /// <returns></returns>
        internal static List<PunktS> GetTadBereichEllipse(int mindestAbstandTs, int mindestAbstandVs, PunktS bezug, Thermoanker anker)
        {
            // The region is a stadium shape. Its top is a half circle of radius mindestAbstandTs
            // around the point raised by the upper vertical length; its bottom is a half circle of
            // radius mindestAbstandVs around the point lowered by the lower vertical length
            // (bonded length plus insulation thickness).
            var oben = new PunktS
            {
                X = bezug.X,
                Y = bezug.Y + anker.VerbundlaengeTs * Math.Tan(anker.Einbauwinkel * Math.PI / 180)
            };
            var unten = new PunktS
            {
                X = bezug.X,
                Y = bezug.Y - (anker.VerbundlaengeVs + anker.Wand.DickeDaemmung) *
                          Math.Tan(anker.Einbauwinkel * Math.PI / 180)
            };

            var begrenzung = new List<PunktS>(12);
            // The upper arc runs from its right end over the top to its left end. The lower arc
            // then continues from the left under the bottom back to the right, so the 12 points
            // form one closed counter-clockwise outline.
            begrenzung.AddRange(GetTeilKreisAlsPolygon(mindestAbstandTs, oben, 180, 6));
            begrenzung.AddRange(GetTeilKreisAlsPolygon(mindestAbstandVs, unten, -180, 6));
            return begrenzung;
        }
        internal static List<PunktS> GetTadBereichKreis(int mindestAbstand, PunktS bezug, Thermoanker anker)
        {
            // Only a half circle above the raised point is built; the polygon closes along its
            // diameter. VerteileZusatzHorizontalAnker uses it as a hole around each diagonal
            // anchor.
            var oben = new PunktS
            {
                X = bezug.X,
                Y = bezug.Y + anker.VerbundlaengeTs * Math.Tan(anker.Einbauwinkel * Math.PI / 180)
            };

            var begrenzung = new List<PunktS>(12);
            begrenzung.AddRange(GetTeilKreisAlsPolygon(mindestAbstand, oben, 180, 12));
            return begrenzung;
        }
        #endregion

        #region Methoden

        /*===============================================================================================*/
        /// <summary>
        /// Hauptmethode zum Verlegen der Diagonalanker an allen geeigneten Positionen
        /// </summary>
        public void VerteileDiagonalAnker()
        {
            // A failed or empty horizontal placement leaves TadPositionen as it is.
            if (StatusFehler) return;
            // VerlegeAnker leaves its best attempt in TadPositionen, which may still fail the
            // anchor check.
            VerlegeAnker();

            // Wenn nichts geht...
            if (TadPositionen.Count <= 0) StatusFehler = true;

            // wenn ein Anker genau auf 0,5 gerundet ist
            // richtet sich der Kastenrand nämlich nicht am Kernpunkt aus :(
            RundeAnkerPositionen();
            // The shift to the reference point comes after rounding, so the final Y values carry
            // the decimals of _vertikaleLaengeOben. For example, 120 becomes 85.359 with 34.641.
            BezugPositionenAnpassen();
        }
        private void BildeUeberlappungMitLoechernFuerTaD()
        {
            // Starts from a copy of the stored overlap or, if there is none, from the intersection
            // of the facing and load-bearing polygons. The holes below are then added to this
            // working polygon.
            _ueberlappungMitLoechern = TahPosGen.Ueberlappung != null
                ? new PolygonS(TahPosGen.Ueberlappung)
                : OperationenPolygonS.UeberlappeMit(TahPosGen.VorsatzPoly, TahPosGen.TragPoly);

            // Rounded to 3 decimals so that candidate heights derived from them stay short
            // decimals.
            _vertikaleLaengeOben = Math.Round(Anker.VerbundlaengeTs * Math.Tan(Anker.Einbauwinkel * Math.PI / 180), 3);
            _vertikaleLaengeUnten = Math.Round((Anker.VerbundlaengeVs + Anker.Wand.DickeDaemmung) *
                                               Math.Tan(Anker.Einbauwinkel * Math.PI / 180), 3);
            // Height and width use the same value, the larger of the two minimum distances, so
            // every hole is a square.
            var tahMinHoehe = Math.Max(VerteilungEinstellungen.MinAbstandTaHzuTaDts,
                VerteilungEinstellungen.MinAbstandTaHzuTaDvs);
            var tahMinBreite = Math.Max(VerteilungEinstellungen.MinAbstandTaHzuTaDts,
                VerteilungEinstellungen.MinAbstandTaHzuTaDvs);

            foreach (var punktS in TahPosGen.Ankerpositionen)
            {
                // A square hole around each horizontal anchor, shrunk by 0.1 on every side, so a
                // point exactly at the minimum distance lies outside the hole and can still be
                // used.
                _ueberlappungMitLoechern.Aussparungen.Add(
                    new PolygonS(new List<PunktS>
                    {
                        new PunktS(punktS.X - tahMinBreite + 0.1, punktS.Y - tahMinHoehe + 0.1),
                        new PunktS(punktS.X + tahMinBreite - 0.1, punktS.Y - tahMinHoehe + 0.1),
                        new PunktS(punktS.X + tahMinBreite - 0.1, punktS.Y + tahMinHoehe - 0.1),
                        new PunktS(punktS.X - tahMinBreite + 0.1, punktS.Y + tahMinHoehe - 0.1)
                    }
                    ));
            }
        }
        private void BildeUeberlappungMitLoechernFuerTaH()
        {
            // Same base polygon as for the diagonal search, but with holes sized for
            // horizontal-to-horizontal spacing.
            _ueberlappungMitLoechern = TahPosGen.Ueberlappung != null
                ? new PolygonS(TahPosGen.Ueberlappung)
                : OperationenPolygonS.UeberlappeMit(TahPosGen.VorsatzPoly, TahPosGen.TragPoly);

            foreach (var punktS in TahPosGen.Ankerpositionen)
            {
                // Square of half-side AbsMinAchsAbstandHorizontalanker - 0.1 around each existing
                // horizontal anchor, including any added by an earlier run of
                // VerteileZusatzHorizontalAnker.
                _ueberlappungMitLoechern.Aussparungen.Add(
                    new PolygonS(new List<PunktS>
                    {
                        new PunktS(punktS.X - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker + 0.1,
                            punktS.Y - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker + 0.1),
                        new PunktS(punktS.X + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker - 0.1,
                            punktS.Y - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker + 0.1),
                        new PunktS(punktS.X + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker - 0.1,
                            punktS.Y + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker - 0.1),
                        new PunktS(punktS.X - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker + 0.1,
                            punktS.Y + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker - 0.1)
                    }));
            }
            // Adds a half-circle hole above each placed diagonal anchor, with the larger minimum
            // distance truncated to int as radius. This only gives the intended result after
            // TadPositionen is final.
            foreach (var punktS in TadPositionen)
            {
                _ueberlappungMitLoechern.Aussparungen.Add(
                    new PolygonS(GetTadBereichKreis(Math.Max((int) VerteilungEinstellungen.MinAbstandTaHzuTaDts,
                        (int) VerteilungEinstellungen.MinAbstandTaHzuTaDvs), punktS, Anker)));
            }
        }
        /*===============================================================================================*/

        /// <summary>
        /// Methode zum Verlagern der C-D Anker
        /// </summary>
        private void VerlegeAnker()
        {
            // A single row that passes the check is kept as it is.
            if (VersucheLinie()) return;

            // verlaufshöhe listen löschen für den fall das man gut auf dem kreis erfolgreich ist
            TadPositionenLinie.Clear();

            // das gleiche nomma aber mit linie und kreis zusammen
            if (VersucheLinie(true))
            {
                // After a successful combined attempt, the layout is split between the row list
                // and TadPositionen, so the two are merged.
                LinearUndKreisZusammenschliessen();
                return;
            }
            // VersucheLinie clears TadPositionenLinie after each failed combined attempt, so this
            // runs as a plain cluster search with an empty row.
            if (VersucheKreis()) return;

            // The last attempt's positions are merged with whatever row is still stored.
            LinearUndKreisZusammenschliessen();
        }
        /// <summary>
        /// Versucht die Anker auf Verlaufshöhen zu verlegen
        /// </summary>
        /// <param name="komboMitKreis"></param>
        /// <returns></returns>
        private bool VersucheLinie(bool komboMitKreis = false)
        {
            var hoehenlinien = new List<double>();
            // Candidate rows are built from horizontal anchor heights that are shared by at least
            // two anchors (within tolerance). If all horizontal anchors have the same X, every
            // height counts.
            var tahYKoord = TahPosGen.Ankerpositionen.Select(p => p.Y).ToList();
            var anzahlVerschiedenerXWerte =
                TahPosGen.Ankerpositionen.Select(p => p.X).Distinct().ToList().Count();
            foreach (var yKoor in tahYKoord)
                if (tahYKoord.Count(y => Math.Abs(y - yKoor) < PunktS.Toleranz) >= 2 ||
                    anzahlVerschiedenerXWerte <= 1)
                    if (!hoehenlinien.Contains(yKoor))
                        hoehenlinien.Add(yKoor);
            // Ascending order is needed because MoeglicheHoehenLinien reads index 0 as the lowest
            // height and pairs neighbouring entries.
            hoehenlinien.Sort(); // unsörtig alles

            // For example, a centroid at Y 123 gives 24.6, which rounds to 25, so the line is at
            // 125.
            double hoeheSchwereLinie = Math.Round(Schwerpunkt.Y / 5) *
                                       5; // bezogen auf den Y Wert des Schwerpunkts, gerundet auf volle 5er
            
            // Raster step of the horizontal point search. It also bounds the number of probes per
            // section.
            var schritt = 10;

            var moeglicheOffsets = MoeglicheHoehenLinien(hoeheSchwereLinie, hoehenlinien);
            var linienWichtung = new Dictionary<double, double>();
            var linienAbschnitt = new Dictionary<double, List<LinieS>>();

            // For each candidate height, the free row is split into net sections, the anchor
            // capacity of each section is counted, and sections that hold none are dropped.
            foreach (var hoehe in moeglicheOffsets)
            {
                var nettoStrecke =
                    OperationenPolygonS.NettoStreckeHorizontal(_ueberlappungMitLoechern, hoehe);
                linienAbschnitt[hoehe] =
                    OperationenPolygonS.NettoStreckenAbschnitteHorizontal(_ueberlappungMitLoechern, hoehe);
                var moeglicheAnkerInAbschnitten = new List<int>();
                foreach (var abschnitt in linienAbschnitt[hoehe])
                    moeglicheAnkerInAbschnitten.Add(MoeglicheAnkerImAbschnitt(abschnitt));
                var zusListe = new List<LinieS>();
                for (var i = 0; i < moeglicheAnkerInAbschnitten.Count; i++)
                    if (moeglicheAnkerInAbschnitten[i] == 0)
                        zusListe.Add(linienAbschnitt[hoehe][i]);
                // The counts were taken before the removal, so they still contain the zeros; the
                // sum, and therefore the ranking, is unaffected.
                foreach (var entf in zusListe)
                    linienAbschnitt[hoehe].Remove(entf);
                // A line is ranked only if it can carry ErfAnzahl anchors. In combined mode,
                // ErfAnzahl - 1 is enough, because the cluster search adds more.
                if (moeglicheAnkerInAbschnitten.Sum() >= ErfAnzahl ||
                    komboMitKreis && moeglicheAnkerInAbschnitten.Sum() > ErfAnzahl - 2)
                    linienWichtung[hoehe] = WichtungFaktor(hoeheSchwereLinie, hoehe,
                        moeglicheAnkerInAbschnitten.Sum(), nettoStrecke, hoehenlinien);
            }

            // Ascending order, so the line with the lowest weight is tried first.
            var hoehlinienAbVonWichtung = (from hoehe in linienWichtung
                    orderby hoehe.Value
                    select hoehe.Key)
                .ToList();


            // probieren der Linien nach Wichtung
            // es wird die beste Linie zuerst ausgeprobiert 
            // (Kastenbreite/Kastenhöhe* Anzahl/Kasten vielfache )
            var umlegListe = new List<PunktS>();
            var zusatzListe = new List<PunktS>();

            // Lowest governing utilisation among the tried lines. It starts at 999 so the first
            // result is stored.
            var minAusl = 999d;
            var minAnzZus = -1;

            // minAnzZus indexes the ranked lines. It is reset to -1 once, after the last line, to
            // run every line again in off-centre mode.
            while (minAnzZus < hoehlinienAbVonWichtung.Count - 1)
            {
                minAnzZus++;
                var aktHoehe = hoehlinienAbVonWichtung[minAnzZus];

                // Each line starts from an empty list; spare points found on it are collected
                // separately in zusatzAnker.
                TadPositionen = new List<PunktS>();
                var zusatzAnker = new List<PunktS>();

                // Only sections with capacity remain, and MoeglicheAnkerImAbschnitt never returns
                // less than 1 for them.
                var abschnitte = linienAbschnitt[aktHoehe];
                var moeglicheAnkerInAbschnitten = new List<int>();
                foreach (var abschnitt in abschnitte)
                    moeglicheAnkerInAbschnitten.Add(MoeglicheAnkerImAbschnitt(abschnitt));

                // Voreinstellungen abarbeitungsliste
                var istAnzahlProAbschnitt = new List<int>(moeglicheAnkerInAbschnitten.Select(zahl => 0));

                // Merker um den vorherigen Zustand zu erfassen
                var vorAnzahlAnker = new List<int>(moeglicheAnkerInAbschnitten.Select(zahl => 0));

                // abstände zwischen den Knoten pro Abschnitt zum vereiteln von <1 Abständen
                var abstandProKnoten = new List<double>(moeglicheAnkerInAbschnitten.Select(zahl => zahl * 0.0));

                var summeAnkerProAbschnitt = 0;
                var maxVerlaufDurchgaenge = 0;
                int maxVerlaufAbschnittNeu;

                /* Fehlerproofing gegen endlose Schleifen bei exzentrischer Verlegung und bei räumlich engen Ankerlagen. Ebenfalls zum Einhalten eines äquidistanten Ankerbildes, wenn die Ablösungen mehr Horizontallast in einen Abschnitt schieben. */
                var zweiterDurchlauf = 0;


                // Bestimmung der Anzahl N der C-D Anker auf tragendem Mauerwerk bei symmetrischer Lasteinleitung
                _erfAnzahlSymmetrie =
                    ErfAnzahl % abschnitte.Count % 2 != abschnitte.Count % 2 ? ErfAnzahl + 1 : ErfAnzahl;
                // With a single section there is nothing to balance.
                if (abschnitte.Count == 1) _erfAnzahlSymmetrie = ErfAnzahl;

                // Number of sections. It also gives the mirror of section i as counter - i - 1.
                var counter = istAnzahlProAbschnitt.Count;
                // Prio der Abschnitte zur  Ermittlung der Ankerposition
                var prioIds = PrioIds(abschnitte);
                // Distribution phase: hands out one anchor per visited section, in priority order,
                // until ErfAnzahl is reached or 5000 rounds have run. In off-centre mode it runs
                // until every section is full instead.
                while ((summeAnkerProAbschnitt < ErfAnzahl && maxVerlaufDurchgaenge < _maxIterationen) || _aussermittig)
                {
                    maxVerlaufDurchgaenge++;
                    // In off-centre mode the loop ends only here, once all capacity on the line
                    // has been handed out.
                    if (_aussermittig && summeAnkerProAbschnitt >= moeglicheAnkerInAbschnitten.Sum()) break;
                    for (var schleife = 0; schleife < counter; schleife++)
                    {
                        maxVerlaufAbschnittNeu = prioIds[schleife];

                        // es wird erstmal geschaut ob es überhaupt Möglichkeiten gibt
                        if (moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu] == 0 ||
                            istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] ==
                            moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu]) continue;

                        // The full length of the section, later divided by the number of anchors to
                        // get the spacing.
                        var abschnittLaenge =
                            abschnitte[maxVerlaufAbschnittNeu].Punkt2.X -
                            abschnitte[maxVerlaufAbschnittNeu].Punkt1.X;

                        if (VerlegbareStreckeAbschnittInklusiveRand(
                                abschnitte[maxVerlaufAbschnittNeu]) < 0)
                        {
                                moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu] =
                                    moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu] - 1;
                                continue;
                        }
                        
                        // Off-centre: fills sections strictly in priority order, starting from one
                        // edge, with no spacing balance and no mirroring.
                        if (_aussermittig)
                        {
                            istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] =
                                Math.Min(
                                    moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu],
                                    istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] + 1);
                            abstandProKnoten[maxVerlaufAbschnittNeu] =
                                abschnittLaenge / istAnzahlProAbschnitt[maxVerlaufAbschnittNeu];
                            summeAnkerProAbschnitt = istAnzahlProAbschnitt.Sum();

                            if (summeAnkerProAbschnitt < moeglicheAnkerInAbschnitten.Sum()) continue;
                            break;
                        }
                        
                        // maximale Anker summe / anzahl abschnitte > durchschnitt; dann ist dieser drann.
                        if (maxVerlaufDurchgaenge < ErfAnzahl * counter &&
                            istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] != 0)
                        {
                                if (abstandProKnoten.Any(abstand => abstand > 0))
                                    if (abstandProKnoten.Where(abst => abst > 0).Average() -
                                        abschnittLaenge / istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] >
                                        1)
                                        continue;
                        }

                        // Adds one anchor, capped at the section's capacity.
                        istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] =
                            Math.Min(moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu],
                                istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] + 1);
                        abstandProKnoten[maxVerlaufAbschnittNeu] =
                            abschnittLaenge / istAnzahlProAbschnitt[maxVerlaufAbschnittNeu];
                        // Moves the mirror section right behind the current one in the priority
                        // list. This happens when the mirror is not already next, now holds fewer
                        // anchors, still has room, and the current section is not longer than it
                        // beyond tolerance. With 4 sections, section 1 pulls up section 2.
                        if (schleife < prioIds.Count - 1 &&
                            prioIds[schleife + 1] != counter - maxVerlaufAbschnittNeu - 1 &&
                            istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] >
                            istAnzahlProAbschnitt[counter - maxVerlaufAbschnittNeu - 1] &&
                            moeglicheAnkerInAbschnitten[counter - maxVerlaufAbschnittNeu - 1] >
                            istAnzahlProAbschnitt[counter - maxVerlaufAbschnittNeu - 1] &&
                            abschnittLaenge -
                            (abschnitte[counter - maxVerlaufAbschnittNeu - 1].Punkt2.X -
                             abschnitte[counter - maxVerlaufAbschnittNeu - 1].Punkt1.X) <=
                            PunktS.Toleranz)
                            {
                                prioIds.Remove(counter - maxVerlaufAbschnittNeu - 1);
                                prioIds.Insert(schleife + 1, counter - maxVerlaufAbschnittNeu - 1);
                            }

                        summeAnkerProAbschnitt = istAnzahlProAbschnitt.Sum();

                        // Ends the round once the symmetric target is met, or the balancing rounds
                        // are used up, and at least ErfAnzahl anchors have been allotted.
                        if (summeAnkerProAbschnitt >= _erfAnzahlSymmetrie ||
                            maxVerlaufDurchgaenge >= ErfAnzahl * counter)
                            if (summeAnkerProAbschnitt >= ErfAnzahl)
                                break;
                    }
                }

                // Placement phase: walks the sections in priority order and searches concrete
                // points for each allotted count.
                for (var prioMitte = 0; prioMitte < abschnitte.Count; prioMitte++)
                {
                    maxVerlaufAbschnittNeu = prioIds[prioMitte];
                    if (moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu] == 0)
                    {
                        continue;
                    }

                        PunktS testPunkt;
                        var abschnitt = abschnitte[maxVerlaufAbschnittNeu];
                        var anfang = abschnitt.Punkt1;
                        var ende = abschnitt.Punkt2;
                        // For example, a spacing of 87 gives 17.4, rounded to 17, so 85.
                        var sollAchsAbstand =
                            Math.Round(abstandProKnoten[maxVerlaufAbschnittNeu] / 5) *
                            5; // gerundeter Wert vom Solabstand
                        var anzAnkerImAbschn = istAnzahlProAbschnitt[maxVerlaufAbschnittNeu];

                        // Sections with index up to count / 2 start near their left end and fill
                        // rightward; the others start near their right end and fill leftward.
                        var startWertX = AnfangsWertSucheX(anfang, ende, sollAchsAbstand, anzAnkerImAbschn,
                            maxVerlaufAbschnittNeu <= abschnitte.Count / 2);
                        testPunkt = new PunktS(startWertX, aktHoehe);

                        // lastVerlaufIndex counts failed probes since the last hit and sets the
                        // zigzag amplitude. zweiterDurchlauf counts all probes in the section and
                        // caps them.
                        var lastVerlaufIndex = 0;
                        zweiterDurchlauf = 0;
                        // For example, a 230-long section allows 23 probes.
                        var maxDurchlaeufe = (int) Math.Ceiling((ende.X - anfang.X) / schritt);


                        var rechtsFrei = false;
                        var linksFrei = false;
                        while (zweiterDurchlauf <= maxDurchlaeufe)
                        {
                            lastVerlaufIndex++;
                            zweiterDurchlauf++;
                            if (!IstAnkerLageGueltig(testPunkt))
                            {
                                // Zu Beginn die Schrittweite setzen
                                if (!rechtsFrei && !linksFrei)
                                    _horizontalSchritt = lastVerlaufIndex % 2 == 0
                                        ? schritt * lastVerlaufIndex
                                        : -1 * schritt * lastVerlaufIndex;
                                if (rechtsFrei) _horizontalSchritt = schritt;
                                if (linksFrei) _horizontalSchritt = -1 * schritt;

                                // Verschiebungsschritt im Raster setzen
                                testPunkt.X += _horizontalSchritt;

                                // Past the left end: from now on the search only moves right, and
                                // it jumps forward by (i+1)*10. For example, with start 100 and
                                // left end 85, the probes are 90, 110, then 80, which jumps to
                                // 120, then 130.
                                if (testPunkt.X < anfang.X)
                                {
                                    rechtsFrei = true;
                                    testPunkt.X += schritt * (lastVerlaufIndex + 1);
                                }

                                // The same at the right end: from now on the search only moves
                                // left, jumping back by (i+1)*10.
                                if (testPunkt.X > ende.X)
                                {
                                    linksFrei = true;
                                    testPunkt.X += -1 * schritt * (lastVerlaufIndex + 1);
                                }

                                // The search gives up only when both ends have been passed;
                                // otherwise the probe cap ends it.
                                if (!(linksFrei & rechtsFrei)) continue; // nichts weiter tun - weitersuchen
                                break;
                            }
                            else
                            {
                                // A hit resets the zigzag amplitude; the direction flags from
                                // earlier overruns stay set.
                                lastVerlaufIndex = 0;
                                var erstDurchlauf = true;

                                // zweiter durchlauf
                                vorAnzahlAnker[maxVerlaufAbschnittNeu]++;
                                if (istAnzahlProAbschnitt[maxVerlaufAbschnittNeu] <
                                    vorAnzahlAnker[maxVerlaufAbschnittNeu] || TadPositionen.Count > ErfAnzahl)
                                {
                                    if (!zusatzAnker.Any(tadExtra =>
                                            OperationenPunktS.AbstandZu(tadExtra, testPunkt) <
                                            VerteilungEinstellungen.MinAbstTaD)) zusatzAnker.Add(testPunkt);
                                    erstDurchlauf = false;
                                }
                                else TadPositionen.Add(testPunkt);

                                // The section stops once the hits equal its capacity.
                                if (vorAnzahlAnker[maxVerlaufAbschnittNeu] ==
                                    moeglicheAnkerInAbschnitten[maxVerlaufAbschnittNeu]) break;

                                // The next probe is one rounded spacing (at least MinAbstTaD)
                                // further on, clamped to the section. Allotted anchors continue in
                                // the section's fill direction; spares go the opposite way.
                                if (maxVerlaufAbschnittNeu <= abschnitte.Count / 2 & erstDurchlauf ||
                                    maxVerlaufAbschnittNeu > abschnitte.Count / 2 && !erstDurchlauf)
                                    testPunkt = new PunktS(
                                        Math.Min(testPunkt.X + Math.Max(Math.Round(sollAchsAbstand / 5) * 5,
                                            VerteilungEinstellungen.MinAbstTaD), ende.X), testPunkt.Y);
                                else
                                    testPunkt = new PunktS(
                                        Math.Max(testPunkt.X - Math.Max(Math.Round(sollAchsAbstand / 5) * 5,
                                            VerteilungEinstellungen.MinAbstTaD), anfang.X), testPunkt.Y);
                                continue;
                            }
                        }
                }

                // Lines that yielded no point are skipped without a check.
                if (TadPositionen.Count <= 0) continue;

                FuehreZwischenNachweis();
                // Row-only mode accepts any passing layout; combined mode also needs at least
                // ErfAnzahl positions.
                if (Anker.PruefeStatus() && !komboMitKreis) return true;
                if (Anker.PruefeStatus() & komboMitKreis && TadPositionen.Count >= ErfAnzahl) return true;
                // Keeps a deep copy of the failing layout with the lowest governing utilisation,
                // together with its spares.
                if (Anker.GetMassgebendeAuslastung() < minAusl)
                {
                    umlegListe = new List<PunktS>(TadPositionen.Select(anker => new PunktS(anker)));
                    zusatzListe = new List<PunktS>(zusatzAnker.Select(anker => new PunktS(anker)));
                    minAusl = Anker.GetMassgebendeAuslastung();
                }
                // In the centred pass, adds spare points (nearest to Schwerpunkt first) when the
                // row is short or fails.
                if (!_aussermittig)
                    if (ErfAnzahl > TadPositionen.Count || !Anker.PruefeStatus())
                        if (VerdichteTadPositionen(zusatzAnker))
                            return true;

                if (komboMitKreis)
                {
                    // Freezes this row as TadPositionenLinie and lets the cluster search add
                    // around it. If that fails, the row is dropped, so later lines and validity
                    // checks do not see it.
                    TadPositionenLinie = new List<PunktS>(TadPositionen.Select(anker => new PunktS(anker)));
                    if (TadPositionenLinie.Count > 0)
                        if (VersucheKreis(true))
                            return true;
                    TadPositionenLinie.Clear();
                }

                // After the last line of the centred pass, all lines are run once more in
                // off-centre mode.
                if (minAnzZus == hoehlinienAbVonWichtung.Count - 1 && !_aussermittig)
                {
                    minAnzZus = -1;
                    _aussermittig = true;
                }
            }

            // Restores the best layout, which may still fail the check.
            if (umlegListe.Count > 0) TadPositionen = umlegListe;
            // With no spares, the method reports failure and leaves the best layout in
            // TadPositionen.
            if (zusatzListe.Count <= 0) return false;
            {
                // Returns false even when the restored layout passes with enough anchors, so
                // VerlegeAnker goes on to the combined attempt.
                if (ErfAnzahl <= TadPositionen.Count && Anker.PruefeStatus()) return false;
                if (VerdichteTadPositionen(zusatzListe)) return true;
            }
            return false;
        }
        /// <summary>
        /// Versucht TadAnker auf einen eigenen fiktiven Innenkreis zu verlegen
        /// </summary>
        /// <param name="komboMitLinie"></param>
        /// <returns></returns>
        private bool VersucheKreis(bool komboMitLinie = false)
        {
            // The result is the status from the last check run inside VerlegeAnkerImKreis.
            VerlegeAnkerImKreis(komboMitLinie);
            return Anker.PruefeStatus();
        }

        /// <summary>
        /// Führt kurzzeitig einen Nachweiß für die C-D Anker durch
        /// </summary>
        private void FuehreZwischenNachweis()
        {
            // An empty list leaves the anchor's previous positions and status unchanged.
            if (TadPositionen.Count <= 0) return;

            // Union drops points that PunktS treats as equal, so a point in both lists is checked
            // once.
            Anker.Positionen = TadPositionen.Union(TadPositionenLinie).ToList();
            Anker.Positionen.Sort();

            Anker.FuehreNachweis(Gewicht);
            // The eccentricity check against the horizontal anchors is stored as StatusAuskragung,
            // separately from the load check.
            Anker.StatusAuskragung =
                Anker.FuehreNachweisExzentrizitaet(Gewicht, TahPosGen.Ankerpositionen);

            // Layouts with every anchor at exactly one Y also fail when an end strip of the wall
            // is left without an anchor.
            if (TadPositionen.GroupBy(tad => tad.Y).Count() == 1)
                Anker.StatusAuskragung = Anker.StatusAuskragung &&
                                         !SindEndStegeDerWandOhneAnker(TadPositionen.First().Y);
        }

        private bool VerdichteTadPositionen(List<PunktS> tadExtra)
        {
            // Spares are added one at a time, nearest to Schwerpunkt first, with a check after
            // each; the first passing layout wins. If none passes, all spares remain in
            // TadPositionen. The passed list itself is not modified.
            foreach (var pkt in tadExtra.OrderBy(tad => OperationenPunktS.AbstandZu(tad, Schwerpunkt)).ToList())
            {
                TadPositionen.Add(new PunktS(pkt));
                TadPositionen.Sort();

                FuehreZwischenNachweis();
                if (Anker.PruefeStatus()) return true;
            }
            return false;
        }
        /// <summary>
        /// Anlegen von Höhenlinien für die C-D Anker, von denen ausgehend die Ankerverlegung testweise durchgeführt wird.
        /// Die Höhenlinien orientieren sich an den C-H Ankern und den Schwerpunktsbedingungen
        /// </summary>
        /// <param name="hoeheSchwereLinie"></param>
        /// <param name="tahHoehen"></param>
        /// <returns></returns>
        private List<double> MoeglicheHoehenLinien(double hoeheSchwereLinie, List<double> tahHoehen)
        {
            // Candidate heights for rows, built from the horizontal anchor heights, the vertical
            // anchor lengths and the centroid line.
            var moeglicheOffsets = new List<double>();

            // Erstelle Ankerlinien ausgehend von den gegebenen Koordinaten der Horizontalanker
            if (tahHoehen.Count > 1)
            {
                // Alle C-D Anker sollen über/unter den C-H angeordnet werden
                // Also alle möglichen Hilfslinien legen
                moeglicheOffsets.Add(Math.Ceiling((tahHoehen[0] - _vertikaleLaengeUnten) / 5) * 5);
                moeglicheOffsets.Add(Math.Ceiling((tahHoehen[0] - _vertikaleLaengeOben) / 5) * 5);
                moeglicheOffsets.Add(Math.Floor((tahHoehen[0] + _vertikaleLaengeOben) / 5) * 5);
                moeglicheOffsets.Add(Math.Floor((tahHoehen[0] + _vertikaleLaengeUnten) / 5) * 5);

                for (var tahIndex = 0; tahIndex < tahHoehen.Count - 1; tahIndex++)
                {
                    // Between each pair of neighbouring heights: the midpoint rounded to 5 (100
                    // and 200 give 150), the midpoint ± both lengths unrounded, and the upper
                    // height ± both lengths rounded outward.
                    var neueLinienHoehe = Math.Round((tahHoehen[tahIndex] + tahHoehen[tahIndex + 1]) / 2 / 5) * 5;
                    moeglicheOffsets.Add(neueLinienHoehe);
                    moeglicheOffsets.Add(neueLinienHoehe - _vertikaleLaengeOben); //Anker respektieren sich
                    moeglicheOffsets.Add(neueLinienHoehe - _vertikaleLaengeUnten);
                    moeglicheOffsets.Add(neueLinienHoehe + _vertikaleLaengeOben);
                    moeglicheOffsets.Add(neueLinienHoehe + _vertikaleLaengeUnten);
                    moeglicheOffsets.Add(Math.Ceiling((tahHoehen[tahIndex + 1] - _vertikaleLaengeUnten) / 5) * 5);
                    moeglicheOffsets.Add(Math.Ceiling((tahHoehen[tahIndex + 1] - _vertikaleLaengeOben) / 5) * 5);
                    moeglicheOffsets.Add(Math.Floor((tahHoehen[tahIndex + 1] + _vertikaleLaengeOben) / 5) * 5);
                    moeglicheOffsets.Add(Math.Floor((tahHoehen[tahIndex + 1] + _vertikaleLaengeUnten) / 5) * 5);
                }
            }
            else
            {
                // angelegt nach einem Malwert aus dem Wiki - yGD < 40 cm -> yGD = 40 cm....
                var linienAbstand = Math.Floor(VerteilungEinstellungen.Ygd / 10 / 5) * 5;

                // Erstellung Rasterlinien nach den Mindestabstands und Randbedingungen
                var tmpAngV = TahPosGen.MinPunktGrenzKasten.Y + (int) Math.Round(_vertikaleLaengeUnten) +
                              VerteilungEinstellungen.MinUntenDiagonalanker;
                while (tmpAngV < TahPosGen.MaxPunktGrenzKasten.Y)
                {
                    moeglicheOffsets.Add(tmpAngV);
                    tmpAngV += linienAbstand;
                }
            }
            // The horizontal heights and the centroid line are always candidates.
            moeglicheOffsets.AddRange(tahHoehen); //Vermerkung der Linien, wo C-H verlegt wurden
            moeglicheOffsets.Add(hoeheSchwereLinie); //plus zur SchwerpunktsHöhenlinie

            // 3. Sortieren, alles in Array anlegen, Sortieren z.B. 2mal 25 mit 2 C-H werden 3 Höhenlinien angelegt 
            moeglicheOffsets = moeglicheOffsets.Distinct().ToList();
            moeglicheOffsets.Sort();
            return moeglicheOffsets;
        }
        /// <summary>
        /// Ermittelt einen Wert zum Prioritätsabgleich: Welche Höhenlinie soll zuerst betrachtet werden 
        /// (Verlaufshöhe und Anzahl, welche Linie befindet sich wie nah am Schwerpunkt)
        /// </summary>
        /// <param name="hoeheSchwereLinie"></param>
        /// <param name="aktHoehe"></param>
        /// <param name="aktMoeglicheAnker"></param>
        /// <param name="nettoStrecke"></param>
        /// <param name="tahHoehen"></param>
        /// <returns></returns>
        private double WichtungFaktor(double hoeheSchwereLinie, double aktHoehe, double aktMoeglicheAnker,
            double nettoStrecke, List<double> tahHoehen)
        {
            // Lower weights rank first. Heights not on a horizontal row get 0.25 extra, except
            // when there are at most two rows.
            var preLinie = tahHoehen.Any(tahHoehe => Math.Abs(tahHoehe - aktHoehe) < PunktS.Toleranz) ? 0 : 0.25;
            if (tahHoehen.Count <= 2)
                preLinie = 0; //Bei 2 TAHs soll sich alles vom ersten abnabeln dürfen so lässt sichs leichter bearbeiten
            // Weight = 0.4 * distance to the centroid line / AbsMin + 0.2 * required / possible +
            // 0.4 - free share of the box width + penalty. For example, 20 off with AbsMin 40
            // gives 0.2; 4 of 8 gives 0.1; 300 free of 400 gives 0.75; so 0.2 + 0.1 + 0.4 - 0.75 =
            // -0.05.
            return 0.4 * Math.Abs(hoeheSchwereLinie - aktHoehe) / VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker
                   + 0.2 * ErfAnzahl / aktMoeglicheAnker + 0.4 - nettoStrecke /
                   (TahPosGen.MaxPunktGrenzKasten.X -
                    TahPosGen.MinPunktGrenzKasten.X) + preLinie;
        }
        /// <summary>
        /// Zusatzfunktion schaut ob an den Endpunkten noch Raum ist
        /// </summary>
        /// <param name="hoehe"></param>
        /// <returns></returns>
        private bool SindEndStegeDerWandOhneAnker(double hoehe)
        {
            // Sorts in place, then takes the first and last entries as the row's outer anchors. It
            // needs at least one anchor and at least one section at this height.
            TadPositionen.Sort();
            // Sections are taken from the stored overlap, not from the working polygon with holes.
            var strecken = OperationenPolygonS.NettoStreckenAbschnitteHorizontal(TahPosGen.Ueberlappung, hoehe);

            // A gap to the edge wider than half the box width, or wider than the outermost
            // section, counts as an end strip without an anchor.
            var halbeBreite =
                (OperationenPolygonS.MaxPunktBegrenzungsKasten(TahPosGen.Ueberlappung).X -
                 OperationenPolygonS.MinPunktBegrenzungsKasten(TahPosGen.Ueberlappung).X) / 2;
            var abstandSteg1 =
                OperationenPolygonS.MaxRandAbstand(TahPosGen.Ueberlappung, TadPositionen[0], Richtung.Links,
                    false);
            var abstandSteg2 = OperationenPolygonS.MaxRandAbstand(TahPosGen.Ueberlappung,
                TadPositionen[TadPositionen.Count - 1], Richtung.Rechts, false);

            // True when either outer gap exceeds the length of its end section or half the box
            // width.
            return abstandSteg1 > strecken[0].Punkt2.X - strecken[0].Punkt1.X ||
                   abstandSteg2 > strecken[strecken.Count - 1].Punkt2.X - strecken[strecken.Count - 1].Punkt1.X ||
                   abstandSteg1 > halbeBreite || abstandSteg2 > halbeBreite;
        }
        /// <summary>
        /// Methode ermittelt unter Berücksichtigung der räumlichen Randabstände die Länge des Anordnungsbereichs 
        /// unter Annahme einer Zusammenfassung zu Vierecken. Funktion ohne Prüfung, ob überhaupt ein Ankerschaft existiert.
        /// </summary>
        /// <param name="abschnitt"></param>
        /// <returns>Verlegefähiger Bereich mit  Mindestabständen vorher</returns>
        private double VerlegbareStreckeAbschnittInklusiveRand(LinieS abschnitt)
        {
            // The left or right margin is deducted only where IstPunktAmRand reports that endpoint
            // on the boundary of TahPosGen.Ueberlappung. The result can be negative.
            var sX = abschnitt.Punkt2.X - abschnitt.Punkt1.X;
            if (OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, abschnitt.Punkt1))
                sX -= VerteilungEinstellungen.MinLinksDiagonalanker;
            if (OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, abschnitt.Punkt2))
                sX -= VerteilungEinstellungen.MinRechtsDiagonalanker;
            return sX;
        }
        /// <summary>
        /// Bestimmt die Prio wie Ankerplätze beschrieben werden, erst Mittig dann nach vorne und nach hinten
        /// </summary>
        /// <param name="streckenAbschnitte"></param>
        /// <returns></returns>
        private List<int> PrioIds(List<LinieS> streckenAbschnitte)
        // wenn Symmetrie und Mittiger fehlschlagen word Abstand unregelmässig weil ja ein weiterer Anker gesetzt wird.
        {
            // All sections lie at one height, which is read from the first; the list must not be
            // empty.
            var aktH = streckenAbschnitte[0].Punkt1.Y;
            if (_aussermittig)
            {
                var nettoStrHrzmtl =
                    OperationenPolygonS.NettoStreckeHorizontal(TahPosGen.VorsatzPoly, aktH);
                // Off-centre: compares half the facing's net width at this height with the
                // distance from its left box edge to Schwerpunkt.X. For example, a net width of
                // 400 and a centroid 300 from the edge give 1 - 200/300 = 0.33, so filling starts
                // from the right. A negative value starts from the left; exactly 0 falls through
                // to the centred order.
                var nettoFaktor =
                    1 - nettoStrHrzmtl / 2 /
                    (Schwerpunkt.X -
                     OperationenPolygonS.MinPunktBegrenzungsKasten(TahPosGen.VorsatzPoly).X);
                if (nettoFaktor > 0) return IdsVomRechtenRandAus(streckenAbschnitte.Count);
                if (nettoFaktor < 0) return IdsVomLinkenRandAus(streckenAbschnitte.Count);
            }

            // When there are no more sections than the target, they are visited alternately
            // outward from the middle.
            if (streckenAbschnitte.Count <= _erfAnzahlSymmetrie)
                return IdsVonDerMitteAus(streckenAbschnitte.Count);
            var prioIds = new List<int>();
            var abschnitt = OperationenPolygonS.NettoStreckenAbschnitteHorizontal(
                TahPosGen.Ueberlappung, aktH);
            // Otherwise the overlap span at this height is divided into _erfAnzahlSymmetrie equal
            // parts, and the section under each part's centre is preferred. For example, a span of
            // 500 in 5 parts gives centres at 50, 150, ..., 450 from the box minimum X.
            var symmetrieAbstand =
                (abschnitt.Last().Punkt2.X - abschnitt[0].Punkt1.X) / _erfAnzahlSymmetrie;
            // Each search starts at the last matched section, so matches move left to right. One
            // section can be listed several times.
            var counter = 0;
            for (var i = 0; i < _erfAnzahlSymmetrie; i++)
            {
                var aktPosition = symmetrieAbstand / 2 + i * symmetrieAbstand + TahPosGen.MinPunktGrenzKasten.X;
                for (int index = counter; index < streckenAbschnitte.Count; index++)
                {
                    var streckenabschnitt = streckenAbschnitte[index];
                    if (streckenabschnitt.Punkt1.X <= aktPosition && streckenabschnitt.Punkt2.X >= aktPosition)
                    {
                        prioIds.Add(index);
                        counter = index;
                        break;
                    }
                    if (streckenabschnitt.Punkt1.X > aktPosition && index > 0)
                    {
                        // When a centre falls in a gap, the left neighbour is taken only when its
                        // end is more than 1 closer to the centre than the right neighbour's
                        // start.
                        if (Math.Abs(streckenAbschnitte[index - 1].Punkt2.X - aktPosition) - Math.Abs(streckenabschnitt.Punkt1.X - aktPosition) < -1)
                            prioIds.Add(index - 1);
                        else prioIds.Add(index);
                        counter = index;
                        break;
                    }
                    // A centre beyond the last section maps to the last section.
                    if (streckenAbschnitte.Last().Punkt2.X <= aktPosition)
                    {
                        index = streckenAbschnitte.Count - 1;
                        prioIds.Add(index);
                        break;
                    }
                }
            }

            // Sections not yet listed follow in index order.
            for (var abschnittId = 0; abschnittId < streckenAbschnitte.Count; abschnittId++)
                if (!prioIds.Contains(abschnittId)) prioIds.Add(abschnittId);

            return prioIds;
        }
        /// <summary>
        /// Hilfsfunktionen zum Bestimmen der Prio, welcher Punkt wann verlegt wird
        /// </summary>
        /// <param name="anzahlElemente"></param>
        /// <returns></returns>

        private List<int> IdsVonDerMitteAus(int anzahlElemente)
        {
            var receivedIdArray = new List<int>();
            // Alternates from the middle outward: 4 gives 1, 2, 0, 3 and 5 gives 2, 3, 1, 4, 0.
            var linkeMitte = anzahlElemente / 2 - 1 + anzahlElemente % 2;
            var rechteMitte = anzahlElemente / 2 + anzahlElemente % 2;
            for (var zeile = 0; zeile < anzahlElemente; zeile++)
                if (zeile % 2 == 0)
                {
                    receivedIdArray.Add(linkeMitte);
                    linkeMitte--;
                }
                else
                {
                    receivedIdArray.Add(rechteMitte);
                    rechteMitte++;
                }
            return receivedIdArray;
        }
        private List<int> IdsVomRechtenRandAus(int anzahlElemente)
        {
            var receivedIdArray = new List<int>();
            // Descending indices, so filling starts at the rightmost section.
            for (var zeile = anzahlElemente - 1; zeile >= 0; zeile--) receivedIdArray.Add(zeile);
            return receivedIdArray;
        }
        private List<int> IdsVomLinkenRandAus(int anzahlElemente)
        {
            var receivedIdArray = new List<int>();
            // Ascending indices, so filling starts at the leftmost section.
            for (var zeile = 0; zeile < anzahlElemente; zeile++) receivedIdArray.Add(zeile);
            return receivedIdArray;
        }
        /// <summary>
        /// Mögliche Anzahl Anker im Abstand als Ejckpunkte inklusive - wird bei der Wichtung gebraucht
        /// </summary>
        /// <param name="abschnitt"></param>
        /// <returns></returns>
        private int MoeglicheAnkerImAbschnitt(LinieS abschnitt)
        {
            // Capacity is the usable length divided by MinAbstTaD, rounded up, and at least 1. For
            // example, 230 with 50 gives ceil(4.6) = 5. A usable length of exactly 0 still gives
            // 1; a negative one gives 0.
            var sX = abschnitt.Punkt2.X - abschnitt.Punkt1.X;
            if (OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, abschnitt.Punkt1))
                sX -= VerteilungEinstellungen.MinLinksDiagonalanker;
            if (OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, abschnitt.Punkt2))
                sX -= VerteilungEinstellungen.MinRechtsDiagonalanker;
            if (sX < 0) return 0;
            return (int) Math.Max(Math.Ceiling(sX / VerteilungEinstellungen.MinAbstTaD), 1);
        }

        /// <summary>
        /// Sucht nach einem Ankerplatz ausgehend vom äußersten Punkt
        /// wenn dieser nicht geht wird der Punkt in den Abschnitt hinein verschoben
        /// </summary>
        /// <param name="anfangAbschnitt"></param>
        /// <param name="endeAbschnitt"></param>
        /// <param name="sollAchsAbstand"></param>
        /// <param name="sollAnzahlAnkerProAbschnitt"></param>
        /// <param name="abschnittVorMitte"></param>
        /// <returns></returns>
        private double AnfangsWertSucheX(PunktS anfangAbschnitt, PunktS endeAbschnitt, double sollAchsAbstand,
            int sollAnzahlAnkerProAbschnitt, bool abschnittVorMitte)
                // abstand gerundet auf 5er; könnte alternative sein ist aber nicht objektiv; macht von der Regel #3
        {
            // Returns the X of the first probe in a section.
            var anfangx = anfangAbschnitt.X;
            var endex = endeAbschnitt.X;
            double startWertX;

            //Sollabstand wird eingehalten oder nur ein Anker im Abschnitt
            if (abschnittVorMitte)
            {
                startWertX = anfangx;
                // If the rounded spacing is wider than the minimum, or there is a single anchor,
                // the start is half a spacing in. Half the left margin is added when only the
                // start lies on the boundary.
                if (sollAchsAbstand > VerteilungEinstellungen.MinAbstTaD ||
                    sollAnzahlAnkerProAbschnitt == 1)
                {
                    startWertX += sollAchsAbstand / 2;
                    if (OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, anfangAbschnitt) &&
                        !OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, endeAbschnitt))
                        startWertX += VerteilungEinstellungen.MinLinksDiagonalanker / 2;
                }
                else
                {
                    // Otherwise the start is half the difference between the even gap length/(n-1)
                    // and the minimum spacing. For example, length 120 with 3 anchors and minimum
                    // 50 gives (60 - 50)/2 = 5.
                    startWertX += ((endex - anfangx) / (sollAnzahlAnkerProAbschnitt - 1) -
                                   VerteilungEinstellungen.MinAbstTaD) / 2;
                }
            }
            else
            {
                startWertX = endex;
                // Mirrored case for sections that fill from the right end.
                if (sollAchsAbstand > VerteilungEinstellungen.MinAbstTaD ||
                    sollAnzahlAnkerProAbschnitt == 1)
                {
                    startWertX -= sollAchsAbstand / 2;
                    if (OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, endeAbschnitt) &&
                        !OperationenPolygonS.IstPunktAmRand(TahPosGen.Ueberlappung, anfangAbschnitt))
                        startWertX -= VerteilungEinstellungen.MinRechtsDiagonalanker / 2;
                }
                else
                {
                    startWertX -= ((endex - anfangx) / (sollAnzahlAnkerProAbschnitt - 1) -
                                   VerteilungEinstellungen.MinAbstTaD) / 2;
                }
            }

            // The start is raised to at least the section start, rounded to 5, then clamped into
            // [ceil(start), floor(end)]. For example, start 12, end 212 and spacing 100 give 62,
            // which becomes 60.
            startWertX = Math.Min(Math.Max(Math.Round(Math.Max(anfangx, startWertX) / 5) * 5,
                    Math.Ceiling(anfangx)),
                Math.Floor(endex));
            return startWertX;
        }
        private bool IstAnkerLageGueltig(PunktS testPunkt)
        {
            #region Grenzfälle
            // The point must lie inside the working polygon and outside all of its holes.
            if (!OperationenPolygonS.Beinhaltet(_ueberlappungMitLoechern, testPunkt))
                return false; //ausserhalb grenzkasten oder in aussparung - weitersuchen und früher schon beendet

            // Spacing to both the current positions and the frozen row is required.
            if (!TadAchsAbstandEingehalten(testPunkt, TadPositionen))
                return false;

            if (!TadAchsAbstandEingehalten(testPunkt, TadPositionenLinie))
                return false;

            if (!KollisionsfreiMitHanker(testPunkt, TahPosGen.Ankerpositionen))
                return false;

            // A box of the edge margins around the point, shrunk by 0.1 per side, must lie inside
            // the load-bearing polygon.
            var kollPol = new PolygonS(new List<PunktS>
            {
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinLinksDiagonalanker + 0.1,
                    testPunkt.Y - VerteilungEinstellungen.MinUntenDiagonalanker + 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinRechtsDiagonalanker - 0.1,
                    testPunkt.Y - VerteilungEinstellungen.MinUntenDiagonalanker + 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinRechtsDiagonalanker - 0.1,
                    testPunkt.Y + VerteilungEinstellungen.MinObenDiagonalanker - 0.1),
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinLinksDiagonalanker + 0.1,
                    testPunkt.Y + VerteilungEinstellungen.MinObenDiagonalanker - 0.1)
            });
            // The same box, stretched downward by both vertical lengths, must lie inside the
            // facing polygon.
            var kollPol2 = new PolygonS(new List<PunktS>
            {
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinLinksDiagonalanker + 0.1,
                    testPunkt.Y - _vertikaleLaengeOben - _vertikaleLaengeUnten -
                    VerteilungEinstellungen.MinUntenDiagonalanker + 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinRechtsDiagonalanker - 0.1,
                    testPunkt.Y - _vertikaleLaengeOben - _vertikaleLaengeUnten -
                    VerteilungEinstellungen.MinUntenDiagonalanker + 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinRechtsDiagonalanker - 0.1,
                    testPunkt.Y + VerteilungEinstellungen.MinObenDiagonalanker - 0.1),
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinLinksDiagonalanker + 0.1,
                    testPunkt.Y + VerteilungEinstellungen.MinObenDiagonalanker - 0.1)
            });
            if (!OperationenPolygonS.Beinhaltet(TahPosGen.TragPoly, kollPol))
                return false; //Tragende Wand wird verletzt
            if (!OperationenPolygonS.Beinhaltet(TahPosGen.VorsatzPoly, kollPol2))
                return false; //Dämmung wird verletzt
            #endregion
            return true;
        }
        private bool TadAchsAbstandEingehalten(PunktS testPunkt, List<PunktS> tadAnkerVorhanden)
        {
            // The first test rejects a point that shares a row (Y within tolerance) with an anchor
            // closer than MinAbstTaD horizontally. The second rejects any anchor inside the square
            // of half-size AbsMinAchsAbstandDiagonalanker.
            var mindAbstVert = !tadAnkerVorhanden.Any(tad =>
                Math.Abs(tad.X - testPunkt.X) < VerteilungEinstellungen.MinAbstTaD &&
                Math.Abs(tad.Y - testPunkt.Y) < PunktS.Toleranz);
            var absMindAbstVert = !tadAnkerVorhanden.Any(tad =>
                Math.Abs(tad.X - testPunkt.X) < VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker &&
                Math.Abs(tad.Y - testPunkt.Y) < VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker);

            // The non-short-circuit & is harmless here, since both values are already computed.
            return mindAbstVert & absMindAbstVert;
        }
        private bool KollisionsfreiMitHanker(PunktS testPunkt, List<PunktS> tahPositionen)
        {
            // The box spans ± MinAbstandTaHzuTaDvs horizontally, and vertically from that margin
            // above the point down to that margin below the anchor's lower reach. Any horizontal
            // anchor inside it rejects the point.
            var kollPol = new PolygonS(new List<PunktS>
            {
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinAbstandTaHzuTaDvs + 0.1,
                    testPunkt.Y - _vertikaleLaengeOben - _vertikaleLaengeUnten -
                    VerteilungEinstellungen.MinAbstandTaHzuTaDvs + 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinAbstandTaHzuTaDvs - 0.1,
                    testPunkt.Y - _vertikaleLaengeOben - _vertikaleLaengeUnten -
                    VerteilungEinstellungen.MinAbstandTaHzuTaDvs + 0.1),
                new PunktS(testPunkt.X + VerteilungEinstellungen.MinAbstandTaHzuTaDvs - 0.1,
                    testPunkt.Y + VerteilungEinstellungen.MinAbstandTaHzuTaDvs - 0.1),
                new PunktS(testPunkt.X - VerteilungEinstellungen.MinAbstandTaHzuTaDvs + 0.1,
                    testPunkt.Y + VerteilungEinstellungen.MinAbstandTaHzuTaDvs - 0.1)
            });
            foreach (var t in tahPositionen) if (OperationenPolygonS.Beinhaltet(kollPol, t)) return false;
            return true;
        }



        /// <summary>
        /// Methode zum Verlegen der C-D Anker in der Nähe des Momentanpols - Schwerpunkts
		/// erst wird der TAHPunkt nach unten verschoben wenn der Momentanpol unter Y Wert 0 liegt
		/// danach erfolgt die frage der Verlegung... anhand der einzelnen Punkt1|Punkt2 der jeweiligen
		/// Streckenabschnitte
        /// </summary>
        internal void VerlegeAnkerImKreis(bool komboMitLinie = false)
        {
            // Holds the passing layout with the fewest anchors found while thinning, used as a
            // fallback at the end.
            var zusatzAnker = new List<PunktS>();
            // Tie-breaker for equal counts: the sum of |Y - Schwerpunkt.Y|; smaller wins.
            var untereAuslastung = 999999d;
            var geringsteAnkerZahl = 999;
            var aktAnker = new List<PunktS>(TadPositionen);
            var minAnkerAuslastung = 999d;
            var hoeheSchwerpunkt = Math.Round(Schwerpunkt.Y / 5) * 5;

            // In combined mode the centre starts at the row's centroid; otherwise it starts at
            // Schwerpunkt rounded to 5.
            var momentanPol = komboMitLinie ? OperationenPunktS.MittelPunkt(TadPositionenLinie).Y : 0;
            var mittelPunkt = komboMitLinie
                ? new PunktS(OperationenPunktS.MittelPunkt(TadPositionenLinie).X,
                    OperationenPunktS.MittelPunkt(TadPositionenLinie).Y)
                : new PunktS(Math.Round(Schwerpunkt.X / 5) * 5, hoeheSchwerpunkt);

            var durchlauf = 0;
            // Integer division, kept at a step of at least 1 so the centre always moves.
            var nullLinienVerformungsPunkt =
                Math.Max((int) Anker.MaxAbstandVerformPkt / 60, 1); // Korrekturbeiwert für bugfixing

            var maxYValue = OperationenPolygonS.MaxPunktBegrenzungsKasten(TahPosGen.Ueberlappung).Y;
            var minYValue = OperationenPolygonS.MinPunktBegrenzungsKasten(TahPosGen.Ueberlappung).Y;
            // Bounds for the centre. In combined mode it must stay within MaxAbstandVerformPkt of
            // the row; otherwise it stays inside the overlap box height, less MinAbstTaD at each
            // side.
            var hochZaehler = komboMitLinie ? momentanPol + Anker.MaxAbstandVerformPkt : maxYValue -
                              VerteilungEinstellungen.MinAbstTaD;
            var tiefZaehler = komboMitLinie ? momentanPol - Anker.MaxAbstandVerformPkt : minYValue +
                              VerteilungEinstellungen.MinAbstTaD;
            // The loop ends the first time the oscillating centre crosses either bound, so the
            // other side is not explored further. A start outside the bounds tries nothing.
            while (mittelPunkt.Y < hochZaehler && mittelPunkt.Y > tiefZaehler)
            {
                if (komboMitLinie)
                {
                    // Offsets from the row are 0, -s, +2s, -3s, and so on. Heights outside the
                    // box, or closer to the row than AbsMinAchsAbstandDiagonalanker, are skipped.
                    mittelPunkt.Y = durchlauf % 2 == 0
                        ? momentanPol + durchlauf * nullLinienVerformungsPunkt
                        : momentanPol - durchlauf * nullLinienVerformungsPunkt;
                    if (mittelPunkt.Y < minYValue || mittelPunkt.Y > maxYValue ||
                        Math.Abs(momentanPol - mittelPunkt.Y) <
                        VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker)
                    {
                        durchlauf++;
                        continue;
                    }
                }
                else
                {
                    // The same alternating offsets, applied around the rounded centroid height.
                    mittelPunkt.Y = durchlauf % 2 == 0
                        ? hoeheSchwerpunkt + durchlauf * nullLinienVerformungsPunkt
                        : hoeheSchwerpunkt - durchlauf * nullLinienVerformungsPunkt;
                }

                // In combined mode the layout starts from copies of the row.
                TadPositionen = komboMitLinie
                    ? new List<PunktS>(TadPositionenLinie.Select(anker => new PunktS(anker)))
                    : new List<PunktS>();
                AnkerPositionenAufReiheFuellen(mittelPunkt, nullLinienVerformungsPunkt);
                durchlauf++; // ansonsten ändert man nix

                if (TadPositionen.Count > 0)
                {
                    // finde alle möglichen Punkt1/X werte
                    var tadXKoord = TadPositionen.Select(tad => tad.X).ToList();

                    foreach (var xKoord in tadXKoord)
                    {
                        // AnkerPositionenAufSpalte is lazy. As AddRange pulls each point, that
                        // point is already in TadPositionen when the generator computes its next
                        // start and checks validity, so each column grows one spacing at a time.
                        TadPositionen.AddRange(AnkerPositionenAufSpalte(new PunktS(xKoord, mittelPunkt.Y),
                            nullLinienVerformungsPunkt));
                    }
                    if (komboMitLinie)
                    {
                        // Too few positions means the next centre is tried. Otherwise, row points
                        // inside the circle around the combined centroid are added once more.
                        if (TadPositionen.Count + TadPositionenLinie.Count < ErfAnzahl) continue;
                        TadPositionen.AddRange(TadPositionenLinie.Where(tad =>
                            OperationenPunktS.IstImKreis(tad,
                                OperationenPunktS.MittelPunkt(TadPositionen.Union(TadPositionenLinie).ToList()),
                                Anker.MaxAbstandVerformPkt)));
                    }
                    else if (TadPositionen.Count < ErfAnzahl)
                        continue;

                    TadPositionen.Sort();
                    aktAnker = new List<PunktS>(TadPositionen);
                    // Layouts with more than one column may hold ErfAnzahl rounded up to even; for
                    // example, 3 becomes 4.
                    var symmetrieCheck = tadXKoord.Count > 1 ? ErfAnzahl + ErfAnzahl % 2 : ErfAnzahl;
                    FuehreZwischenNachweis();

                    // <= lets a later equal result replace an earlier one.
                    if (Anker.GetMassgebendeAuslastung() <= minAnkerAuslastung)
                    {
                        minAnkerAuslastung = Anker.GetMassgebendeAuslastung();
                        aktAnker = new List<PunktS>(TadPositionen.Select(anker => new PunktS(anker)));
                    }

                    // die Positionen werden nur weiter betrachtet wenn auch viele in einem kreis eingeordnet wurden
                    while (TadPositionen.Any(tad =>
                               !OperationenPunktS.IstImKreis(tad,
                                   OperationenPunktS.MittelPunkt(
                                       TadPositionen.Union(TadPositionenLinie).ToList()),
                                   Anker.MaxAbstandVerformPkt))
                           || TadPositionen.Count() > symmetrieCheck ||
                           komboMitLinie && (Math.Abs(OperationenPunktS.MittelPunkt(TadPositionen).Y -
                                                      OperationenPunktS.MittelPunkt(TadPositionenLinie).Y) >
                                             Anker.MaxAbstandVerformPkt ||
                                             TadPositionen.Concat(TadPositionenLinie).Count() >
                                             symmetrieCheck))
                    {
                        AnkerVomKreisEntfernen(komboMitLinie);

                        // nach dem lichten kann es sein dass die V-Horiz Kräfte schon von einem Anker aufgenommen werden können
                        if (komboMitLinie && (TadPositionen.Union(TadPositionenLinie).Count() < ErfAnzahl ||
                                              TadPositionen.Count <= 0))
                        {
                            //also wenn mit dem ausgedünnten fail dann den vorherigen oder den mit weniger Positionen  
                            if (aktAnker.Count >= ErfAnzahl && zusatzAnker.Count >= ErfAnzahl)
                            {
                                TadPositionen = aktAnker.Count < zusatzAnker.Count
                                    ? new List<PunktS>(aktAnker)
                                    : new List<PunktS>(zusatzAnker);
                            }
                            else if (aktAnker.Count < ErfAnzahl && zusatzAnker.Count >= ErfAnzahl)
                            {
                                TadPositionen = new List<PunktS>(zusatzAnker);
                            }
                            else if (aktAnker.Count >= ErfAnzahl && zusatzAnker.Count < ErfAnzahl)
                            {
                                TadPositionen = new List<PunktS>(aktAnker);
                            }
                            break;
                        }

                        FuehreZwischenNachweis();
                        if (Anker.GetMassgebendeAuslastung() <= minAnkerAuslastung)
                        {
                            minAnkerAuslastung = Anker.GetMassgebendeAuslastung();
                            aktAnker = new List<PunktS>(TadPositionen.Select(anker =>
                                new PunktS(anker)));
                        }

                        // Ganzer dann hier noch der Versuch den Schwerpunkt etwas näher anzunähern falls das Ergebnis eigentlich laufen kann
                        if (Anker.PruefeStatus() && !TadPositionen.Any(tad =>
                                !OperationenPunktS.IstImKreis(tad,
                                    OperationenPunktS.MittelPunkt(
                                        TadPositionen.Union(TadPositionenLinie).ToList()),
                                    Anker.MaxAbstandVerformPkt)))
                        {
                            if (komboMitLinie)
                            {
                                if (TadPositionen.Union(TadPositionenLinie).Count() <= geringsteAnkerZahl)
                                {
                                    // Wenn weniger oder gleich viele C-D Anker verbaut werden, dann gewinnt der, bei dem der Schwerpunkt am wenigsten ignoriert wird
                                    // Selbiges mit der minimalen Auslastung.
                                    var bereinigteTadPositionen =
                                        TadPositionen.Union(TadPositionenLinie).ToArray();
                                    if (geringsteAnkerZahl == TadPositionen.Count)
                                    {
                                        if (untereAuslastung <
                                            bereinigteTadPositionen.Sum(tad =>
                                                Math.Abs(tad.Y - Schwerpunkt.Y))) continue;

                                        untereAuslastung =
                                            bereinigteTadPositionen.Sum(tad =>
                                                Math.Abs(tad.Y - Schwerpunkt.Y));
                                    }

                                    zusatzAnker =
                                        new List<PunktS>(bereinigteTadPositionen);
                                    geringsteAnkerZahl = bereinigteTadPositionen.Count();
                                }
                            }
                            else if (TadPositionen.Count <= geringsteAnkerZahl)
                            {
                                // Wenn weniger oder gleich viele C-D Anker verbaut werden, dann gewinnt der, bei dem der Schwerpunkt am wenigsten ignoriert wird
                                // Selbiges mit der minimalen Auslastung
                                if (geringsteAnkerZahl == TadPositionen.Count)
                                {
                                    if (untereAuslastung <
                                        TadPositionen.Sum(tad => Math.Abs(tad.Y - Schwerpunkt.Y))) continue;

                                    untereAuslastung = TadPositionen.Sum(tad => Math.Abs(tad.Y - Schwerpunkt.Y));
                                }

                                zusatzAnker = new List<PunktS>(TadPositionen);
                                geringsteAnkerZahl = TadPositionen.Count;
                            }
                        }
                    }

                    FuehreZwischenNachweis();
                    // After thinning, a passing layout ends the search at once and stays in
                    // TadPositionen.
                    if (Anker.PruefeStatus()) return;
                }
            }

            // die größere variante wenn keiner insg paßt
            if (TadPositionen.Count <= 0)
                TadPositionen = new List<PunktS>(aktAnker);

            // die bessere variante wenn mit beiden gescheitert
            if (TadPositionen.Count <= 0 || zusatzAnker.Count > 0 && !Anker.PruefeStatus())
                TadPositionen = new List<PunktS>(zusatzAnker);

            // The final check makes the anchor's status match the chosen TadPositionen.
            FuehreZwischenNachweis();
        }
        /// <summary>
        /// Schaut welche Anker in einer horizontalen Reihe verlegt werden können
        /// </summary>
        /// <param name="bezug"></param>
        /// <param name="schritt"></param>
        /// <returns></returns>
        private IEnumerable<PunktS> AnkerPositionenAufSpalte(PunktS bezug, int schritt)
        {
            // Needs at least one existing position at bezug.X, since Max and Min of an empty
            // sequence throw. Upward probes start one AbsMin above the topmost point of the column
            // and stop at bezug.Y + MaxAbstandVerformPkt.
            var testPunkt = new PunktS(bezug.X,
                TadPositionen.Where(tad => Math.Abs(tad.X - bezug.X) < PunktS.Toleranz)
                    .Max(pkt => pkt.Y) + VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker);
            while (testPunkt.Y <= bezug.Y + Anker.MaxAbstandVerformPkt)
            {
                // A failed probe moves up by schritt. A hit restarts one AbsMin above the new top
                // of the column.
                if (IstAnkerLageGueltig(testPunkt))
                {
                    yield return new PunktS(testPunkt.X, testPunkt.Y);
                    // Wenn der letzte Punkt für X gültig war; so wird davon ausgegangen dass Y dazwischen auch gueltig ist also Y
                    // max + Ganzzahl bis Y+x wird ausgelassen
                    testPunkt.Y = TadPositionen.Where(tad => Math.Abs(tad.X - bezug.X) < PunktS.Toleranz).Max(pkt => pkt.Y) + VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker;
                }
                else testPunkt.Y += schritt;
            }

            // Mirrored downward search, starting one AbsMin below the lowest point of the column.
            testPunkt = new PunktS(bezug.X,
                TadPositionen.Where(tad => Math.Abs(tad.X - bezug.X) < PunktS.Toleranz)
                    .Min(pkt => pkt.Y) - VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker);
            while (testPunkt.Y >= bezug.Y - Anker.MaxAbstandVerformPkt)
            {
                if (IstAnkerLageGueltig(testPunkt))
                {
                    yield return new PunktS(testPunkt.X, testPunkt.Y);
                    // Wenn der erste? Punkt für X beschrieben ist, dann kommt der nächste erst wieder bei Y - ganzzahl +1
                    testPunkt.Y = TadPositionen.Where(tad => Math.Abs(tad.X - bezug.X) < PunktS.Toleranz).Min(pkt => pkt.Y) - VerteilungEinstellungen.AbsMinAchsAbstandDiagonalanker;
                }
                else testPunkt.Y -= schritt;
            }
        }
        /// <summary>
        /// Sucht Anker horizontal neben den verlegten C-D Ankern
        /// </summary>
        /// <param name="mittelPunkt"></param>
        /// <param name="schritt"></param>
        private void AnkerPositionenAufReiheFuellen(PunktS mittelPunkt, int schritt)
        {
            // schrittweite bis max verformung / 60 wird übergeben aber sollte feiner sein um auch bei "normalen" sachen mit kleinerer verformung da noch ein versatz passt

            // es werden nur die Streckenabschnitte betrachtet auf denen ein Mittelpunkt liegt oder einer der
            // Streckenpunkte in max Abstand zum Mittelpunkt liegt

            var strecken = OperationenPolygonS.NettoStreckenAbschnitteHorizontal(_ueberlappungMitLoechern,
                mittelPunkt.Y);
            // Keeps only sections with an endpoint within MaxAbstandVerformPkt of the centre and a
            // non-negative usable length. Their capacity is therefore at least 1, so the division
            // below is defined.
            var moeglicheStrecken = new List<LinieS>();

            foreach (var streckenabschnitt in strecken)
                if (OperationenPunktS.AbstandZu(streckenabschnitt.Punkt1, mittelPunkt) <=
                    Anker.MaxAbstandVerformPkt ||
                    OperationenPunktS.AbstandZu(streckenabschnitt.Punkt2, mittelPunkt) <=
                    Anker.MaxAbstandVerformPkt)
                    if (!(VerlegbareStreckeAbschnittInklusiveRand(streckenabschnitt) < 0))
                        moeglicheStrecken.Add(streckenabschnitt);

            // Es erfolgt ein Startwert mittels X - Wert, welcher durch Division mit der möglichen Ankeranzahl
            // Gerundet wird der Verschiebungsschritt auf das Raster.
            // Ob der Anker im Abschnitt vor dem Mittelpunkt liegt, ermittelt die letzte Abfrage betreffend das 
            // Verschieben des Ankers links oder rechts vom Startwert
            foreach (var abschnitt in moeglicheStrecken)
            {
                var durchlauf = 0;
                var aktAnker = 0;
                // bei bedarf den Schritt zwischen dem Raster für große Bleche vergrößern notfalls 2 mal 5 -> 15 etc
                var horVersatz = schritt;
                var verSchritt = schritt;

                var ankerAbstand = abschnitt.Punkt2.X - abschnitt.Punkt1.X;

                var maxAnkerAbschn = MoeglicheAnkerImAbschnitt(abschnitt);
                // For example, a 200-long section with capacity 4 gives a spacing of 50.
                var aktiverAnkeAbstand = Math.Round(ankerAbstand / maxAnkerAbschn / 5) * 5;

                // Sections whose midpoint lies left of Schwerpunkt.X start near their left end and
                // fill rightward; the others are mirrored.
                var aktPunkt = new PunktS(AnfangsWertSucheX(abschnitt.Punkt1, abschnitt.Punkt2, aktiverAnkeAbstand,
                    maxAnkerAbschn, abschnitt.Punkt1.X + ankerAbstand / 2 <= Schwerpunkt.X), mittelPunkt.Y);

                var rechtsFrei = false;
                var linksFrei = false;
                // durchlauf is not reset after a hit, so placed anchors also use up the probe
                // budget of ceil(length/step).
                var maxDurchlaeufe = (int) Math.Ceiling((abschnitt.Punkt2.X - abschnitt.Punkt1.X) / horVersatz);


                while (durchlauf <= maxDurchlaeufe)
                {
                    durchlauf++;
                    if (IstAnkerLageGueltig(aktPunkt))
                    {
                        TadPositionen.Add(new PunktS(aktPunkt.X, aktPunkt.Y));
                        aktAnker++;
                        if (aktAnker == maxAnkerAbschn) break;
                        // dann gehts weiter
                        if (abschnitt.Punkt1.X + ankerAbstand / 2 <= Schwerpunkt.X)
                            aktPunkt = new PunktS(Math.Min(
                                aktPunkt.X + Math.Max(aktiverAnkeAbstand, VerteilungEinstellungen.MinAbstTaD),
                                abschnitt.Punkt2.X), aktPunkt.Y);
                        else
                            aktPunkt =
                                new PunktS(Math.Max(aktPunkt.X - Math.Max(aktiverAnkeAbstand, VerteilungEinstellungen.MinAbstTaD),
                                    abschnitt.Punkt1.X), aktPunkt.Y);
                    }
                    else
                    {
                        // Zu Beginn die Schrittweite setzen
                        if (!rechtsFrei && !linksFrei)
                            horVersatz = durchlauf % 2 == 0
                                ? verSchritt * durchlauf
                                : -1 * verSchritt * durchlauf;

                        if (rechtsFrei) horVersatz = verSchritt;

                        if (linksFrei) horVersatz = -1 * verSchritt;

                        aktPunkt.X = aktPunkt.X + horVersatz;
                        // Past the left end, the search moves right only, jumping forward by
                        // (durchlauf+1)*s; past the right end it is mirrored.
                        if (aktPunkt.X < abschnitt.Punkt1.X)
                        {
                            rechtsFrei = true;
                            aktPunkt.X = aktPunkt.X + verSchritt * (durchlauf + 1);
                        }

                        if (aktPunkt.X > abschnitt.Punkt2.X)
                        {
                            linksFrei = true;
                            aktPunkt.X = aktPunkt.X + -1 * verSchritt * (durchlauf + 1);
                        }

                        if (!(linksFrei & rechtsFrei)) continue; // nichts anderes tun - weitersuchen

                        // hier wär jetzt schluss
                        break;
                    }
                }
            }
        }
        private void AnkerVomKreisEntfernen(bool komboMitLinie)
        {
            // Groups the positions into columns by exact X.
            var tadSpalten = TadPositionen.GroupBy(tad => tad.X).ToList();
            var zielMittelPunkt =
                new PunktS(komboMitLinie ? OperationenPunktS.MittelPunkt(TadPositionen.Union(TadPositionenLinie).ToList()) : Verformungsruhepunkt);
            // Picks the column with the largest vertical deviation from the target, then the
            // largest horizontal deviation, then the largest vertical deviation from Schwerpunkt.
            // TadPositionen must not be empty.
            var entfernePunkte = tadSpalten.OrderByDescending(tadSpalte =>
                    tadSpalte.Max(tad => Math.Abs(tad.Y - zielMittelPunkt.Y)))
                .ThenByDescending(tadSpalte =>
                    tadSpalte.Max(tad2 => Math.Abs(tad2.X - zielMittelPunkt.X)))
                .ThenByDescending(tadSpalte3 =>
                    tadSpalte3.Max(tad3 => Math.Abs(tad3.Y - Schwerpunkt.Y))).First()
                .ToList();
            var hoeheSchwereLinie = Math.Round(zielMittelPunkt.Y / 5) * 5;

            // mit maximaler Verformung in die Mitte rücken
            TadPositionen.Remove(entfernePunkte.OrderByDescending(tad => Math.Abs(tad.Y - hoeheSchwereLinie))
                .ThenByDescending(tad => Math.Abs(tad.Y - Schwerpunkt.Y)).First());
        }

        private void LinearUndKreisZusammenschliessen()
        {
            // Union drops points that PunktS treats as equal, then the merged list is sorted.
            TadPositionen = TadPositionen.Union(TadPositionenLinie).ToList();
            TadPositionen.Sort();
        }

        public bool VerteileZusatzHorizontalAnker()
        {
            // Rebuilds the working polygon with holes for the horizontal anchors and half circles
            // above the final diagonal positions, so it must run after the diagonal search.
            BildeUeberlappungMitLoechernFuerTaH();

            var TadPosKreuz = new List<PunktSKreuz>();
            var zusatzAnker = new List<PunktS>();

            foreach (var punkt in TadPositionen)
            {
                var pkt = new PunktSKreuz(punkt);
                // Four candidates per diagonal anchor: above by margin plus upper length, below by
                // margin plus lower length, left and right by the margin alone. For example, (100,
                // 200) with margin 20 and upper length 34.641 gives (100, 254.641) above.
                pkt.PunktOben = new PunktSKreuz(new PunktS(punkt.X,
                    punkt.Y + Math.Max(VerteilungEinstellungen.MinAbstandTaHzuTaDts,
                        VerteilungEinstellungen.MinAbstandTaHzuTaDvs) + _vertikaleLaengeOben));
                pkt.PunktUnten = new PunktSKreuz(new PunktS(punkt.X,
                    punkt.Y - Math.Max(VerteilungEinstellungen.MinAbstandTaHzuTaDts,
                        VerteilungEinstellungen.MinAbstandTaHzuTaDvs) - _vertikaleLaengeUnten));
                pkt.PunktLinks = new PunktSKreuz(new PunktS(
                    punkt.X - Math.Max(VerteilungEinstellungen.MinAbstandTaHzuTaDts,
                        VerteilungEinstellungen.MinAbstandTaHzuTaDvs), punkt.Y));
                pkt.PunktRechts = new PunktSKreuz(new PunktS(
                    punkt.X + Math.Max(VerteilungEinstellungen.MinAbstandTaHzuTaDts,
                        VerteilungEinstellungen.MinAbstandTaHzuTaDvs), punkt.Y));
                TadPosKreuz.Add(pkt);
            }

            // auch wenn laut #1 Formulierung versageben sind - immer versuchen

            var weiterMachen = false;
            var dritteSchleifeWeg = new List<PunktS>();

            // Candidates are tried in the order below, above, left, right. For each diagonal
            // anchor, the first accepted one goes to zusatzAnker and later accepted ones go to
            // dritteSchleifeWeg.
            foreach (var pkt in TadPosKreuz)
            {
                var moeglichePos = new List<PunktS>();
                if (pkt.PunktUnten != null) moeglichePos.Add(pkt.PunktUnten);
                if (pkt.PunktOben != null) moeglichePos.Add(pkt.PunktOben);
                if (pkt.PunktLinks != null) moeglichePos.Add(pkt.PunktLinks);
                if (pkt.PunktRechts != null) moeglichePos.Add(pkt.PunktRechts);

                weiterMachen = false;
                foreach (var pktr in moeglichePos)
                {
                    // Every accepted candidate adds a hole, so later candidates too close to it
                    // fail this containment test.
                    if (!OperationenPolygonS.Beinhaltet(_ueberlappungMitLoechern,
                            pktr)) continue; //Wenn ein Horizontalanker nicht in den Bereich des Kastens passt, dann versuchen zu legen, wenn das nicht geht, abhaken

                    var maxAbst =
                        OperationenPolygonS.MindestRandAbstaende(
                            TahPosGen.Ueberlappung,
                            pktr); //Kriterium: Wenn der Abstand zum Rand negativ ist, nicht verlegen, wenn der Abstand zum Rand mehr als *Mindestabstand des Löffelankers tragend/vorsatz* ist, nicht verlegen
                    // The edge distances in both X and Y must reach
                    // AbsMinRandAbstandDiagonalanker.
                    if (maxAbst.X < VerteilungEinstellungen.AbsMinRandAbstandDiagonalanker ||
                        maxAbst.Y < VerteilungEinstellungen.AbsMinRandAbstandDiagonalanker) continue;

                    if (weiterMachen)
                    {
                        dritteSchleifeWeg.Add(pktr);
                    }
                    if (!weiterMachen) //Beenden wenn regulärer weg gefunden wurde
                    {
                        zusatzAnker.Add(pktr);
                    }
                    // The full square of half-side AbsMinAchsAbstandHorizontalanker is used here,
                    // with no 0.1 shrink.
                    _ueberlappungMitLoechern.Aussparungen.Add(
                        new PolygonS(new List<PunktS>
                        {
                            new PunktS(pktr.X - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker,
                                pktr.Y - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker),
                            new PunktS(pktr.X + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker,
                                pktr.Y - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker),
                            new PunktS(pktr.X + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker,
                                pktr.Y + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker),
                            new PunktS(pktr.X - VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker,
                                pktr.Y + VerteilungEinstellungen.AbsMinAchsAbstandHorizontalanker)
                        }));
                    weiterMachen = true;
                }
            }

            // When there is less than one candidate per diagonal anchor, spares farthest from the
            // centroid of the accepted ones are appended to the local list until the count
            // matches. The method then returns false without touching TahPosGen.
            if (zusatzAnker.Count < TadPositionen.Count) //Zusatzanker suchen
            {
                if (zusatzAnker.Count + dritteSchleifeWeg.Count < TadPositionen.Count)
                {
                    return false;
                }
                else
                {
                    dritteSchleifeWeg = dritteSchleifeWeg
                        .OrderByDescending(a => OperationenPunktS.AbstandZu(a, OperationenPunktS.MittelPunkt(zusatzAnker))).ToList();
                    var zusatzVondrittenSchleifeZaehler = 0;

                    do
                    {
                        zusatzAnker.Add(dritteSchleifeWeg[zusatzVondrittenSchleifeZaehler]);
                        zusatzVondrittenSchleifeZaehler++;
                    } while (zusatzAnker.Count < TadPositionen.Count && zusatzVondrittenSchleifeZaehler < dritteSchleifeWeg.Count);
                    return false; // Auflistung der möglichen TA-H wird beendet!
                }
            }

            //Zeitweiligges speichern der Horizontalanker Positionen um sie temporär zu löschen
            foreach (var punkt in zusatzAnker)
            {
                // Writes the new horizontal positions into the shared generator's list.
                TahPosGen.Ankerpositionen.Add(punkt);
            }
            // This is reached only when there are at least as many new positions as diagonal
            // anchors, so it returns true.
            if (TadPositionen.Count <= zusatzAnker.Count)
                return true;
            else
                return false;
        }
        public void RundeAnkerPositionen()
        {
            // Builds a new list of points rounded to whole units.
            TadPositionen =
                TadPositionen.Select(tad => OperationenPunktS.Round(tad, 0)).ToList();
        }
        public void BezugPositionenAnpassen()
        {
            // Changes the points in place. Each call shifts them again by the upper vertical
            // length.
            foreach (var punktS in TadPositionen) punktS.Y -= _vertikaleLaengeOben;
        }

        internal void SetzeAnkerPositionenAusDerVorgabe()
        {
            // Applies only when the raster type prescribes given anchors; otherwise TadPositionen
            // is left unchanged.
            if (VerteilungEinstellungen.PassRaster != RasterTyp.VorgabeAnker) return;
            TadPositionen.Clear();
            // Replaces the search result with the given positions, rounded to whole units. They
            // are not shifted by BezugPositionenAnpassen.
            TadPositionen.AddRange(VerteilungEinstellungen.TadPositionen.Select(tah =>
                OperationenPunktS.Round(tah, 0)));
            RundeAnkerPositionen();
        }
        #endregion
    }
}
