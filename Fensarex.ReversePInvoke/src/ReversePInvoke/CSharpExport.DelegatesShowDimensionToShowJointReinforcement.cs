/*
 * Declares delegate types, each with the Cdecl calling convention, that describe dialog function
 * signatures so a native function pointer and a managed delegate can be converted into one
 * another, for example through Marshal.GetFunctionPointerForDelegate or
 * Marshal.GetDelegateForFunctionPointer. Plain int, double, bool and IntPtr parameters use default
 * interop marshaling. Strings, arrays and the StrakonInterfaces data types go through
 * CustomMarshaler.FromNativeMarshaler, which the runtime locates by MarshalType and hands the
 * MarshalCookie string through its static GetInstance. Each cookie spells the parameter's type,
 * written Int32 for int, and is prefixed with ref or out when the parameter is passed by
 * reference, so the marshaler can learn both shape and direction from the cookie. Any code that
 * builds a native pointer from one of these delegates must keep the delegate instance reachable
 * for as long as that pointer can be called.
 */
using CustomMarshaler;
using Microsoft.CSharp;
using System;
using System.Runtime.InteropServices;


namespace Fensarex.ReversePInvoke
{
    public unsafe partial struct CSharpExport 
    {
        /// <summary>
        /// The bool return value and the bool parameters carry no MarshalAs, so they marshal as a
        /// 4-byte Win32 BOOL, and the native side must use a 32-bit BOOL. A 1-byte C++ bool would
        /// leave the upper bytes undefined. The selected parameter travels as a pointer to an int,
        /// so the value the caller stores goes in and whatever the callee writes comes back to the
        /// caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionAdditionalTextPositionDialogDelegate(bool withRadial, ref int selected);

        /// <summary>
        /// Same pattern as the delegate above without the leading flag: one int passed by reference
        /// for both input and output, and the outcome returned as a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionArcTextPositionDialogDelegate(ref int selected);

        /// <summary>
        /// Has exactly the same signature as its neighbours, yet C# treats delegate types with
        /// identical signatures as distinct types. An instance of one cannot be assigned to another
        /// without wrapping it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionCircleTextPositionDialogDelegate(ref int selected);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionRadiusTextPositionDialogDelegate(ref int selected);

        /// <summary>
        /// Like the other single ref int delegates here, the selection is returned only through
        /// selected, and the return value is a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionSlopeTextPositionDialogDelegate(ref int selected);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionTerminatorStylesDialogDelegate(ref int selected);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionTextPositionDialogDelegate(ref int selected);

        /// <summary>
        /// One int pointer is passed in and read back after the call. If the callee never writes to
        /// it, the caller keeps the value it supplied.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionUnitDialogDelegate(ref int selected);

        /// <summary>
        /// The int is passed by value, so nothing is written back through it, and the BOOL return
        /// value is the only result the caller receives.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDimensionsSettingsDialogDelegate(int dimensionType);

        /// <summary>
        /// Returns a plain int rather than a BOOL. The drawings list is the only parameter
        /// marshaled in both directions: the ref prefix in its cookie marks it as by-reference, so
        /// the result of the call can replace the caller's variable. versionNr is passed by value
        /// as an 8-byte double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonDialogs_showDrawingAdminDialogDelegate(
            int workingMode,
            int titleId,
            bool batchSelect,
            bool singleSelect,
            bool pureChoice,
            bool pathChangeAllowed,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.DrawingList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref Fensarex.StrakonInterfaces.DrawingData.DrawingList drawings,
            double versionNr);

        /// <summary>
        /// Three parameters are ref with [In, Out] and can come back changed. These are
        /// drawingData, drawingGrafic and drawingDataSettings. The configuration and the data list
        /// are by-value and marked [In] only, so they cannot hand a new object back to the caller.
        /// workingDir goes through the custom marshaler, so default string marshaling does not
        /// apply to it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonDialogs_showDrawingDataDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.DataDlgConfig", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DrawingData.DataDlgConfig drawingDataDlgConfig,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.Data", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref Fensarex.StrakonInterfaces.DrawingData.Data drawingData,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.Grafic", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref Fensarex.StrakonInterfaces.DrawingData.Grafic drawingGrafic,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.DataList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DrawingData.DataList drawingDataList,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.Settings", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref Fensarex.StrakonInterfaces.DrawingData.Settings drawingDataSettings,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string workingDir);

