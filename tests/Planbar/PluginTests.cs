/*
 * Drives IxlavioNemetscheck the way the CAD host does. It builds a sandwich wall from the stub
 * classes, calls Calculation or GUI by ref, and reads back what the plug-in writes into the
 * layers, GUI_String and Error_Strings. Parameters travel as DtoGui JSON in GUI_String. The
 * collection attribute keeps these tests from running in parallel with others of the "Fenster"
 * collection, which matters because one of them opens a real dialog and changes user settings.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixlavio.Isolink.Forms;
using Ixlavio.Isolink.Planbar;
using Nemetschek.NemAll_PrecastUtility_API;
using TA2;
using Xunit;

namespace Tests.Planbar
{
  [Collection("Fenster")]
  public class PluginTests
  {
    /// <summary>
    /// Open rectangle in float millimetres; the first point is not repeated at the end.
    /// </summary>
    private static PointF[] Rechteck(float x, float y, float b, float h)
    {
      return new[] { new PointF(x, y), new PointF(x + b, y), new PointF(x + b, y + h), new PointF(x, y + h) };
    }

    /// <summary>
    /// A 6 m by 3 m sandwich wall as the CAD program hands it over: facing concrete, insulation, structural concrete.
    /// </summary>
    private static NmPrecastElement Wand(double fckVorsatz = 30, string gui = "")
    {
      // The layer order is facing concrete at index 0, then insulation, then structural concrete.
      // Only the facing layer carries volume and centre of gravity, and an empty gui string means
      // the element has no stored parameters.
      return new NmPrecastElement
      {
        PrecastElementType = NmPrecastElementType.Wall,
        HorizontalConnectionDescription = "C-SH",
        OuterLayerSupportType = NmOuterLayerSupportType.SelfClamping,
        ProjectName = "Projekt",
        PositionName = "W1",
        GUI_String = gui,
        IPrecastLayers = new INmPrecastLayerAttributes[]
        {
          new NmPrecastLayer { MaterialType = NmPrecastLayerMaterialType.ReinforcedConcrete, ThicknessOfLayer = 70, f_ck = fckVorsatz, SpecificDensity = 25, Volume = 1.26e9, CenterOfGravity = new PointF(3000, 1500), GeometryOfLayer = new[] { Rechteck(0, 0, 6000, 3000) } },
          new NmPrecastLayer { MaterialType = NmPrecastLayerMaterialType.Insulating, ThicknessOfLayer = 100 },
          new NmPrecastLayer { MaterialType = NmPrecastLayerMaterialType.ReinforcedConcrete, ThicknessOfLayer = 160, f_ck = 30, SpecificDensity = 25, GeometryOfLayer = new[] { Rechteck(0, 0, 6000, 3000) } }
        }
      };
    }

    /// <summary>
    /// Starts from the calculation defaults, applies the change and serializes the result into the
    /// JSON that goes into GUI_String.
    /// </summary>
    private static string Parameter(Action<DtoGui> aendern)
    {
      var dto = DtoGui.DefaultValuesFromCalculation();
      aendern(dto);
      return DtoGui.SerializeAsJson(dto);
    }

    [Fact]
    public void CalculationSchreibtAnkerpunkteUndParameterZurueck()
    {
      INmPrecastElementAttributes element = Wand();
      var plugin = new IxlavioNemetscheck();
      plugin.Calculation(ref element);
      var vorsatz = element.IPrecastLayers[0];
      // Results are written into the facing layer, index 0.
      Assert.NotEmpty(vorsatz.HorizontalConnection_Points);
      Assert.NotEmpty(vorsatz.InclinedConnection_Points);
      // The fourth horizontal string begins with the connection description "C-SH".
      Assert.StartsWith("C-SH", vorsatz.HorizontalConnection_Strings[3]);
      Assert.Equal(plugin.Calc.Bemessung.TaH.Laenge, vorsatz.HorizontalConnection_Length);
      // Every horizontal anchor position from the calculation appears among the written points
      // once it is converted to float.
      Assert.True(plugin.Calc.Bemessung.TaH.Positionen.All(p => vorsatz.HorizontalConnection_Points.Contains(new PointF((float)p.X, (float)p.Y))));
      // With no parameters given, the JSON written back holds the defaults, including
      // RegulationType 0.
      Assert.Equal(0, DtoGui.DeserializeMeFromJsonString(element.GUI_String).RegulationType);
      // A new element has no parameters yet: the defaults are used and said so.
      Assert.Contains(Strings.ResourceManager.GetString("I-063"), element.Error_Strings);
    }

    [Fact]
    public void KeineWandOderZuWenigeSchichtenWerdenGemeldet()
    {
      INmPrecastElementAttributes platte = Wand();
      ((NmPrecastElement)platte).PrecastElementType = NmPrecastElementType.Slab;
      new IxlavioNemetscheck().Calculation(ref platte);
      // A slab is rejected with I-023 and no anchor points are written.
      Assert.Contains(Strings.ResourceManager.GetString("I-023"), platte.Error_Strings);
      Assert.Null(platte.IPrecastLayers[0].HorizontalConnection_Points);

      INmPrecastElementAttributes duenn = Wand();
      ((NmPrecastElement)duenn).IPrecastLayers = duenn.IPrecastLayers.Take(2).ToArray();
      new IxlavioNemetscheck().Calculation(ref duenn);
      Assert.Contains(Strings.ResourceManager.GetString("I-023"), duenn.Error_Strings);

      INmPrecastElementAttributes fremd = Wand();
      ((NmPrecastElement)fremd).HorizontalConnectionDescription = "Gitterträger";
      new IxlavioNemetscheck().Calculation(ref fremd);
      // An unknown connection gives I-016 as the only message.
      Assert.Equal(new[] { Strings.ResourceManager.GetString("I-016") }, fremd.Error_Strings);
    }

    [Fact]
    public void AusdruckWirdFuerAlleVorsatzschichtenGeschrieben()
    {
      // A fresh folder for each run, so that W1.pdf cannot come from an earlier run.
      var ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
      Directory.CreateDirectory(ordner);
      INmPrecastElementAttributes element = Wand(gui: Parameter(dto => { dto.Printout = 1; dto.SelectedFolderForPrintout = ordner; }));
      var vorsatz = (NmPrecastLayer)element.IPrecastLayers[0];
      // The facing layer is split into two 2900 mm pieces with a 200 mm gap between them, so the
      // printout must cover a second facing layer.
      vorsatz.GeometryOfLayer = new[] { Rechteck(0, 0, 2900, 3000), Rechteck(3100, 0, 2900, 3000) };
      new IxlavioNemetscheck().Calculation(ref element);
      var text = File.ReadAllText(Path.Combine(ordner, "W1.pdf"));
      Directory.Delete(ordner, true);
      Assert.Contains("W1 / Vorsatzschicht 2", text);
      // Splitting on "Seite" gives one more part than there are occurrences, so the text must
      // contain "Seite" exactly six times.
      Assert.Equal(6, text.Split(new[] { "Seite" }, StringSplitOptions.None).Length - 1);
    }

    /// <summary>
    /// The facing layer's fck chooses its concrete class: 22 gives C2025, 32 gives C3037 and 55
    /// gives C5060.
    /// </summary>
    [Theory]
    [InlineData(22, Concrete.C2025)]
    [InlineData(32, Concrete.C3037)]
    [InlineData(55, Concrete.C5060)]
    public void BetonklasseFolgtDerFestigkeit(double fck, Concrete klasse)
    {
      INmPrecastElementAttributes element = Wand(fck);
      var plugin = new IxlavioNemetscheck();
      plugin.Calculation(ref element);
      Assert.Equal(klasse, plugin.Calc.Bemessung.Wand.BetonVorsatz.BetonKlasse);
      // Wand() sets SelfClamping, so the wall counts as not supported.
      Assert.False(plugin.Calc.Bemessung.Wand.IstGestuetzt);
    }

    [Fact]
    public void GeaenderterVorgabeabstandWirdGemeldet()
    {
      // DistributionType 2 selects VorgabeAbstand. The horizontal spacing of 1234 is not kept as
      // it stands, and O-032 reports the change.
      INmPrecastElementAttributes element = Wand(gui: Parameter(dto => { dto.DistributionType = 2; dto.AnchorSpacingHoriz = 1234; dto.AnchorSpacingVert = 777; }));
      var plugin = new IxlavioNemetscheck();
      plugin.Calculation(ref element);
      Assert.Equal(RasterTyp.VorgabeAbstand, plugin.Calc.Bemessung.Ankerverteilung.PassRaster);
      Assert.NotEqual(1234, plugin.Calc.Bemessung.Ankerverteilung.Xgd);
      Assert.Contains(Strings.ResourceManager.GetString("O-032"), element.Error_Strings);
    }

    [Fact]
    public void DialogZeigtGleicheWerteUndSchreibtJedesElementZurueck()
    {
      var elemente = new INmPrecastElementAttributes[]
      {
        Wand(gui: Parameter(dto => dto.WindPressure = 0.5)),
        Wand(gui: Parameter(dto => dto.WindPressure = 0.9))
      };
      string windAngezeigt = null, sogAngezeigt = null;
      // A WinForms timer ticks on the UI thread while the modal dialog runs. Every 50 ms it looks
      // for the open IxlavioDialog, reads two boxes, edits the suction box and closes the dialog
      // with OK.
      var uhr = new Timer { Interval = 50 };
      uhr.Tick += (s, e) =>
      {
        var dialog = Application.OpenForms.OfType<IxlavioDialog>().FirstOrDefault();
        if (dialog == null) return;
        uhr.Stop();
        windAngezeigt = dialog.WindPressureTB.Text;
        sogAngezeigt = dialog.WindSuctionTB.Text;
        dialog.WindSuctionTB.Text = "1.5";
        dialog.DialogResult = DialogResult.OK;
      };
      // With a remembered window location the dialog keeps the values SendDataToGui gave it; the
      // user settings are put back as they were afterwards.
      var einstellungen = Ixlavio.Isolink.Forms.Properties.Settings.Default;
      // Snapshot of every user setting, restored and saved in the finally block.
      var vorher = einstellungen.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => einstellungen[p.Name]);
      einstellungen.IxlavioDialogLocation = new Point(20, 20);
      uhr.Start();
      try
      {
        new IxlavioNemetscheck().GUI(ref elemente);
      }
      finally
      {
        foreach (var wert in vorher) einstellungen[wert.Key] = wert.Value;
        einstellungen.Save();
      }
      // Wind pressure differs between the two elements and is shown empty; suction is equal in
      // both and is shown.
      Assert.Equal("", windAngezeigt);
      Assert.NotEqual("", sogAngezeigt);
      var daten = elemente.Select(e => DtoGui.DeserializeMeFromJsonString(e.GUI_String)).ToList();
      // Each element keeps its own wind pressure, while the suction of 1.5 entered in the dialog
      // is written to both.
      Assert.Equal(new[] { 0.5, 0.9 }, daten.Select(d => d.WindPressure));
      Assert.All(daten, d => Assert.Equal(1.5, d.WindSuction));
    }

    [Fact]
    public void DateinameWirdBereinigt()
    {
      // '/' and '\0' each become '_', so "W1/2\0" + "3" gives "W1_2_3".
      Assert.Equal("W1_2_3", CalcTahTad.GetSafeFilename("W1/2\0" + "3"));
    }
  }
}
