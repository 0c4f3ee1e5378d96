using Nemetschek.NemAll_PrecastUtility_API;
using Ixlavio.Common.Geometrie;
using Ixlavio.Isolink.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using TA2;

namespace Ixlavio.Isolink.Planbar
{
    public class IxlavioNemetscheck
    {
        /// <summary>
        /// Ixlavio Isolink 
        /// </summary>

        public CalcTahTad Calc = new CalcTahTad();
        // Calculation function for plugin data
        public void Calculation(ref INmPrecastElementAttributes nemElement)
        {
            //For the calculation, the values from the first (and in the case of precast concrete elements only) facing shell 
            //will be used/processed
            Calc.error_List = new List<string>();

            //Check Anchor Type 
            if (!(nemElement.HorizontalConnectionDescription.Contains("TA-H") || (nemElement.HorizontalConnectionDescription.Contains("C-"))))
            {
                Calc.error_List.Add(Strings.ResourceManager.GetString("I-016"));
                nemElement.Error_Strings = Calc.error_List.ToArray(); return;
            }

            int indexSupplementaryLayer = -1;
            int indexOuterLayer = -1;
            int indexInnerLayer = -1;
            int indexTradLayer = -1;

            // convert to Dto
            DtoGui plugin_data_dto;
            try
            {
                plugin_data_dto = DtoGui.DeserializeMeFromJsonString(nemElement.GUI_String);
                if (nemElement.GUI_String != "")
                {
                    if (plugin_data_dto.ShowVersionMigrationWarning || !nemElement.GUI_String.Contains("VersionIsolinkCalculation"))
                    {
                        Calc.error_List.Add(Strings.ResourceManager.GetString("I-089"));
                        nemElement.Error_Strings = Calc.error_List.ToArray();
                        Calc.Bemessung.Ankerverteilung.MindestabstaendeManuellEingeben = true;
                    }
                }
            }
            catch (System.Exception)
            {
                plugin_data_dto = DtoGui.DefaultValuesFromCalculation();
                if (nemElement.GUI_String.Contains("#Norm=") && nemElement.GUI_String.Contains("#PassRaster="))
                {
                    Calc.Bemessung.EingabeWarnListe.Add(Strings.ResourceManager.GetString("I-023"));
                }
                Calc.Bemessung.EingabeWarnListe.Add(Strings.ResourceManager.GetString("I-063"));
                Calc.error_List.AddRange(Calc.Bemessung.EingabeWarnListe);
                nemElement.Error_Strings = Calc.error_List.ToArray();
            }

            Calc.ReceiveInputsFrom(plugin_data_dto);

            //check element type and number of layers
        if ((nemElement.PrecastElementType != NmPrecastElementType.Wall &&
                nemElement.PrecastElementType != NmPrecastElementType.CcePrecast) ||
            (nemElement.IPrecastLayers.Length < 3))
        {
            Calc.Bemessung.EingabeFehlerListe.Add(Strings.ResourceManager.GetString("I-023"));
            ResetResults(ref nemElement, indexOuterLayer);
            Calc.error_List.AddRange(Calc.Bemessung.EingabeFehlerListe);
            nemElement.Error_Strings = Calc.error_List.ToArray();
            return;
        }

        //get layer index of supplementary layer if existing
        if (nemElement.SupplementaryLayer == true)
        {
            for (int i = 0; (i < nemElement.IPrecastLayers.Length); i++)
            {
                if (nemElement.IPrecastLayers[i].MaterialType == NmPrecastLayerMaterialType.Glazing)
                {
                    indexSupplementaryLayer = i;
                    break;
                }
            }
        }

        //search outer layer
        indexOuterLayer = GetIndexOuterLayer(nemElement.IPrecastLayers);

        Calc.Bemessung.Wand.DickeVorsatz = (int)System.Math.Round(nemElement.IPrecastLayers[indexOuterLayer].ThicknessOfLayer);
        // Set the concrete type based on nemElement's outer layer
        var concrete = new TA2.Beton();
        double fck_outer = nemElement.IPrecastLayers[indexOuterLayer].f_ck;
        if (fck_outer >= 20.0 && fck_outer < 25.0) { concrete = new TA2.Beton(TA2.Concrete.C2025); }
        if (fck_outer >= 25.0 && fck_outer < 30.0) { concrete = new TA2.Beton(TA2.Concrete.C2530); }
        if (fck_outer >= 30.0 && fck_outer < 35.0) { concrete = new TA2.Beton(TA2.Concrete.C3037); }
        if (fck_outer >= 35.0 && fck_outer < 40.0) { concrete = new TA2.Beton(TA2.Concrete.C3545); }
        if (fck_outer >= 40.0 && fck_outer < 45.0) { concrete = new TA2.Beton(TA2.Concrete.C4050); }
        if (fck_outer >= 45.0 && fck_outer < 50.0) { concrete = new TA2.Beton(TA2.Concrete.C4555); }
        if (fck_outer >= 50.0) { concrete = new TA2.Beton(TA2.Concrete.C5060); }
        Calc.Bemessung.Wand.BetonVorsatz = concrete;
        Calc.Bemessung.Belastung.Eigengewicht = nemElement.IPrecastLayers[indexOuterLayer].SpecificDensity;
        // von mm³ in m³
        Calc.Bemessung.VolumenVorsatzschichtGesamt = nemElement.IPrecastLayers[indexOuterLayer].Volume*1e-9; // m³
        Calc.Bemessung.LastSchwerpunkt = (new PunktS(nemElement.IPrecastLayers[indexOuterLayer].CenterOfGravity.X, nemElement.IPrecastLayers[indexOuterLayer].CenterOfGravity.Y));
        Calc.Bemessung.Wand.IstGestuetzt = (nemElement.OuterLayerSupportType != NmOuterLayerSupportType.SelfClamping) ? true : false;


        for (int i = 0; i < nemElement.IPrecastLayers.Length; i++)
        {
            if (nemElement.IPrecastLayers[i].MaterialType == NmPrecastLayerMaterialType.Insulating)
            {
                indexInnerLayer = i;
                break;
            }
        }
        Calc.Bemessung.Wand.DickeDaemmung = (int)System.Math.Round(nemElement.IPrecastLayers[indexInnerLayer].ThicknessOfLayer);

        Calc.Bemessung.Wand.DickeOrtbeton = 0;

        //Default value
        Calc.Bemessung.Wand.IstSandwich = true;

        // Default in-situ concrete
        Calc.Bemessung.Wand.BetonOrtbeton = new TA2.Beton(TA2.Concrete.C2025);

        if ((nemElement.PrecastElementType == NmPrecastElementType.Wall) &&
            (nemElement.InSituConcreteLayer == true))

        {
            Calc.Bemessung.Wand.IstSandwich = false;
            for (int i = 0; (i < nemElement.IPrecastLayers.Length); i++)
            {
                if (nemElement.IPrecastLayers[i].MaterialType == NmPrecastLayerMaterialType.CastInPlaceConcrete)
                {
                    Calc.Bemessung.Wand.DickeOrtbeton = (int)System.Math.Round(nemElement.IPrecastLayers[i].ThicknessOfLayer);
                    var concrete_ortbeton = new TA2.Beton();
                    double fck = nemElement.IPrecastLayers[i].f_ck;
                    if (fck >= 20.0 && fck < 25.0) { concrete_ortbeton = new TA2.Beton(TA2.Concrete.C2025); }
                    if (fck >= 25.0 && fck < 30.0) { concrete_ortbeton = new TA2.Beton(TA2.Concrete.C2530); }
                    if (fck >= 30.0 && fck < 35.0) { concrete_ortbeton = new TA2.Beton(TA2.Concrete.C3037); }
                    if (fck >= 35.0 && fck < 40.0) { concrete_ortbeton = new TA2.Beton(TA2.Concrete.C3545); }
                    if (fck >= 40.0 && fck < 45.0) { concrete_ortbeton = new TA2.Beton(TA2.Concrete.C4050); }
                    if (fck >= 45.0 && fck < 50.0) { concrete_ortbeton = new TA2.Beton(TA2.Concrete.C4555); }
                    if (fck >= 50.0) { concrete_ortbeton = new TA2.Beton(TA2.Concrete.C5060); }
                    Calc.Bemessung.Wand.BetonOrtbeton = concrete_ortbeton;
                    break;
                }
            }

            if (((TA2.Thermoanker)Calc.Bemessung.TaH).EinbindetiefeManuell)
            {
                Calc.Bemessung.Wand.EinbindetiefeTs += Calc.Bemessung.Wand.DickeOrtbeton;
            }
        }

        //search trad layer
        for (int n = indexOuterLayer + 1; (n < nemElement.IPrecastLayers.Length); n++)
        {
            if (nemElement.IPrecastLayers[n].MaterialType == NmPrecastLayerMaterialType.ReinforcedConcrete)
            {
                indexTradLayer = n;
            }
        }
        
        concrete = new TA2.Beton();
        double fck_sandwich = nemElement.IPrecastLayers[indexTradLayer].f_ck;
        if (fck_sandwich >= 20.0 && fck_sandwich < 25.0) { concrete = new TA2.Beton(TA2.Concrete.C2025); }
        if (fck_sandwich >= 25.0 && fck_sandwich < 30.0) { concrete = new TA2.Beton(TA2.Concrete.C2530); }
        if (fck_sandwich >= 30.0 && fck_sandwich < 35.0) { concrete = new TA2.Beton(TA2.Concrete.C3037); }
        if (fck_sandwich >= 35.0 && fck_sandwich < 40.0) { concrete = new TA2.Beton(TA2.Concrete.C3545); }
        if (fck_sandwich >= 40.0 && fck_sandwich < 45.0) { concrete = new TA2.Beton(TA2.Concrete.C4050); }
        if (fck_sandwich >= 45.0 && fck_sandwich < 50.0) { concrete = new TA2.Beton(TA2.Concrete.C4555); }
        if (fck_sandwich >= 50.0) { concrete = new TA2.Beton(TA2.Concrete.C5060); }
        Calc.Bemessung.Wand.BetonTrag = concrete;

        Calc.Bemessung.Wand.DickeTragFt = (int)System.Math.Round(nemElement.IPrecastLayers[indexTradLayer].ThicknessOfLayer);

        if (nemElement.IPrecastLayers[indexTradLayer].GeometryOfLayer.Length > 1)
        {
            Calc.Bemessung.EingabeFehlerListe.Add(Strings.ResourceManager.GetString("I-006"));
            ResetResults(ref nemElement, indexOuterLayer);
            Calc.error_List.AddRange(Calc.Bemessung.EingabeFehlerListe);
            nemElement.Error_Strings = Calc.error_List.ToArray();
            return;
        }
        Calc.Bemessung.TragSchichtPoly = AdoptGeometryByLayer(nemElement.IPrecastLayers[indexTradLayer], 0);

        int nVs = nemElement.IPrecastLayers[indexOuterLayer].GeometryOfLayer.Length;

        List<PunktS> butterfly_tie_rods = new List<PunktS>();
        List<PunktS> theta_rods = new List<PunktS>();
        List<TA2.CalcMain> berechnungen = new List<TA2.CalcMain>();

        for (int i = 0; i < nVs; ++i)
        {
            if (i > 0)
        { var aktuelleBemessung = Calc.Bemessung; Calc.Bemessung = new TA2.CalcMain(aktuelleBemessung) {
                LastSchwerpunkt = new PunktS(aktuelleBemessung.LastSchwerpunkt),
                VolumenVorsatzschichtGesamt = aktuelleBemessung.VolumenVorsatzschichtGesamt
        }; }
            Calc.Bemessung.SetzeErgebnisseZurueck();
            Calc.Bemessung.VorsatzSchichtPoly = new PolygonS();
            berechnungen.Add(Calc.Bemessung);

            var calc_successfull = false;
            var eingabewarnlisteZwischen = new List<string>();
            try { //Take data from cladding layer exactly at the location to be calculated
                Calc.Bemessung.VorsatzSchichtPoly = AdoptGeometryByLayer(nemElement.IPrecastLayers[indexOuterLayer], i);

                if (indexSupplementaryLayer > -1)
                {
                    Calc.Bemessung.Belastung.GewichtBekleidung = (nemElement.IPrecastLayers[indexSupplementaryLayer].SpecificDensity * (nemElement.IPrecastLayers[indexSupplementaryLayer].ThicknessOfLayer));
                }
                Calc.Bemessung.EingabenCheck(false);
                eingabewarnlisteZwischen.AddRange(Calc.Bemessung.EingabeWarnListe);
                //only execute if input does not return an error
                if (Calc.Bemessung.EingabeFehlerListe.Count == 0)
                {
                    //run the calculation silently
                    Calc.Bemessung.Berechnen(true);
                    calc_successfull = true;
                }
            } catch (System.Exception ex)
            {
#if TRACE
                Trace.TraceError($"Isolink calculation failed for position {nemElement.PositionName}, facing layer {i + 1}: {ex}");
#endif
                Calc.Bemessung.AusgabeFehlerListe.Add("I-024");
            }
                Calc.Bemessung.EingabeWarnListe.AddRange(eingabewarnlisteZwischen.Where(meldung => !Calc.Bemessung.EingabeWarnListe.Contains(meldung)));
                Calc.Bemessung.AusgabeFehlerListe.AddRange(Calc.Bemessung.EingabeFehlerListe.Where(meldung => !Calc.Bemessung.AusgabeFehlerListe.Contains(meldung)));

                //only update results if there is a valid solution
                if (!calc_successfull)
                {
                    // Reset the results...
                    ((TA2.Thermoanker)Calc.Bemessung.TaH).Positionen.Clear();
                    ((TA2.Thermoanker)Calc.Bemessung.TaH).PositionenKonstruktiv.Clear();
                    ((TA2.Thermoanker)Calc.Bemessung.TaD).Positionen.Clear();

                    ((TA2.Thermoanker)Calc.Bemessung.TaH).StatusVerteilung = false;
                    Calc.Bemessung.TaH.StatusDauerVerformung = false;
                    Calc.Bemessung.TaH.StatusDurchbiegGrenze = false;
                    ((TA2.Thermoanker)Calc.Bemessung.TaH).SetzeNaNwerteFuerErgebnisse(Calc.Bemessung.Ankerverteilung);
                    ((TA2.Thermoanker)Calc.Bemessung.TaD).StatusVerteilung = false;
                    ((TA2.Thermoanker)Calc.Bemessung.TaD).SetzeNaNwerteFuerErgebnisse(Calc.Bemessung.Ankerverteilung);
                }

                //wenn die Berechnung gelungen ist, aber gleichzeitig keine Verteilung gewählt wurde, von der der zufolge der Berechnung empfohlenen abweicht, wird eine Warnung angezeigt
                if (calc_successfull)
                {
                    switch (Calc.Bemessung.Ankerverteilung.PassRaster)
                    {
                        case TA2.RasterTyp.VorgabeAbstand:
                            if (System.Math.Abs(plugin_data_dto.AnchorSpacingHoriz - Calc.Bemessung.Ankerverteilung.Xgd) > PunktS.Toleranz ||
                                System.Math.Abs(plugin_data_dto.AnchorSpacingVert - Calc.Bemessung.Ankerverteilung.Ygd) > PunktS.Toleranz)
                            {
                                Calc.Bemessung.AusgabeWarnListe.Add("O-032");
                            }
                            break;
                        case TA2.RasterTyp.VorgabeFelder:
                            if (plugin_data_dto.FieldsHorizontal != Calc.Bemessung.Ankerverteilung.NFelderX ||
                                plugin_data_dto.FieldsVertical != Calc.Bemessung.Ankerverteilung.NFelderY)
                            {
                                Calc.Bemessung.AusgabeWarnListe.Add("O-079");
                            }
                            break;
                        default:
                            break;
                    }
                }

                //Set the "supress warnings" entry to 1 will supress any calculation warnings.
                //this is only applying to the output, not the calculation
                if (plugin_data_dto.SuppressWarnings == 1)
                {
                    Calc.Bemessung.EingabeWarnListe.Clear();
                    Calc.Bemessung.AusgabeWarnListe.Clear();
                }
                //Remark: the generation of the error list.

                Calc.error_List.AddRange(Calc.Bemessung.EingabeWarnListe.Select(meldung => Strings.ResourceManager.GetString(meldung)));
                Calc.error_List.AddRange(Calc.Bemessung.AusgabeWarnListe.Select(meldung => Strings.ResourceManager.GetString(meldung)));
                Calc.error_List.AddRange(Calc.Bemessung.AusgabeFehlerListe.Select(meldung => Strings.ResourceManager.GetString(meldung)));

                //insert all the calculated anchor positions into one list
                butterfly_tie_rods = butterfly_tie_rods
                    .Concat(((TA2.Thermoanker)Calc.Bemessung.TaH).Positionen.Concat(((TA2.Thermoanker)Calc.Bemessung.TaH).PositionenKonstruktiv).ToList()).ToList();
                // manually sort list
                butterfly_tie_rods.Sort();
                //theta rods
                foreach (var a in ((TA2.Thermoanker)Calc.Bemessung.TaD).Positionen)
                {
                    var nd = new PunktS(a);
                    nd.Y -= Calc.Bemessung.Wand.DickeDaemmung + ((TA2.Thermoanker)Calc.Bemessung.TaD).VerbundlaengeVs;
                    theta_rods.Add(nd);
                }
            }

            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_ConcreteCover = Calc.Bemessung.Wand.DickeVorsatz - ((TA2.Thermoanker)Calc.Bemessung.TaH).VerbundlaengeVs;
            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_Length = ((TA2.Thermoanker)Calc.Bemessung.TaH).Laenge;
            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_Points = butterfly_tie_rods.ToListPointF();
            nemElement.Error_Strings = Calc.error_List.ToArray();

            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_Strings = new string[]{"Schöck", "Isolink®", (((TA2.Thermoanker)Calc.Bemessung.TaH).Typ == TA2.IsolinkTyp.CY) ? "C-Y" : "C-H", ((TA2.Thermoanker)Calc.Bemessung.TaH).Bezeichnung, ((TA2.Thermoanker)Calc.Bemessung.TaH).Laenge.ToString()};
            
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_ConcreteCover = Calc.Bemessung.Wand.DickeVorsatz - ((TA2.Thermoanker)Calc.Bemessung.TaD).VerbundlaengeVs;
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_Length = ((TA2.Thermoanker)Calc.Bemessung.TaD).Laenge;
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_Points = theta_rods.ToListPointF();
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_Strings = new string[]{"Schöck", "Isolink®", "C-D", ((TA2.Thermoanker)Calc.Bemessung.TaD).Bezeichnung, ((TA2.Thermoanker)Calc.Bemessung.TaD).Laenge.ToString()};
            
            //Remark: and also calling the "printout" function
            if (plugin_data_dto.Printout == 1)
            {
                if (berechnungen.Count > 0)
                {
                    try
                    {
                        if (!Directory.Exists(plugin_data_dto.SelectedFolderForPrintout))
                        {
                            MessageBox.Show("Folder does not exist", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            var kultur = new CultureInfo(nemElement.AppLanguage);
                            var positionsname = nemElement.PositionName;
                            var schichtbezeichnung = Strings.ResourceManager.GetString("Vorsatzschicht", kultur);
                            var isolinkAusdruckPositionen = berechnungen.Select((TA2.CalcMain berechnung, int index) => new TA2.IsolinkAusdruckPosition(berechnung, nVs == 1 ? positionsname : positionsname + $" / {schichtbezeichnung} {index + 1}"));
                            var pfad = Path.Combine(plugin_data_dto.SelectedFolderForPrintout, CalcTahTad.GetSafeFilename(positionsname) + ".pdf");
                            TA2.CalcMain.SchreibeIsolinkAusdruckAlsDatei(nemElement.ProjectName, isolinkAusdruckPositionen, pfad, kultur);
                        }
                    }
                    catch (System.Exception ex) { MessageBox.Show(ex.Message); }
                }
            }

            if (berechnungen.Any(berechnung => berechnung.AusgabeFehlerListe.Count > 0))
            {
                ResetResults(ref nemElement, indexOuterLayer);
            }

            // finally store calculation parameters in plug-in data
            plugin_data_dto = new DtoGui(Calc.Bemessung) {
                SuppressWarnings = plugin_data_dto.SuppressWarnings,
                Printout = plugin_data_dto.Printout,
                SelectedFolderForPrintout = plugin_data_dto.SelectedFolderForPrintout
            };
            nemElement.GUI_String = DtoGui.SerializeAsJson(plugin_data_dto);
        }
        // GUI function for plugin data
        public void GUI(ref INmPrecastElementAttributes[] nemElements)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(nemElements[0].AppLanguage);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(nemElements[0].AppLanguage);
            } catch (System.Exception) 
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
            }

