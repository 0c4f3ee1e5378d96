/*
 * Collects TrueType fonts from the system and per-user font folders, groups WPF glyph typefaces by
 * GDI+ family name, and hands the result back either as a binary file or over an anonymous pipe.
 * Main learns the mode from "-mode", then searches the same argument enumerator again for
 * "-tmpPath" (mode 0) or "-clientHandle" (mode 10). Both output paths build their data through
 * FillFontFamilies, which relies on GetFontFiles and GetLocalizedName. The exit code is 0 on
 * success and 1 on failure or an unknown mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Media;
using Fensarex.Pdf.GlyphTypefaceBridge;

namespace glyphtypefacetranslator
{
    internal class Program
    {
        static int Main(string[] args)
        {
            // A single enumerator is shared by every argument parser; GetMode rewinds it, so the
            // later flag lookup starts again from the first argument.
            IEnumerator argsEnmr = args.GetEnumerator();
            int mode = GetMode(argsEnmr);
            switch (mode)
            {
                case 0:
                    {
                        string tmpPath = GetTmpPath(argsEnmr);
                        if (string.IsNullOrEmpty(tmpPath))
                        {
                            return 1;
                        }
                        bool result = ProcFontFilesAndSaveToBinaryFile(tmpPath);
                        return result ? 0 : 1;
                    }
                // GetMode accepts mode 1, but it does no work and reports failure.
                case 1:
                    {
                        return 1;
                    }
                case 10:
                    {
                        string pipeHandle = GetPipeHandle(argsEnmr);
                        if (string.IsNullOrEmpty(pipeHandle))
                        {
                            return 1;
                        }
                        // In this mode any exception from scanning fonts or writing to the pipe
                        // becomes exit code 1; mode 0 has no such guard, so its exceptions leave
                        // Main.
                        try
                        {
                            ProcFontFilesAndTranslateByPipe(pipeHandle);
                        }
                        catch
                        {
                            return 1;
                        }
                        return 0;
                    }
                default:
                    return 1;
            }
        }

        static private int GetMode(IEnumerator argsEnmr)
        {
            // int.MinValue means no recognised "-mode" pair was found, and Main's default branch
            // handles it. An unmatched value does not stop the scan: for "-mode 2 -mode 10", "2"
            // is skipped and the result is 10.
            int mode = int.MinValue;
            while (argsEnmr.MoveNext())
            {
                if (argsEnmr.Current as string == "-mode")
                {
                    if (argsEnmr.MoveNext())
                    {
                        if (argsEnmr.Current as string == "0")
                        {
                            mode = 0;
                            break;
                        }
                        if (argsEnmr.Current as string == "1")
                        {
                            mode = 1;
                            break;
                        }
                        if (argsEnmr.Current as string == "10")
                        {
                            mode = 10;
                            break;
                        }
                    }
                }
            }
            // Rewinding lets the next lookup see arguments placed before "-mode", such as
            // "-tmpPath x -mode 0".
            argsEnmr.Reset();
            return mode;
        }

        static private string GetTmpPath(IEnumerator argsEnmr)
        {
            while (argsEnmr.MoveNext())
            {
                if (argsEnmr.Current as string == "-tmpPath")
                {
                    // A flag given as the last argument yields an empty string, which Main treats
                    // as failure.
                    return argsEnmr.MoveNext() ? argsEnmr.Current as string : string.Empty;
                }
            }
            return string.Empty;
        }

        static private string GetPipeHandle(IEnumerator argsEnmr)
        {
            while (argsEnmr.MoveNext())
            {
                if (argsEnmr.Current as string == "-clientHandle")
                {
                    return argsEnmr.MoveNext() ? argsEnmr.Current as string : string.Empty;
                }
            }
            return string.Empty;
        }

        static private List<FileInfo> GetFontFiles()
        {
            DirectoryInfo fontsRoot = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
            // Every file in the system folder is kept here; FillFontFamilies later drops any file
            // whose extension is not .TTF.
            List<FileInfo> fileList = new List<FileInfo>(fontsRoot.GetFiles());

            DirectoryInfo userProfile = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            DirectoryInfo userFontsRoot = new DirectoryInfo(Path.Combine(userProfile.FullName, @"AppData\Local\Microsoft\Windows\Fonts"));
            if (userFontsRoot.Exists)
            {
                // The per-user folder is read only when it exists and only for TrueType-extension
                // files.
                FileInfo[] userFontFiles = userFontsRoot.GetFiles("*.TTF");
                if (userFontFiles != null && userFontFiles.Length > 0)
                {
                    fileList.AddRange(userFontFiles);
                }
            }

            return fileList;
        }

        /// <summary>
        /// 获取最适合当前区域性的本地化名称
        /// 如果没有找到完全匹配的，则返回第一个可用的值。
        /// </summary>
        static string GetLocalizedName(IDictionary<CultureInfo, string> names, CultureInfo culture)
        {
            // The lookup falls back in order: the exact culture, then the parent of a specific
            // culture (zh-CN falls back to zh), then the invariant culture, then the first value
            // in enumeration order. An empty dictionary gives an empty string.
            if (names.TryGetValue(culture, out string userName))
                return userName;

            if (!culture.IsNeutralCulture && names.TryGetValue(culture.Parent, out userName))
                return userName;

            if (names.TryGetValue(CultureInfo.InvariantCulture, out userName))
                return userName;

            return names.Values.FirstOrDefault() ?? string.Empty;
        }

        static private FontFamiliesType FillFontFamilies()
        {
            Dictionary<string, List<GlyphTypeface>> fontFamilies = new Dictionary<string, List<GlyphTypeface>>();
            var fileList = GetFontFiles();
            foreach (FileInfo fi in fileList)
            {
                // Upper-casing makes the check ignore case, so both ".ttf" and ".TTF" pass, while
                // files such as .otf or .ttc are skipped.
                if (fi.Extension.ToUpper() != ".TTF")
                {
                    continue;
                }
                string path = fi.FullName;
                GlyphTypeface tmpGF;
                // Files that WPF cannot load as a glyph typeface are skipped without error.
                try
                {
                    tmpGF = new GlyphTypeface(new Uri(path));
                }
                catch
                {
                    continue;
                }
                // GDI+ supplies the family names used as grouping keys. Files that report the same
                // family share one list, and a file reporting several families is added under each
                // of them.
                PrivateFontCollection collection = new PrivateFontCollection();
                collection.AddFontFile(fi.FullName);
                // When GDI+ reports no family, the typeface already loaded is dropped.
                if (collection.Families.Any())
                {
                    foreach (System.Drawing.FontFamily tmpFF in collection.Families)
                    {
                        if (!fontFamilies.ContainsKey(tmpFF.Name))
                        {
                            fontFamilies.Add(tmpFF.Name, new List<GlyphTypeface>());
                        }
                        fontFamilies[tmpFF.Name].Add(tmpGF);
                    }
                }
            }
            FontFamiliesType result = new FontFamiliesType();
            result.Entries = new List<FontFamilyInfoType>();
            var tmpFFEnmr = fontFamilies.GetEnumerator();
            while (tmpFFEnmr.MoveNext())
            {
                FontFamilyInfoType tmpFF = new FontFamilyInfoType();
                tmpFF.Name = tmpFFEnmr.Current.Key;
                tmpFF.GlyphTypeFaces = new List<GlyphTypefaceInfoType>();
                var tmpGFList = tmpFFEnmr.Current.Value;
                foreach (var tmpGF in tmpGFList)
                {
                    GlyphTypefaceInfoType info = new GlyphTypefaceInfoType();
                    info.Character2GlyphMap = new Dictionary<int, ushort>();
                    info.FontUri = tmpGF.FontUri.LocalPath;
                    // Weight and style are stored as their string forms, for example "Bold" and
                    // "Italic".
                    info.FontWeight = tmpGF.Weight.ToString();
                    info.FontStyle = tmpGF.Style.ToString();
                    tmpFF.GlyphTypeFaces.Add(info);

                    // Names are resolved for this process's current culture. The result joins
                    // family and face with a space, for example "Arial" and "Bold" give "Arial
                    // Bold"; if both are empty, only a single space remains.
                    var win32FamilyName = GetLocalizedName(tmpGF.Win32FamilyNames, CultureInfo.CurrentCulture);
                    var win32FaceName = GetLocalizedName(tmpGF.Win32FaceNames, CultureInfo.CurrentCulture);
                    var fullLocalizedName = win32FamilyName + " " + win32FaceName;
                    info.LocalizedName = fullLocalizedName;
                }
                result.Entries.Add(tmpFF);
            }
            return result;
        }

        static private bool ProcFontFilesAndSaveToBinaryFile(string tmpPath)
        {
            FontFamiliesType fontFamilies = FillFontFamilies();
            FontFamiliesType.WriteToBinaryFile(tmpPath, fontFamilies, false);
            // Success is judged only by whether the file exists after the write.
            return File.Exists(tmpPath);
        }

        static private void ProcFontFilesAndTranslateByPipe(string pipeHandle)
        {
            FontFamiliesType fontFamilies = FillFontFamilies();
            // The handle string is the client end of a pipe owned by the process that started this
            // one; this side only writes.
            using (PipeStream pipeClient = new AnonymousPipeClientStream(PipeDirection.Out, pipeHandle))
            {
                using (StreamWriter writter = new StreamWriter(pipeClient))
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    // The object graph goes straight onto the pipe, so FontFamiliesType and all
                    // the types it contains must be serializable. The reader must deserialize it
                    // with the same types.
                    binaryFormatter.Serialize(pipeClient, fontFamilies);
                }
            }
        }
    }
}
