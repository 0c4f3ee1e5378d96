// Stand-in for the .NET libraries of the native CAD program that loads Fensarex.ReversePInvoke (its dialogs,
// interfaces, PDF, utility and web parts). The program and its libraries cannot be had here.
// Generated from the callers: the Exports classes hold exactly the static methods that
// CSharpExport.GetReversePInvokeFuncs binds, with the signatures of the delegate declarations and
// plain bodies (out values and results are defaults); the data types are the ones those
// signatures name, each a NativeData made from the native pointer it wraps.
using System;

namespace Fensarex.DialogsBase
{
    public static class Exports
    {
        public static void ExportTable(string fileName, global::Fensarex.StrakonInterfaces.DialogConfiguration.Table table) { }
        public static void ScaleImage(string inputFile, string outputFile, int maxWidth, int maxHeight) { }
        public static void ShowEditorTestDialog(IntPtr editorPtr) { }
    }
}

namespace Fensarex.FensarexWebApi
{
    public static class Exports
    {
        public static bool StartNextCloudUpload(string pathToUpload) { return default; }
    }
}

namespace Fensarex.Imagery
{
    public static class Exports
    {
        public static System.IntPtr GetBitmap(int imageSize, int imageId) { return default; }
    }
}

namespace Fensarex.Pdf
{
    public static class Exports
    {
        public static bool PdfImportEnd() { return default; }
        public static int AddNewPage(double pageWidth, double pageHeight, int pageRotateAngle) { return default; }
        public static int GetPdfLayerNamesAndCaptions(string fullFileName, out string[] layerNames, out string[] layerCaptions) { layerNames = default; layerCaptions = default; return default; }
        public static int NewLayersDemand(out int[] layerNumbers, out string[] layerNames) { layerNumbers = default; layerNames = default; return default; }
        public static int PdfExportBegin(string fullFileName) { return default; }
        public static int PdfExportEnd() { return default; }
        public static int PrepareForImport(int flags, string fullFileName, out string[] layerNames, out string[] layerCaptions) { layerNames = default; layerCaptions = default; return default; }
        public static void AddLayerToPage(int layerNumber, string caption) { }
        public static void GetExtractedObjects(ref global::Fensarex.StrakonInterfaces.PDF.PdfObjectDescriptorList descriptors, ref global::Fensarex.StrakonInterfaces.PDF.Point2DGroupList pointGroups, ref global::Fensarex.StrakonInterfaces.PDF.Arc2DList arcs, ref global::Fensarex.StrakonInterfaces.PDF.TextElementList textElements, int beginIndex, int endIndex) { }
        public static void GetPagesCount(string fullFileName, out int pagesCount) { pagesCount = default; }
        public static void GetPdfDocumentInfo(string fullFileName, out global::Fensarex.StrakonInterfaces.PDF.PageInfoList pages, out global::Fensarex.StrakonInterfaces.DrawingData.PDFProperties properties) { pages = default; properties = default; }
        public static void PdfExportArc(double xC, double yC, double r, double startAngleR, double endAngleR, int penNumber, int layerNumber) { }
        public static void PdfExportColorSurface(double[] xs, double[] ys, Int32[] ifl, int r, int g, int b, int layerNumber) { }
        public static void PdfExportImage(double x0, double y0, double width, double height, string fullFileName, int layerNumber) { }
        public static void PdfExportLine(double x0, double y0, double x1, double y1, int penNumber, int layerNumber) { }
        public static void PdfExportPolyLine(double[] xs, double[] ys, int penNumber, int layerNumber) { }
        public static void PdfExportRtf(double x, double y, double width, double height, double angle, double scaleFactor, global::Fensarex.StrakonInterfaces.DrawingData.TextData textData, int layerNumber) { }
        public static void PdfExportTtf(double x, double y, double height, int penNumber, int iFlag, double angle, string text, string fontName, int layerNumber) { }
        public static void PdfOptionalImportBegin(string fullFileName, string[] layerNames, int importType, out int extractedCount, out int error) { extractedCount = default; error = default; }
    }
}

