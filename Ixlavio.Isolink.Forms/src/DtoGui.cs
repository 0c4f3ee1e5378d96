/*
 * Holds the dialog's settings as a flat record of integers, doubles, flags and strings, and moves
 * them between three places: the dialog's controls, a CalcMain calculation object and JSON text.
 * One constructor reads combo box indexes and parsed text boxes, and the other maps the
 * calculation's enums and values onto the same indexes. DefaultValuesFromCalculation builds a
 * default record through the second constructor. SerializeAsJson and DeserializeMeFromJsonString
 * write and read the record with the data contract JSON serializer, and the reader also fills in
 * fields for older JSON that lacks the version key. The two SafeParse helpers turn unreadable text
 * into 0.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json.Linq;
using TA2;

namespace Ixlavio.Isolink.Forms
{
    /// <summary>
    /// Every public field is a DataMember, so the JSON keys are exactly the field names; renaming a
    /// field changes the stored format, and JSON saved earlier then no longer supplies that value.
    /// </summary>
    [DataContract]
    public class DtoGui
    {
        /// <summary>
        /// Combo box index: 1 for TaRegulation.International, and 0 for InternationalFachwerk and
        /// every other regulation.
        /// </summary>
        [DataMember]
        public int RegulationType;

        /// <summary>
        /// Index 0 when the wall's IstGestuetzt is true, 1 when it is false.
        /// </summary>
        [DataMember]
        public int SupportType;

        /// <summary>
        /// Indexes 0, 1 and 2 stand for IsolinkTyp.CSH, CEH and CY, and other types fall back to 0;
        /// when read from the dialog, types 1 and 2 also force both bonding depths.
        /// </summary>
        [DataMember]
        public int AnchorType;

        [DataMember]
        public int SuppressWarnings;

        /// <summary>
        /// Taken from EinbindetiefeTs, and from the dialog through SafeParseInteger.
        /// </summary>
        [DataMember]
        public int StrucLayerBonding;

        [DataMember]
        public int CoverLayerBonding;

        /// <summary>
        /// Index 1 when NichtVorgebohrteDaemmungBeruecksichtigen is set, otherwise 0.
        /// </summary>
        [DataMember]
        public int NotPredrilled;

        [DataMember]
        public double WindSuction;

        [DataMember]
        public double WindPressure;

        [DataMember]
        public double Load;

        [DataMember]
        public double FacadeCladding;

        [DataMember]
        public double DeadLoad;

        [DataMember]
        public double GroundPressure;

        [DataMember]
        public double FreshConcretePressure;

        [DataMember]
        public double TempLinear;

        [DataMember]
        public double TempDifference ;

        /// <summary>
        /// GammaG and GammaQ are forced to 1.35 and 1.5 when the JSON has no version key.
        /// </summary>
        [DataMember]
        public double GammaG ;

        [DataMember]
        public double GammaQ ;

        /// <summary>
        /// Inverted flag: 0 when AuskragungBeruecksichtigen is true, 1 when it is false.
        /// </summary>
        [DataMember]
        public int Overhang;

        /// <summary>
        /// Indexes 0 to 3 follow the RasterTyp order AutoExakt, AutoAngepasst, VorgabeAbstand,
        /// VorgabeFelder.
        /// </summary>
        [DataMember]
        public int DistributionType;

        /// <summary>
        /// Only the dialog constructor fills this, from its check box; the calculation constructor
        /// leaves it false.
        /// </summary>
        [DataMember]
        public bool MinSpacingsManually;

        [DataMember]
        public double AnchorSpacingVert;

        [DataMember]
        public double AnchorSpacingHoriz;

        [DataMember]
        public int FieldsVertical;

        [DataMember]
        public int FieldsHorizontal;

        /// <summary>
        /// Edge minimums exist twice, once for horizontal and once for diagonal anchors; JSON
        /// without a version key carries one value per edge, and that value fills both.
        /// </summary>
        [DataMember]
        public double BottomEdgeMinHorizontal;

        [DataMember]
        public double TopEdgeMinHorizontal;

        [DataMember]
        public double LeftEdgeMinHorizontal;

        [DataMember]
        public double RightEdgeMinHorizontal;

        [DataMember]
        public double AxialHorizontalMin;

        [DataMember]
        public double BottomEdgeMinDiagonal;

        [DataMember]
        public double TopEdgeMinDiagonal;

        [DataMember]
        public double LeftEdgeMinDiagonal;

        [DataMember]
        public double RightEdgeMinDiagonal;

        [DataMember]
        public double AxialDiagonalMin;

        /// <summary>
        /// Four-part version string; the presence of this key in the JSON text marks the newer
        /// layout.
        /// </summary>
        [DataMember]
        public string VersionIsolinkCalculation;

        /// <summary>
        /// Neither constructor sets this, so it stays false unless the JSON carries it.
        /// </summary>
        [DataMember]
        public bool ShowVersionMigrationWarning;

        [DataMember]
        public int Printout;
        
        /// <summary>
        /// Kept non-null by the default builder and the JSON reader, both of which use "" instead.
        /// </summary>
        [DataMember]
        public string SelectedFolderForPrintout;

        /// <summary>
        /// Leaves every field at its default. The JSON reader doesn't depend on this constructor,
        /// because data contract deserialization creates the object without calling one.
        /// </summary>
        public DtoGui()
        {
        }

        /// <summary>
        /// Reads each control as it stands: combo boxes give SelectedIndex, which is -1 when
        /// nothing is selected, and text boxes go through the SafeParse helpers, so blank or
        /// unreadable input becomes 0 instead of throwing.
        /// </summary>
        public DtoGui(IxlavioDialog window)
        {
            VersionIsolinkCalculation = window.VersionBemessung.ToString(4);
            RegulationType = window.RegulationTypeCBX.SelectedIndex;
            SuppressWarnings = window.SuppressWarningsCBX.SelectedIndex;
            SupportType = window.SupportTypeCBX.SelectedIndex;
            AnchorType = window.AnchorTypeCBX.SelectedIndex;
            CoverLayerBonding = SafeParseInteger(window.CoverLayerBondingTB.Text);
            StrucLayerBonding = SafeParseInteger(window.StrucLayerBondingTB.Text);
            NotPredrilled = window.NotPredrilledCBX.SelectedIndex;
            Printout = window.PrintoutCBX.SelectedIndex;
            SelectedFolderForPrintout = window.SelectedFolderForPrintoutTB.Text;
            // This runs after both bonding boxes are read so that it can overwrite them: anchor
            // type 1 forces 0 and 0, type 2 forces 40 and 40, and type 0 or any other index keeps
            // the typed values. With type 2 and a typed 55, the record still holds 40.
            switch (AnchorType)
            {
                case 1:
                    {
                        CoverLayerBonding = 0;
                        StrucLayerBonding = 0;
                    }
                    break;
                case 2:
                    {
                        CoverLayerBonding = 40;
                        StrucLayerBonding = 40;
                    }
                    break;
                case 0:
                    break;
                default:
                    break;
            }

            DistributionType = window.DistributionTypeCBX.SelectedIndex;
            MinSpacingsManually = window.MinSpacingsManuallyCHK.Checked;
            AnchorSpacingHoriz = SafeParseDouble(window.AnchorSpacingHorizontalTB.Text);
            AnchorSpacingVert = SafeParseDouble(window.AnchorSpacingVerticalTB.Text);
            FieldsHorizontal = SafeParseInteger(window.FieldsHorizontalTB.Text);
            FieldsVertical = SafeParseInteger(window.FieldsVerticalTB.Text);
            AxialDiagonalMin = SafeParseDouble(window.AxialDiagonalMinTB.Text);
            AxialHorizontalMin = SafeParseDouble(window.AxialHorizontalMinTB.Text);
            BottomEdgeMinHorizontal = SafeParseDouble(window.BottomEdgeMinHorizontalTB.Text);
            TopEdgeMinHorizontal = SafeParseDouble(window.TopEdgeMinHorizontalTB.Text);
            LeftEdgeMinHorizontal = SafeParseDouble(window.LeftEdgeMinHorizontalTB.Text);
            RightEdgeMinHorizontal = SafeParseDouble(window.RightEdgeMinHorizontalTB.Text);
            BottomEdgeMinDiagonal = SafeParseDouble(window.BottomEdgeMinDiagonalTB.Text);
            TopEdgeMinDiagonal = SafeParseDouble(window.TopEdgeMinDiagonalTB.Text);
            LeftEdgeMinDiagonal = SafeParseDouble(window.LeftEdgeMinDiagonalTB.Text);
            RightEdgeMinDiagonal = SafeParseDouble(window.RightEdgeMinDiagonalTB.Text);
                            
            DeadLoad = SafeParseDouble(window.DeadLoadTB.Text);
            FacadeCladding = SafeParseDouble(window.FacadeCladdingTB.Text);
            WindPressure = SafeParseDouble(window.WindPressureTB.Text);
            WindSuction = SafeParseDouble(window.WindSuctionTB.Text); 
            TempDifference = SafeParseDouble(window.TempDifferenceTB.Text); 
            TempLinear = SafeParseDouble(window.TempLinearTB.Text);
            GroundPressure = SafeParseDouble(window.GroundPressureTB.Text);
            FreshConcretePressure = SafeParseDouble(window.FreshConcretePressureTB.Text);
            Load = SafeParseDouble(window.LoadTB.Text);
            GammaG = SafeParseDouble(window.GammaGTB.Text);
            GammaQ = SafeParseDouble(window.GammaQTB.Text);
            Overhang = window.OverhangCBX.SelectedIndex;
        }

        /// <summary>
        /// Maps a calculation onto the same indexes and fields that the dialog constructor fills;
        /// the version comes from the assembly that defines CalcMain, not from the calculation
        /// itself.
        /// </summary>
        public DtoGui(CalcMain calculation)
        {
             VersionIsolinkCalculation = System.Reflection.Assembly.GetAssembly(typeof(CalcMain)).GetName().Version.ToString(4);
            switch (calculation.Norm)
            {
                case TaRegulation.InternationalFachwerk:
                    {
                        RegulationType = 0; 
                    } break;
                case TaRegulation.International:
                    {
                        RegulationType = 1;
                    } break;
                default:
                    {
                        RegulationType = 0;
                    } break;
            }
                

            SupportType = !calculation.Wand.IstGestuetzt ? 1 : 0;
            switch (calculation.TaH.Typ)
            {
                case IsolinkTyp.CSH:
                    {
                        AnchorType = 0;
                    } break;
                case IsolinkTyp.CEH:
                    {
                        AnchorType = 1;
                    } break;
                case IsolinkTyp.CY:
                    {
                        AnchorType = 2;
                    } break;
                default:
                    {
                        AnchorType = 0;
                    } break;
            }
            
            // The bonding depths are copied as stored, without the per-type overrides the dialog
            // constructor applies.
            StrucLayerBonding = calculation.Wand.EinbindetiefeTs;
            CoverLayerBonding = calculation.Wand.EinbindetiefeVs;
            NotPredrilled =  calculation.Wand.NichtVorgebohrteDaemmungBeruecksichtigen ? 1 : 0;

            WindPressure = calculation.Belastung.Winddruck;
            WindSuction  = calculation.Belastung.Windsog;
            TempDifference = calculation.Belastung.Temperaturdifferenz;
            TempLinear = calculation.Belastung.TemperaturdifferenzLinear;
            DeadLoad = calculation.Belastung.Eigengewicht;
            Load = calculation.Belastung.Auflast;
            GroundPressure = calculation.Belastung.Erddruck;
            FreshConcretePressure = calculation.Belastung.Frischbetondruck;
            FacadeCladding = calculation.Belastung.GewichtBekleidung;
            GammaG= calculation.Belastung.GammaG;
            GammaQ = calculation.Belastung.GammaQ;
            Overhang =  !calculation.Belastung.AuskragungBeruecksichtigen ? 1 : 0;

            // RasterTyp.VorgabeAnker and unknown grid types both map to index 0, the same index as
            // RasterTyp.AutoExakt.
            switch (calculation.Ankerverteilung.PassRaster)
            {
                case RasterTyp.AutoExakt:
                    {
                        DistributionType = 0;
                    } break;
                case RasterTyp.AutoAngepasst:
                    {
                        DistributionType = 1;
                    } break;
                case RasterTyp.VorgabeAbstand:
                    {
                        DistributionType  = 2;
                    } break;
                case RasterTyp.VorgabeFelder:
                    {
                        DistributionType = 3;
                    } break;
                case RasterTyp.VorgabeAnker:
                    {
                        DistributionType  = 0;
                    } break;
                default:
                    {
                        DistributionType = 0;
                    } break;
            }

           
            // Horizontal spacing and field count come from the X members, and vertical ones from
            // the Y members.
            AnchorSpacingHoriz = calculation.Ankerverteilung.Xgd;
            AnchorSpacingVert = calculation.Ankerverteilung.Ygd;
            FieldsHorizontal = calculation.Ankerverteilung.NFelderX;
            FieldsVertical = calculation.Ankerverteilung.NFelderY;

            AxialHorizontalMin = calculation.Ankerverteilung.MinAbstTaH;
            AxialDiagonalMin = calculation.Ankerverteilung.MinAbstTaD;
            BottomEdgeMinHorizontal = calculation.Ankerverteilung.MinUntenHorizontalanker;
            LeftEdgeMinHorizontal = calculation.Ankerverteilung.MinLinksHorizontalanker;
            TopEdgeMinHorizontal = calculation.Ankerverteilung.MinObenHorizontalanker;
            RightEdgeMinHorizontal = calculation.Ankerverteilung.MinRechtsHorizontalanker;
            BottomEdgeMinDiagonal = calculation.Ankerverteilung.MinUntenDiagonalanker;
            LeftEdgeMinDiagonal = calculation.Ankerverteilung.MinLinksDiagonalanker;
            TopEdgeMinDiagonal = calculation.Ankerverteilung.MinObenDiagonalanker;
            RightEdgeMinDiagonal = calculation.Ankerverteilung.MinRechtsDiagonalanker;
        }

        /// <summary>
        /// Defaults come from a fresh InternationalFachwerk calculation. The printout folder is set to "" here so
        /// callers never get null.
        /// </summary>
        public static DtoGui DefaultValuesFromCalculation()
        {
            CalcMain main = new CalcMain(TaRegulation.InternationalFachwerk);
            // The object initializer runs after the constructor, so these three values replace
            // whatever it left; the calculation constructor never sets them.
            var dtoGui = new DtoGui( main)
                             {
                                 SuppressWarnings = 0,
                                 Printout = 0,
                                 SelectedFolderForPrintout = ""
                             };
           
            return dtoGui;
        }

        public static String SerializeAsJson(DtoGui inDto)
        {
            var sett = new DataContractJsonSerializerSettings(){
                                                            SerializeReadOnlyTypes = true
                                                        };
            var serializer = new DataContractJsonSerializer(typeof(DtoGui), settings: sett);
            byte[] array;
            using (MemoryStream ms = new MemoryStream()) {
                // The writer is closed before ms.ToArray so that its buffered output is flushed
                // into the stream; reading the bytes inside this using block could yield
                // incomplete JSON.
                using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(ms)) {
                    serializer.WriteObject(writer, inDto);
                }
                array = ms.ToArray();
            }
            // The JSON writer created here emits UTF-8, so decoding with UTF8 gives back the text.
            return Encoding.UTF8.GetString(array, 0, array.Length);
        }

        /// <summary>
        /// Reads the record first, then patches the values that JSON without a version key cannot
        /// supply.
        /// </summary>
        public static DtoGui DeserializeMeFromJsonString(string json)
        {
            DtoGui json2;
            var sett = new DataContractJsonSerializerSettings()
                           {
                               SerializeReadOnlyTypes = true
                           };
            var serializer = new DataContractJsonSerializer(typeof(DtoGui), settings: sett);
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json))) {
                // Any field missing from the JSON keeps its type default of 0, false or null,
                // because no constructor runs during reading.
                json2 = serializer.ReadObject(ms) as DtoGui;
            }
            // A plain substring search over the raw text decides the layout. When the key is
            // absent, the older single-valued edge and axial keys are mapped instead.
            if (!json.Contains("VersionIsolinkCalculation"))
            {
                JObject jObject = JObject.Parse(json);
                
                // Value<double?> yields null for a missing key, so GetValueOrDefault supplies 200
                // for the axial minimums and 100 for the edges. For example, {"LeftEdgeMin":80}
                // gives 80 to both left minimums and 100 to the other six edge fields.
                json2.AxialDiagonalMin = jObject.Value<double?>("AxialDiagMin").GetValueOrDefault(200.0);
                json2.AxialHorizontalMin = jObject.Value<double?>("AxialHorizMin").GetValueOrDefault(200.0);
                json2.BottomEdgeMinDiagonal = jObject.Value<double?>("BottomEdgeMin").GetValueOrDefault(100.0);
                json2.BottomEdgeMinHorizontal = jObject.Value<double?>("BottomEdgeMin").GetValueOrDefault(100.0);
                json2.LeftEdgeMinDiagonal = jObject.Value<double?>("LeftEdgeMin").GetValueOrDefault(100.0);
                json2.LeftEdgeMinHorizontal = jObject.Value<double?>("LeftEdgeMin").GetValueOrDefault(100.0);
                json2.RightEdgeMinDiagonal = jObject.Value<double?>("RightEdgeMin").GetValueOrDefault(100.0);
                json2.RightEdgeMinHorizontal = jObject.Value<double?>("RightEdgeMin").GetValueOrDefault(100.0);
                json2.TopEdgeMinDiagonal = jObject.Value<double?>("TopEdgeMin").GetValueOrDefault(100.0);
                json2.TopEdgeMinHorizontal = jObject.Value<double?>("TopEdgeMin").GetValueOrDefault(100.0);
                // Gamma factors and version are overwritten here regardless of what the JSON held,
                // and the version becomes the current CalcMain assembly's.
                json2.GammaQ = 1.5;
                json2.GammaG = 1.35;
                json2.VersionIsolinkCalculation = System.Reflection.Assembly.GetAssembly(typeof(CalcMain)).GetName().Version.ToString(4);
                
                json2.SelectedFolderForPrintout = "";
            }
            // Also covers newer JSON saved without a printout folder, so callers always get a
            // non-null string.
            if(json2.SelectedFolderForPrintout==null)
            {
                json2.SelectedFolderForPrintout = "";
            }
            return json2;
        }

        /// <summary>
        /// Parses with the invariant culture, so '.' is the decimal point whatever the user's
        /// regional settings are. Null, empty or non-numeric text gives 0, which callers cannot
        /// tell apart from a typed 0.
        /// </summary>
        public static double SafeParseDouble(string doubleString)
        {
            double result;
            if (!double.TryParse(doubleString, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Follows the same rules as SafeParseDouble. NumberStyles.Any also admits a decimal point,
        /// so "45.0" yields 45, while "45.5" and values beyond the int range fail and yield 0.
        /// </summary>
        public static int SafeParseInteger(string intString)
        {
            int result;
            if (!int.TryParse(intString, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                result = 0;
            }
            return result;
        }
    }
}
