/*
 * Renders report text into a PDF with SkiaSharp, using Arial from the Windows fonts folder at a
 * fixed page size and margin. SchreibenIntern counts how many lines fit on a page, then lets
 * StapelAusdruck.SeitenAufteilen split the text into pages with Umbrechen as the wrap function.
 * Each line is drawn through Zeichnen, optionally with a centered page footer. Breite and Zeichnen
 * share one tab rule, so measured and drawn widths agree. The document is built in memory and
 * written to the file only after it is closed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using SkiaSharp;

namespace TA2
{
    internal static class PdfAusdruck
    {
        /// <summary>
        /// Sizes are in PDF units of 1/72 inch; the text width is Seitenbreite - 2 * Rand, about
        /// 481.5.
        /// </summary>
        private const float Seitenbreite = 595.27559f;
        private const float Seitenhoehe = 841.88983f;
        private const float Rand = 56.88f;
        private const float Schriftgroesse = 10f;
        /// <summary>
        /// Tab stops fall every 40 units from the left margin.
        /// </summary>
        private const float Tabulatorbreite = 40f;

        internal static void Schreiben(string dateipfad, string text)
        {
            SchreibenIntern(dateipfad, text, null);
        }

        /// <summary>
        /// Adds a footer such as 'Page 2/5', made of the label, the page number and the page count,
        /// centered in the bottom margin.
        /// </summary>
        internal static void SchreibenNummeriert(string dateipfad, string text, string seitenbezeichnung)
        {
            SchreibenIntern(dateipfad, text, seitenbezeichnung);
        }

        private static void SchreibenIntern(string dateipfad, string text, string seitenbezeichnung)
        {
            var fontsDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            if (string.IsNullOrEmpty(fontsDirectory))
                throw new InvalidOperationException("The Windows fonts directory could not be found.");

            using (var typeface = SKTypeface.FromFile(Path.Combine(fontsDirectory, "arial.ttf")))
            using (var schrift = new SKFont(typeface, Schriftgroesse))
            using (var farbe = new SKPaint { Color = SKColors.Black, IsAntialias = true })
            using (MemoryStream stream = new MemoryStream())
            {
                // The export requires Arial itself: a missing file or another font family stops it
                // with an exception.
                if (typeface == null || !typeface.FamilyName.Equals("Arial", StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("Arial is required for the Isolink PDF report.");
                SKDocumentPdfMetadata metadata = new SKDocumentPdfMetadata
                {
                    Creator = $"TA2 {typeof(Ergebnisse).Assembly.GetName().Version}",
                    Creation = DateTime.Now,
                    Modified = DateTime.Now
                };

                using (SKDocument dokument = SKDocument.CreatePdf(stream, metadata))
                {
                    if (dokument == null)
                        throw new InvalidOperationException("The PDF document could not be created.");

                    // Baselines start one ascent below the top margin (Skia's ascent is negative)
                    // and advance by the font spacing while a line's descent still fits above the
                    // bottom margin.
                    var zeilenabstand = schrift.Spacing;
                    var breite = Seitenbreite - 2 * Rand;
                    var zeilenprSeite = 0;
                    for (var y = Rand - schrift.Metrics.Ascent; y + schrift.Metrics.Descent <= Seitenhoehe - Rand;)
                    {
                        zeilenprSeite++;
                        y += zeilenabstand;
                    }

                    List<List<string>> seiten = StapelAusdruck.SeitenAufteilen(
                        text,
                        zeile => Umbrechen(zeile, schrift, breite),
                        zeilenprSeite);

                    for (var seitennummer = 0; seitennummer < seiten.Count; seitennummer++)
                    {
                        var canvas = dokument.BeginPage(Seitenbreite, Seitenhoehe);
                        var y = Rand - schrift.Metrics.Ascent;
                        foreach (var zeile in seiten[seitennummer])
                        {
                            Zeichnen(canvas, zeile, schrift, farbe, breite, y);
                            y += zeilenabstand;
                        }

                        if (seitenbezeichnung != null)
                        {
                            var beschriftung = seitenbezeichnung + " " + (seitennummer + 1) + "/" + seiten.Count;
                            if (!schrift.ContainsGlyphs(beschriftung))
                                throw new NotSupportedException("The Isolink report contains characters not supported by Arial.");
                            canvas.DrawText(beschriftung,
                                Seitenbreite / 2, Seitenhoehe - Rand / 2,
                                SKTextAlign.Center, schrift, farbe);
                        }

                        dokument.EndPage();
                    }
                    // Close finishes the PDF in memory; only then are the bytes written, so a
                    // failure while rendering writes nothing to the path.
                    dokument.Close();
                }

                File.WriteAllBytes(dateipfad, stream.ToArray());
            }
        }

        /// <summary>
        /// A hyphen-only line is returned whole, since Zeichnen shrinks it to fit. A word that does
        /// not fit starts a new line, and if it is itself too wide it is split between text
        /// elements so combined characters stay together.
        /// </summary>
        private static IEnumerable<string> Umbrechen(string text, SKFont schrift, float breite)
        {
            if (text.Length > 0 && text.Trim('-').Length == 0)
            {
                yield return text;
                yield break;
            }
            var zeile = "";
            foreach (var wort in text.Split(' '))
            {
                var kandidat = (zeile + " " + wort).Trim();
                if (Breite(kandidat, schrift) <= breite)
                    zeile = kandidat;
                else
                {
                    if (zeile.Length > 0)
                        yield return zeile;
                    zeile = "";
                    var elemente = StringInfo.GetTextElementEnumerator(wort.Trim());
                    while (elemente.MoveNext())
                    {
                        var element = elemente.GetTextElement();
                        kandidat = zeile + element;
                        // The first element of a line is always taken, so one element wider than
                        // the width still makes progress.
                        if (zeile.Length > 0 && Breite(kandidat, schrift) > breite)
                        {
                            yield return zeile;
                            zeile = element;
                        }
                        else
                            zeile = kandidat;
                    }
                }
            }
            if (zeile.Length > 0)
                yield return zeile;
        }

        private static float Breite(string text, SKFont schrift)
        {
            float breite = 0;
            var teile = text.Split('\t');
            for (var index = 0; index < teile.Length; index++)
            {
                if (index > 0)
                    breite = NaechsterTabulator(breite);
                breite += schrift.MeasureText(teile[index]);
            }
            return breite;
        }

        /// <summary>
        /// Next stop strictly right of x: 55 gives 80, and 80, already on a stop, gives 120.
        /// </summary>
        private static float NaechsterTabulator(float x)
        {
            return ((float)Math.Floor(x / Tabulatorbreite) + 1) * Tabulatorbreite;
        }

        private static void Zeichnen(SKCanvas canvas, string text, SKFont schrift, SKPaint farbe, float breite, float y)
        {
            var sichtbarerText = text.Replace("\t", "");
            if (!schrift.ContainsGlyphs(sichtbarerText))
                throw new NotSupportedException("The Isolink report contains characters not supported by Arial.");
            // Eine trennende Trennungszeile soll optisch die Hoehe der Kopfzeilen haben.
            var streckung = text.Trim('-').Length == 0
                ? Math.Min(1f, breite / Breite(text, schrift))
                : 1f;
            // A hyphen-only line wider than the text width is squeezed horizontally; a measured
            // width of 600 gives a factor of about 0.80. Save and Restore in finally keep this
            // transform from reaching the next line.
            canvas.Save();
            try
            {
                canvas.Translate(Rand, y);
                canvas.Scale(streckung, 1);
                float x = 0;
                var teile = text.Split('\t');
                for (var index = 0; index < teile.Length; index++)
                {
                    if (index > 0)
                        x = NaechsterTabulator(x);
                    canvas.DrawText(teile[index], x, 0, SKTextAlign.Left, schrift, farbe);
                    x += schrift.MeasureText(teile[index]);
                }
            }
            finally
            {
                canvas.Restore();
            }
        }
    }
}