namespace Fensarex.StrakonDialogs
{
    public static class Exports
    {
        public static String GetProposedFileName(string fileName) { return default; }
        public static String RunPtsTest(string pxmlFilePath) { return default; }
        public static System.String ShowRequestDlg(System.String caption, System.String dlgId, System.String question, System.String answer) { return default; }
        public static System.String ShowSahPartsDialog(ref int kind, int diameter, System.String parts, out int lockNut, out bool canceled) { lockNut = default; canceled = default; return default; }
        public static bool ExportDrawingAdministrationToExcel(string fileName) { return default; }
        public static bool FireIdleEvent() { return default; }
        public static bool GetCharacterPositions(string rtf, double width, double height, int dpi, ref int[] xValues, ref int[] yValues) { return default; }
        public static bool GetFlexMultiStairChildren(string parentMultiStairPath, out string[] childStairPaths) { childStairPaths = default; return default; }
        public static bool GetFlexMultiStairStories(string parentMultiStairPath, out string[] childStoryNames, out string[] childStoryPaths, out double[] childStoryOffsets, out double[] childStoryHeights) { childStoryNames = default; childStoryPaths = default; childStoryOffsets = default; childStoryHeights = default; return default; }
        public static bool GetFlexStairType(string flexStairPath, ref string stairType) { return default; }
        public static bool IxlavioComBARCalculation(ref global::Fensarex.StrakonInterfaces.DialogConfiguration.IxlavioComBARData ixlavioComBARData) { return default; }
        public static bool LayerBoxIsRunning() { return default; }
        public static bool LoadToolbar(string path, out global::Fensarex.StrakonInterfaces.Commands.Toolbar toolbar) { toolbar = default; return default; }
        public static bool QuickBoxIsRunning() { return default; }
        public static bool ShowAddressDataDialog(ref string path) { return default; }
        public static bool ShowAdminDialog(int adminType, int selectionMode, int optFlag, ref string workspace, ref int sourceType, global::Fensarex.StrakonInterfaces.DialogConfiguration.AdminEntry entry) { return default; }
        public static bool ShowAdminPrintModelDialog() { return default; }
        public static bool ShowArcDimensionCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.ArcDimensionData data) { return default; }
        public static bool ShowArticleDialog(String sysFilePath, String title) { return default; }
        public static bool ShowBendingShapesInputDialog(string bendingShape, ref double[] lengths, ref int[] identifiers, double[] favorites) { return default; }
        public static bool ShowBuiltInPartsListSettingsDialog(int elementType) { return default; }
        public static bool ShowBuiltInPartsSettingsDialog() { return default; }
        public static bool ShowCadCamSettingsDialog() { return default; }
        public static bool ShowCharSelectDialog(ref int selected) { return default; }
        public static bool ShowColorConfigurationDialog() { return default; }
        public static bool ShowColorDialog(ref int preselColor) { return default; }
        public static bool ShowConcreteClassDialog(global::Fensarex.StrakonInterfaces.DialogConfiguration.ConcreteClassDialogConfig config) { return default; }
        public static bool ShowCostEstimateDialog(double steelbarsSteel, double steelbarsInstallation, double steelbarsBending, double matsSteel, double matsInstallation, double matsBending, double spacerSteel, double spacerInstallation) { return default; }
        public static bool ShowCraneAdminDialog() { return default; }
        public static bool ShowCraneSelectionDialog(ref string selectedCrane) { return default; }
        public static bool ShowCubeViewSettingsDialog(int mode, int flags, ref global::Fensarex.StrakonInterfaces.DrawingData.ModelView modelViewData, ref global::Fensarex.StrakonInterfaces.DrawingData.CubeViewDataScale cubeViewDataScale, ref global::Fensarex.StrakonInterfaces.DrawingData.ModelView modelViewData2) { return default; }
        public static bool ShowCustomTextsDialog(global::Fensarex.StrakonInterfaces.TextManagement.Catalogs catalogs) { return default; }
        public static bool ShowCuttingLineDataCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.CuttingLineData.CuttingLine cuttingLine) { return default; }
        public static bool ShowCuttingLineSettingsDialog(int mode) { return default; }
        public static bool ShowDatumLevelCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.DatumLevelData data) { return default; }
        public static bool ShowDecimalPlacesAngleDialog(ref int selected) { return default; }
        public static bool ShowDecimalPlacesDialog(ref int selected) { return default; }
        public static bool ShowDesignMeshCreateDialog(string currentDataDirectoryName, ref global::Fensarex.StrakonInterfaces.Mesh.DesignMeshDefinition definition, ref global::Fensarex.StrakonInterfaces.Mesh.DesignMeshBars meshBars, double coordinateFactor) { return default; }
        public static bool ShowDiameterGroupsDialog(ref double[] diameterGroups, double[] defaultDiameters) { return default; }
        public static bool ShowDimensionAdditionalTextPositionDialog(bool withRadial, ref int selected) { return default; }
        public static bool ShowDimensionArcTextPositionDialog(ref int selected) { return default; }
        public static bool ShowDimensionCircleTextPositionDialog(ref int selected) { return default; }
        public static bool ShowDimensionRadiusTextPositionDialog(ref int selected) { return default; }
        public static bool ShowDimensionSlopeTextPositionDialog(ref int selected) { return default; }
        public static bool ShowDimensionTerminatorStylesDialog(ref int selected) { return default; }
        public static bool ShowDimensionTextPositionDialog(ref int selected) { return default; }
        public static bool ShowDimensionUnitDialog(ref int selected) { return default; }
        public static bool ShowDimensionsSettingsDialog(int dimensionType) { return default; }
        public static bool ShowDrawingDistributionDataDialog(ref string path, bool kon, bool dwg, bool dxf, bool pdf, bool pdf3d, bool ifc, bool hpgl, bool paper, bool data, out global::Fensarex.StrakonInterfaces.DrawingData.DistributionList distributionList) { distributionList = default; return default; }
        public static bool ShowDrawingOpenAsReadOnlyDialog(string user, string drawingName, ref int selectedOption) { return default; }
        public static bool ShowDrawingSendToDialog(string path, global::Fensarex.StrakonInterfaces.DrawingData.SendToList sendToList) { return default; }
        public static bool ShowDwgExportTranslationFileSettingsDialog() { return default; }
        public static bool ShowDwgImportSettingsDialog(int mode, global::Fensarex.StrakonInterfaces.DxfImportSetting.DxfToStrakonSettings settings, int userNumber) { return default; }
        public static bool ShowDwgImportTranslationFileDialog(string dtaFilePath, string actualDtaFileName, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLinesList linesList, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFilePensList pensList, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileFontsList fontsList, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLayersList layersList) { return default; }
        public static bool ShowDwgImportTranslationFileFontsDialog(string dtaFilePath, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileFontsList fontsList) { return default; }
        public static bool ShowDwgImportTranslationFileLayersDialog(string dtaFilePath, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLayersList layersList) { return default; }
        public static bool ShowDwgImportTranslationFileLinesDialog(string dtaFilePath, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLinesList linesList) { return default; }
        public static bool ShowDwgImportTranslationFilePensDialog(string dtaFilePath, global::Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFilePensList pensList) { return default; }
        public static bool ShowDwgImportTranslationFileSettingsDialog(string dtaFilePath, string actualDtaFileName) { return default; }
        public static bool ShowEdgeQualityDialog(out int edge, global::Fensarex.StrakonInterfaces.DrawingData.EdgeList edgeList, bool modifyable) { edge = default; return default; }
        public static bool ShowEditDrawingIndexDialog(int indexNumber, global::Fensarex.StrakonInterfaces.DrawingData.IndexList list) { return default; }
        public static bool ShowElementAssignmentDialog(ref int[] layerNumbers, ref int[] specifics) { return default; }
        public static bool ShowElementDataCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.ElementData data) { return default; }
        public static bool ShowFlexStairDoubleWinderDialogExp(ref string path, bool update, IntPtr applicationPtr) { return default; }
        public static bool ShowFlexStairSingleWinderDialogExp(ref string path, bool update, IntPtr applicationPtr) { return default; }
        public static bool ShowFlexStairStraightDialogExp(ref string path, bool update, IntPtr applicationPtr) { return default; }
        public static bool ShowFlexStairWellDialogExp(ref string path, bool update, IntPtr applicationPtr) { return default; }
        public static bool ShowFontMultiSelectionDialog(ref int[] selectedItem, int maxEntries) { return default; }
        public static bool ShowFontSelectionDialog(ref int selectedItem) { return default; }
        public static bool ShowHalfenSettingsDialog(ref global::Fensarex.StrakonInterfaces.DialogConfiguration.HalfenData halfenData) { return default; }
        public static bool ShowHatchDialog(int type, global::Fensarex.StrakonInterfaces.DialogConfiguration.HatchData hatchData) { return default; }
        public static bool ShowHatchingStylesDialog(ref int selected) { return default; }
        public static bool ShowImportingDwgAttributes(string filename, ref bool lineTypeImport, ref bool colorImport, ref bool fontImport, ref bool layerImport) { return default; }
        public static bool ShowIssueAdminDialog(out int selected, global::Fensarex.StrakonInterfaces.BcfData.IssueList issueList, bool readOnly) { selected = default; return default; }
        public static bool ShowIssuePropertiesDialog(global::Fensarex.StrakonInterfaces.BcfData.Issue issue, bool readOnly) { return default; }
        public static bool ShowIxlavioComBARSettingsDialog(ref global::Fensarex.StrakonInterfaces.DialogConfiguration.IxlavioComBARData ixlavioComBARData) { return default; }
        public static bool ShowJointReinforcementModelDialog(string meshAdminPath) { return default; }
        public static bool ShowLapLengthCorrectionDialog(double maxBarLength, ref int joggleOverlap, ref double[] barLengths, ref double[] lapLengths, ref int buttonNumber) { return default; }
        public static bool ShowLayerAssignmentForExternalFileImportDialog(global::Fensarex.StrakonInterfaces.DrawingData.LayerList importLayers, global::Fensarex.StrakonInterfaces.DrawingData.LayerList assignedLayers, ref int mode) { return default; }
        public static bool ShowLayerAssignmentForMacroImportDialog(global::Fensarex.StrakonInterfaces.DrawingData.LayerList importLayers, global::Fensarex.StrakonInterfaces.DrawingData.LayerList assignedLayers, ref int mode, ref string translationFilePath, int eltype) { return default; }
        public static bool ShowLayerGroupSelectDialog(string[] layerGroupNames, ref int indexSelected) { return default; }
        public static bool ShowLayerSelectionDialog(string title, global::Fensarex.StrakonInterfaces.DrawingData.LayerList layers, ref int selectedItem) { return default; }
        public static bool ShowLayerTemplateAdminDialog() { return default; }
        public static bool ShowLayingAreaCorrectionDialog(ref double[] lengths, ref double[] ironDistances, ref double[] areaDistances, ref int buttonNumber, bool withoutDeleteAreaButton, bool withoutNextFromToAreaButton, ref int row, ref int column) { return default; }
        public static bool ShowLeadingTextSettingsDialog() { return default; }
        public static bool ShowLevelTypesDialog(ref int selected) { return default; }
        public static bool ShowLineAttributesDialogNew(int mode, string filename, bool wallParts, int wallPartsActive, string[] names, ref string[] descriptions, ref int[] pens, ref int[] lineTypes) { return default; }
        public static bool ShowLineSettingsDialog() { return default; }
        public static bool ShowLineTypeDataDialog(ref int preselLineType, int[] noOfParameters, ref double[] parameters1, ref double[] parameters2, ref double[] parameters3, ref global::Fensarex.StrakonInterfaces.DialogConfiguration.LinetypeWithTextDataList ltypesWithText) { return default; }
        public static bool ShowLineTypeSelectDialog(int preselLineType, ref int selLineType) { return default; }
        public static bool ShowListReferencePointsDialog(ref int selected) { return default; }
        public static bool ShowListTemplateSettingsDialog() { return default; }
        public static bool ShowLocationPlanInputDialog(global::Fensarex.StrakonInterfaces.DrawingData.ItemMarkingInput itemMarkingInput, int mode) { return default; }
        public static bool ShowLocationPlanSettingsDialog(global::Fensarex.StrakonInterfaces.DrawingData.ItemMarking itemMarking, int mode) { return default; }
        public static bool ShowLoggingSettingsDialog(string[] allLoggers, string filePath, ref string[] activeLoggers, ref string[] patterns) { return default; }
        public static bool ShowMarkingInputListDialog(global::Fensarex.StrakonInterfaces.DrawingData.ItemMarkingDataList markingDataList, int mode, int viewMode) { return default; }
        public static bool ShowMaterialDataDialog(global::Fensarex.StrakonInterfaces.DrawingData.MaterialList materialList, global::Fensarex.StrakonInterfaces.DialogConfiguration.HatchData hatchData, global::Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData penData1, global::Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData penData2, global::Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData penData3, global::Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData penDataReinforcement) { return default; }
        public static bool ShowMaterialSelectDialog(int numberOfChapter, global::Fensarex.StrakonInterfaces.DrawingData.MaterialList materialList, out global::Fensarex.StrakonInterfaces.DrawingData.Material material) { material = default; return default; }
        public static bool ShowMeshDifferenceListDialog(global::Fensarex.StrakonInterfaces.DialogConfiguration.Table differenceData, string filepath, string filename) { return default; }
        public static bool ShowMeshLayingLayoutDialog(global::Fensarex.StrakonInterfaces.MeshLayingLayout.LayoutList allLayoutData) { return default; }
        public static bool ShowMeshNASettingsDialog(ref global::Fensarex.StrakonInterfaces.MeshSetting.NAAttributes nAattribs, bool withCheckBox) { return default; }
        public static bool ShowMeshReferencePointsDialog(ref int selected) { return default; }
        public static bool ShowMeshSelectionDialog(ref string selectedMesh) { return default; }
        public static bool ShowMeshSettingsModelDialog(ref global::Fensarex.StrakonInterfaces.MeshSetting.AllSettings allAttributes, bool withCheckBox) { return default; }
        public static bool ShowMeshWeldPointSettingsDialog() { return default; }
        public static bool ShowMiscSettingsDialog(global::Fensarex.StrakonInterfaces.DialogConfiguration.GraphicsSettings graphics) { return default; }
        public static bool ShowMultiLineDataDialog(ref int countOfLines, ref int referenceLine, ref int[] lineType, ref int[] pen, ref double[] distance) { return default; }
        public static bool ShowOpenFileDialog(System.String title, ref System.String path, ref System.String filename, System.String filter, int filterIndex) { return default; }
        public static bool ShowOpenFilesDialog(System.String title, ref System.String path, ref System.String[] filename, System.String filter, int filterIndex) { return default; }
        public static bool ShowOpenSetDialog() { return default; }
        public static bool ShowOriginalDrawingDialog(ref int selAction, System.String drawing) { return default; }
        public static bool ShowOverlapLengthDialog(ref double bearingJointInBearingDirection, ref double bearingJointInCrossingDirection, ref double spacerJoint, ref int overlappingStyle) { return default; }
        public static bool ShowPartTypeAdminDialog(global::Fensarex.StrakonInterfaces.DrawingData.PartTypeList data) { return default; }
        public static bool ShowPathsForOutPutDataDialog() { return default; }
        public static bool ShowPdfImportTranslationFileSettingsDialog() { return default; }
        public static bool ShowPdfPlotSettingsDialog() { return default; }
        public static bool ShowPenDefinitionDialog(System.String driverPath, int nploPenNumber, ref int selectionPenColor, ref System.Double[] penWidth, ref System.Int32[] penColor, ref System.Int32[] penHelpWindowColor) { return default; }
        public static bool ShowPenSelectDialog(int nploPenNumber, System.Double[] penWeight, System.Int32[] penColor, ref int selectedPenNumber) { return default; }
        public static bool ShowPrefabAsCorrectionDialog(int elementType, global::Fensarex.StrakonInterfaces.DialogConfiguration.PrefabAsCorrection prefabAsValues) { return default; }
        public static bool ShowPrefabCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.PrefabCorrectionData data) { return default; }
        public static bool ShowPrefabItemNumberingSettingsDialog() { return default; }
        public static bool ShowPrefabSettingsDialog(int elementType) { return default; }
        public static bool ShowPrinterSettingsDialog(int module) { return default; }
        public static bool ShowProjectSteelSumSettingsModelDialog() { return default; }
        public static bool ShowPropertyPoolAdminDialog(IntPtr editorPtr, IntPtr poolPtr) { return default; }
        public static bool ShowPublishMainDialog(ref System.String plotfilename) { return default; }
        public static bool ShowRadialDimensionCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.RadialDimensionData data) { return default; }
        public static bool ShowRampDialogExp(ref System.String path, bool update, IntPtr applicationPtr) { return default; }
        public static bool ShowRebarAdminDialog(System.String currentStbFile, ref System.String stbFileDirectory, ref int steelGradeIndex) { return default; }
        public static bool ShowRebarMarkTypesDialog(ref int selected) { return default; }
        public static bool ShowRebarSettingsModelDialog(ref global::Fensarex.StrakonInterfaces.SteelBarSetting.AllSettings allAttributes, bool withCheckBox) { return default; }
        public static bool ShowRebarSymbolDialog(ref int selected) { return default; }
        public static bool ShowReferenceViewAdminDialog(int selectionMode, ref System.String workspace, ref System.String drawingName, global::Fensarex.StrakonInterfaces.DialogConfiguration.AdminEntry entry) { return default; }
        public static bool ShowReinforcementCategoryDialog(ref System.Int32[] category, global::Fensarex.StrakonInterfaces.ReinforcementData.ReinforcementCategoriesList categoriesList, bool modifyable, bool multiselection) { return default; }
        public static bool ShowReinforcementListSettingsDialog(int mode) { return default; }
        public static bool ShowRtfEditorDialog(ref global::Fensarex.StrakonInterfaces.DrawingData.TextData rtf, ref double proposedWidth, ref double proposedHeight) { return default; }
        public static bool ShowSandwichAnchor2DSettingsDialog(int producer) { return default; }
        public static bool ShowSandwichAnchor3DSettingsDialog(int producer) { return default; }
        public static bool ShowSaveFileDialog(System.String filter, ref System.String filePath, bool overwritePrompt) { return default; }
        public static bool ShowSaveFileDialogWithFilterIndex(System.String filter, ref int filterIndex, ref System.String filePath, bool overwritePrompt) { return default; }
        public static bool ShowScheduleExportToExcelSettingsDialog() { return default; }
        public static bool ShowSegmentDataDialog(global::Fensarex.StrakonInterfaces.DrawingData.SegmentList segmentList) { return default; }
        public static bool ShowSegmentMultiSelectDialog(String title, global::Fensarex.StrakonInterfaces.DrawingData.SegmentList segmentList, bool cancelAllowed, ref int[] selected) { return default; }
        public static bool ShowSegmentSelectDialog(String title, int segment, global::Fensarex.StrakonInterfaces.DrawingData.SegmentList segmentList, bool cancelAllowed, out int selected) { selected = default; return default; }
        public static bool ShowSelectSetsForNextDrawingDialog() { return default; }
        public static bool ShowSheetFormatDialog(ref int selected) { return default; }
        public static bool ShowSlabReinforcementBendingShapeDialog(ref int selected) { return default; }
        public static bool ShowSlabSettingsModelDialog(int mode, ref global::Fensarex.StrakonInterfaces.DialogConfiguration.SlabData slabdata) { return default; }
        public static bool ShowSnapTrackConfigDialog(ref global::Fensarex.StrakonInterfaces.DialogConfiguration.SnapTrackConfig catchConfig) { return default; }
        public static bool ShowStandardGridViewDialog(String title, global::Fensarex.StrakonInterfaces.DialogConfiguration.Table table, double[] widthInPercent, int startColumnIndex) { return default; }
        public static bool ShowSteelConstructionSettingsDialog(string[] names, ref int[] numbers) { return default; }
        public static bool ShowStraightDimensionCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.StraightDimensionData data) { return default; }
        public static bool ShowStringSelectDialog(String title, String dlgid, String[] items, int flagsValue, ref int[] selection) { return default; }
        public static bool ShowStringSelectDialog2Col(String title, String id, global::Fensarex.StrakonInterfaces.DialogConfiguration.Table textTable, double[] widthInPercent, int flagsValue, ref int[] selectedRowIndexes, ref int[] deletedRowIndexes) { return default; }
        public static bool ShowStringSelectValueDDialog(String title, String dlgid, Double[] values, String[] items, int flagsValue, ref Double[] selectedValues, ref Double[] deletedValues) { return default; }
        public static bool ShowStringSelectValueIDialog2Col(String title, String id, int[] values, global::Fensarex.StrakonInterfaces.DialogConfiguration.Table textTable, double[] widthInPercent, int flagsValue, ref int[] selectedValues, ref int[] deletedValues) { return default; }
        public static bool ShowStringSelectValueSDialog(String title, String dlgid, String[] values, String[] items, int flagsValue, ref String[] selectedValues, ref String[] deletedValues) { return default; }
        public static bool ShowStringSelectValueSDialog2Col(String title, String id, String[] values, global::Fensarex.StrakonInterfaces.DialogConfiguration.Table textTable, double[] widthInPercent, int flagsValue, ref String[] selectedValues, ref String[] deletedValues) { return default; }
        public static bool ShowSubMacroItemsSettingsDialog() { return default; }
        public static bool ShowSupporterSettingsDialog(ref global::Fensarex.StrakonInterfaces.UKorbSetting.AllSettings allAttributes, bool withCheckBox) { return default; }
        public static bool ShowSurfaceAdministrationDialog() { return default; }
        public static bool ShowSurfaceQualityFilterDialog(ref int[] selection, String[] descriptions, int[] colors, int[] ids, bool modifyable, bool multiselection) { return default; }
        public static bool ShowSynonymSelectDialog(String[] synonyms, String[] paths, ref int indexSelected) { return default; }
        public static bool ShowSynonymsModelDialog() { return default; }
        public static bool ShowTakeChoiceDialog(String[] titel, String[] choices, ref int[] selected) { return default; }
        public static bool ShowTextCorrectionDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.TextData data) { return default; }
        public static bool ShowTextManagerDialog(int mode, ref string[] texts, int maxCharacters) { return default; }
        public static bool ShowTextReferencePointsDialog(ref int selected) { return default; }
        public static bool ShowTexturesAdminDialog() { return default; }
        public static bool ShowThermoWallSettingsDialog(int mode, global::Fensarex.StrakonInterfaces.DialogConfiguration.ThermoWallData thermowalldata, global::Fensarex.StrakonInterfaces.DialogConfiguration.DoubleWallData doublewalldata) { return default; }
        public static bool ShowToolbarConfigDialog(String sysTlbPath, String currentTlbFile) { return default; }
        public static bool ShowViewerModeDialog(ref int mode) { return default; }
        public static bool ShowWallModificationDialog(ref global::Fensarex.StrakonInterfaces.DialogConfiguration.WallData wallData) { return default; }
        public static bool ShowWindowArrangementDialog(int countMonitors, ref int arrangementMonitor1, ref int arrangementMonitor2) { return default; }
        public static bool ShowWorldCoordinateSettingsDialog(int presentCRS) { return default; }
        public static bool ShowWorldCoordinateSystemDialog(global::Fensarex.StrakonInterfaces.DialogConfiguration.WorldCoordinateSystemData data) { return default; }
        public static bool ShowWorldCoordinatesDialog(ref double[] xCoordinates, ref double[] yCoordinates, ref double[] zCoordinates) { return default; }
        public static int CheckDrawingStatusItem(string drawingStatus, bool addToListIfNeeded) { return default; }
        public static int SelectImage(IntPtr[] mfhs, string[] imgNames, string caption, string[] descriptions, Int32[] eventIds, int preselectedId, int rowCount, int columnCount) { return default; }
        public static int ShowBigPrinterDialog(ref int isteu, int modul, double zeima, double bbla, double hbla, ref int idrehen, ref double fc, ref Int32[] irand, ref int ibewlis, string ppfad, string gpfad, ref int istapel, out int gernum, ref int ianzcopy, string appdata, string workingdir, out string plotfilename) { gernum = default; plotfilename = default; return default; }
        public static int ShowCopyConflictDialog(string caption, string[] messages, string[] buttonTexts, int countButtonInRow, int acceptButton, int cancelButton, bool withInfoCheckbox, string infoText, bool infoChecked, string workingDir) { return default; }
        public static int ShowCubeDialogModal(IntPtr editorPtr, bool zoomAll) { return default; }
        public static int ShowDrawingAdminDialog(int workingMode, int titleId, bool batchSelect, bool singleSelect, bool pureChoice, bool pathChangeAllowed, ref global::Fensarex.StrakonInterfaces.DrawingData.DrawingList drawings, double versionNr) { return default; }
        public static int ShowDrawingDataDialog(global::Fensarex.StrakonInterfaces.DrawingData.DataDlgConfig drawingDataDlgConfig, ref global::Fensarex.StrakonInterfaces.DrawingData.Data drawingData, ref global::Fensarex.StrakonInterfaces.DrawingData.Grafic drawingGrafic, global::Fensarex.StrakonInterfaces.DrawingData.DataList drawingDataList, ref global::Fensarex.StrakonInterfaces.DrawingData.Settings drawingDataSettings, string workingDir) { return default; }
        public static int ShowDwgExportSettingsDialog(int mode, global::Fensarex.StrakonInterfaces.DxfExportSetting.StrakonToDxfSettings data, bool publishMode, int publishType, bool femPreprocessor) { return default; }
        public static int ShowNotify(string caption, string[] message, int buttonSet, bool withInfoCheckbox, string infoText, ref bool infoChecked) { return default; }
        public static int ShowNotifyMyButtons(string caption, string[] message, string[] buttonTexts, int countButtonInRow, int acceptButton, int cancelButton, bool withInfoCheckbox, string infoText, ref bool infoChecked) { return default; }
        public static int ShowNotifyMyButtons2(string caption, string[] message, string[] buttonTexts, int countButtonInRow, int acceptButton, int cancelButton, bool withInfoCheckbox, string infoText, ref bool infoChecked, bool withInfoCheckbox2, string infoText2, ref bool infoChecked2) { return default; }
        public static int ShowPdfPropertiesDialog(global::Fensarex.StrakonInterfaces.DrawingData.PDFProperties pdfProperties) { return default; }
        public static int ShowReportDialogWithMessage(System.String dialogId, System.String[] messages, System.String dialogText, int buttonSet) { return default; }
        public static int ShowSmallPrinterDialog(int modul, ref int number, ref string plotfilename) { return default; }
        public static int ShowWindowFillDrawingDialog(out int fillStatus, string[] drawings) { fillStatus = default; return default; }
        public static int ShowWindowsPrinterDialog(global::Fensarex.StrakonInterfaces.DialogConfiguration.WindowsPrinterParameter winPrinterParameter) { return default; }
        public static string ShowMeshAdminDialog(string currentDataDirectoryName, int registerType) { return default; }
        public static void AddDrawingStatisticsInfo(string[] text) { }
        public static void AddDrawingStatisticsPositionData(string[] txt, Int32[] max, Int32[] exist) { }
        public static void AddDrawingStatisticsSegmentData(Int32[] segdata) { }
        public static void AppendToLogWindow(string logMsg) { }
        public static void BeginDrawingStatisticsDialog(string title) { }
        public static void BuiltInPartsLoadFromWeb(string workspace) { }
        public static void CalculateContentSize(global::Fensarex.StrakonInterfaces.DrawingData.TextData rtf, ref double proposedWidth, ref double proposedHeight) { }
        public static void CloseAdditionalActionBar() { }
        public static void CloseCubeDialog() { }
        public static void CloseNotifyWait() { }
        public static void ClosePreview() { }
        public static void ConvertWmfToPng(string pathToWmf, string pathToPng) { }
        public static void EndDrawingStatisticsDialog() { }
        public static void FileCheckForExistance(ref string filePath) { }
        public static void FindCommandById(string commandId, out global::Fensarex.StrakonInterfaces.Commands.Command command) { command = default; }
        public static void FindCommandByNumber(int number, out global::Fensarex.StrakonInterfaces.Commands.Command command) { command = default; }
        public static void GetCommandList(out global::Fensarex.StrakonInterfaces.Commands.CommandList commands) { commands = default; }
        public static void GetDrawingStatusItems(out string[] items, out int itemsCount, out int separatorIndex) { items = default; itemsCount = default; separatorIndex = default; }
        public static void GetSurfaceList(out global::Fensarex.StrakonInterfaces.DrawingData.SurfaceList surfaceList) { surfaceList = default; }
        public static void GetTextureList(ref global::Fensarex.StrakonInterfaces.DrawingData.TextureList textureList) { }
        public static void HideExistingNonModalCubeDialog(bool hide) { }
        public static void Initialize() { }
        public static void LayerBoxExecuteAction() { }
        public static void MeasureContent(global::Fensarex.StrakonInterfaces.DrawingData.TextData rtf, out double contentWidth, out double contentHeight) { contentWidth = default; contentHeight = default; }
        public static void MinimizeActiveDialogs(int screenX1, int screenY1, int screenX2, int screenY2) { }
        public static void QuickBoxExecuteAction() { }
        public static void ReadCraneProperties(string craneName, out double[] radii, out double[] loads) { radii = default; loads = default; }
        public static void RtfTextAppend(global::Fensarex.StrakonInterfaces.DrawingData.TextData inputTex, global::Fensarex.StrakonInterfaces.DrawingData.TextData outputTex, string fontName, double fontSize, int fontR, int fontG, int fontB, int alignmentH) { }
        public static void ScaleRtfText(double scaleFactor, double width, double height, ref global::Fensarex.StrakonInterfaces.DrawingData.TextData textData) { }
        public static void SetEditorOfCubeDialog(IntPtr editorPtr, int mode) { }
        public static void SetNewInputLayer(ref int indexNewInputLayer) { }
        public static void SetStatusAdditionalActionBar(bool fromFile, bool intoFile, bool fromPos) { }
        public static void SetVisibilityDrawingStatisticDialog(bool isVisible) { }
        public static void SetupDummyServices() { }
        public static void ShowAdditionalActionBar() { }
        public static void ShowAnnotationAdminDialog(IntPtr editorPtr, IntPtr poolPtr) { }
        public static void ShowCatalogSelectDialog(bool multiselect, string[] catalogs, ref Int32[] selected, out string displaytext) { displaytext = default; }
        public static void ShowCubeDialog(IntPtr editorPtr) { }
        public static void ShowDrawingSelectDialog(int itemWidthLimit, int itemHeightLimit, int selectionMode, bool allowTempMultiSelect, string[] locations, string[] texts, string[] tooltipTexts, int[] tags, ref int[] selectedTags) { }
        public static void ShowDrawingSelectRestrictedDeleteDialog(int itemWidthLimit, int itemHeightLimit, int selectionMode, bool allowTempMultiSelect, string[] locations, string[] texts, string[] tooltipTexts, int[] tags, ref int[] selectedTags, int firstIndexAllowedForRemove) { }
        public static void ShowExistingCubeDialog() { }
        public static void ShowFolderSelectionDialog(string title, ref string path, out int result) { result = default; }
        public static void ShowInputUnitsDialog() { }
        public static void ShowLayerAdminDialogCustom(int mode, int index, out int rtn) { rtn = default; }
        public static void ShowLayerBox() { }
        public static void ShowLayerBoxInRightWnd(int wndnr) { }
        public static void ShowMacroCreateColorDialog() { }
        public static void ShowMacroCreateLinetypeDialog() { }
        public static void ShowMeshInputModeDialog(string[] modnamen, ref int[] modwert) { }
        public static void ShowMeshListDialog(global::Fensarex.StrakonInterfaces.DialogConfiguration.Table meshData, ref double payload) { }
        public static void ShowMeshSettingsDialogNew() { }
        public static void ShowNotifyWait(System.String caption, System.String[] message, bool cancelAllowed) { }
        public static void ShowPolygonAdminDialog(out int rtn) { rtn = default; }
        public static void ShowPreview(IntPtr[] mfhs, System.String[] imgNames, System.String caption, System.String[] descriptions, int rowCount, int columnCount) { }
        public static void ShowPropertiesTemplateDefinitionDialog(IntPtr editorPtr) { }
        public static void ShowQuickBox(System.String synonym, System.String rootDirectory) { }
        public static void ShowQuickBoxInRightWnd(System.String synonym, System.String rootDirectory, int wndnr) { }
        public static void ShowRebarInputModeDialog(System.String[] modnamen, ref System.Int32[] modwert) { }
        public static void ShowRebarSettingsDialogNew() { }
        public static void ShowReferenceViewDialog() { }
        public static void ShowReinforcementInputDialog(int mode, ref bool mirrorDiagonal) { }
        public static void ShowReinforcementListDialog(global::Fensarex.StrakonInterfaces.DialogConfiguration.Table reinforcementData, ref double payload) { }
        public static void ShowSaveSetDialog() { }
        public static void ShowStrakonHotlineDialog() { }
        public static void ShowStrakonInfoDialog() { }
        public static void ShowSynonymDataDialog(String titel, String entryName, ref String synonym) { }
        public static void ShowTestDialog() { }
        public static void ShowTextsInReportDialog(String caption, String[] messages) { }
        public static void ShowUrlName(String url_name) { }
        public static void StopLayerBox() { }
        public static void StopQuickBox() { }
        public static void ToolbarUserLoad(int tlbFavouritesNum) { }
        public static void UpdateFlexStairGetDrawingDecoration(string flexStair, int perspective, bool showFinishing, int iStory, int iDimensionStyle, bool forCubeModel, ref string decorationPath, ref int iret) { }
        public static void UpdateLayerBox() { }
        public static void UpdateNotifyWait(string caption, string[] message) { }
    }
}