        /// <summary>
        /// path goes both ways through the custom marshaler. The nine bools follow, each marshaled
        /// as a 4-byte BOOL in declared order. Because they share one type, swapping two of them
        /// would still compile, so the order must match the native signature exactly.
        /// distributionList is [Out] only with an out cookie, so the caller supplies nothing and
        /// the value arrives after the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDrawingDistributionDataDialogDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref string path,
            bool kon,
            bool dwg,
            bool dxf,
            bool pdf,
            bool pdf3d,
            bool ifc,
            bool hpgl,
            bool paper,
            bool data,
            [Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "out Fensarex.StrakonInterfaces.DrawingData.DistributionList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] out Fensarex.StrakonInterfaces.DrawingData.DistributionList distributionList);

        /// <summary>
        /// Two strings are passed in through the custom marshaler, while selectedOption is an int
        /// pointer that is read back after the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDrawingOpenAsReadOnlyDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string user,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string drawingName,
            ref int selectedOption);

        /// <summary>
        /// Returns void, so the caller gets its result only through selectedTags. That parameter is
        /// a ref Int32[] marshaled in both directions, so the callee can hand back an array of a
        /// different length than the one passed in. The four preceding arrays are in-only.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonDialogs_showDrawingSelectDialogDelegate(
            int itemWidthLimit,
            int itemHeightLimit,
            int selectionMode,
            bool allowTempMultiSelect,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string[] locations,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string[] texts,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string[] tooltipTexts,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Int32[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] int[] tags,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref int[] selectedTags);

        /// <summary>
        /// Uses the same first nine parameters as the select delegate above, in the same order, and
        /// then appends firstIndexAllowedForRemove. Arguments are positional, so the native
        /// function must accept this trailing int after selectedTags.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonDialogs_showDrawingSelectRestrictedDeleteDialogDelegate(
            int itemWidthLimit,
            int itemHeightLimit,
            int selectionMode,
            bool allowTempMultiSelect,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string[] locations,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string[] texts,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string[] tooltipTexts,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Int32[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] int[] tags,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref int[] selectedTags,
            int firstIndexAllowedForRemove);

        /// <summary>
        /// Both parameters are in-only: path is a string and sendToList is a by-value list, so
        /// neither can be replaced for the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDrawingSendToDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string path,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.SendToList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DrawingData.SendToList sendToList);

        /// <summary>
        /// Returns an int rather than a BOOL. The settings object sits between two ints and is
        /// followed by two bools and an int, and this order must match the native signature
        /// exactly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonDialogs_showDwgExportSettingsDialogDelegate(
            int mode,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfExportSetting.StrakonToDxfSettings", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfExportSetting.StrakonToDxfSettings data,
            bool publishMode,
            int publishType,
            bool femPreprocessor);

        /// <summary>
        /// Takes no parameters, so the BOOL return value is the only data that crosses the
        /// boundary.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgExportTranslationFileSettingsDialogDelegate();

        /// <summary>
        /// The settings object is passed by value with [In], and the two ints go by value, so only
        /// the BOOL return value comes back directly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgImportSettingsDialogDelegate(
            int mode,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.DxfToStrakonSettings", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.DxfToStrakonSettings settings,
            int userNumber);

        /// <summary>
        /// Takes the file path and file name, then all four translation-file list types at once.
        /// The four delegates that follow each take the same dtaFilePath together with just one of
        /// these lists.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgImportTranslationFileDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string dtaFilePath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string actualDtaFileName,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLinesList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLinesList linesList,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFilePensList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFilePensList pensList,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileFontsList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileFontsList fontsList,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLayersList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLayersList layersList);

        /// <summary>
        /// A single in-only list follows the path string. The list cannot be swapped for a new
        /// object on the caller's side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgImportTranslationFileFontsDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string dtaFilePath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileFontsList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileFontsList fontsList);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgImportTranslationFileLayersDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string dtaFilePath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLayersList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLayersList layersList);

        /// <summary>
        /// Same form as the fonts and layers delegates, but it takes the lines list.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgImportTranslationFileLinesDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string dtaFilePath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLinesList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFileLinesList linesList);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgImportTranslationFilePensDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string dtaFilePath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFilePensList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DxfImportSetting.ImportTranslationFilePensList pensList);

        /// <summary>
        /// Takes the same two leading strings as the full translation-file delegate, without any of
        /// the lists.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showDwgImportTranslationFileSettingsDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string dtaFilePath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string actualDtaFileName);

        /// <summary>
        /// edge is an out int, so the caller need not initialise it before the call, and its value
        /// comes from the callee. The edge list is in-only, and modifyable is a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showEdgeQualityDialogDelegate(
            out int edge,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.EdgeList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DrawingData.EdgeList edgeList,
            bool modifyable);

        /// <summary>
        /// indexNumber is passed by value alongside an in-only index list, and the result is the
        /// BOOL return value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showEditDrawingIndexDialogDelegate(
            int indexNumber,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.IndexList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DrawingData.IndexList list);

        /// <summary>
        /// Both int arrays are ref with [In, Out], so either one can come back with different
        /// contents or a different length than it went in with.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showElementAssignmentDialogDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref int[] layerNumbers,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref int[] specifics);

        /// <summary>
        /// The mode int and an in-only ElementData object are passed by value, and only the BOOL
        /// return value comes back directly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showElementDataCorrectionDialogDelegate(
            int mode,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.ElementData", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DialogConfiguration.ElementData data);

        /// <summary>
        /// Has no parameters and no return value, so nothing is marshaled in either direction.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonDialogs_showExistingCubeDialogDelegate();

        /// <summary>
        /// applicationPtr is a raw IntPtr that crosses unchanged and is not marshaled. Keeping
        /// whatever it points at alive is up to the caller. path is a by-ref string marshaled in
        /// both directions.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showFlexStairDoubleWinderDialogExpDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref string path,
            bool update,
            IntPtr applicationPtr);

        /// <summary>
        /// Has the same signature as the three other stair delegates. Its type is still distinct
        /// from theirs, so instances of it do not convert to those types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showFlexStairSingleWinderDialogExpDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref string path,
            bool update,
            IntPtr applicationPtr);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showFlexStairStraightDialogExpDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref string path,
            bool update,
            IntPtr applicationPtr);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showFlexStairWellDialogExpDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref string path,
            bool update,
            IntPtr applicationPtr);

        /// <summary>
        /// Returns void. Its results come back through the ref path string and the out int result,
        /// and the caller does not need to initialise result before the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonDialogs_showFolderSelectionDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string title,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref string path,
            out int result);

        /// <summary>
        /// selectedItem is a by-ref int array marshaled in both directions. maxEntries is passed by
        /// value beside it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showFontMultiSelectionDialogDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref int[] selectedItem,
            int maxEntries);

        /// <summary>
        /// The single-selection counterpart takes one int by reference instead of an array.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showFontSelectionDialogDelegate(ref int selectedItem);

        /// <summary>
        /// The HalfenData object is the only parameter. Its ref cookie lets the marshaled result
        /// replace the caller's instance.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showHalfenSettingsDialogDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Fensarex.StrakonInterfaces.DialogConfiguration.HalfenData", MarshalType = "CustomMarshaler.FromNativeMarshaler")] ref Fensarex.StrakonInterfaces.DialogConfiguration.HalfenData halfenData);

        /// <summary>
        /// The int type and the HatchData object are passed by value. The object is marked [In], so
        /// it cannot be reassigned for the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showHatchDialogDelegate(
            int type,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.HatchData", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.DialogConfiguration.HatchData hatchData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showHatchingStylesDialogDelegate(ref int selected);

        /// <summary>
        /// Each of the four ref bool parameters travels as a pointer to a 4-byte BOOL and is read
        /// back after the call, so the callee can change any combination of them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showImportingDwgAttributesDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string filename,
            ref bool lineTypeImport,
            ref bool colorImport,
            ref bool fontImport,
            ref bool layerImport);

        /// <summary>
        /// Takes no arguments and returns nothing, so nothing is marshaled.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonDialogs_showInputUnitsDialogDelegate();

        /// <summary>
        /// selected is an out int and does not need a value before the call. The issue list is
        /// in-only, and readOnly is passed as a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showIssueAdminDialogDelegate(
            out int selected,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.BcfData.IssueList", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.BcfData.IssueList issueList,
            bool readOnly);

        /// <summary>
        /// One in-only Issue object and a BOOL flag are passed, and the BOOL return value is the
        /// only direct result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showIssuePropertiesDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Fensarex.StrakonInterfaces.BcfData.Issue", MarshalType = "CustomMarshaler.FromNativeMarshaler")] Fensarex.StrakonInterfaces.BcfData.Issue issue,
            bool readOnly);

        /// <summary>
        /// Takes one in-only string through the custom marshaler and returns a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonDialogs_showJointReinforcementModelDialogDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string", MarshalType = "CustomMarshaler.FromNativeMarshaler")] string meshAdminPath);

    } // struct
} // namespace
