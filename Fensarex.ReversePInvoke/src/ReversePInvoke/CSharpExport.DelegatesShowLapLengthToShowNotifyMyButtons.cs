/*
 * Declares cdecl delegate signatures, nested in the partial struct CSharpExport, for functions
 * that cross the managed/native boundary for a set of dialog operations. Each signature fixes how
 * every argument is converted. Blittable values such as int and double pass directly, or by
 * pointer when declared ref or out. Strings, arrays and the interface list and settings types go
 * through the custom marshaler named "CustomMarshaler.FromNativeMarshaler". The marshaler gets a
 * cookie string that names the managed type, prefixed with "ref" or "out" for by-reference
 * parameters, so one marshaler type can serve every parameter. The [In] and [In, Out] attributes
 * decide whether changes made on the managed side are copied back.
 */
using System;
using System.Runtime.InteropServices;
using Fensarex.StrakonInterfaces;
using Fensarex.StrakonInterfaces.DialogConfiguration;
using Fensarex.StrakonInterfaces.DrawingData;
using Fensarex.StrakonInterfaces.MeshSetting;
using Fensarex.StrakonInterfaces.MeshLayingLayout;

namespace Fensarex.ReversePInvoke
{
    public partial struct CSharpExport
    {
        /// <summary>
        /// Cdecl means the caller cleans up the stack, so a native side that uses another
        /// convention would corrupt the stack on every call. Both arrays are [In, Out] with the
        /// "ref double[]" cookie, so an edited or replaced array is marshaled back after the call.
        /// joggleOverlap and buttonNumber travel as plain int pointers that the callee can
        /// overwrite. The bool return uses the default 4-byte BOOL marshaling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLapLengthCorrectionDialogDelegate(double maxBarLength, ref int joggleOverlap, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] barLengths, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] lapLengths, ref int buttonNumber);

        /// <summary>
        /// Returns nothing, so the result comes back only through rtn. That parameter is a pointer
        /// to an int, and the managed implementation must assign it before returning because C#
        /// requires every out parameter to be set.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showLayerAdminDialogCustomDelegate(int mode, int index, out int rtn);

        /// <summary>
        /// The two LayerList parameters are marked [In] only, so no copy-back is requested for
        /// them. Only mode and translationFilePath can carry results back to the caller. The "ref
        /// string" cookie tells the marshaler that translationFilePath is passed by reference.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLayerAssignmentForMacroImportDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.LayerList")] LayerList importLayers, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.LayerList")] LayerList assignedLayers, ref int mode, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string translationFilePath, int eltype);

        /// <summary>
        /// Takes and returns nothing, so the call involves no argument conversion at all. Only the
        /// cdecl convention has to match the other side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showLayerBoxDelegate();

        /// <summary>
        /// The window number is passed by value, and the return is void, so this signature gives
        /// the managed side no way to report anything back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showLayerBoxInRightWndDelegate(int wndnr);

        /// <summary>
        /// The names array is input only. The chosen position comes back through indexSelected, an
        /// int passed by pointer, and the bool result is marshaled as a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLayerGroupSelectDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] layerGroupNames, ref int indexSelected);

        /// <summary>
        /// Even a single by-value string goes through the custom marshaler rather than default
        /// string marshaling, with the plain "string" cookie. The selection is returned through
        /// selectedItem.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLayerSelectionDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string title, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.LayerList")] LayerList layers, ref int selectedItem);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLayerTemplateAdminDialogDelegate();

        /// <summary>
        /// lengths, ironDistances and areaDistances are all [In, Out] double arrays, so each can
        /// come back changed. The two bool flags are passed by value as 4-byte BOOLs. buttonNumber,
        /// row and column are int pointers the callee may overwrite.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLayingAreaCorrectionDialogDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] lengths, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] ironDistances, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] areaDistances, ref int buttonNumber, bool withoutDeleteAreaButton, bool withoutNextFromToAreaButton, ref int row, ref int column);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLeadingTextSettingsDialogDelegate();

        /// <summary>
        /// Follows the same single-int pattern as the reference-point delegates further down: the
        /// selection is read and written through one int pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLevelTypesDialogDelegate(ref int selected);

        /// <summary>
        /// Mixes input-only and by-reference arrays. names uses the "string[]" cookie and is not
        /// written back, while descriptions, pens and lineTypes use "ref" cookies. The int arrays
        /// name their element type as "Int32[]", the CLR name of int, so the cookies spell out
        /// runtime type names rather than C# keywords.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLineAttributesDialogNewDelegate(int mode, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string filename, bool wallParts, int wallPartsActive, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] names, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] descriptions, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref int[] pens, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref int[] lineTypes);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLineSettingsDialogDelegate();

