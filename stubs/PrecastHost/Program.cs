// Host example: plays the precast CAD program that loads the Isolink plug-in, and no more.
// It reads one element from a small text file, builds it from the stand-in classes of
// stubs/NemAllPrecastUtility, calls GUI (with --gui) and Calculation as the CAD program would,
// and prints what the plug-in wrote back.
//
// File format, one entry a line ('#' starts a comment):
//   element Wall|CcePrecast|Slab      connection TEXT      support Supported|SelfClamping
//   project TEXT   position TEXT   language CULTURE   gui JSON   insitu true|false   supplementary true|false
//   layer MATERIAL thickness fck density volume cogX cogY
//   outline x,y x,y ...   (a facing-layer polygon of the last layer; repeat for several)
//   opening x,y x,y ...   (an opening of the last layer)
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using Ixlavio.Isolink.Planbar;
using Nemetschek.NemAll_PrecastUtility_API;

internal static class Program
{
    private static int Main(string[] args)
    {
        var datei = args.FirstOrDefault(a => !a.StartsWith("--"));
        if (datei == null)
        {
            Console.Error.WriteLine("usage: PrecastHost.exe [--gui] ELEMENT-FILE");
            return 1;
        }
        INmPrecastElementAttributes element = Lies(datei);
        var plugin = new IxlavioNemetscheck();
        if (args.Contains("--gui"))
        {
            var elemente = new[] { element };
            plugin.GUI(ref elemente);
        }
        plugin.Calculation(ref element);

        Console.WriteLine("Error_Strings:");
        foreach (var meldung in element.Error_Strings ?? new string[0]) Console.WriteLine("  " + meldung);
        foreach (var schicht in element.IPrecastLayers.Where(s => s.HorizontalConnection_Strings != null))
        {
            Console.WriteLine("Horizontal: " + string.Join(" ", schicht.HorizontalConnection_Strings) +
                              $", length {schicht.HorizontalConnection_Length}, cover {schicht.HorizontalConnection_ConcreteCover}");
            Console.WriteLine("  points: " + Punkte(schicht.HorizontalConnection_Points));
            Console.WriteLine("Inclined: " + string.Join(" ", schicht.InclinedConnection_Strings) +
                              $", length {schicht.InclinedConnection_Length}, cover {schicht.InclinedConnection_ConcreteCover}");
            Console.WriteLine("  points: " + Punkte(schicht.InclinedConnection_Points));
        }
        Console.WriteLine("GUI_String: " + element.GUI_String);
        return 0;
    }

    private static string Punkte(PointF[] punkte) =>
        string.Join(" ", (punkte ?? new PointF[0]).Select(p => p.X.ToString(CultureInfo.InvariantCulture) + "," + p.Y.ToString(CultureInfo.InvariantCulture)));

    private static NmPrecastElement Lies(string datei)
    {
        var element = new NmPrecastElement();
        var schichten = new List<NmPrecastLayer>();
        foreach (var roh in File.ReadAllLines(datei))
        {
            var zeile = roh.Trim();
            if (zeile.Length == 0 || zeile.StartsWith("#")) continue;
            var teile = zeile.Split(new[] { ' ' }, 2);
            var wert = teile.Length > 1 ? teile[1].Trim() : "";
            var zahlen = wert.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            switch (teile[0])
            {
                case "element": element.PrecastElementType = (NmPrecastElementType)Enum.Parse(typeof(NmPrecastElementType), wert); break;
                case "connection": element.HorizontalConnectionDescription = wert; break;
                case "support": element.OuterLayerSupportType = (NmOuterLayerSupportType)Enum.Parse(typeof(NmOuterLayerSupportType), wert); break;
                case "project": element.ProjectName = wert; break;
                case "position": element.PositionName = wert; break;
                case "language": element.AppLanguage = wert; break;
                case "gui": element.GUI_String = wert; break;
                case "insitu": element.InSituConcreteLayer = bool.Parse(wert); break;
                case "supplementary": element.SupplementaryLayer = bool.Parse(wert); break;
                case "layer":
                    schichten.Add(new NmPrecastLayer
                    {
                        MaterialType = (NmPrecastLayerMaterialType)Enum.Parse(typeof(NmPrecastLayerMaterialType), zahlen[0]),
                        ThicknessOfLayer = Zahl(zahlen, 1),
                        f_ck = Zahl(zahlen, 2),
                        SpecificDensity = Zahl(zahlen, 3),
                        Volume = Zahl(zahlen, 4),
                        CenterOfGravity = new PointF((float)Zahl(zahlen, 5), (float)Zahl(zahlen, 6))
                    });
                    break;
                case "outline": schichten.Last().GeometryOfLayer = schichten.Last().GeometryOfLayer.Concat(new[] { Polygon(zahlen) }).ToArray(); break;
                case "opening": schichten.Last().OpeningsOfLayer = schichten.Last().OpeningsOfLayer.Concat(new[] { Polygon(zahlen) }).ToArray(); break;
                default: throw new FormatException("unknown entry: " + teile[0]);
            }
        }
        element.IPrecastLayers = schichten.ToArray();
        return element;
    }

    private static double Zahl(string[] zahlen, int index) =>
        index < zahlen.Length ? double.Parse(zahlen[index], CultureInfo.InvariantCulture) : 0;

    private static PointF[] Polygon(string[] paare) =>
        paare.Select(p => p.Split(',')).Select(xy => new PointF(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture))).ToArray();
}
