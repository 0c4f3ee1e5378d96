/*
 * Builds the printed engineering report for one wall calculation. ErzeugeAusdruck copies results
 * from the CalcMain into text properties and picks an embedded template and CSV mapping by wall
 * type, standard, insulation thickness and language. It then replaces each {placeholder} with the
 * value reached by walking the mapped property path on this object. SchreibeErgebnisseAlsTextdatei
 * writes .pdf paths through SkiaSharp, then the Windows PDF printer, then plain text, and any
 * other path as plain text. Templates, mappings and property lookups sit in static thread-safe
 * caches, while page-printing progress lives in instance fields.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace TA2
{
    [DataContract]
    public class Ergebnisse
    {
        #region Fields

        /// <summary>
        /// Holds the embedded templates and mapping CSVs and supplies the report version; only
        /// property lookups on types from this assembly are cached.
        /// </summary>
        private static readonly Assembly ReportAssembly = typeof(Ergebnisse).Assembly;

        /// <summary>
        /// Parsed templates keyed by resource name. Lazy with ExecutionAndPublication reads each
        /// resource once even under concurrent first requests, and a load that throws stays cached
        /// and is rethrown on later calls.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Lazy<Druckvorlage>> Vorlagen =
            new ConcurrentDictionary<string, Lazy<Druckvorlage>>(StringComparer.Ordinal);

        /// <summary>
        /// Placeholder-to-path maps, keyed by mapping resource name and cached like the templates.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Lazy<IReadOnlyDictionary<string, string[]>>> Zuordnungen =
            new ConcurrentDictionary<string, Lazy<IReadOnlyDictionary<string, string[]>>>(StringComparer.Ordinal);

        /// <summary>
        /// Resolved properties per type and name, shared by all instances and threads.
        /// </summary>
        private static readonly ConcurrentDictionary<Tuple<Type, string>, Druckeigenschaft> Eigenschaften =
            new ConcurrentDictionary<Tuple<Type, string>, Druckeigenschaft>();

        #endregion

        #region Variablen
        
        /// <summary>
        /// Source of the wall, standard, results and message lists. It is dereferenced without a
        /// null check, and mapping paths can start with this name because resolution begins at this
        /// object.
        /// </summary>
        public CalcMain _taCalc { get; set; }
        public string SoftwareVersionsnummer { get; set; }
        public string Datum { get; set; }
        public string Projektname { get; set; }
        public string Positionsname { get; set; }
        public string Wandart { get; set; }
        public string Lagerung { get; set; }
        /// <summary>
        /// The seven status texts hold the localized text for met or not met, set from the boolean
        /// results in ErzeugeAusdruck.
        /// </summary>
        public string TaHstatusVerteilung { get; set; }
        public string TaHstatusEndzustand { get; set; }
        public string TaHstatusBauzustand { get; set; }
        public string TaHstatusDauerVerformung { get; set; }
        public string TaHstatusDurchbiegGrenze { get; set; }
        public string TaDstatusVerteilung { get; set; }
        public string TaDstatusEndzustand { get; set; }

        /// <summary>
        /// Resource keys of the fixed text blocks; their translations, joined by line breaks, go
        /// into Bemessungsgrundlagen and Projekthinweise.
        /// </summary>
        public List<string> ListeBemessungsgrundlagen { get; set; }
        public string Bemessungsgrundlagen { get; set; }
        public List<string> ListeProjekthinweise { get; set; }
        public string Projekthinweise { get; set; }

        /// <summary>
        /// Replaced on each ErzeugeAusdruck by MeldungenAufbereiten, so the constructor's empty
        /// list only matters before the first report.
        /// </summary>
        public List<string> Meldungen { get; set; }
        public string MeldungenZusammenfassung { get; set; }

        #endregion

        #region Local Variables

        /// <summary>
        /// Print progress kept between PrintDocument_PrintPage calls, so a long line can continue
        /// on the next page. The fields hold the source lines, the next line, the next wrapped
        /// piece and that line's pieces; the pieces are null until the line is wrapped.
        /// </summary>
        private string[] contentLines;
        private int _currentLineIndex;
        private int _currentWrappedLineIndex;
        private List<string> _wrappedLines;

        #endregion
        
        #region Public Methods

        public Ergebnisse(CalcMain taCalc)
        {
            _taCalc = taCalc;
            Meldungen = new List<string>();
            MeldungenZusammenfassung = "";
            ListeBemessungsgrundlagen = new List<string> { "O-050", "O-051", "O-052", "O-053", "O-054"};
            ListeProjekthinweise = new List<string> { "O-055", "O-056", "O-057", "O-058", "O-059" };
        }

        /// <summary>
        /// Any path containing .pdf in any letter case takes the PDF route with its fallbacks;
        /// every other path gets a UTF-8 text file.
        /// </summary>
        public void SchreibeErgebnisseAlsTextdatei(
            string projektName,
            string positionsName,
            string dateiPfadMitEndung,
            CultureInfo cultureInfo)
        {
            string ausdruckOhneSeitennummern;
            // The page-label-free variant is not needed here, so fuerStapel is false and the out
            // value stays null.
            var ausdruck = ErzeugeAusdruck(
                projektName,
                positionsName,
                cultureInfo,
                out ausdruckOhneSeitennummern,
                fuerStapel: false);

            if (dateiPfadMitEndung.ToUpper().Contains(".PDF"))
            {
                // DruckeMitTextFallback loads the lines for the printer route before running this
                // action. If the action throws, it writes a text file to the same path instead.
                DruckeMitTextFallback(dateiPfadMitEndung, ausdruck, () => SchreibePdfMitDruckerFallback(dateiPfadMitEndung, ausdruck));
                return;
            }

            SchreibeTextDatei(dateiPfadMitEndung, ausdruck);
        }

        /// <summary>
        /// Fills the report properties first and the template last, because placeholders are
        /// resolved by reading these properties through reflection. Each call overwrites the
        /// properties of this instance.
        /// </summary>
        internal string ErzeugeAusdruck(
            string projektName,
            string positionsName,
            CultureInfo cultureInfo,
            out string ohneSeitennummern,
            bool fuerStapel = true)
        {
            // set engineering report data
            SoftwareVersionsnummer = $"v{ReportAssembly.GetName().Version}";
            Projektname = projektName;
            Positionsname = positionsName;
            Wandart = _taCalc.Wand.IstSandwich
                ? Strings.ResourceManager.GetString("Sandwichwand", cultureInfo)
                : Strings.ResourceManager.GetString("Elementwand", cultureInfo);
            Lagerung = _taCalc.Wand.IstGestuetzt
                ? Strings.ResourceManager.GetString("Gestützt", cultureInfo)
                : Strings.ResourceManager.GetString("Freihängend", cultureInfo);

            String sErfuellt = Strings.ResourceManager.GetString("erfüllt", cultureInfo);
            String sNichtErfuellt = Strings.ResourceManager.GetString("nicht_erfüllt", cultureInfo);
            TaHstatusVerteilung = _taCalc.TaH.StatusVerteilung ? sErfuellt : sNichtErfuellt;
            TaHstatusEndzustand = _taCalc.TaH.StatusEndzustand ? sErfuellt : sNichtErfuellt;
            TaHstatusBauzustand = _taCalc.TaH.StatusBauzustand ? sErfuellt : sNichtErfuellt;
            TaHstatusDauerVerformung = _taCalc.TaH.StatusDauerVerformung ? sErfuellt : sNichtErfuellt;
            TaHstatusDurchbiegGrenze = _taCalc.TaH.StatusDurchbiegGrenze ? sErfuellt : sNichtErfuellt;
            TaDstatusVerteilung = _taCalc.TaD.StatusVerteilung ? sErfuellt : sNichtErfuellt;
            TaDstatusEndzustand = _taCalc.TaD.StatusEndzustand ? sErfuellt : sNichtErfuellt;
            Datum = $"{DateTime.Today.ToString("D", cultureInfo) + "   " + DateTime.Now.ToString("T", cultureInfo)}";
            // Must run before the translation below, because it rebuilds Meldungen from the
            // calculation.
            MeldungenAufbereiten();
            MeldungenZusammenfassung = UebersetzeListen(Meldungen, cultureInfo);
            Bemessungsgrundlagen = UebersetzeListen(ListeBemessungsgrundlagen, cultureInfo);
            Projekthinweise = UebersetzeListen(ListeProjekthinweise, cultureInfo);

            // vorlage laden
            var sprache = GetVorlageSprache(cultureInfo);
            // Example: an element wall under TaRegulation.International with insulation 120 and a
            // German culture gives TA2.res.Template-4__Elementwand-DE.txt and
            // TA2.res.Template-4__Elementwand-Mapping.csv. The mapping name does not depend on the
            // language.
            var nummer = GetVorlageDateiNummer();
            var vorlageDateiName = $"{nummer}-{sprache}.txt";
            var mappingDateiName = $"{nummer}-Mapping.csv";

            // Racing threads may each build a Lazy, but only the stored one is evaluated.
            var zuordnung = Zuordnungen
                .GetOrAdd(
                    mappingDateiName,
                    name => new Lazy<IReadOnlyDictionary<string, string[]>>(
                        () => LoadMappingsFromCsv(name),
                        LazyThreadSafetyMode.ExecutionAndPublication))
                .Value;
            var druckvorlage = Vorlagen
                .GetOrAdd(
                    vorlageDateiName,
                    name => new Lazy<Druckvorlage>(
                        () => new Druckvorlage(LeseRessource(name)),
                        LazyThreadSafetyMode.ExecutionAndPublication))
                .Value;

            // Every placeholder found in the template needs a mapping entry, otherwise the
            // dictionary lookup throws.
            var ausdruck = ReplacePlaceholdersWithValues(druckvorlage, zuordnung);

            // For the stacked variant, a page label at the end of a line after
            // {SoftwareVersionsnummer} is removed before filling. For example,
            // '{SoftwareVersionsnummer}\t\tPage 2/3' becomes '{SoftwareVersionsnummer}'.
            ohneSeitennummern = fuerStapel
                ? ReplacePlaceholdersWithValues(
                    new Druckvorlage(Regex.Replace(
                        druckvorlage.Text,
                        @"(?m)(\{SoftwareVersionsnummer\})\t+(?:Seite|Page|Pagina|Strana) [1-3]/3(?=\r?$)",
                        "$1")),
                    zuordnung)
                : null;

            return ausdruck;
        }

        /// <summary>
        /// Tries the SkiaSharp export first. On any exception it logs a warning and prints through
        /// the Windows PDF printer, with pages drawn by PrintDocument_PrintPage. Exceptions from
        /// the printer are not caught here and reach DruckeMitTextFallback.
        /// </summary>
        private void SchreibePdfMitDruckerFallback(string dateipfad, string ausdruck)
        {
            try
            {
                PdfAusdruck.Schreiben(dateipfad, ausdruck);
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Direct Isolink PDF export failed; using the PDF printer: {0}", ex);
                using (var pd = new PrintDocument())
                {
                    pd.PrintPage += PrintDocument_PrintPage;
                    // Margins and paper size are in hundredths of an inch, the unit of
                    // System.Drawing.Printing.
                    pd.DefaultPageSettings.Margins = new Margins(79, 79, 79, 79);
                    pd.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
                    pd.PrintController = new StandardPrintController();
                    pd.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                    // PrintToFile with PrintFileName directs the printer output to the target
                    // path.
                    pd.PrinterSettings.PrintFileName = dateipfad;
                    pd.PrinterSettings.PrintToFile = true;
                    pd.Print();
                }
            }
        }

        /// <summary>
        /// Runs a print action with plain text as last resort. Any exception, including one from
        /// deleting the old file, leads to a text write to the same path, and SchreibeTextDatei
        /// throws its own exception if that also fails.
        /// </summary>
        private void DruckeMitTextFallback(string dateiPfadMitEndung, string ausdruck, Action drucken)
        {
            // Clears leftover progress, then loads the lines PrintDocument_PrintPage reads; the
            // SkiaSharp export does not use them.
            SetzeDruckfortschrittZurueck();
            contentLines = SplitLines(ausdruck);
            try
            {
                if (File.Exists(dateiPfadMitEndung))
                    File.Delete(dateiPfadMitEndung);

                drucken();
            }
            catch (Exception)
            {
                // printer or PDF export unavailable → text fallback
                SchreibeTextDatei(dateiPfadMitEndung, ausdruck);
            }
            finally
            {
                SetzeDruckfortschrittZurueck();
            }
        }

        private void SetzeDruckfortschrittZurueck()
        {
            _currentLineIndex = 0;
            _currentWrappedLineIndex = 0;
            _wrappedLines = null;
            contentLines = null;
        }

        /// <summary>
        /// Overwrites the file with UTF-8 text including a byte order mark, after dropping
        /// page-break markers. Any failure is rethrown as a plain Exception carrying only the
        /// original message.
        /// </summary>
        internal static void SchreibeTextDatei(string dateiPfadMitEndung, string ausdruck)
        {
            ausdruck = ausdruck.Replace("[PAGE_BREAK]", "");
            try
            {
                using (var sw = new StreamWriter(dateiPfadMitEndung, false, Encoding.UTF8))
                {
                    sw.Write(ausdruck);
                }
            }
            catch (IOException ex)
            {
                throw new Exception($"File for Isolink report is currently unavailable: {ex.Message}");
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new Exception($"Access denied for saving Isolink report: {ex.Message}");
            }
            catch (Exception ex)
            {
                throw new Exception($"Something went wrong with the generation of Isolink report: {ex.Message}");
            }
        }

        /// <summary>
        /// The two-character line ending is listed first, so it counts as one break instead of
        /// leaving an empty line.
        /// </summary>
        private static string[] SplitLines(string text) =>
            text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
        

        #endregion


        // Meldungen zusammenfassen und priorisieren
        private void MeldungenAufbereiten()
        {
            // Fehlermeldungen und Warnmeldungen ausgeben
            Meldungen = new List<string>(_taCalc.AusgabeFehlerListe);
            // Messages are gathered as output errors, output warnings, input errors, then input
            // warnings. Distinct keeps the first occurrence of each code.
            Meldungen.AddRange(_taCalc.AusgabeWarnListe);
            Meldungen.AddRange(_taCalc.EingabeFehlerListe);
            Meldungen.AddRange(_taCalc.EingabeWarnListe);
            Meldungen = Meldungen.Distinct().ToList();


            // falls keine Fehler vorliegen
            if (_taCalc.AusgabeFehlerListe.Count == 0)
            {
                // Without output errors O-082 is appended and the early return skips O-087.
                Meldungen.Add("O-082");
                return;
            }
            // Hinweis für Fehlermeldungen/Warnungen, die besagen dass Nachweise fehlen
            // Hinweis für Fehlermeldungen/Warnungen, die besagen dass die Wand im Grenzzustand der Tragfähigkeit versagt
            else if (_taCalc.AusgabeFehlerListe.Any(meldung => meldung != "O-035" && meldung != "O-044" && meldung != "O-045" 
                                                      && meldung != "O-047" && meldung != "O-048" && meldung != "O-049" && meldung != "O-086"))
            {
                // O-084 goes first if any output error is outside the seven listed codes; when all
                // output errors are among them, O-083 goes first.
                Meldungen.Insert(0, "O-084");
            }
            else if (_taCalc.AusgabeFehlerListe.Contains("O-035") || _taCalc.AusgabeFehlerListe.Contains("O-044") ||
                     _taCalc.AusgabeFehlerListe.Contains("O-045") || _taCalc.AusgabeFehlerListe.Contains("O-047")||
                     _taCalc.AusgabeFehlerListe.Contains("O-048") || _taCalc.AusgabeFehlerListe.Contains("O-049") ||
                     _taCalc.AusgabeFehlerListe.Contains("O-086"))
            {
                Meldungen.Insert(0, "O-083");
            }
            else
            {
                Meldungen.Insert(0, "O-083");
            }
                             
            // Hinweis für Entfernung des stat. Modells
            Meldungen.Add("O-087");
        }

        

        /// <summary>
        /// Draws one page per PrintPage event, resuming from the saved fields, until the page is
        /// full or a page-break line is met. HasMorePages tells PrintDocument whether to call
        /// again. contentLines must be loaded before printing starts.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;
            RectangleF rect = e.MarginBounds;
            
            using (Font font = new Font("Arial", 10))
            {
                float lineHeight = font.GetHeight(graphics);

                float y = rect.Top;

                int printedLines = 0;
                // Example: the A4 size and 79 margins set above leave 1169 - 2 * 79 = 1011 in
                // height; at a line height of 16 that gives 63 lines, the fraction dropped.
                int printableLinesPerPage = (int)(rect.Height / lineHeight);
                // A page holding no line would return with HasMorePages set before drawing
                // anything, so pages would be requested forever.
                if (printableLinesPerPage < 1 || rect.Width <= 0f)
                    throw new InvalidOperationException("Isolink print area must fit at least one line.");

                while (_currentLineIndex < contentLines.Length)
                {
                    string line = contentLines[_currentLineIndex];
                    // A line of only [PAGE_BREAK], spaces around it allowed, ends the page without
                    // being drawn.
                    if (line.Trim() == "[PAGE_BREAK]") // Seitenumbruch
                    {
                        _currentLineIndex++;
                        e.HasMorePages = true;
                        return; // beende die aktuelle Seite
                    }

                    // Each source line is wrapped once; if the page ends mid-line, its pieces stay
                    // here and printing resumes at _currentWrappedLineIndex.
                    if (_wrappedLines == null)
                        _wrappedLines = WrapTextToFitWidth(line, font, (int)rect.Width, graphics);

                    while (_currentWrappedLineIndex < _wrappedLines.Count)
                    {
                        if (printedLines >= printableLinesPerPage)
                        {
                            e.HasMorePages = true;
                            return;
                        }

                        graphics.DrawString(_wrappedLines[_currentWrappedLineIndex], font, Brushes.Black, rect.Left, y);
                        y += lineHeight;
                        printedLines++;
                        _currentWrappedLineIndex++;
                    }

                    _currentLineIndex++;
                    _currentWrappedLineIndex = 0;
                    _wrappedLines = null;
                }
                // Last page: progress is cleared for the next print job.
                e.HasMorePages = false;
                SetzeDruckfortschrittZurueck();
            }
        }

        /// <summary>
        /// Greedy word wrap by measured width. A single word wider than maxWidth stays whole on its
        /// own line and can run past the edge.
        /// </summary>
        internal static List<string> WrapTextToFitWidth(string text, Font font, int maxWidth, Graphics g)
        {
            List<string> wrappedLines = new List<string>();
            // Only spaces separate words; runs of spaces collapse because empty words vanish in
            // the Trim, and tabs stay inside words.
            string[] words = text.Split(' ');
            string currentLine = "";

            foreach (var word in words)
            {
                string testLine = (currentLine + " " + word).Trim();

                // Prüfen, ob die Zeile die maximale Breite überschreitet
                if (g.MeasureString(testLine, font).Width > maxWidth)
                {
                    // Fügt die aktuelle Zeile hinzu und beginnt eine neue Zeile mit dem aktuellen Wort
                    if (!string.IsNullOrEmpty(currentLine))
                        wrappedLines.Add(currentLine);
                    currentLine = word;
                }
                else
                {
                    currentLine = testLine;
                }
            }

            // Letzte Zeile hinzufügen
            if (!string.IsNullOrEmpty(currentLine))
                wrappedLines.Add(currentLine);

            return wrappedLines;
        }

        /// <summary>
        /// A placeholder occurring several times is replaced everywhere on its first turn, so later
        /// turns find nothing left.
        /// </summary>
        private string ReplacePlaceholdersWithValues(
            Druckvorlage vorlage,
            IReadOnlyDictionary<string, string[]> mapping)
        {
            var result = vorlage.Text;

            foreach (var key in vorlage.Platzhalter)
            {
                result = result.Replace(key, ResolvePropertyValue(this, mapping[key]).ToString());
            }

            return result;
        }

        /// <summary>
        /// Resolves a dotted path such as Wand.DickeDaemmung on any object with the report's
        /// formatting rules. A null object or an empty path throws ArgumentNullException.
        /// </summary>
        public static object GetPropertyValue(object parent, string propertyPath)
        {
            if (parent == null)
                throw new ArgumentNullException(nameof(parent));

            if (string.IsNullOrEmpty(propertyPath))
                throw new ArgumentNullException(nameof(propertyPath));

            return ResolvePropertyValue(parent, propertyPath.Split('.'));
        }

        /// <summary>
        /// Walks the path one property at a time. A segment naming no public property is skipped
        /// and the walk continues on the same object. Values are converted after every step, so a
        /// numeric value becomes text and any later segment is looked up on string.
        /// </summary>
        private static object ResolvePropertyValue(object parent, string[] parts)
        {
            object value = parent;

            foreach (var name in parts)
            {
                if (value == null)
                    return null;

                var eigenschaft = GetDruckeigenschaft(value.GetType(), name);
                if (eigenschaft == null)
                    continue;

                value = eigenschaft.Property.GetValue(value);

                if (value == null)
                {
                    // Missing values print as the NaN text of the current culture.
                    value = Double.NaN.ToString();
                }
                // Parsing and formatting use the thread's current culture, not the report culture.
                // Any value whose text parses as a number, except text properties of this class, is
                // rounded to two decimals, half to even.
                if (!(value is string && eigenschaft.Property.DeclaringType == typeof(Ergebnisse))
                    && Double.TryParse(value.ToString(), out var result))
                {
                    // hier Skalierung hardcoden nach Einheit
                    var unitAttribute = eigenschaft.GetUnit();
                    // With unit N or Ncm the value is divided by 1000 before rounding; any other
                    // unit is only rounded. For example, 1500 with unit N gives 1.5.
                    if (unitAttribute != null)
                    {
                        switch (unitAttribute.Unit)
                        {
                            case "N":
                                value = Math.Round((result / 1000d), 2).ToString();
                                break;
                            case "Ncm":
                                value = Math.Round((result / 1000d), 2).ToString();
                                break;
                            default:
                                value = Math.Round(result, 2).ToString();
                                break;
                        }
                    }
                    else
                    {
                        value = Math.Round(result, 2).ToString();
                    }
                }
                // Double.MaxValue steht im Backend für nicht definiert 
                // falls also double.MaxValue → das Ergebnis ist nicht definiert → "-" in der Ausgabe
                else if ((value.ToString()) == Double.MaxValue.ToString())
                {
                    value = Double.NaN.ToString();
                }
                // falls Enum, entsprechenden String holen
                else if (value is Enum enumValue)
                {
                    value = enumValue.GetDescription();
                }
            }

            return value;
        }

        /// <summary>
        /// Types from other assemblies are looked up anew on each call, and their unit attribute is
        /// read on each GetUnit. A missing property returns null and is never cached.
        /// </summary>
        private static Druckeigenschaft GetDruckeigenschaft(Type type, string name)
        {
            if (type.Assembly != ReportAssembly)
            {
                var fremdeProperty = type.GetProperty(name);
                return fremdeProperty == null ? null : new Druckeigenschaft(fremdeProperty, cacheUnit: false);
            }

            var key = Tuple.Create(type, name);
            if (Eigenschaften.TryGetValue(key, out var vorhanden))
                return vorhanden;

            var property = type.GetProperty(name);
            return property == null
                ? null
                : Eigenschaften.GetOrAdd(key, new Druckeigenschaft(property, cacheUnit: true));
        }

        /// <summary>
        /// Reads an embedded resource by its full manifest name; an unknown name throws.
        /// </summary>
        private static string LeseRessource(string name)
        {
            using (var stream = ReportAssembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                    throw new Exception("Isolink print template not found!");

                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Only lines with exactly one comma count; key and path are trimmed and the path is split
        /// at dots. For example, '{X}, _taCalc.Wand.DickeDaemmung' maps {X} to three segments. Keys
        /// need their braces to match template placeholders, and a repeated key keeps its last
        /// path.
        /// </summary>
        private static IReadOnlyDictionary<string, string[]> LoadMappingsFromCsv(string csvPath)
        {
            var map = new Dictionary<string, string[]>(StringComparer.Ordinal);
            using (var reader = new StringReader(LeseRessource(csvPath)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var parts = line.Split(',');
                    if (parts.Length == 2)
                    {
                        map[parts[0].Trim()] = parts[1].Trim().Split('.');
                    }
                }
            }

            return new ReadOnlyDictionary<string, string[]>(map);
        }

        /// <summary>
        /// Sandwich walls use 1 or 2 and element walls 3 or 4; the even number applies under
        /// TaRegulation.International with insulation at most 140. Example: a sandwich wall with
        /// 140 gives TA2.res.Template-2__Sandwichwand, and with 160 gives
        /// TA2.res.Template-1__Sandwichwand.
        /// </summary>
        public string GetVorlageDateiNummer()
        {
            string nummer = "TA2.res.Template-";
            if (_taCalc.Wand.IstSandwich)
            {
                var nr = 1;
                // für sandwichwände der Normentyp IS-05-2018
                // ist die Vorlage für alle facade insulation panels <= 140mm gleich, die Fußnote wird einmalig in der Vorlage mitgegeben
                if (_taCalc.Norm == TaRegulation.International && 
                    _taCalc.Wand.DickeDaemmung <= 140d)
                {
                    nr = 2;
                }
                nummer = nummer + nr + "__Sandwichwand";
            }
            else
            {
                var nr = 3;
                // für Elementwände der Normentyp IS-05-2018
                // ist die Vorlage für alle facade insulation panels <= 140mm gleich, die Fußnote wird einmalig in der Vorlage mitgegeben
                if (_taCalc.Norm == TaRegulation.International &&
                    _taCalc.Wand.DickeDaemmung <= 140d)
                {
                    nr = 4;
                }
                nummer = nummer + nr + "__Elementwand";
            }

            return nummer;
        }

        /// <summary>
        /// Any language not listed, Italian for example, falls back to EN.
        /// </summary>
        private static string GetVorlageSprache(CultureInfo cultureInfo)
        {
            switch (cultureInfo.TwoLetterISOLanguageName.ToLowerInvariant())
            {
                case "de":
                    return "DE";
                case "fr":
                    return "FR";
                case "nl":
                    return "NL";
                case "cs":
                    return "CS";
                default:
                    return "EN";
            }
        }

        /// <summary>
        /// Looks the label up in the neutral culture of the template language, so it matches the
        /// chosen template even when the culture falls back to English.
        /// </summary>
        internal static string GetSeitenbezeichnung(CultureInfo cultureInfo)
        {
            var sprache = GetVorlageSprache(cultureInfo).ToLowerInvariant();
            var cultureInfoSeite = CultureInfo.GetCultureInfo(sprache);
            return Strings.ResourceManager.GetString("Seite", cultureInfoSeite);
        }

        /// <summary>
        /// A key missing from the resources yields null, which string.Join writes as an empty entry
        /// between line breaks.
        /// </summary>
        private string UebersetzeListen(List<string> list, CultureInfo cultureInfo)
        {
            return string.Join(
                Environment.NewLine,
                list.Select(key => Strings.ResourceManager.GetString(key, cultureInfo)));
        }

        private sealed class Druckvorlage
        {
            internal readonly string Text;
            internal readonly ReadOnlyCollection<string> Platzhalter;

            internal Druckvorlage(string text)
            {
                Text = text;
                // The match is non-greedy, so '{A}{B}' gives two placeholders; the dot does not
                // match line breaks, so a placeholder cannot span lines.
                Platzhalter = Array.AsReadOnly(Regex.Matches(text, @"\{.*?\}").Cast<Match>()
                    .Select(match => match.Value).ToArray());
            }
        }

        /// <summary>
        /// When cacheUnit is false, GetUnit reads the attribute again on every call.
        /// </summary>
        private sealed class Druckeigenschaft
        {
            internal readonly PropertyInfo Property;
            private readonly bool _cacheUnit;
            private readonly UnitAttribute _unit;

            internal Druckeigenschaft(PropertyInfo property, bool cacheUnit)
            {
                Property = property;
                _cacheUnit = cacheUnit;
                if (cacheUnit)
                    _unit = property.GetCustomAttribute<UnitAttribute>();
            }

            internal UnitAttribute GetUnit()
            {
                return _cacheUnit ? _unit : Property.GetCustomAttribute<UnitAttribute>();
            }
        }
    }
}