        /// <summary>
        /// noOfParameters is the only input-only array. The three parameter arrays and
        /// ltypesWithText are by reference, and the list cookie carries the full
        /// namespace-qualified type name, prefixed with "ref".
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLineTypeDataDialogDelegate(ref int preselLineType, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Int32[]")] int[] noOfParameters, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] parameters1, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] parameters2, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] parameters3, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DialogConfiguration.LinetypeWithTextDataList")] ref LinetypeWithTextDataList ltypesWithText);

        /// <summary>
        /// Both ints are blittable, so no custom marshaler is involved. preselLineType goes in by
        /// value and the result comes back through selLineType.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLineTypeSelectDialogDelegate(int preselLineType, ref int selLineType);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showListReferencePointsDialogDelegate(ref int selected);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showListTemplateSettingsDialogDelegate();

        /// <summary>
        /// ItemMarkingInput is input only and is identified to the marshaler by its full type name.
        /// mode is a plain by-value int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLocationPlanInputDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.ItemMarkingInput")] ItemMarkingInput itemMarkingInput, int mode);

        /// <summary>
        /// Same shape as the previous delegate, but the cookie names ItemMarking instead of
        /// ItemMarkingInput, so the marshaler converts a different type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLocationPlanSettingsDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.ItemMarking")] ItemMarking itemMarking, int mode);

        /// <summary>
        /// allLoggers and filePath are inputs. activeLoggers and patterns are by-reference string
        /// arrays, so replaced arrays flow back to the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showLoggingSettingsDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] allLoggers, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string filePath, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] activeLoggers, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] patterns);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showMacroCreateColorDialogDelegate();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showMacroCreateLinetypeDialogDelegate();

        /// <summary>
        /// The marking list is input only. mode and viewMode are by-value ints, so the bool return
        /// is the only result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMarkingInputListDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.ItemMarkingDataList")] ItemMarkingDataList markingDataList, int mode, int viewMode);

        /// <summary>
        /// Takes six custom-marshaled inputs and no by-reference parameters. The four
        /// MaterialAndScaleData arguments share one cookie, so the marshaler handles them
        /// identically and only their position tells them apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMaterialDataDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.MaterialList")] MaterialList materialList, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.HatchData")] HatchData hatchData, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData")] MaterialAndScaleData penData1, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData")] MaterialAndScaleData penData2, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData")] MaterialAndScaleData penData3, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.MaterialAndScaleData")] MaterialAndScaleData penDataReinforcement);

        /// <summary>
        /// material is an out parameter that the managed implementation must assign before
        /// returning. It has no [In] or [Out] attribute, and its cookie carries an "out" prefix
        /// instead of "ref".
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMaterialSelectDialogDelegate(int numberOfChapter, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.MaterialList")] MaterialList materialList, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out Fensarex.StrakonInterfaces.DrawingData.Material")] out Material material);

        /// <summary>
        /// The return value also goes through the custom marshaler, via the [return:] attribute
        /// with the "string" cookie. This is the only delegate here whose result is a string rather
        /// than bool, int or void.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie="string")]
        public delegate string StrakonDialogs_showMeshAdminDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string currentDataDirectoryName, int registerType);

        /// <summary>
        /// Takes a Table and two strings, all input only. Nothing comes back except the bool
        /// result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMeshDifferenceListDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.Table")] Table differenceData, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string filepath, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string filename);

        /// <summary>
        /// modnamen is input only, while modwert is an [In, Out] int array. Because the return is
        /// void, the rewritten modwert is the only result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showMeshInputModeDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] modnamen, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref int[] modwert);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMeshLayingLayoutDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.MeshLayingLayout.LayoutList")] LayoutList allLayoutData);

        /// <summary>
        /// payload is a double passed by pointer, so it needs no custom marshaler. The Table is
        /// input only.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showMeshListDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.Table")] Table meshData, ref double payload);

        /// <summary>
        /// NAAttributes is passed by reference with a "ref"-prefixed cookie, so an edited object
        /// flows back. withCheckBox is a by-value BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMeshNASettingsDialogDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.MeshSetting.NAAttributes")] ref NAAttributes nAattribs, bool withCheckBox);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMeshReferencePointsDialogDelegate(ref int selected);

        /// <summary>
        /// The only parameter is a by-reference string, so the chosen mesh comes back through it
        /// alongside the bool result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMeshSelectionDialogDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string selectedMesh);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showMeshSettingsDialogNewDelegate();

        /// <summary>
        /// AllSettings follows the same by-reference pattern as NAAttributes above, with its own
        /// full type name in the cookie.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMeshSettingsModelDialogDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.MeshSetting.AllSettings")] ref AllSettings allAttributes, bool withCheckBox);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMeshWeldPointSettingsDialogDelegate();

        /// <summary>
        /// GraphicsSettings is marked [In] only, so no copy-back is requested even if the managed
        /// side alters it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMiscSettingsDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.GraphicsSettings")] GraphicsSettings graphics);

        /// <summary>
        /// countOfLines and referenceLine are int pointers. The three arrays are [In, Out], so
        /// their lengths and contents can change along with the counts.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showMultiLineDataDialogDelegate(ref int countOfLines, ref int referenceLine, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref int[] lineType, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref int[] pen, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] distance);

        /// <summary>
        /// Returns int rather than bool. infoChecked is a ref bool, passed by default as a pointer
        /// to a 4-byte BOOL that the callee can flip.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_showNotifyDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string caption, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] message, int buttonSet, bool withInfoCheckbox, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string infoText, ref bool infoChecked);

        /// <summary>
        /// Repeats every parameter of showNotifyMyButtons and appends a second checkbox triple at
        /// the end. Cdecl arguments are positional, so the order must match the native declaration
        /// exactly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_showNotifyMyButtons2Delegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string caption, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] message, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] buttonTexts, int countButtonInRow, int acceptButton, int cancelButton, bool withInfoCheckbox, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string infoText, ref bool infoChecked, bool withInfoCheckbox2, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string infoText2, ref bool infoChecked2);

        /// <summary>
        /// buttonTexts is a string array, and countButtonInRow, acceptButton and cancelButton are
        /// by-value ints. The only by-reference argument is infoChecked.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_showNotifyMyButtonsDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string caption, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] message, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] buttonTexts, int countButtonInRow, int acceptButton, int cancelButton, bool withInfoCheckbox, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string infoText, ref bool infoChecked);
    }
}
