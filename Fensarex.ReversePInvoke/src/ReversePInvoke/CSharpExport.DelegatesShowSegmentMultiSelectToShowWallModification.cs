/*
 * Declares nested cdecl delegate types inside the partial CSharpExport struct, each fixing a
 * function-pointer signature that both sides of the boundary must agree on. Strings, arrays and
 * data objects go through the custom marshaler type named in MarshalType, and the MarshalCookie
 * text tells that marshaler which managed type to build. Scalars such as int and bool use default
 * interop marshaling instead. Parameters marked [In, Out] ref bring a value in and convert the
 * value held at return back to the caller, while plain [In] parameters are only read. When any of
 * these delegates is turned into a native function pointer, the delegate instance must stay
 * reachable for as long as native code may call it.
 */
using CustomMarshaler;
using Fensarex.StrakonInterfaces;
using Fensarex.StrakonInterfaces.DialogConfiguration;
using Fensarex.StrakonInterfaces.DrawingData;
using Fensarex.StrakonInterfaces.UKorbSetting;
using System;
using System.Runtime.InteropServices;


namespace Fensarex.ReversePInvoke
{
    public partial struct CSharpExport
    {
        #region Delegates for StrakonBridge.StrakonDialogs

        /// <summary>
        /// Every custom-marshaled parameter in this file names the same marshaler type, so the
        /// cookie string alone selects the conversion, and a cookie must be edited together with
        /// its parameter's type. The ref int[] uses cookie "ref Int32[]" with [In, Out], so an
        /// array assigned by the method is converted back to the caller, while title and
        /// segmentList are converted inward only. The bool result and cancelAllowed use default
        /// bool marshaling, a four-byte Win32 BOOL, so the other side needs a 32-bit type rather
        /// than a one-byte bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSegmentMultiSelectDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.SegmentList",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DrawingData.SegmentList segmentList,
            [In] bool cancelAllowed, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] selected);


        /// <summary>
        /// Of the five parameters, only title and segmentList go through the custom marshaler.
        /// segment is a plain 32-bit int, and out int selected arrives as a pointer to an int the
        /// caller owns. Because it is out, any C# method bound to this delegate must assign
        /// selected before returning, and the value it assigns is written into the caller's int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSegmentSelectDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            int segment,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.SegmentList",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DrawingData.SegmentList segmentList,
            [In] bool cancelAllowed, out int selected);


        /// <summary>
        /// Takes no arguments, so nothing is marshaled on entry. Only the bool result crosses back,
        /// as a four-byte BOOL, with true and false mapped to non-zero and zero.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSelectSetsForNextDrawingDialogDelegate();


        /// <summary>
        /// A ref int without MarshalAs is blittable: the function receives a pointer to the
        /// caller's int, so it can read the incoming value, and its writes land in the caller's
        /// variable. Dereferencing it requires a valid pointer from the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSheetFormatDialogDelegate(ref int selected);


        /// <summary>
        /// Has the same signature as showSheetFormatDialogDelegate, yet the two are distinct
        /// delegate types. In C# an instance of one cannot be assigned to the other; a method group
        /// converts to either.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSlabReinforcementBendingShapeDialogDelegate(ref int selected);


        /// <summary>
        /// mode is a by-value int. slabdata is a ref SlabData whose cookie repeats the full type
        /// name with a "ref " prefix. The marshaler builds the object from the incoming data, and
        /// because of [In, Out] it converts the object held in slabdata at return back for the
        /// caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSlabSettingsModelDialogDelegate(int mode,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "ref Fensarex.StrakonInterfaces.DialogConfiguration.SlabData",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref Fensarex.StrakonInterfaces.DialogConfiguration.SlabData slabdata);


        /// <summary>
        /// The only delegate in this file that returns int rather than bool or void, so its result
        /// passes as a raw 32-bit value with no BOOL mapping. number is a blittable ref int, and
        /// plotfilename is a ref string whose "ref string" cookie lets a replacement string be
        /// converted back to the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StrakonDialogs_showSmallPrinterDialogDelegate(int modul, ref int number,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref string plotfilename);


        /// <summary>
        /// A single ref SnapTrackConfig travels in both directions. The caller therefore gets both
        /// the BOOL result and whatever configuration the method leaves in catchConfig, because the
        /// return conversion does not depend on the result being true.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSnapTrackConfigDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "ref Fensarex.StrakonInterfaces.DialogConfiguration.SnapTrackConfig",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref Fensarex.StrakonInterfaces.DialogConfiguration.SnapTrackConfig catchConfig);


        /// <summary>
        /// All four parameters are input only. table uses the Table cookie without "ref",
        /// widthInPercent uses "double[]", and startColumnIndex is a by-value int. The table and
        /// the widths array are marshaled as two independent values, so for a three-column table
        /// the widths arrive as their own double[] with nothing in the signature linking their
        /// lengths.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStandardGridViewDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.Table",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.Table table,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "double[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] double[] widthInPercent,
            [In] int startColumnIndex);


        /// <summary>
        /// names is a read-only string[], while numbers is a ref int[] converted in both
        /// directions. The two arrays are marshaled independently, so marshaling does not tie their
        /// lengths together.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSteelConstructionSettingsDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] string[] names,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] numbers);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStraightDimensionCorrectionDialogDelegate(int mode,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.StraightDimensionData",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.StraightDimensionData data);


        /// <summary>
        /// Has no parameters and no result. Nothing crosses the boundary except the call itself, so
        /// an implementation cannot report success or cancellation through this signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showStrakonHotlineDialogDelegate();

        /// <summary>
        /// Has the same empty signature as the delegate above, but it is a separate type, so
        /// instances of the two are not interchangeable without wrapping.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showStrakonInfoDialogDelegate();


        /// <summary>
        /// Takes seven parameters. title, id, textTable, widthInPercent and the by-value flagsValue
        /// are input only, while selectedRowIndexes and deletedRowIndexes are ref int[] converted
        /// both ways. The two result arrays are separate marshaled values, so the method may
        /// replace one, both or neither, and each is converted back on its own after the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStringSelectDialog2ColDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String id,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie =
                    "Fensarex.StrakonInterfaces.DialogConfiguration.Table",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.Table textTable,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "double[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] double[] widthInPercent, [In] int flagsValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] selectedRowIndexes,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] deletedRowIndexes);


        /// <summary>
        /// flagsValue passes as a raw int, and no meaning for its bits is fixed here. items arrives
        /// through the "string[]" cookie and selection through "ref Int32[]". Writing String or
        /// string in these declarations is only spelling, since both are System.String.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStringSelectDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String dlgid,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] items, [In] int flagsValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] selection);


        /// <summary>
        /// Follows the string select layout with an extra input double[] values, and returns its
        /// results as double arrays. selectedValues and deletedValues use the cookie "ref double[]"
        /// in lowercase, whereas int arrays here use "Int32[]". Because the cookie is plain text
        /// handed to the marshaler, its spelling has to match what the marshaler recognizes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStringSelectValueDDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String dlgid,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "double[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Double[] values,

            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] items, [In] int flagsValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref double[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref Double[] selectedValues,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref double[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref Double[] deletedValues);


        /// <summary>
        /// Takes eight parameters: values is an input Int32[] alongside textTable and
        /// widthInPercent, and flagsValue passes by value. selectedValues and deletedValues are ref
        /// int[] converted both ways, so the results come back as int arrays independent of the
        /// input values array.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStringSelectValueIDialog2ColDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String id,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] int[] values,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie =
                    "Fensarex.StrakonInterfaces.DialogConfiguration.Table",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.Table textTable,

            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "double[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] double[] widthInPercent, [In] int flagsValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] selectedValues,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] deletedValues);


        /// <summary>
        /// Uses the same eight-parameter layout as the Int32 two-column delegate, with every value
        /// array switched to strings: values uses "string[]" and both result arrays use "ref
        /// string[]". Changing one array's element type means changing its cookie with it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStringSelectValueSDialog2ColDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String id,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] values,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie =
                    "Fensarex.StrakonInterfaces.DialogConfiguration.Table",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.Table textTable,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "double[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] double[] widthInPercent, [In] int flagsValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref String[] selectedValues,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref String[] deletedValues);


        /// <summary>
        /// Takes two input string arrays, values and items, and returns its results through two ref
        /// string[] parameters. Like the double variant, it has no Table or widths parameter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showStringSelectValueSDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String title,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String dlgid,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] values,

            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] items, [In] int flagsValue,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref String[] selectedValues,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref String[] deletedValues);


        /// <summary>
        /// Parameterless, with a BOOL result as its only output.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSubMacroItemsSettingsDialogDelegate();


        /// <summary>
        /// allAttributes is a ref AllSettings converted both ways. withCheckBox is a by-value bool
        /// marshaled as a four-byte BOOL, like the return value, so both need 32-bit types on the
        /// other side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSupporterSettingsDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "ref Fensarex.StrakonInterfaces.UKorbSetting.AllSettings",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref Fensarex.StrakonInterfaces.UKorbSetting.AllSettings allAttributes, [In] bool withCheckBox);


        /// <summary>
        /// Parameterless, with only a BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSurfaceAdministrationDialogDelegate();


        /// <summary>
        /// The ref int[] comes first here, ahead of the read-only descriptions, colors and ids
        /// arrays, whereas most ref arrays in this file come last. Parameters are positional across
        /// the boundary, so reordering them in C# would break the agreed layout. modifyable and
        /// multiselection are two four-byte BOOLs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSurfaceQualityFilterDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] selection,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] descriptions,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] int[] colors,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] int[] ids, [In] bool modifyable, [In] bool multiselection);


        /// <summary>
        /// Returns void, so the ref synonym string is the only way a result reaches the caller. Its
        /// "ref string" cookie converts the string held at return back for the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showSynonymDataDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String titel,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String entryName,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref String synonym);


        /// <summary>
        /// synonyms and paths are two independent input string arrays. indexSelected is a blittable
        /// ref int, so the method reads the caller's starting index and writes its choice back
        /// through the same pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSynonymSelectDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] synonyms,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] paths, ref int indexSelected);


        /// <summary>
        /// Parameterless, with only a BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showSynonymsModelDialogDelegate();


        /// <summary>
        /// titel is a string[] rather than the single string most delegates here take. selected is
        /// a ref int[] that returns through the "ref Int32[]" cookie.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showTakeChoiceDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] titel,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] choices,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref Int32[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref int[] selected);


        /// <summary>
        /// Has no parameters and no result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showTestDialogDelegate();


        /// <summary>
        /// data is an input-only TextData built by the marshaler from its cookie. Without ref or
        /// [Out], the signature gives no route for edits to data to flow back, so the BOOL is the
        /// only output declared.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showTextCorrectionDialogDelegate(int mode,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.TextData",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.TextData data);


        /// <summary>
        /// texts is converted both ways through "ref string[]", followed by maxCharacters as a
        /// plain by-value int. The cookie carries no length limit, so maxCharacters reaches the
        /// method as an ordinary number and plays no part in marshaling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showTextManagerDialogDelegate(int mode,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "ref string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref string[] texts, int maxCharacters);


        /// <summary>
        /// Same shape as the sheet format and bending shape delegates: a blittable ref int plus a
        /// BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showTextReferencePointsDialogDelegate(ref int selected);


        /// <summary>
        /// Has a void result and takes caption and messages as input only, so nothing returns to
        /// the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showTextsInReportDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String caption,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string[]",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String[] messages);


        /// <summary>
        /// Parameterless, with only a BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showTexturesAdminDialogDelegate();


        /// <summary>
        /// Two input-only data objects, each with its own cookie, follow the by-value mode. They
        /// are converted independently, and the signature declares no route back for either, so the
        /// BOOL is the only output.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showThermoWallSettingsDialogDelegate(int mode,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.ThermoWallData",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.ThermoWallData thermowalldata,
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.DoubleWallData",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] Fensarex.StrakonInterfaces.DialogConfiguration.DoubleWallData doublewalldata);


        /// <summary>
        /// Both strings are input only through the "string" cookie, and nothing but the BOOL result
        /// comes back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showToolbarConfigDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String sysTlbPath,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String currentTlbFile);


        /// <summary>
        /// Takes one input string and returns void, so the caller receives no result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_showUrlNameDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "string",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In] String url_name);


        /// <summary>
        /// mode is a blittable ref int that the method can read and overwrite. It follows the same
        /// pointer-to-int contract as the other ref int delegates here.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showViewerModeDialogDelegate(ref int mode);


        /// <summary>
        /// wallData is a ref WallData converted both ways through its "ref"-prefixed cookie. The
        /// object the method leaves in the reference is what the caller receives, alongside the
        /// BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_showWallModificationDialogDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalCookie = "ref Fensarex.StrakonInterfaces.DialogConfiguration.WallData",
                MarshalType = "CustomMarshaler.FromNativeMarshaler")]
            [In, Out] ref Fensarex.StrakonInterfaces.DialogConfiguration.WallData wallData);
        #endregion
    }
}