namespace Fensarex.StrakonInterfaces
{
    public static class Exports
    {
        public static IntPtr VoidptrRtnFunc() { return default; }
        public static IntPtr[] VoidptrArrayRtnFunc() { return default; }
        public static bool CreateAmbience(out global::Fensarex.StrakonInterfaces.ColorManagement.Ambience ambience) { ambience = default; return default; }
        public static bool InitAmbience(bool systemColor, string currentColorSet) { return default; }
        public static bool InitAmbienceByValues(global::Fensarex.StrakonInterfaces.ColorManagement.Ambience initValue) { return default; }
        public static double[] FloatArrayRtnFunc() { return default; }
        public static int FloatArrayArgFunc(double[] a) { return default; }
        public static int IntArgFunc(int a) { return default; }
        public static int IntArrayArgFunc(int[] a) { return default; }
        public static int IntRtnFunc() { return default; }
        public static int StringArgFunc(string a) { return default; }
        public static int StringArrayArgFunc(string[] a) { return default; }
        public static int VoidptrArgFunc(IntPtr a) { return default; }
        public static int VoidptrArrayArgFunc(IntPtr[] a) { return default; }
        public static int[] IntArrayRtnFunc() { return default; }
        public static string StringRtnFunc() { return default; }
        public static string StringsFunc(ref string a, string b, out string c) { c = default; return default; }
        public static string[] StringArrayRtnFunc() { return default; }
        public static void FloatArrayOutFunc(out double[] a) { a = default; }
        public static void FloatArrayRefFunc(ref double[] a) { }
        public static void IntArrayOutFunc(out int[] a) { a = default; }
        public static void IntArrayRefFunc(ref int[] a) { }
        public static void IntOutFunc(out int a) { a = default; }
        public static void IntRefFunc(ref int a) { }
        public static void StringArrayOutFunc(out string[] a) { a = default; }
        public static void StringArrayRefFunc(ref string[] a) { }
        public static void StringOutFunc(out string a) { a = default; }
        public static void StringRefFunc(ref string a) { }
        public static void StructArgFunc(global::Fensarex.StrakonInterfaces.TestStructs.BaseList data) { }
        public static void StructOutFunc(out global::Fensarex.StrakonInterfaces.TestStructs.BaseList data) { data = default; }
        public static void StructRefFunc(ref global::Fensarex.StrakonInterfaces.TestStructs.BaseList data) { }
        public static void VoidptrArrayOutFunc(out IntPtr[] a) { a = default; }
        public static void VoidptrArrayRefFunc(ref IntPtr[] a) { }
        public static void VoidptrOutFunc(out IntPtr a) { a = default; }
        public static void VoidptrRefFunc(ref IntPtr a) { }
    }
}

