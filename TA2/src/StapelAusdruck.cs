/*
 * Writes a report either as plain text or as a paginated PDF. It tries a direct PDF exporter
 * first, then falls back to a print-to-file printer, and finally falls back to plain text. For the
 * printer path, the text is split into pages that fit the printable area, and each page is drawn
 * with a numbered footer. The method then polls until the printer has finished writing the file.
 */
using System;

using System.Collections.Generic;

using System.Diagnostics;

using System.Drawing;

using System.Drawing.Printing;

using System.IO;

using System.Linq;

using System.Text;

using System.Threading;



namespace TA2

{

    /// <summary>

    /// Schreibt die bereits gerenderten Berichtszeilen als echte Seiten in eine PDF-Datei.

    /// </summary>

    internal static class StapelAusdruck

    {

        /// <summary>
        /// Either delegate can be injected; when one is null, the built-in exporter or printer
        /// routine is used.
        /// </summary>
        internal static void Schreiben(
            string dateipfad,
            string text,
            string pdfText,
            string seitenbezeichnung,
            Action<string, string, string> pdfSchreiben = null,
            Action<string, string, string> druckerSchreiben = null)
        {
            // The path only needs to contain ".pdf" in any letter case, not end with it.
            if (!dateipfad.ToUpper().Contains(".PDF"))
            {
                Ergebnisse.SchreibeTextDatei(dateipfad, text);
                return;
            }

            try
            {
                // Deleting first matters because the polling below accepts any complete PDF, so an
                // old file would be taken as finished at once.
                if (File.Exists(dateipfad)) { File.Delete(dateipfad); }
                try
                {
                    (pdfSchreiben ?? PdfAusdruck.SchreibenNummeriert)(dateipfad, pdfText, seitenbezeichnung);
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning("Direct Isolink PDF export failed; using the PDF printer: {0}", ex);
                    (druckerSchreiben ?? SchreibeMitDrucker)(dateipfad, pdfText, seitenbezeichnung);
                }
            }
            catch (Exception)
            {
                // Any failure from both PDF routines, including the printer's 30-second timeout,
                // ends up as a plain-text file built from text rather than pdfText.
                Ergebnisse.SchreibeTextDatei(dateipfad, text);
            }
        }

        /// <summary>
        /// Splits on any line ending, wraps each line, and opens a new page whenever the current
        /// one is full. A line reading "[PAGE_BREAK]" always opens a new page, even if the current
        /// one is empty. For example, with two lines per page and no wrapping, "a\nb\nc" gives
        /// [[a,b],[c]].
        /// </summary>
        internal static List<List<string>> SeitenAufteilen(string text, Func<string, IEnumerable<string>> umbrechen, int zeilenProSeite)
        {
            if (zeilenProSeite < 1) { throw new InvalidOperationException("Isolink print area must fit at least one line."); }
            var seiten = new List<List<string>> { new List<string>() };
            var aktuell = seiten[0];
            foreach (var zeile in text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None))
            {
                if (zeile.Trim() == "[PAGE_BREAK]")
                {
                    aktuell = new List<string>();
                    seiten.Add(aktuell);
                    continue;
                }
                foreach (var ausgabezeile in umbrechen(zeile))
                {
                    if (aktuell.Count == zeilenProSeite) { aktuell = new List<string>(); seiten.Add(aktuell); }
                    aktuell.Add(ausgabezeile);
                }
            }
            return seiten;
        }

