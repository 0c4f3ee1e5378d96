/*
 * Declares the signatures of managed callbacks that native code invokes through function pointers,
 * one delegate type per dialog entry point, all using the C calling convention so the native
 * caller cleans the stack. Strings, arrays and interface objects cross the boundary through the
 * custom marshaler named by MarshalType. The runtime hands that marshaler the MarshalCookie text
 * verbatim, and the cookie spells out the parameter's managed type, with a "ref " prefix where the
 * parameter is passed by reference. Ints, doubles, IntPtrs and bools use the built-in marshaling.
 * A function pointer made from an instance of any of these types stays valid only while that
 * delegate instance is reachable.
 */
using System;
using System.Runtime.InteropServices;
using Fensarex.StrakonInterfaces;
using Fensarex.StrakonInterfaces.DrawingData;
using Fensarex.StrakonInterfaces.ReinforcementData;

namespace Fensarex.ReversePInvoke
{
    public partial struct CSharpExport
    {
        /// <summary>
        /// Returns void, so native code gets no result back. cancelAllowed has no MarshalAs, and
        /// bool parameters on delegates marshal by default as a 4-byte Win32 BOOL, so the native
        /// caller must pass a 32-bit value where nonzero means true.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showNotifyWaitDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String caption, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")]
            System.String[] message, 

            
            bool cancelAllowed );

        /// <summary>
        /// title and filter are [In] only, so nothing is converted back for them. path and filename
        /// are [In][Out] by ref: the native values are converted to managed strings on entry, and
        /// whatever the callee assigns is converted back on return. filterIndex is by value, so a
        /// changed index cannot reach native. The BOOL return is 4 bytes wide.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showOpenFileDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String title, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String path, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String filename, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String filter, 

