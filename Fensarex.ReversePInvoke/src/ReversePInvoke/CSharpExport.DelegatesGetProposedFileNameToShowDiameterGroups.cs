/*
 * Declares the managed signatures of dialog entry points as delegate types nested in the
 * CSharpExport partial struct. Each delegate is marked cdecl, so a function pointer made from it
 * follows the C calling convention, with the caller cleaning the stack. Strings, arrays and the
 * Fensarex data objects are routed through CustomMarshaler.FromNativeMarshaler, which receives the
 * MarshalCookie text to pick a conversion. Ints, doubles, bools and IntPtrs are marshaled by the
 * runtime itself. A signature change must update the C# type, the In/Out attributes and the cookie
 * together, because each cookie spells out the direction and type of the parameter it annotates.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Fensarex.ReversePInvoke;

using Fensarex.StrakonDialogs;
using Fensarex.StrakonInterfaces.DrawingData;
using Fensarex.StrakonInterfaces.DialogConfiguration;
using Fensarex.StrakonInterfaces.Mesh;

namespace Fensarex.ReversePInvoke
{
    public partial struct CSharpExport
    {
        /// <summary>
        /// The return value and the parameter both use the marshaler with cookie "string", so the
        /// native side gets a converted name back from a converted name. A delegate instance whose
        /// function pointer is handed out must stay referenced for as long as native code can call
        /// it, or the garbage collector may reclaim it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
        public delegate String StrakonDialogs_getProposedFileNameDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string fileName);

        /// <summary>
        /// The out parameter carries only [Out] and a cookie prefixed "out ", so no value goes in
        /// and the SurfaceList is filled only on return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_getSurfaceListDelegate([Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out Fensarex.StrakonInterfaces.DrawingData.SurfaceList")] out Fensarex.StrakonInterfaces.DrawingData.SurfaceList surfaceList);

        /// <summary>
        /// Unlike the surface list above, the texture list is declared ref with [In, Out] and
        /// cookie "ref …", so a caller's existing list is converted in and then read back after the
        /// call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_getTextureListDelegate([In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.TextureList")] ref Fensarex.StrakonInterfaces.DrawingData.TextureList textureList);

        /// <summary>
        /// A bool without MarshalAs defaults to the 4-byte Win32 BOOL in delegate marshaling, so
        /// the native side must pass a 32-bit integer, where 0 is false and any nonzero value is
        /// true.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_hideExistingNonModalCubeDialogDelegate(bool hide);

        /// <summary>
        /// No parameters and no return value, so nothing is marshaled and the call is a plain cdecl
        /// invocation.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_initializeDelegate();

        /// <summary>
        /// Same empty signature as the initialize delegate; with nothing marshaled the two types
        /// are interchangeable at the native boundary and differ only by name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_layerBoxExecuteActionDelegate();

        /// <summary>
        /// The bool result is marshaled back as a 4-byte BOOL, like the bool parameters elsewhere
        /// in this struct.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_layerBoxIsRunningDelegate();

        /// <summary>
        /// Mixes both directions: path is converted in with cookie "string", while the Toolbar is
        /// out-only and comes from the fully qualified Commands namespace rather than the imported
        /// ones.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_loadToolbarDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string path, [Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out Fensarex.StrakonInterfaces.Commands.Toolbar")] out Fensarex.StrakonInterfaces.Commands.Toolbar toolbar);

        /// <summary>
        /// The two out doubles are blittable, so they need no custom marshaler and reach native
        /// code as plain pointers to 8-byte doubles, written in place. Only the TextData input goes
        /// through the marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_measureContentDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.TextData")] Fensarex.StrakonInterfaces.DrawingData.TextData rtf, out double contentWidth, out double contentHeight);

        /// <summary>
        /// Four plain 32-bit ints are passed by value, in the order X1, Y1, X2, Y2; swapping two
        /// arguments still compiles but changes which coordinates arrive.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_minimizeActiveDialogsDelegate(int screenX1, int screenY1, int screenX2, int screenY2);

        /// <summary>
        /// Same empty signature as the layer box action delegate, so the marshaled form is
        /// identical for both.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_quickBoxExecuteActionDelegate();

        /// <summary>
        /// Mirrors the layer box running check: no input and a 4-byte BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_quickBoxIsRunningDelegate();

        /// <summary>
        /// Returns two arrays through out parameters, each with its own "out double[]" cookie,
        /// while craneName goes in as a string. The declaration ties neither array length to the
        /// other.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_readCranePropertiesDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string craneName, [Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out double[]")] out double[] radii, [Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out double[]")] out double[] loads);

        /// <summary>
        /// inputTex and outputTex are both [In] with the TextData cookie and no ref. The font
        /// colour goes as three separate ints and the size as a double, all passed by value with no
        /// marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_rtfTextAppendDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.TextData")] Fensarex.StrakonInterfaces.DrawingData.TextData inputTex, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.TextData")] Fensarex.StrakonInterfaces.DrawingData.TextData outputTex, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string fontName, double fontSize, int fontR, int fontG, int fontB, int alignmentH);

        /// <summary>
        /// Shares the exact shape of the proposed file name delegate, string in and string out
        /// through the same cookie, so only the type name tells the two apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
        public delegate String StrakonDialogs_runPtsTestDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string pxmlFilePath);

        /// <summary>
        /// The scalars come first, by value, and the TextData comes last as ref with cookie "ref
        /// …TextData", so the object is converted in and read back after native code has changed
        /// it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_scaleRtfTextDelegate(double scaleFactor, double width, double height, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.TextData")] ref Fensarex.StrakonInterfaces.DrawingData.TextData textData);

        /// <summary>
        /// The configuration object is both input and output through a "ref" cookie, and the bool
        /// result is a separate 4-byte BOOL alongside it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_ixlavioComBARCalculationDelegate([In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DialogConfiguration.IxlavioComBARData")] ref Fensarex.StrakonInterfaces.DialogConfiguration.IxlavioComBARData ixlavioComBARData);

        /// <summary>
        /// Four array parameters each get their own cookie ("IntPtr[]", "string[]", "Int32[]"),
        /// converted in only. The int result and the preselectedId, rowCount and columnCount values
        /// are plain 32-bit ints. The declaration does not tie the array lengths to one another or
        /// to rowCount times columnCount.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_selectImageDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "IntPtr[]")] IntPtr[] mfhs, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] imgNames, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string caption, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] descriptions, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Int32[]")] Int32[] eventIds, int preselectedId, int rowCount, int columnCount);

        /// <summary>
        /// The editor is passed as a raw IntPtr, pointer-sized, so the runtime copies the address
        /// as is and never converts the object it points to.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_setEditorOfCubeDialogDelegate(IntPtr editorPtr, int mode);

        /// <summary>
        /// Three by-value bools, each marshaled as a separate 4-byte BOOL in the listed order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_setStatusAdditionalActionBarDelegate(bool fromFile, bool intoFile, bool fromPos);

        /// <summary>
        /// Takes a single 4-byte BOOL by value and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_setVisibilityDrawingStatisticDialogDelegate(bool isVisible);

        /// <summary>
        /// Empty cdecl signature; nothing is marshaled in either direction.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_setupDummyServicesDelegate();

        /// <summary>
        /// Empty cdecl signature like the setup delegate above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showAdditionalActionBarDelegate();

        /// <summary>
        /// path is ref with a "ref string" cookie, so the string is converted in and then replaced
        /// by whatever the marshaler reads back, while the bool result is returned separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showAddressDataDialogDelegate([In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string path);

        /// <summary>
        /// Mixes three parameter kinds: by-value ints, a ref string through the marshaler, a ref
        /// int passed as a plain pointer, and an [In]-only AdminEntry object.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showAdminDialogDelegate(int adminType, int selectionMode, int optFlag, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string workspace, ref int sourceType, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.AdminEntry")] Fensarex.StrakonInterfaces.DialogConfiguration.AdminEntry entry);

        /// <summary>
        /// No inputs; only a 4-byte BOOL result crosses the boundary.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showAdminPrintModelDialogDelegate();

        /// <summary>
        /// Both arguments are raw IntPtrs, so the runtime copies the addresses as they are without
        /// conversion.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showAnnotationAdminDialogDelegate(IntPtr editorPtr, IntPtr poolPtr);

        /// <summary>
        /// The int mode is by value, and the data object is converted in only through its
        /// type-named cookie, with no read-back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showArcDimensionCorrectionDialogDelegate(int mode, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.ArcDimensionData")] Fensarex.StrakonInterfaces.DialogConfiguration.ArcDimensionData data);

        /// <summary>
        /// String is the System alias of string, and both parameters use the same "string" cookie
        /// as the lowercase declarations.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showArticleDialogDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] String sysFilePath, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] String title);

        /// <summary>
        /// The cookie "ref Int32[]" pairs with a ref int[] parameter because int and Int32 are the
        /// same type, but the cookie text is always written with the CLR name. lengths and
        /// identifiers are read back after the call, while favorites is input only.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showBendingShapesInputDialogDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string bendingShape, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] lengths, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref int[] identifiers, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "double[]")] double[] favorites);

        /// <summary>
        /// Most arguments are blittable, so the ref ints, the ref double and the out int go as
        /// plain pointers and the by-value doubles are copied. Only irand, the four input strings
        /// and the out plotfilename use the marshaler. The int result is separate from all of
        /// these.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_showBigPrinterDialogDelegate(ref int isteu, int modul, double zeima, double bbla, double hbla, ref int idrehen, ref double fc, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref Int32[] irand, ref int ibewlis, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string ppfad, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string gpfad, ref int istapel, out int gernum, ref int ianzcopy, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string appdata, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string workingdir, [Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out string")] out string plotfilename);

        /// <summary>
        /// A single int by value and a 4-byte BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showBuiltInPartsListSettingsDialogDelegate(int elementType);

        /// <summary>
        /// Empty input, with a 4-byte BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showBuiltInPartsSettingsDialogDelegate();

        /// <summary>
        /// Same shape as the built-in parts settings delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCadCamSettingsDialogDelegate();

        /// <summary>
        /// Returns void, so results come back only through selected, converted in and out, and
        /// displaytext, out only. multiselect is a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showCatalogSelectDialogDelegate(bool multiselect, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] catalogs, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref Int32[] selected, [Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out string")] out string displaytext);

        /// <summary>
        /// selected is a blittable ref int, passed as a pointer that native code can overwrite,
        /// with no custom marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCharSelectDialogDelegate(ref int selected);

        /// <summary>
        /// Empty input, with a 4-byte BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showColorConfigurationDialogDelegate();

        /// <summary>
        /// preselColor is a ref int, so the colour value is both read from and written to the same
        /// 32-bit slot.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showColorDialogDelegate(ref int preselColor);

        /// <summary>
        /// The config object is [In] only, so changes made to it on the native side are not copied
        /// back through this parameter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showConcreteClassDialogDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.ConcreteClassDialogConfig")] Fensarex.StrakonInterfaces.DialogConfiguration.ConcreteClassDialogConfig config);

        /// <summary>
        /// The int result is separate from acceptButton and cancelButton, which are plain ints
        /// passed in. The two bools are 4-byte BOOLs, and the strings and string arrays use the
        /// marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_showCopyConflictDialogDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string caption, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] messages, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] buttonTexts, int countButtonInRow, int acceptButton, int cancelButton, bool withInfoCheckbox, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string infoText, bool infoChecked, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string workingDir);

        /// <summary>
        /// Eight doubles are passed by value in fixed order; they share one type, so swapping two
        /// of them still compiles.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCostEstimateDialogDelegate(double steelbarsSteel, double steelbarsInstallation, double steelbarsBending, double matsSteel, double matsInstallation, double matsBending, double spacerSteel, double spacerInstallation);

        /// <summary>
        /// Empty input, with a 4-byte BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCraneAdminDialogDelegate();

        /// <summary>
        /// selectedCrane uses the "ref string" cookie, so a preselected name goes in and the chosen
        /// one comes back in the same variable.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCraneSelectionDialogDelegate([In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string selectedCrane);

        /// <summary>
        /// Non-modal variant: it returns void and takes only the raw editor pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showCubeDialogDelegate(IntPtr editorPtr);

        /// <summary>
        /// Modal variant of the cube dialog: it adds a zoomAll BOOL and returns an int, where the
        /// non-modal delegate returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_showCubeDialogModalDelegate(IntPtr editorPtr, bool zoomAll);

        /// <summary>
        /// Two separate ModelView parameters each carry their own "ref" cookie, and the
        /// CubeViewDataScale between them has another, so all three objects are converted in and
        /// read back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCubeViewSettingsDialogDelegate(int mode, int flags, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.ModelView")] ref Fensarex.StrakonInterfaces.DrawingData.ModelView modelViewData, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.CubeViewDataScale")] ref Fensarex.StrakonInterfaces.DrawingData.CubeViewDataScale cubeViewDataScale, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.DrawingData.ModelView")] ref Fensarex.StrakonInterfaces.DrawingData.ModelView modelViewData2);

        /// <summary>
        /// Catalogs comes from the TextManagement namespace, which is not among the using
        /// directives, so it is written fully qualified in both the type and the cookie.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCustomTextsDialogDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.TextManagement.Catalogs")] Fensarex.StrakonInterfaces.TextManagement.Catalogs catalogs);

        /// <summary>
        /// CuttingLine is likewise fully qualified, from the CuttingLineData namespace. It is [In]
        /// only, next to a by-value int mode.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCuttingLineDataCorrectionDialogDelegate(int mode, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.CuttingLineData.CuttingLine")] Fensarex.StrakonInterfaces.CuttingLineData.CuttingLine cuttingLine);

        /// <summary>
        /// A single int by value and a 4-byte BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showCuttingLineSettingsDialogDelegate(int mode);

        /// <summary>
        /// Same pattern as the arc dimension correction delegate: an int mode by value and an
        /// [In]-only data object.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showDatumLevelCorrectionDialogDelegate(int mode, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.DatumLevelData")] Fensarex.StrakonInterfaces.DialogConfiguration.DatumLevelData data);

        /// <summary>
        /// Same signature as the decimal places delegate below; both write the choice back through
        /// the ref int pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showDecimalPlacesAngleDialogDelegate(ref int selected);

        /// <summary>
        /// The ref int is passed as a pointer, and the 4-byte BOOL result is returned separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showDecimalPlacesDialogDelegate(ref int selected);

        /// <summary>
        /// The directory string is input only, while the definition and meshBars objects are
        /// converted in and read back. coordinateFactor is a plain double by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showDesignMeshCreateDialogDelegate([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string currentDataDirectoryName, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.Mesh.DesignMeshDefinition")] ref Fensarex.StrakonInterfaces.Mesh.DesignMeshDefinition definition, [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.Mesh.DesignMeshBars")] ref Fensarex.StrakonInterfaces.Mesh.DesignMeshBars meshBars, double coordinateFactor);

        /// <summary>
        /// diameterGroups is converted in and read back through the "ref double[]" cookie, so the
        /// caller's array variable may be replaced. defaultDiameters is input only.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showDiameterGroupsDialogDelegate([In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] diameterGroups, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "double[]")] double[] defaultDiameters);
    }
}
