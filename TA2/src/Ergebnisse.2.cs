/*
 * Turns a finished calculation into a localized report, saved as PDF or UTF-8 text.
 * SchreibeErgebnisseAlsTextdatei first fills the string properties from the calculation's wall
 * data and check flags, and translates the message-code lists through the resource manager. It
 * then picks an embedded template and CSV mapping from wall type, norm and insulation thickness,
 * and replaces each {…} token with a property value found by reflection. The filling must come
 * before the replacement, because the tokens read those properties. Printing spans several
 * PrintPage callbacks, so paging progress is kept in fields between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;

namespace TA2
{
    [DataContract]
    public class Ergebnisse
    {
        /// <summary>
        /// Index of the next content line to print; it persists across PrintPage calls and is reset
        /// to 0 once the last page is done.
        /// </summary>
        private int _currentLineIndex;
        /// <summary>
        /// Index of the first wrapped part of the current line that is still undrawn, so a line
        /// split across a page boundary resumes where it stopped.
        /// </summary>
        private int _currentWrapIndex;
        /// <summary>
        /// Lines of the filled template, set just before printing and read by
        /// PrintDocument_PrintPage.
        /// </summary>
        private string[] contentLines;
        public CalcMain _taCalc { get; set; }
        public string SoftwareVersionsnummer { get; set; }
        public string Datum { get; set; }
        public string Projektname { get; set; }
        public string Positionsname { get; set; }
        public string Wandart { get; set; }
        public string Lagerung { get; set; }
        public string TaHstatusVerteilung { get; set; }
        public string TaHstatusEndzustand { get; set; }
        public string TaHstatusBauzustand { get; set; }
        public string TaHstatusDauerVerformung { get; set; }
        public string TaHstatusDurchbiegGrenze { get; set; }
        public string TaDstatusVerteilung { get; set; }
        public string TaDstatusEndzustand { get; set; }
        public List<string> ListeBemessungsgrundlagen { get; set; }
        public string Bemessungsgrundlagen { get; set; }
        public List<string> ListeProjekthinweise { get; set; }
        public string Projekthinweise { get; set; }
        public List<string> Meldungen { get; set; }
        public string MeldungenZusammenfassung { get; set; }
        
        /// <summary>
        /// Seeds the two fixed code lists that are translated into text when the report is written.
        /// </summary>
        public Ergebnisse(CalcMain taCalc)
        {
            _taCalc = taCalc;
            Meldungen = new List<string>();
            MeldungenZusammenfassung = "";
            ListeBemessungsgrundlagen = new List<string> { "O-050", "O-051", "O-052", "O-053", "O-054" };
            ListeProjekthinweise = new List<string> { "O-055", "O-056", "O-057", "O-058", "O-059" };
        }
        public void SchreibeErgebnisseAlsTextdatei(string projektName, string positionsName, string dateiPfadMitEndung, CultureInfo cultureInfo)
        {
            var assembly = Assembly.GetExecutingAssembly();
            SoftwareVersionsnummer = "v" + assembly.GetName().Version.ToString(); 
            Projektname = projektName;
            Positionsname = positionsName;
            Wandart = _taCalc.Wand.IstSandwich? Strings.ResourceManager.GetString("Sandwichwand", cultureInfo) : Strings.ResourceManager.GetString("Elementwand", cultureInfo);
            Lagerung = _taCalc.Wand.IstGestuetzt ? Strings.ResourceManager.GetString("Gestützt", cultureInfo) : Strings.ResourceManager.GetString("Freihängend", cultureInfo);
            string erfuellt = Strings.ResourceManager.GetString("erfüllt", cultureInfo);
            string nichtErfuellt = Strings.ResourceManager.GetString("nicht_erfüllt", cultureInfo);
            TaHstatusVerteilung = _taCalc.TaH.StatusVerteilung? erfuellt: nichtErfuellt;
            TaHstatusEndzustand = _taCalc.TaH.StatusEndzustand ? erfuellt : nichtErfuellt;
            TaHstatusBauzustand = _taCalc.TaH.StatusBauzustand ? erfuellt : nichtErfuellt;
            TaHstatusDauerVerformung = _taCalc.TaH.StatusDauerVerformung ? erfuellt : nichtErfuellt;
            TaHstatusDurchbiegGrenze = _taCalc.TaH.StatusDurchbiegGrenze ? erfuellt : nichtErfuellt;
            TaDstatusVerteilung = _taCalc.TaD.StatusVerteilung ? erfuellt : nichtErfuellt;
            TaDstatusEndzustand = _taCalc.TaD.StatusEndzustand ? erfuellt : nichtErfuellt;
            // Long date pattern, three spaces, then long time pattern, both in the report culture.
            Datum = DateTime.Today.ToString("D", cultureInfo) + "   "+ DateTime.Now.ToString("T", cultureInfo);
            // Builds Meldungen from the calculation's lists before it is translated in place on
            // the next line.
            MeldungenAufbereiten();
            MeldungenZusammenfassung = UebersetzeListen(Meldungen, cultureInfo);
            Bemessungsgrundlagen = UebersetzeListen(ListeBemessungsgrundlagen, cultureInfo);
            Projekthinweise = UebersetzeListen(ListeProjekthinweise, cultureInfo);
            //vorlage auswählen
            string language = cultureInfo.Name.Contains("de") ? "DE" : "EN";
            // For example "TA2.res.Template-1__Sandwichwand-DE.txt", a manifest resource name in
            // this assembly.
            var resourceName = GetVorlageDateiNummer() + "-" + language + ".txt";
            // The mapping shares the template prefix, so each template variant has its own
            // token-to-property table.
            Dictionary<string, string> mappings = LoadMappingsFromCsv(GetVorlageDateiNummer() + "-Mapping.csv");
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
            if (stream == null)
            {
                throw new Exception("Isolink print template not found!");
            }
            using (StreamReader reader = new StreamReader(stream))
            {
                string contentWithPlaceholders = reader.ReadToEnd();
                string ausdruck = ReplacePlaceholdersWithValues(contentWithPlaceholders, mappings);
                // Case-insensitive substring test, so ".pdf" anywhere in the path selects
                // printing.
                if (dateiPfadMitEndung.ToUpper().Contains(".PDF"))
                {
                    // The template's line endings must equal Environment.NewLine, or the whole
                    // text stays one line.
                    contentLines = ausdruck.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    PrintDocument printDoc = new PrintDocument();
                    printDoc.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);  // Event handler for printing
                    // PrintDocument margins are in hundredths of an inch, so 79 is about 2 cm on
                    // every side.
                    printDoc.DefaultPageSettings.Margins = new Margins(79, 79, 79, 79); //Ränder
                    // StandardPrintController prints without showing a progress dialog.
                    printDoc.PrintController = new StandardPrintController(); // Use the standard print controller
                    printDoc.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                    printDoc.PrinterSettings.PrintFileName = dateiPfadMitEndung; // Specify the output PDF file path
                    printDoc.PrinterSettings.PrintToFile = true;
                        try
                        {
                            // Any existing file at the target path is removed before printing
                            // starts.
                            if (File.Exists(dateiPfadMitEndung))
                            {
                                File.Delete(dateiPfadMitEndung);
                            }
                            printDoc.Print();
                        }
                        catch (Exception)
                        {
                            // If deleting or printing throws, the same text is written as plain
                            // text under the PDF path.
                            SchreibeTextDatei(dateiPfadMitEndung, ausdruck);
                        }
                }
                else          // for txt
                {
                    SchreibeTextDatei(dateiPfadMitEndung, ausdruck);
                }
            }
            }
        }
        private void SchreibeTextDatei (string dateiPfadMitEndung, string ausdruck)
        {
            // Page-break markers only matter for printing and are dropped from text output.
            ausdruck = ausdruck.Replace("[PAGE_BREAK]", "");
            // Every failure is rethrown as a plain Exception with a prefixed message; the original
            // is not attached as inner exception.
            try
            {
                using (StreamWriter writer = new StreamWriter(dateiPfadMitEndung, false, Encoding.UTF8))
                {
                    writer.Write(ausdruck);
                }
            }
            catch (IOException ioException)
            {
                // Handle file access issues or potential issues with the file path
                throw new Exception("File for Isolink report is currently unavailable: " + ioException.Message);
            }
            catch (UnauthorizedAccessException unauthorizedException)
            {
                // Handle cases where the application lacks permissions to write to the file
                throw new Exception("Access denied for saving Isolink report: " + unauthorizedException.Message);  
            }
            catch (Exception generalException)
            {
                throw new Exception("Something went wrong with the generation of Isolink report: " + generalException.Message);
            }
        }
        private void MeldungenAufbereiten()
        {
            // Copies the calculation's list, so the inserts and in-place translation below leave
            // the calculation's own lists unchanged.
            Meldungen = new List<string>(_taCalc.AusgabeFehlerListe);
            Meldungen.AddRange(_taCalc.AusgabeWarnListe);
            Meldungen.AddRange(_taCalc.EingabeFehlerListe);
            Meldungen.AddRange(_taCalc.EingabeWarnListe);
            // Drops repeated codes, keeping the first occurrence in the order output errors,
            // output warnings, input errors, input warnings.
            Meldungen = Meldungen.Distinct().ToList();
            // With no output errors, only O-082 is appended and no leading or trailing code is
            // added.
            if (_taCalc.AusgabeFehlerListe.Count==0)
            {
                //alles ok
                Meldungen.Add("O-082");
                return;
            }       
            else if (_taCalc.AusgabeFehlerListe.Any(meldung =>
                         meldung != "O-035" && meldung != "O-044" && meldung != "O-045" && meldung != "O-047" &&
                         meldung != "O-048" && meldung != "O-049" && meldung != "O-086"))
            {
                //Fehler warnung
                Meldungen.Insert(0, "O-084");
            }
            else if (_taCalc.AusgabeFehlerListe.Contains("O-035") || _taCalc.AusgabeFehlerListe.Contains("O-044") ||
                     _taCalc.AusgabeFehlerListe.Contains("O-045") || _taCalc.AusgabeFehlerListe.Contains("O-047") ||
                     _taCalc.AusgabeFehlerListe.Contains("O-048") || _taCalc.AusgabeFehlerListe.Contains("O-049") ||
                     _taCalc.AusgabeFehlerListe.Contains("O-086"))
            {
                // Eingabe warnung
                Meldungen.Insert(0, "O-083");
            }
            else
            {
                Meldungen.Insert(0, "O-083");
            }
            // Both error branches end the list with O-087.
            Meldungen.Add("O-087");
        }
        /// <summary>
        /// Called once per page by PrintDocument; it draws lines from _currentLineIndex onward
        /// until the page is full or a page-break marker appears. It requests further pages through
        /// HasMorePages.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;
            RectangleF marginBounds = e.MarginBounds;
            Font printFont = new Font("Arial", 10);
            float lineHeight = printFont.GetHeight(graphics);
            float yPos = marginBounds.Top;
            int count = 0;
            // Whole lines that fit the margin box; for example, a height of 1000 and a line height
            // of 16 give 62.
            int maxLinesPerPage = (int)(marginBounds.Height / lineHeight);
            while (_currentLineIndex < contentLines.Length)
            {
                var line = contentLines[_currentLineIndex];
                // A marker line ends the page at once, even when nothing was drawn on it.
                if (line.Trim() == "[PAGE_BREAK]")
                {
                    _currentLineIndex++;  // Skip the page break marker itself
                    e.HasMorePages = true;
                    printFont.Dispose();
                    return;  // Exit to start a new page
                }

                // Wrapping is recomputed each time a line is resumed, so the same width must give
                // the same parts.
                var wrappedLines = WrapTextToFitWidth(line, printFont, (int)marginBounds.Width, graphics);
                for (int w = _currentWrapIndex; w < wrappedLines.Count; w++)
                {
                    var wrappedLine = wrappedLines[w];
                    // When the page is full, the next page continues with the first wrapped part
                    // that was not yet drawn.
                    if (count >= maxLinesPerPage)
                    {
                        _currentWrapIndex = w;
                        e.HasMorePages = true;
                        printFont.Dispose();
                        return;  // Exit to avoid printing outside the page margin
                    }

                    graphics.DrawString(wrappedLine, printFont, Brushes.Black, marginBounds.Left, yPos);
                    yPos += lineHeight;
                    count++;
                }
                // The line is fully drawn, so the next line starts from its first part.
                _currentWrapIndex = 0;
                _currentLineIndex++;  // Move to the next line index
            }

            e.HasMorePages = false;  // No more pages needed
            // _currentWrapIndex is already 0 here, so both paging fields are ready for another
            // print.
            _currentLineIndex = 0;  // Reset for possible reprint
            printFont.Dispose();
        }
        /// <summary>
        /// Greedy word wrap: adds words while the measured width stays within maxWidth. A single
        /// word wider than maxWidth gets a line of its own and is not split.
        /// </summary>
        private List<string> WrapTextToFitWidth(string text, Font font, int maxWidth, Graphics g)
        {
            var words = text.Split(' ');
            var lines = new List<string>();
            string currentLine = "";
            foreach (var word in words)
            {
                // Trim drops leading indentation, and empty pieces from repeated spaces collapse,
                // so "a  b" becomes "a b".
                string testLine = (currentLine + " " + word).Trim();
                if (g.MeasureString(testLine, font).Width > maxWidth)
                {
                    // currentLine is empty only for the first word, so no empty entry is added
                    // when that word is already too wide.
                    if (!string.IsNullOrEmpty(currentLine)) lines.Add(currentLine);
                    currentLine = word;
                }
                else
                {
                    currentLine = testLine;
                }
            }
            // An empty or all-space input yields an empty list, so blank template lines take no
            // vertical space in print.
            if (!string.IsNullOrEmpty(currentLine)) lines.Add(currentLine);
            return lines;
        }
        /// <summary>
        /// Each {…} token must be a key in the mapping, else the dictionary lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private string ReplacePlaceholdersWithValues(string contentWithPlaceholders, Dictionary<string, string> mapping)
        {
            string result = contentWithPlaceholders;
            string pattern = @"\{.*?\}";
            // Non-greedy and without crossing line ends, so "{A} x {B}" yields two tokens.
            MatchCollection matches = Regex.Matches(contentWithPlaceholders, pattern);
            List<string> uniqueMatches = new List<string>();
            foreach (Match match in matches)
            {
                uniqueMatches.Add(match.Value);
            }
            foreach (var uniqueMatch in uniqueMatches)
            {
                // Replace swaps every copy of a token at once, so later duplicates of the same
                // token find nothing left to replace.
                result = result.Replace(uniqueMatch, GetPropertyValue(this, mapping[uniqueMatch]).ToString());
            }
            return result;
        }
        /// <summary>
        /// Walks a dotted path such as "_taCalc.Wand.DickeDaemmung" one property at a time on each
        /// value's runtime type. A segment naming no property is skipped and the current value is
        /// kept. Numeric values are turned into rounded strings along the way.
        /// </summary>
        public static object GetPropertyValue(object parent, string propertyPath)
        {
            if (parent == null) throw new ArgumentNullException(nameof(parent));
            if (string.IsNullOrEmpty(propertyPath)) throw new ArgumentNullException(nameof(propertyPath));
            var properties = propertyPath.Split('.');
            var currentObject = parent;
            foreach (var propertyName in properties)
            {
                if (currentObject == null) return null;
                var propertyInfo = currentObject.GetType().GetProperty(propertyName);
                if (propertyInfo != null)
                {
                    currentObject = propertyInfo.GetValue(currentObject);
                    // A null property value becomes the text of NaN, so later steps and the caller
                    // get a string.
                    if (currentObject == null) currentObject = double.NaN.ToString();
                    // Parsing uses the current culture and runs only for non-string property types
                    // whose text reads as a number.
                    if (propertyInfo.PropertyType != typeof(string) && double.TryParse(currentObject.ToString(), out double numImValue))
                    {
                        UnitAttribute unitAttr = propertyInfo.GetCustomAttribute<UnitAttribute>();
                        if (unitAttr != null)
                        {
                            switch (unitAttr.Unit)
                            {
                                // N and Ncm values are divided by 1000 and rounded to two places;
                                // for example 12345.678 becomes 12.35.
                                case "N":
                                    currentObject = Math.Round(numImValue/1000, 2).ToString();
                                    break;
                                case "Ncm":
                                    currentObject = Math.Round(numImValue / 1000, 2).ToString();
                                    break;
                                default:
                                    currentObject = Math.Round(numImValue, 2).ToString();
                                    break;
                            }
                        }
                        else
                        {
                            currentObject = Math.Round(numImValue, 2).ToString();
                        }
                    }
                    else if (currentObject.ToString() == double.MaxValue.ToString())
                    {
                        currentObject = double.NaN.ToString();
                    }
                    else if (currentObject is Enum)
                    {
                        // Enum values are replaced by the text from the GetDescription extension.
                        currentObject = ((Enum)currentObject).GetDescription();
                    }
                }
            }

            return currentObject;
        }
        /// <summary>
        /// Reads an embedded CSV of "token,propertyPath" lines; lines with more or fewer than one
        /// comma are ignored. A repeated token keeps the value from its last line.
        /// </summary>
        static Dictionary<string, string> LoadMappingsFromCsv(string csvPath)
        {
            var assembly = Assembly.GetExecutingAssembly();
            Dictionary<string, string> mappings = new Dictionary<string, string>();
            using (Stream stream = assembly.GetManifestResourceStream(csvPath))
            {
                if (stream == null)
                {
                    throw new Exception("Isolink print template not found!");
                }
                using (StreamReader reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var parts = line.Split(',');
                        if (parts.Length == 2)
                        {
                            mappings[parts[0].Trim()] = parts[1].Trim();
                        }
                    }
                }
            }
            return mappings;
        }
        /// <summary>
        /// Returns a resource name prefix, not a number: 1 or 3 for sandwich or element walls, and
        /// 2 or 4 under the international norm with insulation thickness up to 140. For example, a
        /// sandwich wall, international norm and thickness 140 give
        /// "TA2.res.Template-2__Sandwichwand".
        /// </summary>
        public string GetVorlageDateiNummer()
        {
            int nummer;
            var resourceName = "TA2.res.Template-";
            if (_taCalc.Wand.IstSandwich)
            {
                nummer = 1;
                if (_taCalc.Norm == TaRegulation.International && _taCalc.Wand.DickeDaemmung <= 140)
                    nummer = 2;
                resourceName += nummer.ToString() + "__Sandwichwand";
            }
            else
            {
                nummer = 3;
                if (_taCalc.Norm == TaRegulation.International && _taCalc.Wand.DickeDaemmung <= 140)
                    nummer = 4;
                resourceName += nummer.ToString() + "__Elementwand";
            }
            return resourceName;
        }
        private string UebersetzeListen(List<string> list, CultureInfo cultureInfo)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Overwrites each code with its text, so the list passed in holds translated text
                // afterwards; a code with no resource entry becomes null.
                list[i] = Strings.ResourceManager.GetString(list[i], cultureInfo);
            }

            // Null entries join as empty text, leaving an empty line.
            return string.Join(Environment.NewLine, list);
        }
    }
}