        private static void SchreibeMitDrucker(string dateipfad, string text, string seitenbezeichnung)
        {
            // The pages can only be measured once a Graphics exists, so the first PrintPage event
            // builds them. The captured page index then advances until every page has been
            // printed.
            using (var druckdokument = new PrintDocument())
            using (var schrift = new Font("Arial", 10))
            {
                List<List<string>> seiten = null;
                var seitenindex = 0;
                druckdokument.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    if (seiten == null) { seiten = DruckseitenErstellen(text, e.Graphics, schrift, e.MarginBounds); }
                    DruckseiteZeichnen(e.Graphics, schrift, e.MarginBounds, e.PageBounds, seiten, seitenindex, seitenbezeichnung);
                    e.HasMorePages = ++seitenindex < seiten.Count;
                };
                // Margins and paper size are in hundredths of an inch, so 827 × 1169 is A4 and 79
                // is about 2 cm.
                druckdokument.DefaultPageSettings.Margins = new Margins(79, 79, 79, 79);
                druckdokument.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
                druckdokument.PrintController = new StandardPrintController();
                druckdokument.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                druckdokument.PrinterSettings.PrintFileName = dateipfad;
                druckdokument.PrinterSettings.PrintToFile = true;
                druckdokument.Print();
            }

            // Print can return before the printer has finished writing the file, so the method
            // waits for a complete PDF.
            WarteAufDruckdatei(dateipfad);
        }

        private static void WarteAufDruckdatei(string dateipfad)
        {
            var stopwatch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    // An exclusive open fails with an IOException while the printer still holds
                    // the file, and also while the file does not exist yet; the loop then retries
                    // every 50 ms.
                    using (var stream = File.Open(dateipfad, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        const string beginn = "%PDF-";
                        var anfang = new byte[beginn.Length];
                        if (stream.Read(anfang, 0, anfang.Length) == anfang.Length &&
                            Encoding.ASCII.GetString(anfang) == beginn)
                        {
                            // The file counts as complete once it starts with "%PDF-" and its last
                            // 1024 bytes contain "%%EOF".
                            var endpuffer = new byte[Math.Min(1024L, stream.Length)];
                            stream.Position = stream.Length - endpuffer.Length;
                            stream.Read(endpuffer, 0, endpuffer.Length);
                            if (Encoding.ASCII.GetString(endpuffer).Contains("%%EOF")) { break; }
                        }
                    }
                }
                catch (IOException) { }

                if (stopwatch.Elapsed >= TimeSpan.FromSeconds(30))
                {
                    throw new IOException("The PDF printer did not finish writing the Isolink report within 30 seconds.");
                }
                Thread.Sleep(50);
            }
        }

        internal static List<List<string>> DruckseitenErstellen(string text, Graphics grafik, Font schrift, Rectangle bereich)
        {
            if (bereich.Width <= 0) { throw new InvalidOperationException("Isolink print area must fit at least one line."); }
            // The lines per page are the area height divided by the line height, rounded down, so
            // a height of 1000 with a line height of 16 gives 62 lines. A height below one line
            // gives 0, which makes SeitenAufteilen throw.
            return SeitenAufteilen(
                text,
                zeile => Ergebnisse.WrapTextToFitWidth(zeile, schrift, bereich.Width, grafik),
                (int)(bereich.Height / schrift.GetHeight(grafik)));
        }

        internal static void DruckseiteZeichnen(
            Graphics grafik,
            Font schrift,
            Rectangle bereich,
            Rectangle papier,
            List<List<string>> seiten,
            int seitenindex,
            string seitenbezeichnung)
        {
            var zeilenhöhe = schrift.GetHeight(grafik);
            // Lines are stacked downward from the top of the margin area, one line height apart.
            for (var zeile = 0; zeile < seiten[seitenindex].Count; zeile++)
            {
                grafik.DrawString(
                    seiten[seitenindex][zeile],
                    schrift,
                    Brushes.Black,
                    bereich.Left,
                    bereich.Top + zeile * zeilenhöhe);
            }
            using (var format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                // The footer is centred in the strip between the bottom margin and the paper edge;
                // the first of three pages reads "label 1/3".
                grafik.DrawString(
                    seitenbezeichnung + " " + (seitenindex + 1) + "/" + seiten.Count,
                    schrift,
                    Brushes.Black,
                    new RectangleF(bereich.Left, bereich.Bottom, bereich.Width, papier.Bottom - bereich.Bottom),
                    format);
            }
        }
    }

}
