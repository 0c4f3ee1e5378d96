/*
 * Maps the dialog's transfer object DtoGui onto a new TA2 calculation. ReceiveInputsFrom replaces
 * Bemessung, translates the integer choice codes into TA2 enums and flags, and copies the numeric
 * values one to one into the wall, load and anchor-grid parts. A code outside the handled values
 * falls to a default case instead of failing. GetSafeFilename is a separate helper for building
 * file names.
 */
using System.Collections.Generic;
using System.IO;
using Ixlavio.Isolink.Forms;
using TA2;

namespace Ixlavio.Isolink.Planbar
{
    /// <summary>
    /// Bemessung eines Elements: übernimmt die Parameter des Dialogs (DtoGui) in eine TA2-Berechnung.
    /// </summary>
    public class CalcTahTad
    {
        /// <summary>
        /// Starts with InternationalFachwerk; ReceiveInputsFrom replaces this object.
        /// </summary>
        public CalcMain Bemessung { get; set; } = new CalcMain(TaRegulation.InternationalFachwerk);

        public List<string> error_List = new List<string>();

        /// <summary>
        /// Umkehrung von DtoGui(CalcMain); jede Übernahme beginnt mit einer neuen Berechnung.
        /// </summary>
        public void ReceiveInputsFrom(DtoGui daten)
        {
            // Only RegulationType 1 selects International. Every other value, including 0 and -1,
            // gives InternationalFachwerk.
            var norm = daten.RegulationType == 1 ? TaRegulation.International : TaRegulation.InternationalFachwerk;
            Bemessung = new CalcMain(norm);

            // AnchorType 2 gives CY and 1 gives CEH. Every other value, including -1, gives CSH,
            // and both anchor groups always get the same type.
            var typ = daten.AnchorType == 2 ? IsolinkTyp.CY : daten.AnchorType == 1 ? IsolinkTyp.CEH : IsolinkTyp.CSH;
            Bemessung.TaH.Typ = typ;
            Bemessung.TaD.Typ = typ;
            // Bei C-EH ergibt sich die Einbindetiefe aus der Schichtdicke, sonst ist sie vorgegeben.
            Bemessung.TaH.EinbindetiefeManuell = typ != IsolinkTyp.CEH;
            Bemessung.TaD.EinbindetiefeManuell = typ != IsolinkTyp.CEH;

            // Only SupportType 0 marks the wall as supported.
            Bemessung.Wand.IstGestuetzt = daten.SupportType == 0;
            Bemessung.Wand.EinbindetiefeTs = daten.StrucLayerBonding;
            Bemessung.Wand.EinbindetiefeVs = daten.CoverLayerBonding;
            // The flag is set only when NotPredrilled is exactly 1.
            Bemessung.Wand.NichtVorgebohrteDaemmungBeruecksichtigen = daten.NotPredrilled == 1;

            Bemessung.Belastung.Winddruck = daten.WindPressure;
            Bemessung.Belastung.Windsog = daten.WindSuction;
            Bemessung.Belastung.Temperaturdifferenz = daten.TempDifference;
            Bemessung.Belastung.TemperaturdifferenzLinear = daten.TempLinear;
            Bemessung.Belastung.Eigengewicht = daten.DeadLoad;
            Bemessung.Belastung.Auflast = daten.Load;
            Bemessung.Belastung.Erddruck = daten.GroundPressure;
            Bemessung.Belastung.Frischbetondruck = daten.FreshConcretePressure;
            Bemessung.Belastung.GewichtBekleidung = daten.FacadeCladding;
            Bemessung.Belastung.GammaG = daten.GammaG;
            Bemessung.Belastung.GammaQ = daten.GammaQ;
            // The condition is inverted: every value except 1, including -1, turns the overhang
            // on.
            Bemessung.Belastung.AuskragungBeruecksichtigen = daten.Overhang != 1;

            var raster = Bemessung.Ankerverteilung;
            // Code 0, -1 and any unlisted value all give AutoExakt.
            switch (daten.DistributionType)
            {
                case 1:
                    raster.PassRaster = RasterTyp.AutoAngepasst;
                    break;
                case 2:
                    raster.PassRaster = RasterTyp.VorgabeAbstand;
                    break;
                case 3:
                    raster.PassRaster = RasterTyp.VorgabeFelder;
                    break;
                default:
                    raster.PassRaster = RasterTyp.AutoExakt;
                    break;
            }
            // Spacings, field counts and minimum distances are copied whatever grid mode was
            // chosen, so fields that don't apply to that mode still carry the dialog's values.
            raster.Xgd = daten.AnchorSpacingHoriz;
            raster.Ygd = daten.AnchorSpacingVert;
            raster.NFelderX = daten.FieldsHorizontal;
            raster.NFelderY = daten.FieldsVertical;
            raster.MindestabstaendeManuellEingeben = daten.MinSpacingsManually;
            raster.MinAbstTaH = daten.AxialHorizontalMin;
            raster.MinAbstTaD = daten.AxialDiagonalMin;
            raster.MinUntenHorizontalanker = daten.BottomEdgeMinHorizontal;
            raster.MinLinksHorizontalanker = daten.LeftEdgeMinHorizontal;
            raster.MinObenHorizontalanker = daten.TopEdgeMinHorizontal;
            raster.MinRechtsHorizontalanker = daten.RightEdgeMinHorizontal;
            raster.MinUntenDiagonalanker = daten.BottomEdgeMinDiagonal;
            raster.MinLinksDiagonalanker = daten.LeftEdgeMinDiagonal;
            raster.MinObenDiagonalanker = daten.TopEdgeMinDiagonal;
            raster.MinRechtsDiagonalanker = daten.RightEdgeMinDiagonal;
        }

        /// <summary>
        /// Ersetzt die in Dateinamen unzulässigen Zeichen durch '_'.
        /// </summary>
        public static string GetSafeFilename(string dateiname)
        {
            // Each invalid character becomes its own '_'. For example, "a//b" gives "a__b". A null
            // name throws NullReferenceException.
            return string.Join("_", dateiname.Split(Path.GetInvalidFileNameChars()));
        }
    }
}