            var window = new IxlavioDialog();

            var data = new List<DtoGui>(nemElements.Length);

            if (nemElements == null || nemElements.Length == 0)
            {
                window.LoadDefault = true;
                window.ShowDialog();
                return;
            }

            foreach (var nemElement in nemElements)
            {
                var countBefore = data.Count;
                try
                {
                    bool version_migration_warning = false;
                    if (nemElement.GUI_String != "" && !nemElement.GUI_String.Contains("VersionIsolinkCalculation")) {
                        version_migration_warning = true;
                    }
                        
                    data.Add(DtoGui.DeserializeMeFromJsonString(nemElement.GUI_String));
                
                    data.Last().SupportType = (int)nemElement.OuterLayerSupportType;
                    data.Last().DeadLoad = (double)nemElement.IPrecastLayers[
                        GetIndexOuterLayer(nemElement.IPrecastLayers)].SpecificDensity;
                    data.Last().ShowVersionMigrationWarning = version_migration_warning;
                    continue;
                }
                catch (System.Exception)
                {
                    if (data.Count > countBefore)
                    {
                        data.RemoveAt(data.Count - 1);
                    }
                }

                data.Add(DtoGui.DefaultValuesFromCalculation());

                window.LoadDefault = true;
                window.SupportTypeCBX.SelectedIndex = (int)nemElement.OuterLayerSupportType;
            }

