/*
 * Fills a CSharpExport value with delegates bound to static members of many Exports types, and
 * records each of those delegates in the shared list as it goes. All the work happens in
 * GetReversePInvokeFuncs. The caller hands over its own struct by reference, and every statement
 * writes one field and then passes that same field value to list.Add. Apart from the struct, list
 * is the only state touched, and nothing here clears it or checks it for earlier entries. Fields
 * are written strictly in source order, so an exception part-way through leaves only the earlier
 * ones set.
 */
namespace Fensarex.ReversePInvoke
{
    using System.IO;
    using System.Windows.Forms;
    using Fensarex.ReversePInvoke;

    public partial struct CSharpExport 
	{
        #region Class Routines

        /// <summary>
        /// Takes retVal by ref because CSharpExport is a struct. A by-value parameter would be a
        /// copy, and every assignment below would be lost when the method returns, leaving the
        /// caller's fields at their defaults. The ref also means the argument must be an assignable
        /// variable, such as a local or a field, and not a property or a method result. Because the
        /// method is static, the unqualified name list can only resolve to a static member, so
        /// every call works on that same shared collection.
        /// </summary>
        public static void GetReversePInvokeFuncs(ref CSharpExport retVal)
        {
           
            // Each statement relies on assignment being an expression in C#. The right-hand side
            // is converted to the field's type and stored in the field, and that stored value is
            // what Add receives. So the field and the list hold one and the same reference. For
            // example, after this line retVal.deallocateMemoryFromCSharp and the entry just handed
            // to list are one object, not two separate delegates. Arguments are evaluated before
            // the call runs, so if Add throws, this field has already been written.
            list.Add(retVal.deallocateMemoryFromCSharp = deallocMem);
             
            // deallocMem and allocMem are the only right-hand sides written without a namespace
            // path, so they resolve to members of CSharpExport itself rather than to an Exports
            // type. Nothing in this method depends on these two lines coming before the rest. Each
            // field is written on its own, without reading any other field of retVal.
            list.Add(retVal.allocateMemoryFromCSharp = allocMem);
             
            // From here on, most lines follow one naming rule: the last segment of the source
            // namespace, an underscore, and the member name with its first letter lowered. So
            // Util.Exports.SortNatural lands in Util_sortNatural. Keeping to the rule makes a
            // missing or misspelled entry easy to spot when the fields are compared with an
            // Exports type. The rule is only a convention, though: the compiler checks just that
            // each right-hand side fits its field's type.
            list.Add(retVal.Util_sortNatural = Fensarex.Util.Exports.SortNatural);
             
            // Where a right-hand side such as ZipFile is a method group, the field's delegate type
            // decides which overload gets bound, because C# picks the method whose signature
            // matches the target delegate. Changing the parameters or return type of the bound
            // method so that it no longer fits the delegate type makes this line fail to compile.
            // That is the first place such a mismatch shows up.
            list.Add(retVal.Util_zipFile = Fensarex.Util.Exports.ZipFile);
             
            list.Add(retVal.Util_filesInZip = Fensarex.Util.Exports.FilesInZip);
             
            list.Add(retVal.Util_zipFileWithLocalRoot = Fensarex.Util.Exports.ZipFileWithLocalRoot);
             
            list.Add(retVal.Util_unZipFile = Fensarex.Util.Exports.UnZipFile);
             
            // The W-suffixed members are bound to their own fields, separate from the unsuffixed
            // zip, unzip and files-in-zip fields above. Each gets its own entry in list, so a
            // caller holding one of these fields does not get the other variant through it.
            list.Add(retVal.Util_zipFolderW = Fensarex.Util.Exports.ZipFolderW);
             
            list.Add(retVal.Util_zipFilesW = Fensarex.Util.Exports.ZipFilesW);
             
            list.Add(retVal.Util_unzipW = Fensarex.Util.Exports.UnzipW);
             
            list.Add(retVal.Util_unzipFileW = Fensarex.Util.Exports.UnzipFileW);
             
            list.Add(retVal.Util_deleteZipEntryW = Fensarex.Util.Exports.DeleteZipEntryW);
             
            list.Add(retVal.Util_filesInZipW = Fensarex.Util.Exports.FilesInZipW);
             
            // DriveType closes the group taken from the Util exports. Like every other line, it
            // reads nothing from retVal, so whatever the field held before is simply overwritten.
            list.Add(retVal.Util_driveType = Fensarex.Util.Exports.DriveType);
             
            // The next block binds members of one Exports type. After three ambience-related
            // entries, the names mostly form a grid: a value kind (int, string, voidptr, int
            // array, float array, string array, voidptr array, struct) crossed with a
            // passing-style suffix of Arg, Out, Ref or Rtn. A new combination becomes reachable
            // through retVal and list only once it has a field of fitting type and one more line
            // in this block.
            list.Add(retVal.StrakonInterfaces_initAmbience = Fensarex.StrakonInterfaces.Exports.InitAmbience);
             
            list.Add(retVal.StrakonInterfaces_initAmbienceByValues = Fensarex.StrakonInterfaces.Exports.InitAmbienceByValues);
             
            list.Add(retVal.StrakonInterfaces_createAmbience = Fensarex.StrakonInterfaces.Exports.CreateAmbience);
             
            // Within each value kind the order is Arg, Out, Ref, Rtn. Keeping that order across
            // kinds makes a skipped combination stand out when reading down the block.
            list.Add(retVal.StrakonInterfaces_intArgFunc = Fensarex.StrakonInterfaces.Exports.IntArgFunc);
             
            list.Add(retVal.StrakonInterfaces_intOutFunc = Fensarex.StrakonInterfaces.Exports.IntOutFunc);
             
            list.Add(retVal.StrakonInterfaces_intRefFunc = Fensarex.StrakonInterfaces.Exports.IntRefFunc);
             
            list.Add(retVal.StrakonInterfaces_intRtnFunc = Fensarex.StrakonInterfaces.Exports.IntRtnFunc);
             
            list.Add(retVal.StrakonInterfaces_stringArgFunc = Fensarex.StrakonInterfaces.Exports.StringArgFunc);
             
            list.Add(retVal.StrakonInterfaces_stringOutFunc = Fensarex.StrakonInterfaces.Exports.StringOutFunc);
             
            list.Add(retVal.StrakonInterfaces_stringRefFunc = Fensarex.StrakonInterfaces.Exports.StringRefFunc);
             
            list.Add(retVal.StrakonInterfaces_stringRtnFunc = Fensarex.StrakonInterfaces.Exports.StringRtnFunc);
             
            // The voidptr entries bind the same four passing styles again. The fields spell it
            // voidptr while the members spell it Voidptr, which is just the first-letter rule
            // applied, not a different member.
            list.Add(retVal.StrakonInterfaces_voidptrArgFunc = Fensarex.StrakonInterfaces.Exports.VoidptrArgFunc);
             
            list.Add(retVal.StrakonInterfaces_voidptrOutFunc = Fensarex.StrakonInterfaces.Exports.VoidptrOutFunc);
             
            list.Add(retVal.StrakonInterfaces_voidptrRefFunc = Fensarex.StrakonInterfaces.Exports.VoidptrRefFunc);
             
            list.Add(retVal.StrakonInterfaces_voidptrRtnFunc = Fensarex.StrakonInterfaces.Exports.VoidptrRtnFunc);
             
            // The array kinds repeat the same four-line pattern for int, float and string arrays,
            // and each kind keeps the Arg, Out, Ref, Rtn order.
            list.Add(retVal.StrakonInterfaces_intArrayArgFunc = Fensarex.StrakonInterfaces.Exports.IntArrayArgFunc);
             
            list.Add(retVal.StrakonInterfaces_intArrayOutFunc = Fensarex.StrakonInterfaces.Exports.IntArrayOutFunc);
             
            list.Add(retVal.StrakonInterfaces_intArrayRefFunc = Fensarex.StrakonInterfaces.Exports.IntArrayRefFunc);
             
            list.Add(retVal.StrakonInterfaces_intArrayRtnFunc = Fensarex.StrakonInterfaces.Exports.IntArrayRtnFunc);
             
            list.Add(retVal.StrakonInterfaces_floatArrayArgFunc = Fensarex.StrakonInterfaces.Exports.FloatArrayArgFunc);
             
            list.Add(retVal.StrakonInterfaces_floatArrayOutFunc = Fensarex.StrakonInterfaces.Exports.FloatArrayOutFunc);
             
            list.Add(retVal.StrakonInterfaces_floatArrayRefFunc = Fensarex.StrakonInterfaces.Exports.FloatArrayRefFunc);
             
            list.Add(retVal.StrakonInterfaces_floatArrayRtnFunc = Fensarex.StrakonInterfaces.Exports.FloatArrayRtnFunc);
             
            list.Add(retVal.StrakonInterfaces_stringArrayArgFunc = Fensarex.StrakonInterfaces.Exports.StringArrayArgFunc);
             
            list.Add(retVal.StrakonInterfaces_stringArrayOutFunc = Fensarex.StrakonInterfaces.Exports.StringArrayOutFunc);
             
            list.Add(retVal.StrakonInterfaces_stringArrayRefFunc = Fensarex.StrakonInterfaces.Exports.StringArrayRefFunc);
             
            list.Add(retVal.StrakonInterfaces_stringArrayRtnFunc = Fensarex.StrakonInterfaces.Exports.StringArrayRtnFunc);
             
            // stringsFunc has no passing-style suffix and sits between the string-array and
            // voidptr-array groups, so it is outside the grid pattern. It is still registered
            // exactly like its neighbours.
            list.Add(retVal.StrakonInterfaces_stringsFunc = Fensarex.StrakonInterfaces.Exports.StringsFunc);
             
            list.Add(retVal.StrakonInterfaces_voidptrArrayArgFunc = Fensarex.StrakonInterfaces.Exports.VoidptrArrayArgFunc);
             
            list.Add(retVal.StrakonInterfaces_voidptrArrayOutFunc = Fensarex.StrakonInterfaces.Exports.VoidptrArrayOutFunc);
             
            list.Add(retVal.StrakonInterfaces_voidptrArrayRefFunc = Fensarex.StrakonInterfaces.Exports.VoidptrArrayRefFunc);
             
            list.Add(retVal.StrakonInterfaces_voidptrArrayRtnFunc = Fensarex.StrakonInterfaces.Exports.VoidptrArrayRtnFunc);
             
            // The struct entries break the usual order, going Arg, Ref, Out, and have no Rtn line.
            // Anyone checking the grid by position should expect three lines here rather than
            // four.
            list.Add(retVal.StrakonInterfaces_structArgFunc = Fensarex.StrakonInterfaces.Exports.StructArgFunc);
             
            list.Add(retVal.StrakonInterfaces_structRefFunc = Fensarex.StrakonInterfaces.Exports.StructRefFunc);
             
            list.Add(retVal.StrakonInterfaces_structOutFunc = Fensarex.StrakonInterfaces.Exports.StructOutFunc);
             
            // The text Exports type contributes just two members, both following the prefix naming
            // rule.
            list.Add(retVal.StrakonText_getText = Fensarex.StrakonText.Exports.GetText);
             
            // setLanguage exists under two prefixes, here and in the next block. The two fields
            // bind members of different Exports types, and only the prefix keeps them apart, so
            // the prefix must stay when fields are added or renamed.
            list.Add(retVal.StrakonText_setLanguage = Fensarex.StrakonText.Exports.SetLanguage);
             
            list.Add(retVal.StrakonUtil_isURLAvailable = Fensarex.StrakonUtil.Exports.IsURLAvailable);
             
            list.Add(retVal.StrakonUtil_setLanguage = Fensarex.StrakonUtil.Exports.SetLanguage);
             
            list.Add(retVal.StrakonUtil_setStrakonModule = Fensarex.StrakonUtil.Exports.SetStrakonModule);
             
            list.Add(retVal.StrakonUtil_setStrakonPackage = Fensarex.StrakonUtil.Exports.SetStrakonPackage);
             
            list.Add(retVal.StrakonUtil_excelFeed = Fensarex.StrakonUtil.Exports.ExcelFeed);
             
            list.Add(retVal.StrakonUtil_excelMerge = Fensarex.StrakonUtil.Exports.ExcelMerge);
             
            list.Add(retVal.StrakonUtil_excelConv = Fensarex.StrakonUtil.Exports.ExcelConv);
             
            list.Add(retVal.StrakonUtil_excelExpand = Fensarex.StrakonUtil.Exports.ExcelExpand);
             
            list.Add(retVal.StrakonUtil_pathCsTemp = Fensarex.StrakonUtil.Exports.PathCsTemp);
             
            // The PDF block binds begin and end members for import and export, along with page,
            // layer, drawing and query members. Registration puts no order on them: each line only
            // stores a delegate, so any rule such as calling a begin before its end is left to
            // whoever invokes the fields.
            list.Add(retVal.Pdf_pdfOptionalImportBegin = Fensarex.Pdf.Exports.PdfOptionalImportBegin);
             
            list.Add(retVal.Pdf_getExtractedObjects = Fensarex.Pdf.Exports.GetExtractedObjects);
             
            // This field is Pdf_PdfImportEnd, with a capital P after the underscore, unlike
            // Pdf_pdfExportEnd a few lines later. Field names must be written exactly as declared,
            // so copying the lower-case pattern from a neighbour would not compile here.
            list.Add(retVal.Pdf_PdfImportEnd = Fensarex.Pdf.Exports.PdfImportEnd);
             
            // PdfExportBegin and PdfExportEnd are listed next to each other, ahead of the page,
            // layer and drawing members rather than around them. The order of entries in this
            // method says nothing about the order of calls.
            list.Add(retVal.Pdf_pdfExportBegin = Fensarex.Pdf.Exports.PdfExportBegin);
             
            list.Add(retVal.Pdf_pdfExportEnd = Fensarex.Pdf.Exports.PdfExportEnd);
             
            list.Add(retVal.Pdf_addNewPage = Fensarex.Pdf.Exports.AddNewPage);
             
            list.Add(retVal.Pdf_addLayerToPage = Fensarex.Pdf.Exports.AddLayerToPage);
             
            list.Add(retVal.Pdf_pdfExportLine = Fensarex.Pdf.Exports.PdfExportLine);
             
            list.Add(retVal.Pdf_pdfExportPolyLine = Fensarex.Pdf.Exports.PdfExportPolyLine);
             
            // The arc field is spelled Pdf_PdfExportArc, again with a capital P after the
            // underscore, while the line and polyline fields just above it use the lower-case
            // form.
            list.Add(retVal.Pdf_PdfExportArc = Fensarex.Pdf.Exports.PdfExportArc);
             
            list.Add(retVal.Pdf_pdfExportTtf = Fensarex.Pdf.Exports.PdfExportTtf);
             
            list.Add(retVal.Pdf_pdfExportRtf = Fensarex.Pdf.Exports.PdfExportRtf);
             
            list.Add(retVal.Pdf_pdfExportImage = Fensarex.Pdf.Exports.PdfExportImage);
             
            list.Add(retVal.Pdf_pdfExportColorSurface = Fensarex.Pdf.Exports.PdfExportColorSurface);
             
            // Turning a method group into a delegate does not run the method. So GetPagesCount and
            // the two info members after it are only stored here, and none of their work happens
            // while this method runs.
            list.Add(retVal.Pdf_getPagesCount = Fensarex.Pdf.Exports.GetPagesCount);
             
            list.Add(retVal.Pdf_getPdfLayerNamesAndCaptions = Fensarex.Pdf.Exports.GetPdfLayerNamesAndCaptions);
             
            list.Add(retVal.Pdf_getPdfDocumentInfo = Fensarex.Pdf.Exports.GetPdfDocumentInfo);
             
            // PrepareForImport and NewLayersDemand sit at the end of the PDF block, well away from
            // the import members at its start. Because the entries are independent, moving a line
            // within the method changes only the order of the field writes and the Add calls.
            list.Add(retVal.Pdf_prepareForImport = Fensarex.Pdf.Exports.PrepareForImport);
             
            list.Add(retVal.Pdf_newLayersDemand = Fensarex.Pdf.Exports.NewLayersDemand);
             
            // The dialogs block is by far the longest run of entries, all from a single Exports
            // type, and every line has the same assign-and-add form. Adding a new member takes a
            // field of a delegate type that fits it plus one more line here. Without that line,
            // the field keeps whatever the struct held before, which is null for a freshly created
            // struct, and list gets no entry for it.
            list.Add(retVal.StrakonDialogs_initialize = Fensarex.StrakonDialogs.Exports.Initialize);
             
            list.Add(retVal.StrakonDialogs_showColorDialog = Fensarex.StrakonDialogs.Exports.ShowColorDialog);
             
            list.Add(retVal.StrakonDialogs_showColorConfigurationDialog = Fensarex.StrakonDialogs.Exports.ShowColorConfigurationDialog);
             
            list.Add(retVal.StrakonDialogs_showDrawingDataDialog = Fensarex.StrakonDialogs.Exports.ShowDrawingDataDialog);
             
            list.Add(retVal.StrakonDialogs_showDrawingAdminDialog = Fensarex.StrakonDialogs.Exports.ShowDrawingAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showPolygonAdminDialog = Fensarex.StrakonDialogs.Exports.ShowPolygonAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showTexturesAdminDialog = Fensarex.StrakonDialogs.Exports.ShowTexturesAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showElementAssignmentDialog = Fensarex.StrakonDialogs.Exports.ShowElementAssignmentDialog);
             
            list.Add(retVal.StrakonDialogs_showLayerAdminDialogCustom = Fensarex.StrakonDialogs.Exports.ShowLayerAdminDialogCustom);
             
            list.Add(retVal.StrakonDialogs_exportDrawingAdministrationToExcel = Fensarex.StrakonDialogs.Exports.ExportDrawingAdministrationToExcel);
             
            list.Add(retVal.StrakonDialogs_showWindowFillDrawingDialog = Fensarex.StrakonDialogs.Exports.ShowWindowFillDrawingDialog);
             
            list.Add(retVal.StrakonDialogs_showConcreteClassDialog = Fensarex.StrakonDialogs.Exports.ShowConcreteClassDialog);
             
            list.Add(retVal.StrakonDialogs_showRebarAdminDialog = Fensarex.StrakonDialogs.Exports.ShowRebarAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showDesignMeshCreateDialog = Fensarex.StrakonDialogs.Exports.ShowDesignMeshCreateDialog);
             
            list.Add(retVal.StrakonDialogs_showTextsInReportDialog = Fensarex.StrakonDialogs.Exports.ShowTextsInReportDialog);
             
            list.Add(retVal.StrakonDialogs_showReportDialogWithMessage = Fensarex.StrakonDialogs.Exports.ShowReportDialogWithMessage);
             
            // ShowNotifyWait, UpdateNotifyWait and CloseNotifyWait are registered side by side,
            // but binding them imposes no call order. Any expectation of show before update before
            // close lives in the bound members, not in this method.
            list.Add(retVal.StrakonDialogs_showNotifyWait = Fensarex.StrakonDialogs.Exports.ShowNotifyWait);
             
            list.Add(retVal.StrakonDialogs_updateNotifyWait = Fensarex.StrakonDialogs.Exports.UpdateNotifyWait);
             
            list.Add(retVal.StrakonDialogs_closeNotifyWait = Fensarex.StrakonDialogs.Exports.CloseNotifyWait);
             
            list.Add(retVal.StrakonDialogs_showNotify = Fensarex.StrakonDialogs.Exports.ShowNotify);
             
            list.Add(retVal.StrakonDialogs_showNotifyMyButtons = Fensarex.StrakonDialogs.Exports.ShowNotifyMyButtons);
             
            // ShowNotifyMyButtons and ShowNotifyMyButtons2 are distinct members bound to distinct
            // fields. The trailing 2 is part of the name on both sides of the assignment.
            list.Add(retVal.StrakonDialogs_showNotifyMyButtons2 = Fensarex.StrakonDialogs.Exports.ShowNotifyMyButtons2);
             
            list.Add(retVal.StrakonDialogs_showCostEstimateDialog = Fensarex.StrakonDialogs.Exports.ShowCostEstimateDialog);
             
            list.Add(retVal.StrakonDialogs_showSegmentDataDialog = Fensarex.StrakonDialogs.Exports.ShowSegmentDataDialog);
             
            list.Add(retVal.StrakonDialogs_showSegmentSelectDialog = Fensarex.StrakonDialogs.Exports.ShowSegmentSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showSegmentMultiSelectDialog = Fensarex.StrakonDialogs.Exports.ShowSegmentMultiSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showMaterialDataDialog = Fensarex.StrakonDialogs.Exports.ShowMaterialDataDialog);
             
            list.Add(retVal.StrakonDialogs_showMaterialSelectDialog = Fensarex.StrakonDialogs.Exports.ShowMaterialSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showLineTypeDataDialog = Fensarex.StrakonDialogs.Exports.ShowLineTypeDataDialog);
             
            list.Add(retVal.StrakonDialogs_showLineTypeSelectDialog = Fensarex.StrakonDialogs.Exports.ShowLineTypeSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showMultiLineDataDialog = Fensarex.StrakonDialogs.Exports.ShowMultiLineDataDialog);
             
            list.Add(retVal.StrakonDialogs_showLayerGroupSelectDialog = Fensarex.StrakonDialogs.Exports.ShowLayerGroupSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showSahPartsDialog = Fensarex.StrakonDialogs.Exports.ShowSahPartsDialog);
             
            list.Add(retVal.StrakonDialogs_showTestDialog = Fensarex.StrakonDialogs.Exports.ShowTestDialog);
             
            list.Add(retVal.StrakonDialogs_showWindowArrangementDialog = Fensarex.StrakonDialogs.Exports.ShowWindowArrangementDialog);
             
            // Six string-selection variants follow, and their names differ only by suffixes such
            // as 2Col, ValueS, ValueD and ValueI. Each field must be paired with exactly the
            // member whose name it mirrors. If two of their delegate types happen to match, a
            // swapped pair would still compile.
            list.Add(retVal.StrakonDialogs_showStringSelectDialog = Fensarex.StrakonDialogs.Exports.ShowStringSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showStringSelectDialog2Col = Fensarex.StrakonDialogs.Exports.ShowStringSelectDialog2Col);
             
            list.Add(retVal.StrakonDialogs_showStringSelectValueSDialog = Fensarex.StrakonDialogs.Exports.ShowStringSelectValueSDialog);
             
            list.Add(retVal.StrakonDialogs_showStringSelectValueDDialog = Fensarex.StrakonDialogs.Exports.ShowStringSelectValueDDialog);
             
            list.Add(retVal.StrakonDialogs_showStringSelectValueSDialog2Col = Fensarex.StrakonDialogs.Exports.ShowStringSelectValueSDialog2Col);
             
            list.Add(retVal.StrakonDialogs_showStringSelectValueIDialog2Col = Fensarex.StrakonDialogs.Exports.ShowStringSelectValueIDialog2Col);
             
            list.Add(retVal.StrakonDialogs_showCustomTextsDialog = Fensarex.StrakonDialogs.Exports.ShowCustomTextsDialog);
             
            list.Add(retVal.StrakonDialogs_showMiscSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowMiscSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showOriginalDrawingDialog = Fensarex.StrakonDialogs.Exports.ShowOriginalDrawingDialog);
             
            list.Add(retVal.StrakonDialogs_showDrawingOpenAsReadOnlyDialog = Fensarex.StrakonDialogs.Exports.ShowDrawingOpenAsReadOnlyDialog);
             
            // The toolbar and command entries, from LoadToolbar through FindCommandByNumber, are
            // stored like any others. GetCommandList and the two find members are not invoked
            // here.
            list.Add(retVal.StrakonDialogs_loadToolbar = Fensarex.StrakonDialogs.Exports.LoadToolbar);
             
            list.Add(retVal.StrakonDialogs_showToolbarConfigDialog = Fensarex.StrakonDialogs.Exports.ShowToolbarConfigDialog);
             
            list.Add(retVal.StrakonDialogs_getCommandList = Fensarex.StrakonDialogs.Exports.GetCommandList);
             
            list.Add(retVal.StrakonDialogs_findCommandById = Fensarex.StrakonDialogs.Exports.FindCommandById);
             
            list.Add(retVal.StrakonDialogs_findCommandByNumber = Fensarex.StrakonDialogs.Exports.FindCommandByNumber);
             
            list.Add(retVal.StrakonDialogs_showWallModificationDialog = Fensarex.StrakonDialogs.Exports.ShowWallModificationDialog);
             
            // The quick-box group has five entries: show, show in right window, stop, is-running
            // and execute action. Each is an independent field, and the method does not check that
            // a group is complete.
            list.Add(retVal.StrakonDialogs_showQuickBox = Fensarex.StrakonDialogs.Exports.ShowQuickBox);
             
            list.Add(retVal.StrakonDialogs_showQuickBoxInRightWnd = Fensarex.StrakonDialogs.Exports.ShowQuickBoxInRightWnd);
             
            list.Add(retVal.StrakonDialogs_stopQuickBox = Fensarex.StrakonDialogs.Exports.StopQuickBox);
             
            list.Add(retVal.StrakonDialogs_quickBoxIsRunning = Fensarex.StrakonDialogs.Exports.QuickBoxIsRunning);
             
            list.Add(retVal.StrakonDialogs_quickBoxExecuteAction = Fensarex.StrakonDialogs.Exports.QuickBoxExecuteAction);
             
            list.Add(retVal.StrakonDialogs_fileCheckForExistance = Fensarex.StrakonDialogs.Exports.FileCheckForExistance);
             
            // The layer-box group has six entries, one more than the quick-box group because it
            // also binds UpdateLayerBox. FileCheckForExistance, just above, sits between the two
            // groups and belongs to neither.
            list.Add(retVal.StrakonDialogs_showLayerBox = Fensarex.StrakonDialogs.Exports.ShowLayerBox);
             
            list.Add(retVal.StrakonDialogs_showLayerBoxInRightWnd = Fensarex.StrakonDialogs.Exports.ShowLayerBoxInRightWnd);
             
            list.Add(retVal.StrakonDialogs_stopLayerBox = Fensarex.StrakonDialogs.Exports.StopLayerBox);
             
            list.Add(retVal.StrakonDialogs_layerBoxIsRunning = Fensarex.StrakonDialogs.Exports.LayerBoxIsRunning);
             
            list.Add(retVal.StrakonDialogs_updateLayerBox = Fensarex.StrakonDialogs.Exports.UpdateLayerBox);
             
            list.Add(retVal.StrakonDialogs_layerBoxExecuteAction = Fensarex.StrakonDialogs.Exports.LayerBoxExecuteAction);
             
            // This field keeps the capital S of SetNewInputLayer after the underscore, unlike the
            // lower-cased first letter used by its neighbours. Refer to it with that exact
            // spelling.
            list.Add(retVal.StrakonDialogs_SetNewInputLayer = Fensarex.StrakonDialogs.Exports.SetNewInputLayer);
             
            list.Add(retVal.StrakonDialogs_showHalfenSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowHalfenSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showIxlavioComBARSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowIxlavioComBARSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_ixlavioComBARCalculation = Fensarex.StrakonDialogs.Exports.IxlavioComBARCalculation);
             
            list.Add(retVal.StrakonDialogs_showCubeViewSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowCubeViewSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showFontSelectionDialog = Fensarex.StrakonDialogs.Exports.ShowFontSelectionDialog);
             
            list.Add(retVal.StrakonDialogs_showFontMultiSelectionDialog = Fensarex.StrakonDialogs.Exports.ShowFontMultiSelectionDialog);
             
            list.Add(retVal.StrakonDialogs_showLayerSelectionDialog = Fensarex.StrakonDialogs.Exports.ShowLayerSelectionDialog);
             
            list.Add(retVal.StrakonDialogs_showSnapTrackConfigDialog = Fensarex.StrakonDialogs.Exports.ShowSnapTrackConfigDialog);
             
            // The four file-dialog members are bound in this order: open, open several, save, and
            // save with filter index. Each has its own field, and the order carries no meaning for
            // the binding.
            list.Add(retVal.StrakonDialogs_showOpenFileDialog = Fensarex.StrakonDialogs.Exports.ShowOpenFileDialog);
             
            list.Add(retVal.StrakonDialogs_showOpenFilesDialog = Fensarex.StrakonDialogs.Exports.ShowOpenFilesDialog);
             
            list.Add(retVal.StrakonDialogs_showSaveFileDialog = Fensarex.StrakonDialogs.Exports.ShowSaveFileDialog);
             
            list.Add(retVal.StrakonDialogs_showSaveFileDialogWithFilterIndex = Fensarex.StrakonDialogs.Exports.ShowSaveFileDialogWithFilterIndex);
             
            list.Add(retVal.StrakonDialogs_minimizeActiveDialogs = Fensarex.StrakonDialogs.Exports.MinimizeActiveDialogs);
             
            list.Add(retVal.StrakonDialogs_showDecimalPlacesDialog = Fensarex.StrakonDialogs.Exports.ShowDecimalPlacesDialog);
             
            list.Add(retVal.StrakonDialogs_showDecimalPlacesAngleDialog = Fensarex.StrakonDialogs.Exports.ShowDecimalPlacesAngleDialog);
             
            list.Add(retVal.StrakonDialogs_showSheetFormatDialog = Fensarex.StrakonDialogs.Exports.ShowSheetFormatDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionTerminatorStylesDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionTerminatorStylesDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionUnitDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionUnitDialog);
             
            list.Add(retVal.StrakonDialogs_showTextReferencePointsDialog = Fensarex.StrakonDialogs.Exports.ShowTextReferencePointsDialog);
             
            list.Add(retVal.StrakonDialogs_showHatchingStylesDialog = Fensarex.StrakonDialogs.Exports.ShowHatchingStylesDialog);
             
            list.Add(retVal.StrakonDialogs_showHatchDialog = Fensarex.StrakonDialogs.Exports.ShowHatchDialog);
             
            // Six dimension text-position members follow: the plain one, then arc, circle,
            // additional, radius and slope. The fields mirror the member names one to one.
            list.Add(retVal.StrakonDialogs_showDimensionTextPositionDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionTextPositionDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionArcTextPositionDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionArcTextPositionDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionCircleTextPositionDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionCircleTextPositionDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionAdditionalTextPositionDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionAdditionalTextPositionDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionRadiusTextPositionDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionRadiusTextPositionDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionSlopeTextPositionDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionSlopeTextPositionDialog);
             
            list.Add(retVal.StrakonDialogs_showLevelTypesDialog = Fensarex.StrakonDialogs.Exports.ShowLevelTypesDialog);
             
            list.Add(retVal.StrakonDialogs_showListReferencePointsDialog = Fensarex.StrakonDialogs.Exports.ShowListReferencePointsDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshReferencePointsDialog = Fensarex.StrakonDialogs.Exports.ShowMeshReferencePointsDialog);
             
            list.Add(retVal.StrakonDialogs_showCharSelectDialog = Fensarex.StrakonDialogs.Exports.ShowCharSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showRebarSymbolDialog = Fensarex.StrakonDialogs.Exports.ShowRebarSymbolDialog);
             
            list.Add(retVal.StrakonDialogs_showRebarMarkTypesDialog = Fensarex.StrakonDialogs.Exports.ShowRebarMarkTypesDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshNASettingsDialog = Fensarex.StrakonDialogs.Exports.ShowMeshNASettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshSettingsModelDialog = Fensarex.StrakonDialogs.Exports.ShowMeshSettingsModelDialog);
             
            list.Add(retVal.StrakonDialogs_showRebarSettingsModelDialog = Fensarex.StrakonDialogs.Exports.ShowRebarSettingsModelDialog);
             
            list.Add(retVal.StrakonDialogs_showSupporterSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowSupporterSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showAdditionalActionBar = Fensarex.StrakonDialogs.Exports.ShowAdditionalActionBar);
             
            list.Add(retVal.StrakonDialogs_setStatusAdditionalActionBar = Fensarex.StrakonDialogs.Exports.SetStatusAdditionalActionBar);
             
            list.Add(retVal.StrakonDialogs_closeAdditionalActionBar = Fensarex.StrakonDialogs.Exports.CloseAdditionalActionBar);
             
            list.Add(retVal.StrakonDialogs_showRequestDlg = Fensarex.StrakonDialogs.Exports.ShowRequestDlg);
             
            list.Add(retVal.StrakonDialogs_showViewerModeDialog = Fensarex.StrakonDialogs.Exports.ShowViewerModeDialog);
             
            list.Add(retVal.StrakonDialogs_showPdfPlotSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowPdfPlotSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showSmallPrinterDialog = Fensarex.StrakonDialogs.Exports.ShowSmallPrinterDialog);
             
            list.Add(retVal.StrakonDialogs_showBigPrinterDialog = Fensarex.StrakonDialogs.Exports.ShowBigPrinterDialog);
             
            list.Add(retVal.StrakonDialogs_showWindowsPrinterDialog = Fensarex.StrakonDialogs.Exports.ShowWindowsPrinterDialog);
             
            list.Add(retVal.StrakonDialogs_showPublishMainDialog = Fensarex.StrakonDialogs.Exports.ShowPublishMainDialog);
             
            // The cube group binds show, show existing, hide existing non-modal, show modal, set
            // editor and close as separate fields. Any order or shared state among them belongs to
            // the bound members and is not set up by this method.
            list.Add(retVal.StrakonDialogs_showCubeDialog = Fensarex.StrakonDialogs.Exports.ShowCubeDialog);
             
            list.Add(retVal.StrakonDialogs_showExistingCubeDialog = Fensarex.StrakonDialogs.Exports.ShowExistingCubeDialog);
             
            list.Add(retVal.StrakonDialogs_hideExistingNonModalCubeDialog = Fensarex.StrakonDialogs.Exports.HideExistingNonModalCubeDialog);
             
            list.Add(retVal.StrakonDialogs_showCubeDialogModal = Fensarex.StrakonDialogs.Exports.ShowCubeDialogModal);
             
            list.Add(retVal.StrakonDialogs_setEditorOfCubeDialog = Fensarex.StrakonDialogs.Exports.SetEditorOfCubeDialog);
             
            list.Add(retVal.StrakonDialogs_closeCubeDialog = Fensarex.StrakonDialogs.Exports.CloseCubeDialog);
             
            // FireIdleEvent is bound between the cube group and the settings dialogs. Storing its
            // delegate here raises nothing; it only runs when some caller invokes the field.
            list.Add(retVal.StrakonDialogs_fireIdleEvent = Fensarex.StrakonDialogs.Exports.FireIdleEvent);
             
            list.Add(retVal.StrakonDialogs_showCadCamSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowCadCamSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showSlabSettingsModelDialog = Fensarex.StrakonDialogs.Exports.ShowSlabSettingsModelDialog);
             
            list.Add(retVal.StrakonDialogs_showAddressDataDialog = Fensarex.StrakonDialogs.Exports.ShowAddressDataDialog);
             
            list.Add(retVal.StrakonDialogs_showDrawingDistributionDataDialog = Fensarex.StrakonDialogs.Exports.ShowDrawingDistributionDataDialog);
             
            list.Add(retVal.StrakonDialogs_showDrawingSendToDialog = Fensarex.StrakonDialogs.Exports.ShowDrawingSendToDialog);
             
            list.Add(retVal.StrakonDialogs_showImportingDwgAttributes = Fensarex.StrakonDialogs.Exports.ShowImportingDwgAttributes);
             
            list.Add(retVal.StrakonDialogs_showTakeChoiceDialog = Fensarex.StrakonDialogs.Exports.ShowTakeChoiceDialog);

            list.Add(retVal.StrakonDialogs_showStrakonHotlineDialog = Fensarex.StrakonDialogs.Exports.ShowStrakonHotlineDialog);

            list.Add(retVal.StrakonDialogs_showStrakonInfoDialog = Fensarex.StrakonDialogs.Exports.ShowStrakonInfoDialog);

            list.Add(retVal.StrakonDialogs_showJointReinforcementModelDialog = Fensarex.StrakonDialogs.Exports.ShowJointReinforcementModelDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshWeldPointSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowMeshWeldPointSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showSynonymsModelDialog = Fensarex.StrakonDialogs.Exports.ShowSynonymsModelDialog);
             
            list.Add(retVal.StrakonDialogs_showSynonymDataDialog = Fensarex.StrakonDialogs.Exports.ShowSynonymDataDialog);
             
            list.Add(retVal.StrakonDialogs_showReinforcementInputDialog = Fensarex.StrakonDialogs.Exports.ShowReinforcementInputDialog);
             
            list.Add(retVal.StrakonDialogs_showInputUnitsDialog = Fensarex.StrakonDialogs.Exports.ShowInputUnitsDialog);
             
            // The four stair dialog members carry the Exp suffix in both the member and the field
            // name. The stair helper members after them, for decoration, type, children and
            // stories, are likewise only stored.
            list.Add(retVal.StrakonDialogs_showFlexStairWellDialogExp = Fensarex.StrakonDialogs.Exports.ShowFlexStairWellDialogExp);
             
            list.Add(retVal.StrakonDialogs_showFlexStairStraightDialogExp = Fensarex.StrakonDialogs.Exports.ShowFlexStairStraightDialogExp);
             
            list.Add(retVal.StrakonDialogs_showFlexStairSingleWinderDialogExp = Fensarex.StrakonDialogs.Exports.ShowFlexStairSingleWinderDialogExp);
             
            list.Add(retVal.StrakonDialogs_showFlexStairDoubleWinderDialogExp = Fensarex.StrakonDialogs.Exports.ShowFlexStairDoubleWinderDialogExp);
             
            list.Add(retVal.StrakonDialogs_updateFlexStairGetDrawingDecoration = Fensarex.StrakonDialogs.Exports.UpdateFlexStairGetDrawingDecoration);
             
            list.Add(retVal.StrakonDialogs_getFlexStairType = Fensarex.StrakonDialogs.Exports.GetFlexStairType);
             
            list.Add(retVal.StrakonDialogs_getFlexMultiStairChildren = Fensarex.StrakonDialogs.Exports.GetFlexMultiStairChildren);
             
            list.Add(retVal.StrakonDialogs_getFlexMultiStairStories = Fensarex.StrakonDialogs.Exports.GetFlexMultiStairStories);
             
            list.Add(retVal.StrakonDialogs_showRampDialogExp = Fensarex.StrakonDialogs.Exports.ShowRampDialogExp);
             
            list.Add(retVal.StrakonDialogs_showDrawingSelectDialog = Fensarex.StrakonDialogs.Exports.ShowDrawingSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showDrawingSelectRestrictedDeleteDialog = Fensarex.StrakonDialogs.Exports.ShowDrawingSelectRestrictedDeleteDialog);
             
            list.Add(retVal.StrakonDialogs_showReferenceViewDialog = Fensarex.StrakonDialogs.Exports.ShowReferenceViewDialog);
             
            list.Add(retVal.StrakonDialogs_showMacroCreateLinetypeDialog = Fensarex.StrakonDialogs.Exports.ShowMacroCreateLinetypeDialog);
             
            list.Add(retVal.StrakonDialogs_showMacroCreateColorDialog = Fensarex.StrakonDialogs.Exports.ShowMacroCreateColorDialog);
             
            // The drawing statistics members are registered in this order: begin, add segment, add
            // position, add info, set visibility, end. That order follows the names, but nothing
            // here enforces calling begin before any add or end.
            list.Add(retVal.StrakonDialogs_beginDrawingStatisticsDialog = Fensarex.StrakonDialogs.Exports.BeginDrawingStatisticsDialog);
             
            list.Add(retVal.StrakonDialogs_addDrawingStatisticsSegmentData = Fensarex.StrakonDialogs.Exports.AddDrawingStatisticsSegmentData);
             
            list.Add(retVal.StrakonDialogs_addDrawingStatisticsPositionData = Fensarex.StrakonDialogs.Exports.AddDrawingStatisticsPositionData);
             
            list.Add(retVal.StrakonDialogs_addDrawingStatisticsInfo = Fensarex.StrakonDialogs.Exports.AddDrawingStatisticsInfo);
             
            list.Add(retVal.StrakonDialogs_setVisibilityDrawingStatisticDialog = Fensarex.StrakonDialogs.Exports.SetVisibilityDrawingStatisticDialog);
             
            list.Add(retVal.StrakonDialogs_endDrawingStatisticsDialog = Fensarex.StrakonDialogs.Exports.EndDrawingStatisticsDialog);
             
            list.Add(retVal.StrakonDialogs_showSynonymSelectDialog = Fensarex.StrakonDialogs.Exports.ShowSynonymSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showCatalogSelectDialog = Fensarex.StrakonDialogs.Exports.ShowCatalogSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showRebarSettingsDialogNew = Fensarex.StrakonDialogs.Exports.ShowRebarSettingsDialogNew);
             
            list.Add(retVal.StrakonDialogs_showMeshSettingsDialogNew = Fensarex.StrakonDialogs.Exports.ShowMeshSettingsDialogNew);
             
            list.Add(retVal.StrakonDialogs_showRebarInputModeDialog = Fensarex.StrakonDialogs.Exports.ShowRebarInputModeDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshInputModeDialog = Fensarex.StrakonDialogs.Exports.ShowMeshInputModeDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshAdminDialog = Fensarex.StrakonDialogs.Exports.ShowMeshAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshSelectionDialog = Fensarex.StrakonDialogs.Exports.ShowMeshSelectionDialog);

            list.Add(retVal.StrakonDialogs_showReferenceViewAdminDialog = Fensarex.StrakonDialogs.Exports.ShowReferenceViewAdminDialog);
                        
            list.Add(retVal.StrakonDialogs_showAdminDialog = Fensarex.StrakonDialogs.Exports.ShowAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showPrefabAsCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowPrefabAsCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showPrefabSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowPrefabSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showArticleDialog = Fensarex.StrakonDialogs.Exports.ShowArticleDialog);
             
            list.Add(retVal.StrakonDialogs_showRtfEditorDialog = Fensarex.StrakonDialogs.Exports.ShowRtfEditorDialog);
             
            // CalculateContentSize, MeasureContent and GetCharacterPositions are bound to fields
            // just like the dialog members around them. The block is grouped by source Exports
            // type, not by what kind of member is bound.
            list.Add(retVal.StrakonDialogs_calculateContentSize = Fensarex.StrakonDialogs.Exports.CalculateContentSize);
             
            list.Add(retVal.StrakonDialogs_measureContent = Fensarex.StrakonDialogs.Exports.MeasureContent);
             
            list.Add(retVal.StrakonDialogs_getCharacterPositions = Fensarex.StrakonDialogs.Exports.GetCharacterPositions);
             
            list.Add(retVal.StrakonDialogs_showPenSelectDialog = Fensarex.StrakonDialogs.Exports.ShowPenSelectDialog);
             
            list.Add(retVal.StrakonDialogs_showPenDefinitionDialog = Fensarex.StrakonDialogs.Exports.ShowPenDefinitionDialog);
             
            list.Add(retVal.StrakonDialogs_showBuiltInPartsSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowBuiltInPartsSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showBuiltInPartsListSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowBuiltInPartsListSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showSelectSetsForNextDrawingDialog = Fensarex.StrakonDialogs.Exports.ShowSelectSetsForNextDrawingDialog);
             
            list.Add(retVal.StrakonDialogs_showPathsForOutPutDataDialog = Fensarex.StrakonDialogs.Exports.ShowPathsForOutPutDataDialog);
             
            list.Add(retVal.StrakonDialogs_showSteelConstructionSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowSteelConstructionSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showTextManagerDialog = Fensarex.StrakonDialogs.Exports.ShowTextManagerDialog);
             
            list.Add(retVal.StrakonDialogs_showScheduleExportToExcelSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowScheduleExportToExcelSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showOverlapLengthDialog = Fensarex.StrakonDialogs.Exports.ShowOverlapLengthDialog);
             
            list.Add(retVal.StrakonDialogs_getProposedFileName = Fensarex.StrakonDialogs.Exports.GetProposedFileName);
             
            list.Add(retVal.StrakonDialogs_showElementDataCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowElementDataCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showLineSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowLineSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showTextCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowTextCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showLeadingTextSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowLeadingTextSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showBendingShapesInputDialog = Fensarex.StrakonDialogs.Exports.ShowBendingShapesInputDialog);
             
            list.Add(retVal.StrakonDialogs_showPartTypeAdminDialog = Fensarex.StrakonDialogs.Exports.ShowPartTypeAdminDialog);
             
            list.Add(retVal.StrakonDialogs_getSurfaceList = Fensarex.StrakonDialogs.Exports.GetSurfaceList);
             
            list.Add(retVal.StrakonDialogs_showSurfaceAdministrationDialog = Fensarex.StrakonDialogs.Exports.ShowSurfaceAdministrationDialog);
             
            list.Add(retVal.StrakonDialogs_getTextureList = Fensarex.StrakonDialogs.Exports.GetTextureList);
             
            list.Add(retVal.StrakonDialogs_showPrefabCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowPrefabCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showSubMacroItemsSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowSubMacroItemsSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshLayingLayoutDialog = Fensarex.StrakonDialogs.Exports.ShowMeshLayingLayoutDialog);
             
            list.Add(retVal.StrakonDialogs_showDimensionsSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowDimensionsSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showStraightDimensionCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowStraightDimensionCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showArcDimensionCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowArcDimensionCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showRadialDimensionCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowRadialDimensionCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showPrefabItemNumberingSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowPrefabItemNumberingSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showStandardGridViewDialog = Fensarex.StrakonDialogs.Exports.ShowStandardGridViewDialog);
             
            list.Add(retVal.StrakonDialogs_showLineAttributesDialogNew = Fensarex.StrakonDialogs.Exports.ShowLineAttributesDialogNew);
             
            list.Add(retVal.StrakonDialogs_showMeshDifferenceListDialog = Fensarex.StrakonDialogs.Exports.ShowMeshDifferenceListDialog);
             
            list.Add(retVal.StrakonDialogs_showSlabReinforcementBendingShapeDialog = Fensarex.StrakonDialogs.Exports.ShowSlabReinforcementBendingShapeDialog);
             
            list.Add(retVal.StrakonDialogs_showProjectSteelSumSettingsModelDialog = Fensarex.StrakonDialogs.Exports.ShowProjectSteelSumSettingsModelDialog);
             
            list.Add(retVal.StrakonDialogs_showUrlName = Fensarex.StrakonDialogs.Exports.ShowUrlName);
             
            list.Add(retVal.StrakonDialogs_showThermoWallSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowThermoWallSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showWorldCoordinateSystemDialog = Fensarex.StrakonDialogs.Exports.ShowWorldCoordinateSystemDialog);
             
            list.Add(retVal.StrakonDialogs_showWorldCoordinatesDialog = Fensarex.StrakonDialogs.Exports.ShowWorldCoordinatesDialog);
             
            // This field is spelled with a capital S after the underscore, matching
            // ShowWorldCoordinateSettingsDialog exactly, while the two world-coordinate fields
            // just above start with a lower-case show.
            list.Add(retVal.StrakonDialogs_ShowWorldCoordinateSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowWorldCoordinateSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showCopyConflictDialog = Fensarex.StrakonDialogs.Exports.ShowCopyConflictDialog);
             
            // ReadCraneProperties is bound right after the two crane dialogs. As a stored delegate
            // it does nothing until some caller invokes its field.
            list.Add(retVal.StrakonDialogs_showAdminPrintModelDialog = Fensarex.StrakonDialogs.Exports.ShowAdminPrintModelDialog);
             
            list.Add(retVal.StrakonDialogs_showCraneAdminDialog = Fensarex.StrakonDialogs.Exports.ShowCraneAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showCraneSelectionDialog = Fensarex.StrakonDialogs.Exports.ShowCraneSelectionDialog);
             
            list.Add(retVal.StrakonDialogs_readCraneProperties = Fensarex.StrakonDialogs.Exports.ReadCraneProperties);
             
            // ConvertWmfToPng comes from the same Exports type as the dialogs and is bound the
            // same way. Only the delegate is stored, so no conversion happens during registration.
            list.Add(retVal.StrakonDialogs_convertWmfToPng = Fensarex.StrakonDialogs.Exports.ConvertWmfToPng);
             
            list.Add(retVal.StrakonDialogs_showPdfPropertiesDialog = Fensarex.StrakonDialogs.Exports.ShowPdfPropertiesDialog);
             
            list.Add(retVal.StrakonDialogs_showReinforcementListDialog = Fensarex.StrakonDialogs.Exports.ShowReinforcementListDialog);
             
            list.Add(retVal.StrakonDialogs_showMeshListDialog = Fensarex.StrakonDialogs.Exports.ShowMeshListDialog);
             
            list.Add(retVal.StrakonDialogs_showLapLengthCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowLapLengthCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showLayingAreaCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowLayingAreaCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showDatumLevelCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowDatumLevelCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showEditDrawingIndexDialog = Fensarex.StrakonDialogs.Exports.ShowEditDrawingIndexDialog);
             
            // The DWG settings and translation-file members come in export-then-import order. The
            // import translation-file members are split into separate fields for the file, lines,
            // pens, fonts and layers dialogs.
            list.Add(retVal.StrakonDialogs_showDwgExportSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowDwgExportSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgExportTranslationFileSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowDwgExportTranslationFileSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgImportSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowDwgImportSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgImportTranslationFileSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowDwgImportTranslationFileSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgImportTranslationFileDialog = Fensarex.StrakonDialogs.Exports.ShowDwgImportTranslationFileDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgImportTranslationFileLinesDialog = Fensarex.StrakonDialogs.Exports.ShowDwgImportTranslationFileLinesDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgImportTranslationFilePensDialog = Fensarex.StrakonDialogs.Exports.ShowDwgImportTranslationFilePensDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgImportTranslationFileFontsDialog = Fensarex.StrakonDialogs.Exports.ShowDwgImportTranslationFileFontsDialog);
             
            list.Add(retVal.StrakonDialogs_showDwgImportTranslationFileLayersDialog = Fensarex.StrakonDialogs.Exports.ShowDwgImportTranslationFileLayersDialog);
             
            // Another field keeps the capital S, matching
            // ShowLayerAssignmentForExternalFileImportDialog exactly. Its macro-import counterpart
            // on the next entry uses a lower-case show.
            list.Add(retVal.StrakonDialogs_ShowLayerAssignmentForExternalFileImportDialog = Fensarex.StrakonDialogs.Exports.ShowLayerAssignmentForExternalFileImportDialog);
             
            list.Add(retVal.StrakonDialogs_showLayerAssignmentForMacroImportDialog = Fensarex.StrakonDialogs.Exports.ShowLayerAssignmentForMacroImportDialog);
             
            list.Add(retVal.StrakonDialogs_showLayerTemplateAdminDialog = Fensarex.StrakonDialogs.Exports.ShowLayerTemplateAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showPdfImportTranslationFileSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowPdfImportTranslationFileSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showReinforcementListSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowReinforcementListSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showSandwichAnchor3DSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowSandwichAnchor3DSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showSandwichAnchor2DSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowSandwichAnchor2DSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showDiameterGroupsDialog = Fensarex.StrakonDialogs.Exports.ShowDiameterGroupsDialog);
             
            // RtfTextAppend, and ScaleRtfText further down, are text helpers bound in the dialogs
            // block next to the dialogs. The field prefix reflects only the source Exports type.
            list.Add(retVal.StrakonDialogs_rtfTextAppend = Fensarex.StrakonDialogs.Exports.RtfTextAppend);
             
            list.Add(retVal.StrakonDialogs_toolbarUserLoad = Fensarex.StrakonDialogs.Exports.ToolbarUserLoad);
             
            list.Add(retVal.StrakonDialogs_showPropertyPoolAdminDialog = Fensarex.StrakonDialogs.Exports.ShowPropertyPoolAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showAnnotationAdminDialog = Fensarex.StrakonDialogs.Exports.ShowAnnotationAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showSaveSetDialog = Fensarex.StrakonDialogs.Exports.ShowSaveSetDialog);
             
            list.Add(retVal.StrakonDialogs_showOpenSetDialog = Fensarex.StrakonDialogs.Exports.ShowOpenSetDialog);
             
            // SelectImage, ShowPreview and ClosePreview are three independent fields. Binding one
            // does not depend on the others, and the method checks none of them.
            list.Add(retVal.StrakonDialogs_selectImage = Fensarex.StrakonDialogs.Exports.SelectImage);
             
            list.Add(retVal.StrakonDialogs_showPreview = Fensarex.StrakonDialogs.Exports.ShowPreview);
             
            list.Add(retVal.StrakonDialogs_closePreview = Fensarex.StrakonDialogs.Exports.ClosePreview);
             
            list.Add(retVal.StrakonDialogs_showLocationPlanSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowLocationPlanSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showLocationPlanInputDialog = Fensarex.StrakonDialogs.Exports.ShowLocationPlanInputDialog);
             
            list.Add(retVal.StrakonDialogs_showCuttingLineSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowCuttingLineSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_showCuttingLineDataCorrectionDialog = Fensarex.StrakonDialogs.Exports.ShowCuttingLineDataCorrectionDialog);
             
            list.Add(retVal.StrakonDialogs_showMarkingInputListDialog = Fensarex.StrakonDialogs.Exports.ShowMarkingInputListDialog);
             
            list.Add(retVal.StrakonDialogs_showListTemplateSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowListTemplateSettingsDialog);
             
            // GetDrawingStatusItems and CheckDrawingStatusItem are registered as a pair but as two
            // independent fields, and neither is called while binding.
            list.Add(retVal.StrakonDialogs_getDrawingStatusItems = Fensarex.StrakonDialogs.Exports.GetDrawingStatusItems);
             
            list.Add(retVal.StrakonDialogs_checkDrawingStatusItem = Fensarex.StrakonDialogs.Exports.CheckDrawingStatusItem);
             
            list.Add(retVal.StrakonDialogs_showPropertiesTemplateDefinitionDialog = Fensarex.StrakonDialogs.Exports.ShowPropertiesTemplateDefinitionDialog);
             
            list.Add(retVal.StrakonDialogs_scaleRtfText = Fensarex.StrakonDialogs.Exports.ScaleRtfText);
             
            list.Add(retVal.StrakonDialogs_showPrinterSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowPrinterSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_appendToLogWindow = Fensarex.StrakonDialogs.Exports.AppendToLogWindow);
             
            list.Add(retVal.StrakonDialogs_showLoggingSettingsDialog = Fensarex.StrakonDialogs.Exports.ShowLoggingSettingsDialog);
             
            list.Add(retVal.StrakonDialogs_setupDummyServices = Fensarex.StrakonDialogs.Exports.SetupDummyServices);
             
            list.Add(retVal.StrakonDialogs_showEdgeQualityDialog = Fensarex.StrakonDialogs.Exports.ShowEdgeQualityDialog);
             
            list.Add(retVal.StrakonDialogs_showReinforcementCategoryDialog = Fensarex.StrakonDialogs.Exports.ShowReinforcementCategoryDialog);
             
            list.Add(retVal.StrakonDialogs_showSurfaceQualityFilterDialog = Fensarex.StrakonDialogs.Exports.ShowSurfaceQualityFilterDialog);
             
            list.Add(retVal.StrakonDialogs_showIssueAdminDialog = Fensarex.StrakonDialogs.Exports.ShowIssueAdminDialog);
             
            list.Add(retVal.StrakonDialogs_showIssuePropertiesDialog = Fensarex.StrakonDialogs.Exports.ShowIssuePropertiesDialog);
             
            // BuiltInPartsLoadFromWeb is stored like any other entry. Storing it does not run it,
            // so registration itself needs no network access.
            list.Add(retVal.StrakonDialogs_builtInPartsLoadFromWeb = Fensarex.StrakonDialogs.Exports.BuiltInPartsLoadFromWeb);
             
            list.Add(retVal.StrakonDialogs_runPtsTest = Fensarex.StrakonDialogs.Exports.RunPtsTest);
             
            // ShowFolderSelectionDialog is the last member taken from the dialogs Exports type.
            // After the final Add the method has no closing step, so the caller gets the struct
            // and list exactly as the last Add left them.
            list.Add(retVal.StrakonDialogs_showFolderSelectionDialog = Fensarex.StrakonDialogs.Exports.ShowFolderSelectionDialog);
             
            // The last entries come from the DialogsBase, Imagery and FensarexWebApi namespaces.
            // They follow the same assign-and-add pattern as everything above.
            list.Add(retVal.DialogsBase_showEditorTestDialog = Fensarex.DialogsBase.Exports.ShowEditorTestDialog);
             
            // ExportTable and ScaleImage go into fields with the DialogsBase prefix. This keeps
            // them apart from dialogs-block fields even if member names ever overlap.
            list.Add(retVal.DialogsBase_exportTable = Fensarex.DialogsBase.Exports.ExportTable);
             
            list.Add(retVal.DialogsBase_scaleImage = Fensarex.DialogsBase.Exports.ScaleImage);
             
            // The single Imagery member gets its own prefix too, so a namespace that contributes
            // only one member still follows the prefix naming rule.
            list.Add(retVal.Imagery_getBitmap = Fensarex.Imagery.Exports.GetBitmap);
             
            // If this Add throws, every entry above is already written to retVal and added to
            // list, and the test-export field that follows keeps its earlier value.
            list.Add(retVal.FensarexWebApi_startNextCloudUpload = Fensarex.FensarexWebApi.Exports.StartNextCloudUpload);
            
            // The final entry points into the `TestExport` namespace rather than `Fensarex`. It is
            // registered and kept alive in the same way as the rest.
            list.Add(retVal.TestExport_testListWrapper = TestExport.Exports.TestListWrapper);
             
        }
        #endregion
	}
}