namespace Fensarex.StrakonText
{
    public static class Exports
    {
        public static string GetText(string chaptername, int recordnumber, int maxlen, out int errorcode) { errorcode = default; return default; }
        public static void SetLanguage(string language) { }
    }
}

namespace Fensarex.StrakonUtil
{
    public static class Exports
    {
        public static bool IsURLAvailable(string uRL) { return default; }
        public static string PathCsTemp() { return default; }
        public static void ExcelConv(string sourceXlsxFilename, string resultDatMapFilename) { }
        public static void ExcelExpand(string sourceXlsxFilename, string[] varNames, string[] varLabelNames, string targetXlsxFilename) { }
        public static void ExcelFeed(string templateXlsFilename, string dataXmlFilename, string resultXlsFilename, bool showExcel) { }
        public static void ExcelMerge(string resultXlsxFilename, string[] sourceWorkbookFilenames, bool showExcel) { }
        public static void SetLanguage(string language) { }
        public static void SetStrakonModule(int module) { }
        public static void SetStrakonPackage(int package) { }
    }
}

namespace Fensarex.Util
{
    public static class Exports
    {
        public static bool FilesInZip(string zipFile, ref string[] filesInZip) { return default; }
        public static bool UnZipFile(string zipFile, string targetDirectory) { return default; }
        public static bool ZipFile(ref string[] filesToZip, string zipFile, bool recurseDirectory, bool relPathIfCurrentDir) { return default; }
        public static bool ZipFileWithLocalRoot(ref string[] filesToZip, string zipFile, bool recurseDirectory, string zipRoot) { return default; }
        public static int DeleteZipEntryW(string zipPath, string entryName, ref int numEntriesLeft) { return default; }
        public static int DriveType(string driveName) { return default; }
        public static int FilesInZipW(string zipPath, ref string[] relativePaths, ref Int64[] lastWriteTimesUtc) { return default; }
        public static int UnzipFileW(string zipPath, string entryName, string targetFile) { return default; }
        public static int UnzipW(string zipPath, string directory) { return default; }
        public static int ZipFilesW(string zipPath, string[] paths, string[] entryNames) { return default; }
        public static int ZipFolderW(string zipPath, string directory) { return default; }
        public static void SortNatural(ref string[] strings) { }
    }
}