            if (!window.LoadDefault)
            {
                SendDataToGui(window, data);
            }

            var result = window.ShowDialog();
            
            switch (result)
            {
                // Close with OK button
                case DialogResult.OK:
                // Close with Cancel button
                case DialogResult.Retry:
                // Close with X Button
                case DialogResult.Yes:
                    ReceiveDataFromGui(window, data);
                    break;

                default:
                    break;
            }

            for (var i = 0; i < nemElements.Length; i++)
            {
                nemElements[i].GUI_String = DtoGui.SerializeAsJson(data[i]);
            }
        }


        private void SendDataToGui(IxlavioDialog window, List<DtoGui> data)
        {
            if (data.Count <= 0)
            {
                // first default data if nothing is available
                window.LoadDefault = true;
                data.Add(new DtoGui());
                return;
            }
            var dto = data.First();

            window.RegulationTypeCBX.SelectedIndex = data.Any(d => d.RegulationType != dto.RegulationType)
                ? -1
                : dto.RegulationType;
            window.SuppressWarningsCBX.SelectedIndex = data.Any(d => d.SuppressWarnings != dto.SuppressWarnings)
                ? -1
                : dto.SuppressWarnings;
            window.SupportTypeCBX.SelectedIndex = data.Any(d => d.SupportType != dto.SupportType)
                ? -1
                : dto.SupportType;
            window.AnchorTypeCBX.SelectedIndex = data.Any(d => d.AnchorType != dto.AnchorType)
                ? -1
                : dto.AnchorType;
            window.CoverLayerBondingTB.Text = data.Any(d => d.CoverLayerBonding != dto.CoverLayerBonding)
                ? ""
                : dto.CoverLayerBonding.ToString();
            window.StrucLayerBondingTB.Text = data.Any(d => d.StrucLayerBonding != dto.StrucLayerBonding)
                ? ""
                : dto.StrucLayerBonding.ToString();
            window.SelectedFolderForPrintoutTB.Text = data.Any(d => d.SelectedFolderForPrintout != dto.SelectedFolderForPrintout)
                ? ""
                : dto.SelectedFolderForPrintout.ToString();
            window.NotPredrilledCBX.SelectedIndex = data.Any(d => d.NotPredrilled != dto.NotPredrilled)
                ? -1
                : dto.NotPredrilled;
            window.PrintoutCBX.SelectedIndex = data.Any(d => d.Printout != dto.Printout)
                ? -1
                : dto.Printout;
            window.DistributionTypeCBX.SelectedIndex = data.Any(d => d.DistributionType != dto.DistributionType)
                ? -1
                : dto.DistributionType;

            if (data.Any(d => d.MinSpacingsManually != dto.MinSpacingsManually))
            {
                window.MinSpacingsManuallyCHK.CheckState = CheckState.Indeterminate;
            }
            else if (dto.MinSpacingsManually)
            {
                window.MinSpacingsManuallyCHK.CheckState = CheckState.Checked;
            }
            else
            {
                window.MinSpacingsManuallyCHK.CheckState = CheckState.Unchecked;
            }

            window.AnchorSpacingHorizontalTB.Text = data.Any(d => System.Math.Abs(d.AnchorSpacingHoriz - dto.AnchorSpacingHoriz) > PunktS.Toleranz)
                ? ""
                : dto.AnchorSpacingHoriz.ToString(CultureInfo.InvariantCulture);
            window.AnchorSpacingVerticalTB.Text = data.Any(d => System.Math.Abs(d.AnchorSpacingVert - dto.AnchorSpacingVert) > PunktS.Toleranz)
                ? ""
                : dto.AnchorSpacingVert.ToString(CultureInfo.InvariantCulture);
            window.FieldsHorizontalTB.Text = data.Any(d => d.FieldsHorizontal != dto.FieldsHorizontal)
                ? ""
                : dto.FieldsHorizontal.ToString();
            window.FieldsVerticalTB.Text = data.Any(d => d.FieldsVertical != dto.FieldsVertical)
                ? ""
                : dto.FieldsVertical.ToString();

            window.AxialDiagonalMinTB.Text = data.Any(d => System.Math.Abs(d.AxialDiagonalMin - dto.AxialDiagonalMin) > PunktS.Toleranz) 
                ? ""
                : dto.AxialDiagonalMin.ToString(CultureInfo.InvariantCulture);
            window.AxialHorizontalMinTB.Text = data.Any(d => System.Math.Abs(d.AxialHorizontalMin - dto.AxialHorizontalMin) > PunktS.Toleranz)
                ? ""
                : dto.AxialHorizontalMin.ToString(CultureInfo.InvariantCulture);
            window.BottomEdgeMinHorizontalTB.Text = data.Any(d => System.Math.Abs(d.BottomEdgeMinHorizontal - dto.BottomEdgeMinHorizontal) > PunktS.Toleranz)
                ? ""
                : dto.BottomEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            window.TopEdgeMinHorizontalTB.Text = data.Any(d => System.Math.Abs(d.TopEdgeMinHorizontal - dto.TopEdgeMinHorizontal) > PunktS.Toleranz)
                ? ""
                : dto.TopEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            window.LeftEdgeMinHorizontalTB.Text = data.Any(d => System.Math.Abs(d.LeftEdgeMinHorizontal - dto.LeftEdgeMinHorizontal) > PunktS.Toleranz)
                ? ""
                : dto.LeftEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            window.RightEdgeMinHorizontalTB.Text = data.Any(d => System.Math.Abs(d.RightEdgeMinHorizontal - dto.RightEdgeMinHorizontal) > PunktS.Toleranz)
                ? ""
                : dto.RightEdgeMinHorizontal.ToString(CultureInfo.InvariantCulture);
            window.BottomEdgeMinDiagonalTB.Text = data.Any(d => System.Math.Abs(d.BottomEdgeMinDiagonal - dto.BottomEdgeMinDiagonal) > PunktS.Toleranz)
                ? ""
                : dto.BottomEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);
            window.TopEdgeMinDiagonalTB.Text = data.Any(d => System.Math.Abs(d.TopEdgeMinDiagonal - dto.TopEdgeMinDiagonal) > PunktS.Toleranz)
                ? ""
                : dto.TopEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);
            window.LeftEdgeMinDiagonalTB.Text = data.Any(d => System.Math.Abs(d.LeftEdgeMinDiagonal - dto.LeftEdgeMinDiagonal) > PunktS.Toleranz)
                ? ""
                : dto.LeftEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);
            window.RightEdgeMinDiagonalTB.Text = data.Any(d => System.Math.Abs(d.RightEdgeMinDiagonal - dto.RightEdgeMinDiagonal) > PunktS.Toleranz)
                ? ""
                : dto.RightEdgeMinDiagonal.ToString(CultureInfo.InvariantCulture);

            window.DeadLoadTB.Text = data.Any(d => System.Math.Abs(d.DeadLoad - dto.DeadLoad) > PunktS.Toleranz)
                ? ""
                : dto.DeadLoad.ToString(CultureInfo.InvariantCulture);
            window.FacadeCladdingTB.Text = data.Any(d => System.Math.Abs(d.FacadeCladding - dto.FacadeCladding) > PunktS.Toleranz)
                ? ""
                : dto.FacadeCladding.ToString(CultureInfo.InvariantCulture);
            window.WindPressureTB.Text = data.Any(d => System.Math.Abs(d.WindPressure - dto.WindPressure) > PunktS.Toleranz)
                ? ""
                : dto.WindPressure.ToString(CultureInfo.InvariantCulture);
            window.WindSuctionTB.Text = data.Any(d => System.Math.Abs(d.WindSuction - dto.WindSuction) > PunktS.Toleranz)
                ? ""
                : dto.WindSuction.ToString(CultureInfo.InvariantCulture);
            window.TempDifferenceTB.Text = data.Any(d => System.Math.Abs(d.TempDifference - dto.TempDifference) > PunktS.Toleranz)
                ? ""
                : dto.TempDifference.ToString(CultureInfo.InvariantCulture);
            window.TempLinearTB.Text = data.Any(d => System.Math.Abs(d.TempLinear - dto.TempLinear) > PunktS.Toleranz)
                ? ""
                : dto.TempLinear.ToString(CultureInfo.InvariantCulture);
            window.GroundPressureTB.Text = data.Any(d => System.Math.Abs(d.GroundPressure - dto.GroundPressure) > PunktS.Toleranz)
                ? ""
                : dto.GroundPressure.ToString(CultureInfo.InvariantCulture);
            window.FreshConcretePressureTB.Text = data.Any(d => System.Math.Abs(d.FreshConcretePressure - dto.FreshConcretePressure) > PunktS.Toleranz)
                ? ""
                : dto.FreshConcretePressure.ToString(CultureInfo.InvariantCulture);

            window.LoadTB.Text = data.Any(d => System.Math.Abs(d.Load - dto.Load) > PunktS.Toleranz)
                ? ""
                : dto.Load.ToString(CultureInfo.InvariantCulture);

            window.GammaGTB.Text = data.Any(d => System.Math.Abs(d.GammaG - dto.GammaG) > PunktS.Toleranz)
                ? ""
                : dto.GammaG.ToString(CultureInfo.InvariantCulture);
            window.GammaQTB.Text = data.Any(d => System.Math.Abs(d.GammaQ - dto.GammaQ) > PunktS.Toleranz)
                ? ""
                : dto.GammaQ.ToString(CultureInfo.InvariantCulture);
            window.OverhangCBX.SelectedIndex = data.Any(d => d.Overhang != dto.Overhang)
                ? -1
                : dto.Overhang;
        }

        private void ReceiveDataFromGui(IxlavioDialog fenster, List<DtoGui> daten)
        {
            //neue Eingabeparameter zurücklesen
            foreach (var values in daten)
            {
                values.VersionIsolinkCalculation = fenster.VersionBemessung.ToString(4);
                if (fenster.RegulationTypeCBX.SelectedIndex != -1)
                {
                    values.RegulationType = fenster.RegulationTypeCBX.SelectedIndex;
                }
                if (fenster.SuppressWarningsCBX.SelectedIndex != -1)
                {
                    values.SuppressWarnings = fenster.SuppressWarningsCBX.SelectedIndex;
                }
                if (fenster.SupportTypeCBX.SelectedIndex != -1)
                {
                    values.SupportType = fenster.SupportTypeCBX.SelectedIndex;
                }
                if (fenster.AnchorTypeCBX.SelectedIndex != -1)
                {
                    values.AnchorType = fenster.AnchorTypeCBX.SelectedIndex;
                }
                if (fenster.CoverLayerBondingTB.Text != "")
                {
                    values.CoverLayerBonding = DtoGui.SafeParseInteger(fenster.CoverLayerBondingTB.Text);
                }
                if (fenster.StrucLayerBondingTB.Text != "")
                {
                    values.StrucLayerBonding = DtoGui.SafeParseInteger(fenster.StrucLayerBondingTB.Text);
                }
                if (fenster.SelectedFolderForPrintoutTB.Text != "")
                {
                    values.SelectedFolderForPrintout = fenster.SelectedFolderForPrintoutTB.Text;
                }
                if (fenster.NotPredrilledCBX.SelectedIndex != -1)
                {
                    values.NotPredrilled = fenster.NotPredrilledCBX.SelectedIndex;
                }
                if (fenster.PrintoutCBX.SelectedIndex != -1)
                {
                    values.Printout = fenster.PrintoutCBX.SelectedIndex;
                }
                if (fenster.DistributionTypeCBX.SelectedIndex != -1)
                {
                    values.DistributionType = fenster.DistributionTypeCBX.SelectedIndex;
                }
                if (fenster.MinSpacingsManuallyCHK.CheckState != CheckState.Indeterminate)
                {
                    values.MinSpacingsManually = fenster.MinSpacingsManuallyCHK.Checked;
                }
                if (fenster.AnchorSpacingHorizontalTB.Text != "")
                {
                    values.AnchorSpacingHoriz = double.Parse(fenster.AnchorSpacingHorizontalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.AnchorSpacingVerticalTB.Text != "")
                {
                    values.AnchorSpacingVert = double.Parse(fenster.AnchorSpacingVerticalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.FieldsHorizontalTB.Text != "")
                {
                    values.FieldsHorizontal = int.Parse(fenster.FieldsHorizontalTB.Text);
                }
                if (fenster.FieldsVerticalTB.Text != "")
                {
                    values.FieldsVertical = int.Parse(fenster.FieldsVerticalTB.Text);
                }
                if (fenster.AxialDiagonalMinTB.Text != "")
                {
                    values.AxialDiagonalMin = double.Parse(fenster.AxialDiagonalMinTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.AxialHorizontalMinTB.Text != "")
                {
                    values.AxialHorizontalMin = double.Parse(fenster.AxialHorizontalMinTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.BottomEdgeMinHorizontalTB.Text != "")
                {
                    values.BottomEdgeMinHorizontal = double.Parse(fenster.BottomEdgeMinHorizontalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.TopEdgeMinHorizontalTB.Text != "")
                {
                    values.TopEdgeMinHorizontal = double.Parse(fenster.TopEdgeMinHorizontalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.LeftEdgeMinHorizontalTB.Text != "")
                {
                    values.LeftEdgeMinHorizontal = double.Parse(fenster.LeftEdgeMinHorizontalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.RightEdgeMinHorizontalTB.Text != "")
                {
                    values.RightEdgeMinHorizontal = double.Parse(fenster.RightEdgeMinHorizontalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.BottomEdgeMinDiagonalTB.Text != "")
                {
                    values.BottomEdgeMinDiagonal = double.Parse(fenster.BottomEdgeMinDiagonalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.TopEdgeMinDiagonalTB.Text != "")
                {
                    values.TopEdgeMinDiagonal = double.Parse(fenster.TopEdgeMinDiagonalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.LeftEdgeMinDiagonalTB.Text != "")
                {
                    values.LeftEdgeMinDiagonal = double.Parse(fenster.LeftEdgeMinDiagonalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.RightEdgeMinDiagonalTB.Text != "")
                {
                    values.RightEdgeMinDiagonal = double.Parse(fenster.RightEdgeMinDiagonalTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.DeadLoadTB.Text != "")
                {
                    values.DeadLoad = double.Parse(fenster.DeadLoadTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.FacadeCladdingTB.Text != "")
                {
                    values.FacadeCladding = double.Parse(fenster.FacadeCladdingTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.WindPressureTB.Text != "")
                {
                    values.WindPressure = double.Parse(fenster.WindPressureTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.WindSuctionTB.Text != "")
                {
                    values.WindSuction = double.Parse(fenster.WindSuctionTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.TempDifferenceTB.Text != "")
                {
                    values.TempDifference = double.Parse(fenster.TempDifferenceTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.TempLinearTB.Text != "")
                {
                    values.TempLinear = double.Parse(fenster.TempLinearTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.GroundPressureTB.Text != "")
                {
                    values.GroundPressure = double.Parse(fenster.GroundPressureTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.FreshConcretePressureTB.Text != "")
                {
                    values.FreshConcretePressure = double.Parse(fenster.FreshConcretePressureTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.LoadTB.Text != "")
                {
                    values.Load = double.Parse(fenster.LoadTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.GammaGTB.Text != "")
                {
                    values.GammaG = double.Parse(fenster.GammaGTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.GammaQTB.Text != "")
                {
                    values.GammaQ = double.Parse(fenster.GammaQTB.Text, CultureInfo.InvariantCulture);
                }
                if (fenster.OverhangCBX.SelectedIndex != -1)
                {
                    values.Overhang = fenster.OverhangCBX.SelectedIndex;
                }
            }
        }

        //Set default properties
        private void ResetResults(ref INmPrecastElementAttributes nemElement, int indexOuterLayer)
        {
            if (indexOuterLayer < 0 || indexOuterLayer >= nemElement.IPrecastLayers.Length)
            {
                return;
            }
            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_ConcreteCover = 0.0;
            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_Length = 0.0;
            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_Points = null;
            nemElement.IPrecastLayers[indexOuterLayer].HorizontalConnection_Strings = null;
            
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_ConcreteCover = 0.0;
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_Length = 0.0;
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_Points = null;
            nemElement.IPrecastLayers[indexOuterLayer].InclinedConnection_Strings = null;
            }


        private PolygonS AdoptGeometryByLayer(INmPrecastLayerAttributes precastPoly, int idGeometryOfLayer)
        {
            var polygon = new PolygonS(precastPoly.GeometryOfLayer[idGeometryOfLayer].ToListPunktS());
            //Take recesses into consideration
            foreach (var aussparung in precastPoly.OpeningsOfLayer)
            {
                polygon.Aussparungen.Add(new PolygonS(aussparung.ToListPunktS()));
            }
            polygon.RundeAllePunkte();
            return polygon;
        }

        private int GetIndexOuterLayer(INmPrecastLayerAttributes[] nemElementPrecastLayers)
        {
            var index_outer_layer = -1;
            for (int i = 0; i < nemElementPrecastLayers.Length; i++)
            {
                if (nemElementPrecastLayers[i].MaterialType ==
                    NmPrecastLayerMaterialType.ReinforcedConcrete)
                {
                    index_outer_layer = i;
                    break;
                }
            }
            return index_outer_layer;
        }
    }
}