            int filterIndex );

        /// <summary>
        /// Matches the single-file variant except that filename is a by-ref string array in both
        /// directions, so the callee can hand back several names. filterIndex is still by value and
        /// carries nothing back.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showOpenFilesDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String title, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String path, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")]
            ref System.String[] filename, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String filter, 

            int filterIndex );

        /// <summary>
        /// Takes no arguments, so the 4-byte BOOL return is its only result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showOpenSetDialogDelegate( );

        /// <summary>
        /// selAction is a blittable by-ref int. Native passes the address of a 32-bit int and reads
        /// whatever value the callee leaves there once the call returns. drawing travels inward
        /// only.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showOriginalDrawingDialogDelegate( 
            ref int selAction, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String drawing );

        /// <summary>
        /// All four arguments are blittable by-ref values: three 64-bit doubles and one 32-bit int.
        /// Each one is an input on entry and an output on return, alongside the BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showOverlapLengthDialogDelegate( 
            ref double bearingJointInBearingDirection, 

            ref double bearingJointInCrossingDirection, 

            ref double spacerJoint, 

            ref int overlappingStyle );

        /// <summary>
        /// The PartTypeList argument is marked [In] only, so the declaration requests conversion
        /// from native on entry and no conversion back afterwards. The BOOL return is the only
        /// declared result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPartTypeAdminDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.PartTypeList")]
            PartTypeList data );

        /// <summary>
        /// Has no parameters; the callee reports only through the BOOL return.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPathsForOutPutDataDialogDelegate( );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPdfImportTranslationFileSettingsDialogDelegate( );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPdfPlotSettingsDialogDelegate( );

        /// <summary>
        /// Unlike most entries, the result is marshaled as a 32-bit integer (I4) rather than a
        /// BOOL. Native therefore receives the exact int the callee returns, not one collapsed to
        /// true or false.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.I4 )]
        public delegate int StrakonDialogs_showPdfPropertiesDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.PDFProperties")]
            PDFProperties pdfProperties );

        /// <summary>
        /// driverPath and nploPenNumber go in only, and selectionPenColor is a blittable by-ref
        /// int. The three arrays are by-ref in both directions, so the callee may replace them with
        /// arrays of a different length. The cookies mix "double[]" with "Int32[]", and since the
        /// marshaler receives this text verbatim, copy the exact spelling when adding parameters.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPenDefinitionDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String driverPath, 

            int nploPenNumber, 

            ref int selectionPenColor, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")]
            ref System.Double[] penWidth, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")]
            ref System.Int32[] penColor, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")]
            ref System.Int32[] penHelpWindowColor );

        /// <summary>
        /// penWeight and penColor are [In]-only arrays and carry nothing back. selectedPenNumber is
        /// the by-ref int through which the choice returns, next to the BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPenSelectDialogDelegate( 
            int nploPenNumber, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "double[]")]
            System.Double[] penWeight, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Int32[]")]
            System.Int32[] penColor, 

            ref int selectedPenNumber );

        /// <summary>
        /// Returns void and reports through the out int instead. Native passes the address of a
        /// 32-bit int that the callee must assign before it returns.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showPolygonAdminDialogDelegate( 
            out int rtn );

        /// <summary>
        /// elementType goes in by value. prefabAsValues is [In] only, so the BOOL return is the
        /// only declared result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPrefabAsCorrectionDialogDelegate( 
            int elementType, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.PrefabAsCorrection")]
            Fensarex.StrakonInterfaces.DialogConfiguration.PrefabAsCorrection prefabAsValues );

        /// <summary>
        /// Same shape as the preceding entry: an int mode by value and an [In]-only object
        /// argument, with a BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPrefabCorrectionDialogDelegate( 
            int mode, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.PrefabCorrectionData")]
            Fensarex.StrakonInterfaces.DialogConfiguration.PrefabCorrectionData data );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPrefabItemNumberingSettingsDialogDelegate( );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPrefabSettingsDialogDelegate( 
            int elementType );

        /// <summary>
        /// Every argument is input only and the return is void, so native gets nothing back. The
        /// IntPtr array goes through the custom marshaler like the string arrays do. rowCount and
        /// columnCount are plain 32-bit ints passed by value.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showPreviewDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "IntPtr[]")]
            IntPtr[] mfhs, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")]
            System.String[] imgNames, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String caption, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")]
            System.String[] descriptions, 

            int rowCount, 

            int columnCount );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPrinterSettingsDialogDelegate( 
            int module );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showProjectSteelSumSettingsModelDialogDelegate( );

        /// <summary>
        /// editorPtr is a raw IntPtr passed through unchanged, with no marshaling. The callee
        /// receives the native address as a number and cannot reach back through this signature.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showPropertiesTemplateDefinitionDialogDelegate( 
            IntPtr editorPtr );

        /// <summary>
        /// Both pointers are passed as raw IntPtr values with no conversion, and the BOOL return is
        /// the only result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPropertyPoolAdminDialogDelegate( 
            IntPtr editorPtr,
            IntPtr poolPtr );

        /// <summary>
        /// plotfilename is converted in on entry and back out on return, so a name assigned by the
        /// callee reaches native.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showPublishMainDialogDelegate( 
            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String plotfilename );

        /// <summary>
        /// Both strings are input only, and the void return sends nothing back.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showQuickBoxDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String synonym, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String rootDirectory );

        /// <summary>
        /// Adds a by-value int, wndnr, to the string pair of the previous entry; the return is
        /// still void.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showQuickBoxInRightWndDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String synonym, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String rootDirectory, 

            int wndnr );

        /// <summary>
        /// mode goes in by value and the RadialDimensionData object is [In] only, leaving the BOOL
        /// return as the declared result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showRadialDimensionCorrectionDialogDelegate( 
            int mode, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.RadialDimensionData")]
            Fensarex.StrakonInterfaces.DialogConfiguration.RadialDimensionData data );

        /// <summary>
        /// path travels both ways. update uses the default 4-byte BOOL marshaling, and
        /// applicationPtr is a raw pointer passed through unchanged.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showRampDialogExpDelegate( 
            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String path, 

            bool update, 

            IntPtr applicationPtr );

        /// <summary>
        /// currentStbFile goes in only. stbFileDirectory travels both ways through the marshaler,
        /// and steelGradeIndex is a blittable by-ref int read back after the call.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showRebarAdminDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String currentStbFile, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String stbFileDirectory, 

            ref int steelGradeIndex );

        /// <summary>
        /// modnamen is input only. modwert is a by-ref int array converted in both directions, and
        /// it is the only way a result reaches native because the return is void.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showRebarInputModeDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")]
            System.String[] modnamen, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")]
            ref System.Int32[] modwert );

        /// <summary>
        /// selected is the by-ref int carrying the choice back, next to the BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showRebarMarkTypesDialogDelegate( 
            ref int selected );

        /// <summary>
        /// Parameterless and void, so the native caller gets no information back from this call.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showRebarSettingsDialogNewDelegate( );

        /// <summary>
        /// allAttributes is by ref through the custom marshaler, so the callee may replace the
        /// whole object and the replacement is converted back. withCheckBox is a default 4-byte
        /// BOOL.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showRebarSettingsModelDialogDelegate( 
            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.SteelBarSetting.AllSettings")]
            ref Fensarex.StrakonInterfaces.SteelBarSetting.AllSettings allAttributes, 

            bool withCheckBox );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showRebarSymbolDialogDelegate( 
            ref int selected );

        /// <summary>
        /// selectionMode and entry go in only. workspace and drawingName are by-ref strings
        /// converted back on return.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showReferenceViewAdminDialogDelegate( 
            int selectionMode, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String workspace, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String drawingName, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.AdminEntry")]
            Fensarex.StrakonInterfaces.DialogConfiguration.AdminEntry entry );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showReferenceViewDialogDelegate( );

        /// <summary>
        /// category is a by-ref int array converted in both directions. categoriesList is [In]
        /// only. modifyable and multiselection each marshal as a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showReinforcementCategoryDialogDelegate( 
            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")]
            ref System.Int32[] category, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.ReinforcementData.ReinforcementCategoriesList")]
            ReinforcementCategoriesList categoriesList, 

            bool modifyable, 

            bool multiselection );

        /// <summary>
        /// mirrorDiagonal is a by-ref bool with no MarshalAs, so it defaults to a 4-byte Win32
        /// BOOL. Native must pass the address of a 32-bit int, not of a 1-byte bool.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showReinforcementInputDialogDelegate( 
            int mode, 

            
            ref bool mirrorDiagonal );

        /// <summary>
        /// reinforcementData is [In] only. payload is a blittable by-ref double and is the only
        /// value that can come back, since the return is void.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showReinforcementListDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.Table")]
            Fensarex.StrakonInterfaces.DialogConfiguration.Table reinforcementData, 

            ref double payload );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showReinforcementListSettingsDialogDelegate( 
            int mode );

        /// <summary>
        /// Returns a 32-bit int (I4) rather than a BOOL. dialogId, messages and dialogText are
        /// input only, and buttonSet is a by-value int.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.I4 )]
        public delegate int StrakonDialogs_showReportDialogWithMessageDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String dialogId, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")]
            System.String[] messages, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String dialogText, 

            int buttonSet );

        /// <summary>
        /// The string result goes through the custom marshaler with the "string" cookie, so the
        /// callee's managed string is converted to native form on return. All four arguments are
        /// input only.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
        public delegate System.String StrakonDialogs_showRequestDlgDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String caption, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String dlgId, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String question, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String answer );

        /// <summary>
        /// rtf is a by-ref TextData converted in both directions. proposedWidth and proposedHeight
        /// are blittable by-ref doubles the callee can overwrite.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showRtfEditorDialogDelegate( 
            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.TextData")]
            ref Fensarex.StrakonInterfaces.DrawingData.TextData rtf, 

            ref double proposedWidth, 

            
            ref double proposedHeight );

        /// <summary>
        /// The result is split across the returned string, by-ref kind, out lockNut and out
        /// canceled. canceled defaults to a 4-byte BOOL, and both out values must be assigned by
        /// the callee.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
        public delegate System.String StrakonDialogs_showSahPartsDialogDelegate( 
            ref int kind, 

            int diameter, 

            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String parts, 

            out int lockNut, 

            out bool canceled );

        /// <summary>
        /// Takes only a by-value int, producer, so the BOOL return is the whole result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showSandwichAnchor2DSettingsDialogDelegate( 
            int producer );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showSandwichAnchor3DSettingsDialogDelegate( 
            int producer );

        /// <summary>
        /// filePath travels both ways, and overwritePrompt is a 4-byte BOOL passed by value.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showSaveFileDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String filter, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String filePath, 

            
            bool overwritePrompt );

        /// <summary>
        /// Unlike the open-file entries, filterIndex is a by-ref int here, so an index changed by
        /// the callee is visible to native after the call.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showSaveFileDialogWithFilterIndexDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            System.String filter, 

            ref int filterIndex, 

            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")]
            ref System.String filePath, 

            
            bool overwritePrompt );

        /// <summary>
        /// Parameterless and void; native receives nothing back.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        public delegate void StrakonDialogs_showSaveSetDialogDelegate( );

        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showScheduleExportToExcelSettingsDialogDelegate( );

        /// <summary>
        /// The data object is by ref through the custom marshaler, so a replacement assigned by the
        /// callee is converted back to native on return.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showIxlavioComBARSettingsDialogDelegate( 
            [ In] [ Out] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DialogConfiguration.IxlavioComBARData")]
            ref Fensarex.StrakonInterfaces.DialogConfiguration.IxlavioComBARData ixlavioComBARData );

        /// <summary>
        /// segmentList is [In] only, so the declaration asks for no conversion back. The BOOL
        /// return is the only declared result.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        [return: MarshalAs( UnmanagedType.Bool )]
        public delegate bool StrakonDialogs_showSegmentDataDialogDelegate( 
            [ In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.SegmentList")]
            SegmentList segmentList );
    }
}
