/*
 * Checks DtoGui, the dialog's transfer object. It is built from a CalcMain with its enums stored
 * as ints, sent through a JSON round trip, filled with defaults, and migrated from old JSON that
 * still has fields no longer used.
 */
using Ixlavio.Isolink.Forms;
using TA2;
using Xunit;

namespace Tests.Forms
{
  public class DtoGuiTests
  {
    [Fact]
    public void AusDerBerechnungUndZurueckUeberJson()
    {
      var calc = new CalcMain(TaRegulation.International);
      calc.TaH.Typ = IsolinkTyp.CY;
      calc.Ankerverteilung.PassRaster = RasterTyp.VorgabeFelder;
      calc.Wand.IstGestuetzt = true;
      calc.Belastung.Winddruck = 1.1;
      var dto = new DtoGui(calc);
      // International maps to 1, IsolinkTyp.CY to 2, VorgabeFelder to 3, and a supported wall to
      // SupportType 0.
      Assert.Equal(1, dto.RegulationType);
      Assert.Equal(2, dto.AnchorType);
      Assert.Equal(3, dto.DistributionType);
      Assert.Equal(0, dto.SupportType);

      var zurueck = DtoGui.DeserializeMeFromJsonString(DtoGui.SerializeAsJson(dto));
      Assert.Equal(1.1, zurueck.WindPressure);
      Assert.Equal(3, zurueck.DistributionType);
      Assert.Equal(dto.VersionIsolinkCalculation, zurueck.VersionIsolinkCalculation);
      // A print folder that was never set comes back as "" and not as null.
      Assert.Equal("", zurueck.SelectedFolderForPrintout);
    }

    [Fact]
    public void StandardwerteKommenAusDerFachwerkberechnung()
    {
      var dto = DtoGui.DefaultValuesFromCalculation();
      Assert.Equal(0, dto.RegulationType);
      Assert.Equal(0, dto.Printout);
      Assert.Equal("", dto.SelectedFolderForPrintout);
    }

    [Fact]
    public void AlteDateiWirdMigriert()
    {
      // The old single LeftEdgeMin of 150 fills both the horizontal and the diagonal minimum.
      // Fields missing from the JSON take defaults (100 and 200), a GammaG of 2 is replaced by
      // 1.35, and a version is stamped.
      var alt = DtoGui.DeserializeMeFromJsonString("{\"RegulationType\":1,\"LeftEdgeMin\":150,\"GammaG\":2}");
      Assert.Equal(1, alt.RegulationType);
      Assert.Equal(150, alt.LeftEdgeMinHorizontal);
      Assert.Equal(150, alt.LeftEdgeMinDiagonal);
      Assert.Equal(100, alt.TopEdgeMinDiagonal);
      Assert.Equal(200, alt.AxialHorizontalMin);
      Assert.Equal(1.35, alt.GammaG);
      Assert.False(string.IsNullOrEmpty(alt.VersionIsolinkCalculation));
    }
  }
}