namespace TestExport
{
    public static class Exports
    {
        public static int TestListWrapper(global::Fensarex.StrakonInterfaces.ReinforcementData.ReinforcementCategoriesList listWrapper) { return default; }
    }
}

namespace Fensarex.StrakonInterfaces.BcfData
{
    public class Issue : Fensarex.StrakonInterfaces.Core.NativeData { public Issue(IntPtr zeiger) : base(zeiger) { } }
    public class IssueList : Fensarex.StrakonInterfaces.Core.NativeData { public IssueList(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.ColorManagement
{
    public class Ambience : Fensarex.StrakonInterfaces.Core.NativeData { public Ambience(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.Commands
{
    public class Command : Fensarex.StrakonInterfaces.Core.NativeData { public Command(IntPtr zeiger) : base(zeiger) { } }
    public class CommandList : Fensarex.StrakonInterfaces.Core.NativeData { public CommandList(IntPtr zeiger) : base(zeiger) { } }
    public class Toolbar : Fensarex.StrakonInterfaces.Core.NativeData { public Toolbar(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.CuttingLineData
{
    public class CuttingLine : Fensarex.StrakonInterfaces.Core.NativeData { public CuttingLine(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.DialogConfiguration
{
    public class AdminEntry : Fensarex.StrakonInterfaces.Core.NativeData { public AdminEntry(IntPtr zeiger) : base(zeiger) { } }
    public class ArcDimensionData : Fensarex.StrakonInterfaces.Core.NativeData { public ArcDimensionData(IntPtr zeiger) : base(zeiger) { } }
    public class ConcreteClassDialogConfig : Fensarex.StrakonInterfaces.Core.NativeData { public ConcreteClassDialogConfig(IntPtr zeiger) : base(zeiger) { } }
    public class DatumLevelData : Fensarex.StrakonInterfaces.Core.NativeData { public DatumLevelData(IntPtr zeiger) : base(zeiger) { } }
    public class DoubleWallData : Fensarex.StrakonInterfaces.Core.NativeData { public DoubleWallData(IntPtr zeiger) : base(zeiger) { } }
    public class ElementData : Fensarex.StrakonInterfaces.Core.NativeData { public ElementData(IntPtr zeiger) : base(zeiger) { } }
    public class GraphicsSettings : Fensarex.StrakonInterfaces.Core.NativeData { public GraphicsSettings(IntPtr zeiger) : base(zeiger) { } }
    public class HalfenData : Fensarex.StrakonInterfaces.Core.NativeData { public HalfenData(IntPtr zeiger) : base(zeiger) { } }
    public class HatchData : Fensarex.StrakonInterfaces.Core.NativeData { public HatchData(IntPtr zeiger) : base(zeiger) { } }
    public class IxlavioComBARData : Fensarex.StrakonInterfaces.Core.NativeData { public IxlavioComBARData(IntPtr zeiger) : base(zeiger) { } }
    public class LinetypeWithTextDataList : Fensarex.StrakonInterfaces.Core.NativeData { public LinetypeWithTextDataList(IntPtr zeiger) : base(zeiger) { } }
    public class MaterialAndScaleData : Fensarex.StrakonInterfaces.Core.NativeData { public MaterialAndScaleData(IntPtr zeiger) : base(zeiger) { } }
    public class PrefabAsCorrection : Fensarex.StrakonInterfaces.Core.NativeData { public PrefabAsCorrection(IntPtr zeiger) : base(zeiger) { } }
    public class PrefabCorrectionData : Fensarex.StrakonInterfaces.Core.NativeData { public PrefabCorrectionData(IntPtr zeiger) : base(zeiger) { } }
    public class RadialDimensionData : Fensarex.StrakonInterfaces.Core.NativeData { public RadialDimensionData(IntPtr zeiger) : base(zeiger) { } }
    public class SlabData : Fensarex.StrakonInterfaces.Core.NativeData { public SlabData(IntPtr zeiger) : base(zeiger) { } }
    public class SnapTrackConfig : Fensarex.StrakonInterfaces.Core.NativeData { public SnapTrackConfig(IntPtr zeiger) : base(zeiger) { } }
    public class StraightDimensionData : Fensarex.StrakonInterfaces.Core.NativeData { public StraightDimensionData(IntPtr zeiger) : base(zeiger) { } }
    public class Table : Fensarex.StrakonInterfaces.Core.NativeData { public Table(IntPtr zeiger) : base(zeiger) { } }
    public class TextData : Fensarex.StrakonInterfaces.Core.NativeData { public TextData(IntPtr zeiger) : base(zeiger) { } }
    public class ThermoWallData : Fensarex.StrakonInterfaces.Core.NativeData { public ThermoWallData(IntPtr zeiger) : base(zeiger) { } }
    public class WallData : Fensarex.StrakonInterfaces.Core.NativeData { public WallData(IntPtr zeiger) : base(zeiger) { } }
    public class WindowsPrinterParameter : Fensarex.StrakonInterfaces.Core.NativeData { public WindowsPrinterParameter(IntPtr zeiger) : base(zeiger) { } }
    public class WorldCoordinateSystemData : Fensarex.StrakonInterfaces.Core.NativeData { public WorldCoordinateSystemData(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.DrawingData
{
    public class CubeViewDataScale : Fensarex.StrakonInterfaces.Core.NativeData { public CubeViewDataScale(IntPtr zeiger) : base(zeiger) { } }
    public class Data : Fensarex.StrakonInterfaces.Core.NativeData { public Data(IntPtr zeiger) : base(zeiger) { } }
    public class DataDlgConfig : Fensarex.StrakonInterfaces.Core.NativeData { public DataDlgConfig(IntPtr zeiger) : base(zeiger) { } }
    public class DataList : Fensarex.StrakonInterfaces.Core.NativeData { public DataList(IntPtr zeiger) : base(zeiger) { } }
    public class DistributionList : Fensarex.StrakonInterfaces.Core.NativeData { public DistributionList(IntPtr zeiger) : base(zeiger) { } }
    public class DrawingList : Fensarex.StrakonInterfaces.Core.NativeData { public DrawingList(IntPtr zeiger) : base(zeiger) { } }
    public class EdgeList : Fensarex.StrakonInterfaces.Core.NativeData { public EdgeList(IntPtr zeiger) : base(zeiger) { } }
    public class Grafic : Fensarex.StrakonInterfaces.Core.NativeData { public Grafic(IntPtr zeiger) : base(zeiger) { } }
    public class IndexList : Fensarex.StrakonInterfaces.Core.NativeData { public IndexList(IntPtr zeiger) : base(zeiger) { } }
    public class ItemMarking : Fensarex.StrakonInterfaces.Core.NativeData { public ItemMarking(IntPtr zeiger) : base(zeiger) { } }
    public class ItemMarkingDataList : Fensarex.StrakonInterfaces.Core.NativeData { public ItemMarkingDataList(IntPtr zeiger) : base(zeiger) { } }
    public class ItemMarkingInput : Fensarex.StrakonInterfaces.Core.NativeData { public ItemMarkingInput(IntPtr zeiger) : base(zeiger) { } }
    public class LayerList : Fensarex.StrakonInterfaces.Core.NativeData { public LayerList(IntPtr zeiger) : base(zeiger) { } }
    public class Material : Fensarex.StrakonInterfaces.Core.NativeData { public Material(IntPtr zeiger) : base(zeiger) { } }
    public class MaterialList : Fensarex.StrakonInterfaces.Core.NativeData { public MaterialList(IntPtr zeiger) : base(zeiger) { } }
    public class ModelView : Fensarex.StrakonInterfaces.Core.NativeData { public ModelView(IntPtr zeiger) : base(zeiger) { } }
    public class PDFProperties : Fensarex.StrakonInterfaces.Core.NativeData { public PDFProperties(IntPtr zeiger) : base(zeiger) { } }
    public class PartTypeList : Fensarex.StrakonInterfaces.Core.NativeData { public PartTypeList(IntPtr zeiger) : base(zeiger) { } }
    public class SegmentList : Fensarex.StrakonInterfaces.Core.NativeData { public SegmentList(IntPtr zeiger) : base(zeiger) { } }
    public class SendToList : Fensarex.StrakonInterfaces.Core.NativeData { public SendToList(IntPtr zeiger) : base(zeiger) { } }
    public class Settings : Fensarex.StrakonInterfaces.Core.NativeData { public Settings(IntPtr zeiger) : base(zeiger) { } }
    public class SurfaceList : Fensarex.StrakonInterfaces.Core.NativeData { public SurfaceList(IntPtr zeiger) : base(zeiger) { } }
    public class TextData : Fensarex.StrakonInterfaces.Core.NativeData { public TextData(IntPtr zeiger) : base(zeiger) { } }
    public class TextureList : Fensarex.StrakonInterfaces.Core.NativeData { public TextureList(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.DxfExportSetting
{
    public class StrakonToDxfSettings : Fensarex.StrakonInterfaces.Core.NativeData { public StrakonToDxfSettings(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.DxfImportSetting
{
    public class DxfToStrakonSettings : Fensarex.StrakonInterfaces.Core.NativeData { public DxfToStrakonSettings(IntPtr zeiger) : base(zeiger) { } }
    public class ImportTranslationFileFontsList : Fensarex.StrakonInterfaces.Core.NativeData { public ImportTranslationFileFontsList(IntPtr zeiger) : base(zeiger) { } }
    public class ImportTranslationFileLayersList : Fensarex.StrakonInterfaces.Core.NativeData { public ImportTranslationFileLayersList(IntPtr zeiger) : base(zeiger) { } }
    public class ImportTranslationFileLinesList : Fensarex.StrakonInterfaces.Core.NativeData { public ImportTranslationFileLinesList(IntPtr zeiger) : base(zeiger) { } }
    public class ImportTranslationFilePensList : Fensarex.StrakonInterfaces.Core.NativeData { public ImportTranslationFilePensList(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.Mesh
{
    public class DesignMeshBars : Fensarex.StrakonInterfaces.Core.NativeData { public DesignMeshBars(IntPtr zeiger) : base(zeiger) { } }
    public class DesignMeshDefinition : Fensarex.StrakonInterfaces.Core.NativeData { public DesignMeshDefinition(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.MeshLayingLayout
{
    public class LayoutList : Fensarex.StrakonInterfaces.Core.NativeData { public LayoutList(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.MeshSetting
{
    public class AllSettings : Fensarex.StrakonInterfaces.Core.NativeData { public AllSettings(IntPtr zeiger) : base(zeiger) { } }
    public class NAAttributes : Fensarex.StrakonInterfaces.Core.NativeData { public NAAttributes(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.PDF
{
    public class Arc2DList : Fensarex.StrakonInterfaces.Core.NativeData { public Arc2DList(IntPtr zeiger) : base(zeiger) { } }
    public class PageInfoList : Fensarex.StrakonInterfaces.Core.NativeData { public PageInfoList(IntPtr zeiger) : base(zeiger) { } }
    public class PdfObjectDescriptorList : Fensarex.StrakonInterfaces.Core.NativeData { public PdfObjectDescriptorList(IntPtr zeiger) : base(zeiger) { } }
    public class Point2DGroupList : Fensarex.StrakonInterfaces.Core.NativeData { public Point2DGroupList(IntPtr zeiger) : base(zeiger) { } }
    public class TextElementList : Fensarex.StrakonInterfaces.Core.NativeData { public TextElementList(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.ReinforcementData
{
    public class ReinforcementCategoriesList : Fensarex.StrakonInterfaces.Core.NativeData { public ReinforcementCategoriesList(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.SteelBarSetting
{
    public class AllSettings : Fensarex.StrakonInterfaces.Core.NativeData { public AllSettings(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.TestStructs
{
    public class BaseList : Fensarex.StrakonInterfaces.Core.NativeData { public BaseList(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.TextManagement
{
    public class Catalogs : Fensarex.StrakonInterfaces.Core.NativeData { public Catalogs(IntPtr zeiger) : base(zeiger) { } }
}

namespace Fensarex.StrakonInterfaces.UKorbSetting
{
    public class AllSettings : Fensarex.StrakonInterfaces.Core.NativeData { public AllSettings(IntPtr zeiger) : base(zeiger) { } }
}
