/*
 * Declares a flat table of callback slots that, under sequential layout with one-byte packing,
 * marshals to a contiguous block of function pointers in declaration order. Each field holds one
 * managed delegate, and a native reader of the block finds a callback only by its position. That
 * makes the order of the fields, not their names, the contract between both sides. The slots run
 * in groups by name prefix: the memory pair, then Util, StrakonInterfaces, StrakonText,
 * StrakonUtil, Pdf and StrakonDialogs, and finally DialogsBase, Imagery, FensarexWebApi and
 * TestExport. The struct holds no other state and does no work; it only carries the delegates
 * assigned to it.
 */
using System.Runtime.InteropServices;

namespace Fensarex.ReversePInvoke
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    unsafe public partial struct CSharpExport
    {
        /// <summary>
        /// Slot offsets follow from position alone. Marshaled as a function pointer, each delegate
        /// takes IntPtr.Size bytes, so the slot at zero-based index k starts at k × IntPtr.Size.
        /// This slot is index 0 and starts at byte 0. On a 64-bit process
        /// deallocateMemoryFromCSharp starts at 8 and Util_sortNatural at 16; on a 32-bit process
        /// they start at 4 and 8. Because every field is pointer-sized, Pack = 1 adds or removes no
        /// padding here. It would matter only if a smaller field were inserted: an int placed
        /// before a pointer would put that pointer at offset 4 instead of 8.
        /// </summary>
        public allocateMemoryFromCSharpDelegate allocateMemoryFromCSharp;
        /// <summary>
        /// A delegate marshaled into unmanaged memory yields a pointer that stays valid only while
        /// the delegate object is reachable. If the garbage collector reclaims the delegate, a
        /// later native call through that pointer lands in code that no longer exists. Keeping this
        /// struct, or the delegates stored in it, referenced for as long as the native side may
        /// call any slot prevents that. This holds for every field in the table, not only this
        /// pair.
        /// </summary>
        public deallocateMemoryFromCSharpDelegate deallocateMemoryFromCSharp;
        /// <summary>
        /// The Util group spans indices 2 to 13 and starts here at byte 16 on a 64-bit process.
        /// Each slot's calling convention and argument marshaling come from the declaration of its
        /// delegate type, not from this struct. Changing a delegate type's signature therefore
        /// changes what the native side must pass through that slot, even though the slot's offset
        /// stays the same.
        /// </summary>
        public Util_sortNaturalDelegate Util_sortNatural;
        /// <summary>
        /// Because the struct is declared partial, fields declared in a different partial
        /// declaration would have no defined order relative to these, and the compiler reports that
        /// case with warning CS0282. Keeping every slot in this one declaration is what keeps the
        /// order fixed.
        /// </summary>
        public Util_zipFileDelegate Util_zipFile;
        /// <summary>
        /// A field that is never assigned stays null and is written into the marshaled block as a
        /// zero pointer. The native side then sees an empty slot at that offset rather than an
        /// error being raised at marshaling time.
        /// </summary>
        public Util_filesInZipDelegate Util_filesInZip;
        public Util_zipFileWithLocalRootDelegate Util_zipFileWithLocalRoot;
        public Util_unZipFileDelegate Util_unZipFile;
        /// <summary>
        /// Slots with and without a trailing W, such as Util_zipFile at index 3 and Util_zipFolderW
        /// at index 7 (byte 56 on a 64-bit process), are separate entries with their own delegate
        /// types. Removing one of them, even if it looks redundant beside another, renumbers every
        /// slot after it.
        /// </summary>
        public Util_zipFolderWDelegate Util_zipFolderW;
        public Util_zipFilesWDelegate Util_zipFilesW;
        public Util_unzipWDelegate Util_unzipW;
        public Util_unzipFileWDelegate Util_unzipFileW;
        public Util_deleteZipEntryWDelegate Util_deleteZipEntryW;
        public Util_filesInZipWDelegate Util_filesInZipW;
        /// <summary>
        /// Util_driveType closes the Util group at index 13: byte 104 on a 64-bit process, 52 on a
        /// 32-bit one. The next field begins the StrakonInterfaces group at byte 112.
        /// </summary>
        public Util_driveTypeDelegate Util_driveType;
        /// <summary>
        /// The three ambience slots sit at indices 14 to 16. After them comes a run that repeats a
        /// four-position pattern per data kind, in the order Arg, Out, Ref, Rtn. The pattern holds
        /// for int, string, voidptr, intArray, floatArray, stringArray and voidptrArray.
        /// StrakonInterfaces_stringsFunc stands alone between the stringArray and voidptrArray
        /// groups.
        /// </summary>
        public StrakonInterfaces_initAmbienceDelegate StrakonInterfaces_initAmbience;
        public StrakonInterfaces_initAmbienceByValuesDelegate StrakonInterfaces_initAmbienceByValues;
        public StrakonInterfaces_createAmbienceDelegate StrakonInterfaces_createAmbience;
        /// <summary>
        /// The int group occupies indices 17 to 20, so StrakonInterfaces_intArgFunc starts at byte
        /// 136 on a 64-bit process (17 × 8). Each following group of four begins four pointers
        /// further on. The string group below therefore starts at index 21 (byte 168), and the
        /// voidptr group at index 25 (byte 200).
        /// </summary>
        public StrakonInterfaces_intArgFuncDelegate StrakonInterfaces_intArgFunc;
        public StrakonInterfaces_intOutFuncDelegate StrakonInterfaces_intOutFunc;
        public StrakonInterfaces_intRefFuncDelegate StrakonInterfaces_intRefFunc;
        public StrakonInterfaces_intRtnFuncDelegate StrakonInterfaces_intRtnFunc;
        public StrakonInterfaces_stringArgFuncDelegate StrakonInterfaces_stringArgFunc;
        public StrakonInterfaces_stringOutFuncDelegate StrakonInterfaces_stringOutFunc;
        public StrakonInterfaces_stringRefFuncDelegate StrakonInterfaces_stringRefFunc;
        public StrakonInterfaces_stringRtnFuncDelegate StrakonInterfaces_stringRtnFunc;
        public StrakonInterfaces_voidptrArgFuncDelegate StrakonInterfaces_voidptrArgFunc;
        public StrakonInterfaces_voidptrOutFuncDelegate StrakonInterfaces_voidptrOutFunc;
        public StrakonInterfaces_voidptrRefFuncDelegate StrakonInterfaces_voidptrRefFunc;
        public StrakonInterfaces_voidptrRtnFuncDelegate StrakonInterfaces_voidptrRtnFunc;
        /// <summary>
        /// The array groups continue the stride: intArray at indices 29 to 32, floatArray at 33 to
        /// 36 and stringArray at 37 to 40. StrakonInterfaces_floatArrayArgFunc, for example, starts
        /// at byte 264 on a 64-bit process.
        /// </summary>
        public StrakonInterfaces_intArrayArgFuncDelegate StrakonInterfaces_intArrayArgFunc;
        public StrakonInterfaces_intArrayOutFuncDelegate StrakonInterfaces_intArrayOutFunc;
        public StrakonInterfaces_intArrayRefFuncDelegate StrakonInterfaces_intArrayRefFunc;
        public StrakonInterfaces_intArrayRtnFuncDelegate StrakonInterfaces_intArrayRtnFunc;
        public StrakonInterfaces_floatArrayArgFuncDelegate StrakonInterfaces_floatArrayArgFunc;
        public StrakonInterfaces_floatArrayOutFuncDelegate StrakonInterfaces_floatArrayOutFunc;
        public StrakonInterfaces_floatArrayRefFuncDelegate StrakonInterfaces_floatArrayRefFunc;
        public StrakonInterfaces_floatArrayRtnFuncDelegate StrakonInterfaces_floatArrayRtnFunc;
        public StrakonInterfaces_stringArrayArgFuncDelegate StrakonInterfaces_stringArrayArgFunc;
        public StrakonInterfaces_stringArrayOutFuncDelegate StrakonInterfaces_stringArrayOutFunc;
        public StrakonInterfaces_stringArrayRefFuncDelegate StrakonInterfaces_stringArrayRefFunc;
        public StrakonInterfaces_stringArrayRtnFuncDelegate StrakonInterfaces_stringArrayRtnFunc;
        /// <summary>
        /// StrakonInterfaces_stringsFunc is a single slot at index 41 (byte 328 on a 64-bit
        /// process) and breaks the four-slot rhythm. The voidptrArray group after it therefore
        /// starts at index 42, not at a multiple of four past the int group.
        /// </summary>
        public StrakonInterfaces_stringsFuncDelegate StrakonInterfaces_stringsFunc;
        public StrakonInterfaces_voidptrArrayArgFuncDelegate StrakonInterfaces_voidptrArrayArgFunc;
        public StrakonInterfaces_voidptrArrayOutFuncDelegate StrakonInterfaces_voidptrArrayOutFunc;
        public StrakonInterfaces_voidptrArrayRefFuncDelegate StrakonInterfaces_voidptrArrayRefFunc;
        public StrakonInterfaces_voidptrArrayRtnFuncDelegate StrakonInterfaces_voidptrArrayRtnFunc;
        /// <summary>
        /// The struct group has three slots at indices 46 to 48, ordered Arg, Ref, Out rather than
        /// the Arg, Out, Ref order of the groups above. A reader that assumed the earlier pattern
        /// would reach StrakonInterfaces_structRefFunc where it expects the Out slot. Only the
        /// exact order written here determines which delegate sits at byte 376 and which at 384 on
        /// a 64-bit process.
        /// </summary>
        public StrakonInterfaces_structArgFuncDelegate StrakonInterfaces_structArgFunc;
        public StrakonInterfaces_structRefFuncDelegate StrakonInterfaces_structRefFunc;
        public StrakonInterfaces_structOutFuncDelegate StrakonInterfaces_structOutFunc;
        /// <summary>
        /// The StrakonText slots sit at indices 49 and 50 (bytes 392 and 400 on a 64-bit process).
        /// StrakonText_setLanguage and StrakonUtil_setLanguage at index 52 are distinct fields with
        /// distinct delegate types, so assigning one leaves the other unassigned.
        /// </summary>
        public StrakonText_getTextDelegate StrakonText_getText;
        public StrakonText_setLanguageDelegate StrakonText_setLanguage;
        /// <summary>
        /// The StrakonUtil group spans indices 51 to 59, from byte 408 to 472 on a 64-bit process.
        /// The Pdf group then begins at index 60, byte 480.
        /// </summary>
        public StrakonUtil_isURLAvailableDelegate StrakonUtil_isURLAvailable;
        public StrakonUtil_setLanguageDelegate StrakonUtil_setLanguage;
        public StrakonUtil_setStrakonModuleDelegate StrakonUtil_setStrakonModule;
        public StrakonUtil_setStrakonPackageDelegate StrakonUtil_setStrakonPackage;
        public StrakonUtil_excelFeedDelegate StrakonUtil_excelFeed;
        public StrakonUtil_excelMergeDelegate StrakonUtil_excelMerge;
        public StrakonUtil_excelConvDelegate StrakonUtil_excelConv;
        public StrakonUtil_excelExpandDelegate StrakonUtil_excelExpand;
        public StrakonUtil_pathCsTempDelegate StrakonUtil_pathCsTemp;
        /// <summary>
        /// The Pdf group spans indices 60 to 78 (bytes 480 to 624 on a 64-bit process). Begin and
        /// end slots such as Pdf_pdfOptionalImportBegin and Pdf_PdfImportEnd, or Pdf_pdfExportBegin
        /// and Pdf_pdfExportEnd, are independent fields. The struct records no pairing or call
        /// order between them, so any such sequence rests with the delegates assigned.
        /// </summary>
        public Pdf_pdfOptionalImportBeginDelegate Pdf_pdfOptionalImportBegin;
        public Pdf_getExtractedObjectsDelegate Pdf_getExtractedObjects;
        /// <summary>
        /// Name casing varies inside the group, for example Pdf_PdfImportEnd and Pdf_PdfExportArc
        /// beside Pdf_pdfExportLine. Field names matter only to the managed code that assigns them,
        /// while the native side sees offsets only. Renaming a field leaves the marshaled layout
        /// unchanged; reordering fields does not.
        /// </summary>
        public Pdf_PdfImportEndDelegate Pdf_PdfImportEnd;
        public Pdf_pdfExportBeginDelegate Pdf_pdfExportBegin;
        public Pdf_pdfExportEndDelegate Pdf_pdfExportEnd;
        public Pdf_addNewPageDelegate Pdf_addNewPage;
        public Pdf_addLayerToPageDelegate Pdf_addLayerToPage;
        public Pdf_pdfExportLineDelegate Pdf_pdfExportLine;
        public Pdf_pdfExportPolyLineDelegate Pdf_pdfExportPolyLine;
        public Pdf_PdfExportArcDelegate Pdf_PdfExportArc;
        public Pdf_pdfExportTtfDelegate Pdf_pdfExportTtf;
        public Pdf_pdfExportRtfDelegate Pdf_pdfExportRtf;
        public Pdf_pdfExportImageDelegate Pdf_pdfExportImage;
        public Pdf_pdfExportColorSurfaceDelegate Pdf_pdfExportColorSurface;
        public Pdf_getPagesCountDelegate Pdf_getPagesCount;
        public Pdf_getPdfLayerNamesAndCaptionsDelegate Pdf_getPdfLayerNamesAndCaptions;
        public Pdf_getPdfDocumentInfoDelegate Pdf_getPdfDocumentInfo;
        public Pdf_prepareForImportDelegate Pdf_prepareForImport;
        public Pdf_newLayersDemandDelegate Pdf_newLayersDemand;
        /// <summary>
        /// StrakonDialogs is the largest group. It runs from StrakonDialogs_initialize at index 79
        /// (byte 632 on a 64-bit process, 316 on a 32-bit one) through
        /// StrakonDialogs_showFolderSelectionDialog at index 347, for 269 consecutive slots. A
        /// change anywhere in it shifts only the slots after the change, including the four closing
        /// groups.
        /// </summary>
        public StrakonDialogs_initializeDelegate StrakonDialogs_initialize;
        public StrakonDialogs_showColorDialogDelegate StrakonDialogs_showColorDialog;
        public StrakonDialogs_showColorConfigurationDialogDelegate StrakonDialogs_showColorConfigurationDialog;
        public StrakonDialogs_showDrawingDataDialogDelegate StrakonDialogs_showDrawingDataDialog;
        public StrakonDialogs_showDrawingAdminDialogDelegate StrakonDialogs_showDrawingAdminDialog;
        public StrakonDialogs_showPolygonAdminDialogDelegate StrakonDialogs_showPolygonAdminDialog;
        public StrakonDialogs_showTexturesAdminDialogDelegate StrakonDialogs_showTexturesAdminDialog;
        public StrakonDialogs_showElementAssignmentDialogDelegate StrakonDialogs_showElementAssignmentDialog;
        public StrakonDialogs_showLayerAdminDialogCustomDelegate StrakonDialogs_showLayerAdminDialogCustom;
        public StrakonDialogs_exportDrawingAdministrationToExcelDelegate StrakonDialogs_exportDrawingAdministrationToExcel;
        public StrakonDialogs_showWindowFillDrawingDialogDelegate StrakonDialogs_showWindowFillDrawingDialog;
        public StrakonDialogs_showConcreteClassDialogDelegate StrakonDialogs_showConcreteClassDialog;
        public StrakonDialogs_showRebarAdminDialogDelegate StrakonDialogs_showRebarAdminDialog;
        public StrakonDialogs_showDesignMeshCreateDialogDelegate StrakonDialogs_showDesignMeshCreateDialog;
        public StrakonDialogs_showTextsInReportDialogDelegate StrakonDialogs_showTextsInReportDialog;
        public StrakonDialogs_showReportDialogWithMessageDelegate StrakonDialogs_showReportDialogWithMessage;
        /// <summary>
        /// StrakonDialogs_showNotifyWait, StrakonDialogs_updateNotifyWait and
        /// StrakonDialogs_closeNotifyWait occupy indices 95 to 97. The table stores them as three
        /// unrelated pointers and enforces no show, update, close sequence among them.
        /// </summary>
        public StrakonDialogs_showNotifyWaitDelegate StrakonDialogs_showNotifyWait;
        public StrakonDialogs_updateNotifyWaitDelegate StrakonDialogs_updateNotifyWait;
        public StrakonDialogs_closeNotifyWaitDelegate StrakonDialogs_closeNotifyWait;
        public StrakonDialogs_showNotifyDelegate StrakonDialogs_showNotify;
        public StrakonDialogs_showNotifyMyButtonsDelegate StrakonDialogs_showNotifyMyButtons;
        public StrakonDialogs_showNotifyMyButtons2Delegate StrakonDialogs_showNotifyMyButtons2;
        public StrakonDialogs_showCostEstimateDialogDelegate StrakonDialogs_showCostEstimateDialog;
        public StrakonDialogs_showSegmentDataDialogDelegate StrakonDialogs_showSegmentDataDialog;
        public StrakonDialogs_showSegmentSelectDialogDelegate StrakonDialogs_showSegmentSelectDialog;
        public StrakonDialogs_showSegmentMultiSelectDialogDelegate StrakonDialogs_showSegmentMultiSelectDialog;
        public StrakonDialogs_showMaterialDataDialogDelegate StrakonDialogs_showMaterialDataDialog;
        public StrakonDialogs_showMaterialSelectDialogDelegate StrakonDialogs_showMaterialSelectDialog;
        public StrakonDialogs_showLineTypeDataDialogDelegate StrakonDialogs_showLineTypeDataDialog;
        public StrakonDialogs_showLineTypeSelectDialogDelegate StrakonDialogs_showLineTypeSelectDialog;
        public StrakonDialogs_showMultiLineDataDialogDelegate StrakonDialogs_showMultiLineDataDialog;
        public StrakonDialogs_showLayerGroupSelectDialogDelegate StrakonDialogs_showLayerGroupSelectDialog;
        public StrakonDialogs_showSahPartsDialogDelegate StrakonDialogs_showSahPartsDialog;
        public StrakonDialogs_showTestDialogDelegate StrakonDialogs_showTestDialog;
        public StrakonDialogs_showWindowArrangementDialogDelegate StrakonDialogs_showWindowArrangementDialog;
        public StrakonDialogs_showStringSelectDialogDelegate StrakonDialogs_showStringSelectDialog;
        public StrakonDialogs_showStringSelectDialog2ColDelegate StrakonDialogs_showStringSelectDialog2Col;
        public StrakonDialogs_showStringSelectValueSDialogDelegate StrakonDialogs_showStringSelectValueSDialog;
        public StrakonDialogs_showStringSelectValueDDialogDelegate StrakonDialogs_showStringSelectValueDDialog;
        public StrakonDialogs_showStringSelectValueSDialog2ColDelegate StrakonDialogs_showStringSelectValueSDialog2Col;
        public StrakonDialogs_showStringSelectValueIDialog2ColDelegate StrakonDialogs_showStringSelectValueIDialog2Col;
        public StrakonDialogs_showCustomTextsDialogDelegate StrakonDialogs_showCustomTextsDialog;
        public StrakonDialogs_showMiscSettingsDialogDelegate StrakonDialogs_showMiscSettingsDialog;
        public StrakonDialogs_showOriginalDrawingDialogDelegate StrakonDialogs_showOriginalDrawingDialog;
        public StrakonDialogs_showDrawingOpenAsReadOnlyDialogDelegate StrakonDialogs_showDrawingOpenAsReadOnlyDialog;
        public StrakonDialogs_loadToolbarDelegate StrakonDialogs_loadToolbar;
        public StrakonDialogs_showToolbarConfigDialogDelegate StrakonDialogs_showToolbarConfigDialog;
        public StrakonDialogs_getCommandListDelegate StrakonDialogs_getCommandList;
        public StrakonDialogs_findCommandByIdDelegate StrakonDialogs_findCommandById;
        public StrakonDialogs_findCommandByNumberDelegate StrakonDialogs_findCommandByNumber;
        public StrakonDialogs_showWallModificationDialogDelegate StrakonDialogs_showWallModificationDialog;
        /// <summary>
        /// The QuickBox slots at indices 130 to 134 and the LayerBox slots at 136 to 141 form
        /// parallel sets of show, show-in-right-window, stop, running-check and execute-action
        /// entries. StrakonDialogs_fileCheckForExistance at index 135 sits between the two sets.
        /// The LayerBox set adds StrakonDialogs_updateLayerBox at index 140, so the sets differ in
        /// length and cannot be addressed from a shared base with one common stride.
        /// </summary>
        public StrakonDialogs_showQuickBoxDelegate StrakonDialogs_showQuickBox;
        public StrakonDialogs_showQuickBoxInRightWndDelegate StrakonDialogs_showQuickBoxInRightWnd;
        public StrakonDialogs_stopQuickBoxDelegate StrakonDialogs_stopQuickBox;
        public StrakonDialogs_quickBoxIsRunningDelegate StrakonDialogs_quickBoxIsRunning;
        public StrakonDialogs_quickBoxExecuteActionDelegate StrakonDialogs_quickBoxExecuteAction;
        public StrakonDialogs_fileCheckForExistanceDelegate StrakonDialogs_fileCheckForExistance;
        public StrakonDialogs_showLayerBoxDelegate StrakonDialogs_showLayerBox;
        public StrakonDialogs_showLayerBoxInRightWndDelegate StrakonDialogs_showLayerBoxInRightWnd;
        public StrakonDialogs_stopLayerBoxDelegate StrakonDialogs_stopLayerBox;
        public StrakonDialogs_layerBoxIsRunningDelegate StrakonDialogs_layerBoxIsRunning;
        public StrakonDialogs_updateLayerBoxDelegate StrakonDialogs_updateLayerBox;
        public StrakonDialogs_layerBoxExecuteActionDelegate StrakonDialogs_layerBoxExecuteAction;
        public StrakonDialogs_SetNewInputLayerDelegate StrakonDialogs_SetNewInputLayer;
        public StrakonDialogs_showHalfenSettingsDialogDelegate StrakonDialogs_showHalfenSettingsDialog;
        public StrakonDialogs_showIxlavioComBARSettingsDialogDelegate StrakonDialogs_showIxlavioComBARSettingsDialog;
        public StrakonDialogs_ixlavioComBARCalculationDelegate StrakonDialogs_ixlavioComBARCalculation;
        public StrakonDialogs_showCubeViewSettingsDialogDelegate StrakonDialogs_showCubeViewSettingsDialog;
        public StrakonDialogs_showFontSelectionDialogDelegate StrakonDialogs_showFontSelectionDialog;
        public StrakonDialogs_showFontMultiSelectionDialogDelegate StrakonDialogs_showFontMultiSelectionDialog;
        public StrakonDialogs_showLayerSelectionDialogDelegate StrakonDialogs_showLayerSelectionDialog;
        public StrakonDialogs_showSnapTrackConfigDialogDelegate StrakonDialogs_showSnapTrackConfigDialog;
        public StrakonDialogs_showOpenFileDialogDelegate StrakonDialogs_showOpenFileDialog;
        public StrakonDialogs_showOpenFilesDialogDelegate StrakonDialogs_showOpenFilesDialog;
        public StrakonDialogs_showSaveFileDialogDelegate StrakonDialogs_showSaveFileDialog;
        public StrakonDialogs_showSaveFileDialogWithFilterIndexDelegate StrakonDialogs_showSaveFileDialogWithFilterIndex;
        public StrakonDialogs_minimizeActiveDialogsDelegate StrakonDialogs_minimizeActiveDialogs;
        public StrakonDialogs_showDecimalPlacesDialogDelegate StrakonDialogs_showDecimalPlacesDialog;
        public StrakonDialogs_showDecimalPlacesAngleDialogDelegate StrakonDialogs_showDecimalPlacesAngleDialog;
        public StrakonDialogs_showSheetFormatDialogDelegate StrakonDialogs_showSheetFormatDialog;
        public StrakonDialogs_showDimensionTerminatorStylesDialogDelegate StrakonDialogs_showDimensionTerminatorStylesDialog;
        public StrakonDialogs_showDimensionUnitDialogDelegate StrakonDialogs_showDimensionUnitDialog;
        public StrakonDialogs_showTextReferencePointsDialogDelegate StrakonDialogs_showTextReferencePointsDialog;
        public StrakonDialogs_showHatchingStylesDialogDelegate StrakonDialogs_showHatchingStylesDialog;
        public StrakonDialogs_showHatchDialogDelegate StrakonDialogs_showHatchDialog;
        public StrakonDialogs_showDimensionTextPositionDialogDelegate StrakonDialogs_showDimensionTextPositionDialog;
        public StrakonDialogs_showDimensionArcTextPositionDialogDelegate StrakonDialogs_showDimensionArcTextPositionDialog;
        public StrakonDialogs_showDimensionCircleTextPositionDialogDelegate StrakonDialogs_showDimensionCircleTextPositionDialog;
        public StrakonDialogs_showDimensionAdditionalTextPositionDialogDelegate StrakonDialogs_showDimensionAdditionalTextPositionDialog;
        public StrakonDialogs_showDimensionRadiusTextPositionDialogDelegate StrakonDialogs_showDimensionRadiusTextPositionDialog;
        public StrakonDialogs_showDimensionSlopeTextPositionDialogDelegate StrakonDialogs_showDimensionSlopeTextPositionDialog;
        public StrakonDialogs_showLevelTypesDialogDelegate StrakonDialogs_showLevelTypesDialog;
        public StrakonDialogs_showListReferencePointsDialogDelegate StrakonDialogs_showListReferencePointsDialog;
        public StrakonDialogs_showMeshReferencePointsDialogDelegate StrakonDialogs_showMeshReferencePointsDialog;
        public StrakonDialogs_showCharSelectDialogDelegate StrakonDialogs_showCharSelectDialog;
        public StrakonDialogs_showRebarSymbolDialogDelegate StrakonDialogs_showRebarSymbolDialog;
        public StrakonDialogs_showRebarMarkTypesDialogDelegate StrakonDialogs_showRebarMarkTypesDialog;
        public StrakonDialogs_showMeshNASettingsDialogDelegate StrakonDialogs_showMeshNASettingsDialog;
        public StrakonDialogs_showMeshSettingsModelDialogDelegate StrakonDialogs_showMeshSettingsModelDialog;
        public StrakonDialogs_showRebarSettingsModelDialogDelegate StrakonDialogs_showRebarSettingsModelDialog;
        public StrakonDialogs_showSupporterSettingsDialogDelegate StrakonDialogs_showSupporterSettingsDialog;
        /// <summary>
        /// The three AdditionalActionBar slots at indices 180 to 182 (bytes 1440 to 1456 on a
        /// 64-bit process) are adjacent but independent. The struct ties no close call to a
        /// preceding show.
        /// </summary>
        public StrakonDialogs_showAdditionalActionBarDelegate StrakonDialogs_showAdditionalActionBar;
        public StrakonDialogs_setStatusAdditionalActionBarDelegate StrakonDialogs_setStatusAdditionalActionBar;
        public StrakonDialogs_closeAdditionalActionBarDelegate StrakonDialogs_closeAdditionalActionBar;
        public StrakonDialogs_showRequestDlgDelegate StrakonDialogs_showRequestDlg;
        public StrakonDialogs_showViewerModeDialogDelegate StrakonDialogs_showViewerModeDialog;
        public StrakonDialogs_showPdfPlotSettingsDialogDelegate StrakonDialogs_showPdfPlotSettingsDialog;
        public StrakonDialogs_showSmallPrinterDialogDelegate StrakonDialogs_showSmallPrinterDialog;
        public StrakonDialogs_showBigPrinterDialogDelegate StrakonDialogs_showBigPrinterDialog;
        public StrakonDialogs_showWindowsPrinterDialogDelegate StrakonDialogs_showWindowsPrinterDialog;
        public StrakonDialogs_showPublishMainDialogDelegate StrakonDialogs_showPublishMainDialog;
        /// <summary>
        /// The cube dialog slots occupy indices 190 to 195, followed by
        /// StrakonDialogs_fireIdleEvent at 196. StrakonDialogs_showCubeDialog and
        /// StrakonDialogs_showCubeDialogModal each hold their own pointer, so a native caller picks
        /// between them purely by offset.
        /// </summary>
        public StrakonDialogs_showCubeDialogDelegate StrakonDialogs_showCubeDialog;
        public StrakonDialogs_showExistingCubeDialogDelegate StrakonDialogs_showExistingCubeDialog;
        public StrakonDialogs_hideExistingNonModalCubeDialogDelegate StrakonDialogs_hideExistingNonModalCubeDialog;
        public StrakonDialogs_showCubeDialogModalDelegate StrakonDialogs_showCubeDialogModal;
        public StrakonDialogs_setEditorOfCubeDialogDelegate StrakonDialogs_setEditorOfCubeDialog;
        public StrakonDialogs_closeCubeDialogDelegate StrakonDialogs_closeCubeDialog;
        public StrakonDialogs_fireIdleEventDelegate StrakonDialogs_fireIdleEvent;
        public StrakonDialogs_showCadCamSettingsDialogDelegate StrakonDialogs_showCadCamSettingsDialog;
        public StrakonDialogs_showSlabSettingsModelDialogDelegate StrakonDialogs_showSlabSettingsModelDialog;
        public StrakonDialogs_showAddressDataDialogDelegate StrakonDialogs_showAddressDataDialog;
        public StrakonDialogs_showDrawingDistributionDataDialogDelegate StrakonDialogs_showDrawingDistributionDataDialog;
        public StrakonDialogs_showDrawingSendToDialogDelegate StrakonDialogs_showDrawingSendToDialog;
        public StrakonDialogs_showImportingDwgAttributesDelegate StrakonDialogs_showImportingDwgAttributes;
        public StrakonDialogs_showTakeChoiceDialogDelegate StrakonDialogs_showTakeChoiceDialog;
        public StrakonDialogs_showStrakonHotlineDialogDelegate StrakonDialogs_showStrakonHotlineDialog;
        public StrakonDialogs_showStrakonInfoDialogDelegate StrakonDialogs_showStrakonInfoDialog;
        public StrakonDialogs_showJointReinforcementModelDialogDelegate StrakonDialogs_showJointReinforcementModelDialog;
        public StrakonDialogs_showMeshWeldPointSettingsDialogDelegate StrakonDialogs_showMeshWeldPointSettingsDialog;
        public StrakonDialogs_showSynonymsModelDialogDelegate StrakonDialogs_showSynonymsModelDialog;
        public StrakonDialogs_showSynonymDataDialogDelegate StrakonDialogs_showSynonymDataDialog;
        public StrakonDialogs_showReinforcementInputDialogDelegate StrakonDialogs_showReinforcementInputDialog;
        public StrakonDialogs_showInputUnitsDialogDelegate StrakonDialogs_showInputUnitsDialog;
        /// <summary>
        /// The four FlexStair dialog slots at indices 212 to 215 are followed by three getter-style
        /// FlexStair slots at 216 to 219 and StrakonDialogs_showRampDialogExp at 220. Related names
        /// stay contiguous here, but only because of declaration order.
        /// </summary>
        public StrakonDialogs_showFlexStairWellDialogExpDelegate StrakonDialogs_showFlexStairWellDialogExp;
        public StrakonDialogs_showFlexStairStraightDialogExpDelegate StrakonDialogs_showFlexStairStraightDialogExp;
        public StrakonDialogs_showFlexStairSingleWinderDialogExpDelegate StrakonDialogs_showFlexStairSingleWinderDialogExp;
        public StrakonDialogs_showFlexStairDoubleWinderDialogExpDelegate StrakonDialogs_showFlexStairDoubleWinderDialogExp;
        public StrakonDialogs_updateFlexStairGetDrawingDecorationDelegate StrakonDialogs_updateFlexStairGetDrawingDecoration;
        public StrakonDialogs_getFlexStairTypeDelegate StrakonDialogs_getFlexStairType;
        public StrakonDialogs_getFlexMultiStairChildrenDelegate StrakonDialogs_getFlexMultiStairChildren;
        public StrakonDialogs_getFlexMultiStairStoriesDelegate StrakonDialogs_getFlexMultiStairStories;
        public StrakonDialogs_showRampDialogExpDelegate StrakonDialogs_showRampDialogExp;
        public StrakonDialogs_showDrawingSelectDialogDelegate StrakonDialogs_showDrawingSelectDialog;
        public StrakonDialogs_showDrawingSelectRestrictedDeleteDialogDelegate StrakonDialogs_showDrawingSelectRestrictedDeleteDialog;
        public StrakonDialogs_showReferenceViewDialogDelegate StrakonDialogs_showReferenceViewDialog;
        public StrakonDialogs_showMacroCreateLinetypeDialogDelegate StrakonDialogs_showMacroCreateLinetypeDialog;
        public StrakonDialogs_showMacroCreateColorDialogDelegate StrakonDialogs_showMacroCreateColorDialog;
        /// <summary>
        /// The DrawingStatistics slots take six consecutive indices, 226 to 231 (bytes 1808 to 1848
        /// on a 64-bit process). Their positions are fixed by this table. The begin, add,
        /// set-visibility, end sequence their names suggest is not enforced here, and depends on
        /// the delegates assigned.
        /// </summary>
        public StrakonDialogs_beginDrawingStatisticsDialogDelegate StrakonDialogs_beginDrawingStatisticsDialog;
        public StrakonDialogs_addDrawingStatisticsSegmentDataDelegate StrakonDialogs_addDrawingStatisticsSegmentData;
        public StrakonDialogs_addDrawingStatisticsPositionDataDelegate StrakonDialogs_addDrawingStatisticsPositionData;
        public StrakonDialogs_addDrawingStatisticsInfoDelegate StrakonDialogs_addDrawingStatisticsInfo;
        public StrakonDialogs_setVisibilityDrawingStatisticDialogDelegate StrakonDialogs_setVisibilityDrawingStatisticDialog;
        public StrakonDialogs_endDrawingStatisticsDialogDelegate StrakonDialogs_endDrawingStatisticsDialog;
        public StrakonDialogs_showSynonymSelectDialogDelegate StrakonDialogs_showSynonymSelectDialog;
        public StrakonDialogs_showCatalogSelectDialogDelegate StrakonDialogs_showCatalogSelectDialog;
        public StrakonDialogs_showRebarSettingsDialogNewDelegate StrakonDialogs_showRebarSettingsDialogNew;
        public StrakonDialogs_showMeshSettingsDialogNewDelegate StrakonDialogs_showMeshSettingsDialogNew;
        public StrakonDialogs_showRebarInputModeDialogDelegate StrakonDialogs_showRebarInputModeDialog;
        public StrakonDialogs_showMeshInputModeDialogDelegate StrakonDialogs_showMeshInputModeDialog;
        public StrakonDialogs_showMeshAdminDialogDelegate StrakonDialogs_showMeshAdminDialog;
        public StrakonDialogs_showMeshSelectionDialogDelegate StrakonDialogs_showMeshSelectionDialog;
        public StrakonDialogs_showReferenceViewAdminDialogDelegate StrakonDialogs_showReferenceViewAdminDialog;
        public StrakonDialogs_showAdminDialogDelegate StrakonDialogs_showAdminDialog;
        public StrakonDialogs_showPrefabAsCorrectionDialogDelegate StrakonDialogs_showPrefabAsCorrectionDialog;
        public StrakonDialogs_showPrefabSettingsDialogDelegate StrakonDialogs_showPrefabSettingsDialog;
        public StrakonDialogs_showArticleDialogDelegate StrakonDialogs_showArticleDialog;
        public StrakonDialogs_showRtfEditorDialogDelegate StrakonDialogs_showRtfEditorDialog;
        /// <summary>
        /// StrakonDialogs_calculateContentSize, StrakonDialogs_measureContent and
        /// StrakonDialogs_getCharacterPositions sit at indices 246 to 248 (bytes 1968 to 1984 on a
        /// 64-bit process). Each reaches its own delegate, whatever values that delegate computes.
        /// </summary>
        public StrakonDialogs_calculateContentSizeDelegate StrakonDialogs_calculateContentSize;
        public StrakonDialogs_measureContentDelegate StrakonDialogs_measureContent;
        public StrakonDialogs_getCharacterPositionsDelegate StrakonDialogs_getCharacterPositions;
        public StrakonDialogs_showPenSelectDialogDelegate StrakonDialogs_showPenSelectDialog;
        public StrakonDialogs_showPenDefinitionDialogDelegate StrakonDialogs_showPenDefinitionDialog;
        public StrakonDialogs_showBuiltInPartsSettingsDialogDelegate StrakonDialogs_showBuiltInPartsSettingsDialog;
        public StrakonDialogs_showBuiltInPartsListSettingsDialogDelegate StrakonDialogs_showBuiltInPartsListSettingsDialog;
        public StrakonDialogs_showSelectSetsForNextDrawingDialogDelegate StrakonDialogs_showSelectSetsForNextDrawingDialog;
        public StrakonDialogs_showPathsForOutPutDataDialogDelegate StrakonDialogs_showPathsForOutPutDataDialog;
        public StrakonDialogs_showSteelConstructionSettingsDialogDelegate StrakonDialogs_showSteelConstructionSettingsDialog;
        public StrakonDialogs_showTextManagerDialogDelegate StrakonDialogs_showTextManagerDialog;
        public StrakonDialogs_showScheduleExportToExcelSettingsDialogDelegate StrakonDialogs_showScheduleExportToExcelSettingsDialog;
        public StrakonDialogs_showOverlapLengthDialogDelegate StrakonDialogs_showOverlapLengthDialog;
        public StrakonDialogs_getProposedFileNameDelegate StrakonDialogs_getProposedFileName;
        public StrakonDialogs_showElementDataCorrectionDialogDelegate StrakonDialogs_showElementDataCorrectionDialog;
        public StrakonDialogs_showLineSettingsDialogDelegate StrakonDialogs_showLineSettingsDialog;
        public StrakonDialogs_showTextCorrectionDialogDelegate StrakonDialogs_showTextCorrectionDialog;
        public StrakonDialogs_showLeadingTextSettingsDialogDelegate StrakonDialogs_showLeadingTextSettingsDialog;
        public StrakonDialogs_showBendingShapesInputDialogDelegate StrakonDialogs_showBendingShapesInputDialog;
        public StrakonDialogs_showPartTypeAdminDialogDelegate StrakonDialogs_showPartTypeAdminDialog;
        public StrakonDialogs_getSurfaceListDelegate StrakonDialogs_getSurfaceList;
        public StrakonDialogs_showSurfaceAdministrationDialogDelegate StrakonDialogs_showSurfaceAdministrationDialog;
        public StrakonDialogs_getTextureListDelegate StrakonDialogs_getTextureList;
        public StrakonDialogs_showPrefabCorrectionDialogDelegate StrakonDialogs_showPrefabCorrectionDialog;
        public StrakonDialogs_showSubMacroItemsSettingsDialogDelegate StrakonDialogs_showSubMacroItemsSettingsDialog;
        public StrakonDialogs_showMeshLayingLayoutDialogDelegate StrakonDialogs_showMeshLayingLayoutDialog;
        public StrakonDialogs_showDimensionsSettingsDialogDelegate StrakonDialogs_showDimensionsSettingsDialog;
        public StrakonDialogs_showStraightDimensionCorrectionDialogDelegate StrakonDialogs_showStraightDimensionCorrectionDialog;
        public StrakonDialogs_showArcDimensionCorrectionDialogDelegate StrakonDialogs_showArcDimensionCorrectionDialog;
        public StrakonDialogs_showRadialDimensionCorrectionDialogDelegate StrakonDialogs_showRadialDimensionCorrectionDialog;
        public StrakonDialogs_showPrefabItemNumberingSettingsDialogDelegate StrakonDialogs_showPrefabItemNumberingSettingsDialog;
        public StrakonDialogs_showStandardGridViewDialogDelegate StrakonDialogs_showStandardGridViewDialog;
        public StrakonDialogs_showLineAttributesDialogNewDelegate StrakonDialogs_showLineAttributesDialogNew;
        public StrakonDialogs_showMeshDifferenceListDialogDelegate StrakonDialogs_showMeshDifferenceListDialog;
        public StrakonDialogs_showSlabReinforcementBendingShapeDialogDelegate StrakonDialogs_showSlabReinforcementBendingShapeDialog;
        public StrakonDialogs_showProjectSteelSumSettingsModelDialogDelegate StrakonDialogs_showProjectSteelSumSettingsModelDialog;
        public StrakonDialogs_showUrlNameDelegate StrakonDialogs_showUrlName;
        public StrakonDialogs_showThermoWallSettingsDialogDelegate StrakonDialogs_showThermoWallSettingsDialog;
        public StrakonDialogs_showWorldCoordinateSystemDialogDelegate StrakonDialogs_showWorldCoordinateSystemDialog;
        public StrakonDialogs_showWorldCoordinatesDialogDelegate StrakonDialogs_showWorldCoordinatesDialog;
        public StrakonDialogs_ShowWorldCoordinateSettingsDialogDelegate StrakonDialogs_ShowWorldCoordinateSettingsDialog;
        public StrakonDialogs_showCopyConflictDialogDelegate StrakonDialogs_showCopyConflictDialog;
        public StrakonDialogs_showAdminPrintModelDialogDelegate StrakonDialogs_showAdminPrintModelDialog;
        public StrakonDialogs_showCraneAdminDialogDelegate StrakonDialogs_showCraneAdminDialog;
        public StrakonDialogs_showCraneSelectionDialogDelegate StrakonDialogs_showCraneSelectionDialog;
        public StrakonDialogs_readCranePropertiesDelegate StrakonDialogs_readCraneProperties;
        public StrakonDialogs_convertWmfToPngDelegate StrakonDialogs_convertWmfToPng;
        public StrakonDialogs_showPdfPropertiesDialogDelegate StrakonDialogs_showPdfPropertiesDialog;
        public StrakonDialogs_showReinforcementListDialogDelegate StrakonDialogs_showReinforcementListDialog;
        public StrakonDialogs_showMeshListDialogDelegate StrakonDialogs_showMeshListDialog;
        public StrakonDialogs_showLapLengthCorrectionDialogDelegate StrakonDialogs_showLapLengthCorrectionDialog;
        public StrakonDialogs_showLayingAreaCorrectionDialogDelegate StrakonDialogs_showLayingAreaCorrectionDialog;
        public StrakonDialogs_showDatumLevelCorrectionDialogDelegate StrakonDialogs_showDatumLevelCorrectionDialog;
        public StrakonDialogs_showEditDrawingIndexDialogDelegate StrakonDialogs_showEditDrawingIndexDialog;
        public StrakonDialogs_showDwgExportSettingsDialogDelegate StrakonDialogs_showDwgExportSettingsDialog;
        public StrakonDialogs_showDwgExportTranslationFileSettingsDialogDelegate StrakonDialogs_showDwgExportTranslationFileSettingsDialog;
        public StrakonDialogs_showDwgImportSettingsDialogDelegate StrakonDialogs_showDwgImportSettingsDialog;
        public StrakonDialogs_showDwgImportTranslationFileSettingsDialogDelegate StrakonDialogs_showDwgImportTranslationFileSettingsDialog;
        public StrakonDialogs_showDwgImportTranslationFileDialogDelegate StrakonDialogs_showDwgImportTranslationFileDialog;
        public StrakonDialogs_showDwgImportTranslationFileLinesDialogDelegate StrakonDialogs_showDwgImportTranslationFileLinesDialog;
        public StrakonDialogs_showDwgImportTranslationFilePensDialogDelegate StrakonDialogs_showDwgImportTranslationFilePensDialog;
        public StrakonDialogs_showDwgImportTranslationFileFontsDialogDelegate StrakonDialogs_showDwgImportTranslationFileFontsDialog;
        public StrakonDialogs_showDwgImportTranslationFileLayersDialogDelegate StrakonDialogs_showDwgImportTranslationFileLayersDialog;
        public StrakonDialogs_ShowLayerAssignmentForExternalFileImportDialogDelegate StrakonDialogs_ShowLayerAssignmentForExternalFileImportDialog;
        public StrakonDialogs_showLayerAssignmentForMacroImportDialogDelegate StrakonDialogs_showLayerAssignmentForMacroImportDialog;
        public StrakonDialogs_showLayerTemplateAdminDialogDelegate StrakonDialogs_showLayerTemplateAdminDialog;
        public StrakonDialogs_showPdfImportTranslationFileSettingsDialogDelegate StrakonDialogs_showPdfImportTranslationFileSettingsDialog;
        public StrakonDialogs_showReinforcementListSettingsDialogDelegate StrakonDialogs_showReinforcementListSettingsDialog;
        public StrakonDialogs_showSandwichAnchor3DSettingsDialogDelegate StrakonDialogs_showSandwichAnchor3DSettingsDialog;
        public StrakonDialogs_showSandwichAnchor2DSettingsDialogDelegate StrakonDialogs_showSandwichAnchor2DSettingsDialog;
        public StrakonDialogs_showDiameterGroupsDialogDelegate StrakonDialogs_showDiameterGroupsDialog;
        /// <summary>
        /// StrakonDialogs_rtfTextAppend at index 317 and StrakonDialogs_toolbarUserLoad at 318 lie
        /// far from StrakonDialogs_loadToolbar at index 124. Grouping by name prefix does not imply
        /// grouping by position, and each slot is located only by its own index.
        /// </summary>
        public StrakonDialogs_rtfTextAppendDelegate StrakonDialogs_rtfTextAppend;
        public StrakonDialogs_toolbarUserLoadDelegate StrakonDialogs_toolbarUserLoad;
        public StrakonDialogs_showPropertyPoolAdminDialogDelegate StrakonDialogs_showPropertyPoolAdminDialog;
        public StrakonDialogs_showAnnotationAdminDialogDelegate StrakonDialogs_showAnnotationAdminDialog;
        public StrakonDialogs_showSaveSetDialogDelegate StrakonDialogs_showSaveSetDialog;
        public StrakonDialogs_showOpenSetDialogDelegate StrakonDialogs_showOpenSetDialog;
        public StrakonDialogs_selectImageDelegate StrakonDialogs_selectImage;
        public StrakonDialogs_showPreviewDelegate StrakonDialogs_showPreview;
        public StrakonDialogs_closePreviewDelegate StrakonDialogs_closePreview;
        public StrakonDialogs_showLocationPlanSettingsDialogDelegate StrakonDialogs_showLocationPlanSettingsDialog;
        public StrakonDialogs_showLocationPlanInputDialogDelegate StrakonDialogs_showLocationPlanInputDialog;
        public StrakonDialogs_showCuttingLineSettingsDialogDelegate StrakonDialogs_showCuttingLineSettingsDialog;
        public StrakonDialogs_showCuttingLineDataCorrectionDialogDelegate StrakonDialogs_showCuttingLineDataCorrectionDialog;
        public StrakonDialogs_showMarkingInputListDialogDelegate StrakonDialogs_showMarkingInputListDialog;
        public StrakonDialogs_showListTemplateSettingsDialogDelegate StrakonDialogs_showListTemplateSettingsDialog;
        public StrakonDialogs_getDrawingStatusItemsDelegate StrakonDialogs_getDrawingStatusItems;
        public StrakonDialogs_checkDrawingStatusItemDelegate StrakonDialogs_checkDrawingStatusItem;
        public StrakonDialogs_showPropertiesTemplateDefinitionDialogDelegate StrakonDialogs_showPropertiesTemplateDefinitionDialog;
        /// <summary>
        /// StrakonDialogs_scaleRtfText at index 335 starts at byte 2680 on a 64-bit process. Like
        /// every slot in this group, it moves whenever a field is added or removed anywhere above
        /// it.
        /// </summary>
        public StrakonDialogs_scaleRtfTextDelegate StrakonDialogs_scaleRtfText;
        public StrakonDialogs_showPrinterSettingsDialogDelegate StrakonDialogs_showPrinterSettingsDialog;
        public StrakonDialogs_appendToLogWindowDelegate StrakonDialogs_appendToLogWindow;
        public StrakonDialogs_showLoggingSettingsDialogDelegate StrakonDialogs_showLoggingSettingsDialog;
        public StrakonDialogs_setupDummyServicesDelegate StrakonDialogs_setupDummyServices;
        public StrakonDialogs_showEdgeQualityDialogDelegate StrakonDialogs_showEdgeQualityDialog;
        public StrakonDialogs_showReinforcementCategoryDialogDelegate StrakonDialogs_showReinforcementCategoryDialog;
        public StrakonDialogs_showSurfaceQualityFilterDialogDelegate StrakonDialogs_showSurfaceQualityFilterDialog;
        public StrakonDialogs_showIssueAdminDialogDelegate StrakonDialogs_showIssueAdminDialog;
        public StrakonDialogs_showIssuePropertiesDialogDelegate StrakonDialogs_showIssuePropertiesDialog;
        public StrakonDialogs_builtInPartsLoadFromWebDelegate StrakonDialogs_builtInPartsLoadFromWeb;
        public StrakonDialogs_runPtsTestDelegate StrakonDialogs_runPtsTest;
        /// <summary>
        /// StrakonDialogs_showFolderSelectionDialog is the last StrakonDialogs slot, at index 347:
        /// byte 2776 on a 64-bit process and 1388 on a 32-bit one. Any slot inserted at or before
        /// this position shifts each DialogsBase, Imagery, FensarexWebApi and TestExport slot that
        /// follows by one pointer.
        /// </summary>
        public StrakonDialogs_showFolderSelectionDialogDelegate StrakonDialogs_showFolderSelectionDialog;
        /// <summary>
        /// The DialogsBase, Imagery and FensarexWebApi slots follow the last StrakonDialogs slot.
        /// The order of these final groups is part of the layout too.
        /// </summary>
        public DialogsBase_showEditorTestDialogDelegate DialogsBase_showEditorTestDialog;
        /// <summary>
        /// DialogsBase_exportTable is index 349 at byte 2792 on a 64-bit process. It directly
        /// follows DialogsBase_showEditorTestDialog at index 348, byte 2784.
        /// </summary>
        public DialogsBase_exportTableDelegate DialogsBase_exportTable;
        /// <summary>
        /// DialogsBase_scaleImage at index 350 (byte 2800 on a 64-bit process, 1400 on a 32-bit
        /// one) closes the DialogsBase group.
        /// </summary>
        public DialogsBase_scaleImageDelegate DialogsBase_scaleImage;
        /// <summary>
        /// Imagery_getBitmap is a single-slot group at index 351: byte 2808 on a 64-bit process,
        /// 1404 on a 32-bit one.
        /// </summary>
        public Imagery_getBitmapDelegate Imagery_getBitmap;
        /// <summary>
        /// FensarexWebApi_startNextCloudUpload is at index 352, byte 2816 on a 64-bit process.
        /// TestExport_testListWrapper follows as the final slot at index 353, byte 2824. That makes
        /// the whole marshaled block 354 pointers: 2832 bytes on a 64-bit process and 1416 on a
        /// 32-bit one. This is the size Marshal.SizeOf reports for the type, and any native
        /// counterpart must expect the same count.
        /// </summary>
        public FensarexWebApi_startNextCloudUploadDelegate FensarexWebApi_startNextCloudUpload;

        /// <summary>
        /// Test method for debugging.  
        /// </summary>
        public TestExport_testListWrapperDelegate TestExport_testListWrapper;

    }

}
