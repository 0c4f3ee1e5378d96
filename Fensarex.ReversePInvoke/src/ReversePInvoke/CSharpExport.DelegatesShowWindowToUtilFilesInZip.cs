/*
 * Declares delegate types, nested in the partial struct CSharpExport, whose instances can be
 * converted to and from native function pointers that use the cdecl convention. The delegates are
 * grouped by prefix into dialog, interface, text, utility, test and zip calls. Strings, arrays and
 * class types go through CustomMarshaler.FromNativeMarshaler. Each use gives that marshaler a
 * cookie naming the managed type, and for out and ref parameters the direction, so one marshaler
 * can serve every signature. Ints, IntPtrs and bools use the runtime's default marshaling. A
 * native counterpart must match each signature's parameter order, types and cdecl convention
 * exactly.
 */
using System;
using Fensarex;
using Fensarex.StrakonInterfaces;
using Fensarex.StrakonInterfaces.ColorManagement;
using Fensarex.StrakonDialogs;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using Fensarex.StrakonInterfaces.ReinforcementData;

namespace Fensarex.ReversePInvoke
{
    public unsafe partial struct CSharpExport
    {                
        
            /// <summary>
            /// The bool return has no MarshalAs, so it uses the default 4-byte Win32 BOOL, and
            /// native code must treat it as a 4-byte int rather than a one-byte bool. The two ref
            /// ints travel as pointers to int, so values the callee writes through them are seen by
            /// the caller.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate bool StrakonDialogs_showWindowArrangementDialogDelegate(int countMonitors,  ref int arrangementMonitor1, ref int arrangementMonitor2);

            /// <summary>
            /// fillStatus travels as a pointer to int that the callee is expected to fill. The
            /// drawings array is marked In only, so its contents are converted toward the callee
            /// and any changes made there are not copied back.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate int StrakonDialogs_showWindowFillDrawingDialogDelegate(out int fillStatus, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] drawings);

            /// <summary>
            /// The cookie is the full namespace-qualified type name, and it has no ref or out
            /// prefix, so the parameter object is only converted inbound. MarshalType and
            /// MarshalCookie are plain strings that the compiler never checks, so renaming or
            /// moving WindowsPrinterParameter or the marshaler type breaks this signature only when
            /// it is marshaled.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate int StrakonDialogs_showWindowsPrinterDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.WindowsPrinterParameter")] Fensarex.StrakonInterfaces.DialogConfiguration.WindowsPrinterParameter winPrinterParameter);

            /// <summary>
            /// Like the printer dialog, the coordinate system data is converted inbound only. The
            /// bool result uses the default 4-byte BOOL.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate bool StrakonDialogs_showWorldCoordinateSystemDialogDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.WorldCoordinateSystemData")] Fensarex.StrakonInterfaces.DialogConfiguration.WorldCoordinateSystemData data);

            /// <summary>
            /// Each of the three arrays is In and Out, with a ref cookie, so the marshaler converts
            /// it on the way in and again on the way back. Nothing in the signature ties the
            /// lengths of the x, y and z arrays together.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate bool StrakonDialogs_showWorldCoordinatesDialogDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] xCoordinates, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] yCoordinates, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] zCoordinates);

            /// <summary>
            /// With no parameters and no return value, nothing is marshaled. The attribute only
            /// fixes the cdecl convention, under which the caller cleans up the stack.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonDialogs_stopLayerBoxDelegate();

            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonDialogs_stopQuickBoxDelegate();

            /// <summary>
            /// The favourites number is a plain int passed by value, so no marshaler is involved.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonDialogs_toolbarUserLoadDelegate(int tlbFavouritesNum);

            /// <summary>
            /// The parameter order must match the native side: an inbound string, four ints and two
            /// bools, then a ref string that the marshaler converts in both directions and a ref
            /// int passed as a pointer. Both bools are marshaled as 4-byte BOOL values. Results
            /// come back only through decorationPath and iret, because the return is void.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonDialogs_updateFlexStairGetDrawingDecorationDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string flexStair, int perspective, bool showFinishing, int iStory, int iDimensionStyle, bool forCubeModel, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string decorationPath, ref int iret);

            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonDialogs_updateLayerBoxDelegate();

            /// <summary>
            /// Both the caption and the message lines are inbound only. Message is a string array,
            /// so a multi-line message is passed element by element rather than as one joined
            /// string.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonDialogs_updateNotifyWaitDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string caption, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] message);

        //creates csharp instance of a StrakonInterfaces.ColorManagement.Ambience
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonInterfaces_createAmbienceDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out Fensarex.StrakonInterfaces.ColorManagement.Ambience")] out Fensarex.StrakonInterfaces.ColorManagement.Ambience ambience);        

        /// <summary>
        /// The array elements are 8-byte doubles, as both the parameter type and the cookie show,
        /// so a native counterpart must use a double buffer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_floatArrayArgFuncDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "double[]")] double[] a);

        /// <summary>
        /// For an out parameter there is no In or Out attribute, and the cookie carries the "out "
        /// prefix. The marshaler only builds a managed array from native data, and the incoming
        /// value is not converted.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_floatArrayOutFuncDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out double[]")] out double[] a);

        /// <summary>
        /// A ref array needs In and Out together with the "ref " cookie prefix so that the
        /// marshaler converts it in both directions. Dropping either attribute would stop one
        /// direction from being marshaled.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_floatArrayRefFuncDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref double[]")] ref double[] a);

        /// <summary>
        /// A return value is marshaled through a return-targeted MarshalAs. Its cookie has no
        /// prefix, the same as an inbound argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "double[]")]
        public unsafe delegate double[] StrakonInterfaces_floatArrayRtnFuncDelegate();

        /// <summary>
        /// The Ambience passed here is converted inbound only. The out form is on the
        /// createAmbience delegate above, whose cookie carries the "out " prefix.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonInterfaces_initAmbienceByValuesDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.ColorManagement.Ambience")] Fensarex.StrakonInterfaces.ColorManagement.Ambience initValue);

        /// <summary>
        /// The bool argument is marshaled as a 4-byte BOOL, and the colour set name goes through
        /// the string marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate bool StrakonInterfaces_initAmbienceDelegate(bool systemColor, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string currentColorSet);

        /// <summary>
        /// An int argument and an int return are both blittable, so they cross by value with no
        /// marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_intArgFuncDelegate(int a);

        /// <summary>
        /// The cookies for int arrays spell the element type as Int32 rather than the int keyword
        /// used in the parameter. The other int-array signatures here use the same spelling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_intArrayArgFuncDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Int32[]")] int[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_intArrayOutFuncDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out Int32[]")] out int[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_intArrayRefFuncDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int32[]")] ref int[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Int32[]")]
        public unsafe delegate int[] StrakonInterfaces_intArrayRtnFuncDelegate();

        /// <summary>
        /// Without a custom marshaler, an out int is passed as a pointer to an int that the callee
        /// writes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_intOutFuncDelegate(out int a);

        /// <summary>
        /// A ref int is also a pointer to int. The current value is visible to the callee and its
        /// writes are visible to the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_intRefFuncDelegate(ref int a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_intRtnFuncDelegate();

        /// <summary>
        /// The string goes through the custom marshaler with a plain "string" cookie instead of the
        /// runtime's default string marshaling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_stringArgFuncDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_stringArrayArgFuncDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] a);

        /// <summary>
        /// The string array is produced only on return from the call, following the same out
        /// pattern as the double and int arrays above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_stringArrayOutFuncDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out string[]")] out string[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_stringArrayRefFuncDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")]
        public unsafe delegate string[] StrakonInterfaces_stringArrayRtnFuncDelegate();

        /// <summary>
        /// An out string is produced by the marshaler after the call, and the caller's prior value
        /// is not sent.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_stringOutFuncDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out string")] out string a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_stringRefFuncDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
        public unsafe delegate string StrakonInterfaces_stringRtnFuncDelegate();

        /// <summary>
        /// This signature combines all three string directions with a string return, in the order
        /// ref, in, out. Each position carries its own cookie, so the marshaler can tell which way
        /// to convert each one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
        public unsafe delegate string StrakonInterfaces_stringsFuncDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string")] ref string a, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string b, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out string")] out string c);

        /// <summary>
        /// BaseList is passed as a marshaled object, not as a blittable struct, so its layout on
        /// the native side is whatever the custom marshaler produces for that cookie.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_structArgFuncDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.TestStructs.BaseList")] Fensarex.StrakonInterfaces.TestStructs.BaseList data);

        /// <summary>
        /// The out variant of BaseList is filled only from native data after the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_structOutFuncDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out Fensarex.StrakonInterfaces.TestStructs.BaseList")] out Fensarex.StrakonInterfaces.TestStructs.BaseList data);

        /// <summary>
        /// The ref variant converts BaseList in both directions and needs both In and Out.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_structRefFuncDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Fensarex.StrakonInterfaces.TestStructs.BaseList")] ref Fensarex.StrakonInterfaces.TestStructs.BaseList data);

        /// <summary>
        /// An IntPtr crosses unchanged as a pointer-sized value with no marshaler, so its meaning
        /// and lifetime are left entirely to the two sides.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_voidptrArgFuncDelegate(IntPtr a);

        /// <summary>
        /// An IntPtr array, unlike a single IntPtr, goes through the custom marshaler with an
        /// "IntPtr[]" cookie.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int StrakonInterfaces_voidptrArrayArgFuncDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "IntPtr[]")] IntPtr[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_voidptrArrayOutFuncDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "out IntPtr[]")] out IntPtr[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_voidptrArrayRefFuncDelegate([In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref IntPtr[]")] ref IntPtr[] a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "IntPtr[]")]
        public unsafe delegate IntPtr[] StrakonInterfaces_voidptrArrayRtnFuncDelegate();

        /// <summary>
        /// The out, ref and return IntPtr forms use only default marshaling: a pointer to a
        /// pointer-sized slot, or a pointer-sized return value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_voidptrOutFuncDelegate(out IntPtr a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void StrakonInterfaces_voidptrRefFuncDelegate(ref IntPtr a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate IntPtr StrakonInterfaces_voidptrRtnFuncDelegate();
         
            /// <summary>
            /// The result string is built by the marshaler from the native return value. errorcode
            /// travels as a pointer to int that the callee writes alongside it, and maxlen is just
            /// an int passed by value.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType ="CustomMarshaler.FromNativeMarshaler", MarshalCookie ="string")]
            public unsafe delegate string StrakonText_getTextDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string chaptername, int recordnumber, int maxlen, out int errorcode);

            /// <summary>
            /// The language is a single inbound string with no return value.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonText_setLanguageDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string language);
         
            /// <summary>
            /// Both file names are inbound strings, and the void return means any outcome is not
            /// reported through this signature.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonUtil_excelConvDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string sourceXlsxFilename, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string resultDatMapFilename);

            /// <summary>
            /// varNames and varLabelNames are separate inbound arrays. Nothing in the signature
            /// checks that their lengths match.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonUtil_excelExpandDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string sourceXlsxFilename, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] varNames, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] varLabelNames, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string targetXlsxFilename);

            /// <summary>
            /// The showExcel flag is marshaled as a 4-byte BOOL after three inbound file name
            /// strings.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonUtil_excelFeedDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string templateXlsFilename, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string dataXmlFilename, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string resultXlsFilename, bool showExcel);

            /// <summary>
            /// The source workbook names arrive as one inbound string array, followed by the result
            /// file name and a 4-byte BOOL flag.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonUtil_excelMergeDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string resultXlsxFilename, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] sourceWorkbookFilenames, bool showExcel);

            /// <summary>
            /// The bool result uses the default 4-byte BOOL marshaling.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate bool StrakonUtil_isURLAvailableDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string uRL);

            /// <summary>
            /// With no parameters, the only conversion is on the returned string.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")]
            public unsafe delegate string StrakonUtil_pathCsTempDelegate();

            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonUtil_setLanguageDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string language);

            /// <summary>
            /// The module value is a plain int passed by value, as is the package value in the next
            /// delegate.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonUtil_setStrakonModuleDelegate(int module);

            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StrakonUtil_setStrakonPackageDelegate(int package);

            /// <summary>
            /// The category list is converted inbound only. Any result comes back solely as the int
            /// return value.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate int TestExport_testListWrapperDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "Fensarex.StrakonInterfaces.ReinforcementData.ReinforcementCategoriesList")] Fensarex.StrakonInterfaces.ReinforcementData.ReinforcementCategoriesList listWrapper);

            /// <summary>
            /// Both strings are inbound. numEntriesLeft is a pointer to int that the callee can
            /// update, while the int return carries a separate result.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate int Util_deleteZipEntryWDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipPath, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string entryName, ref int numEntriesLeft);

            /// <summary>
            /// The drive name is an inbound string, and the result is returned as a plain int.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate int Util_driveTypeDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string driveName);

            /// <summary>
            /// filesInZip is In and Out with a ref cookie, so the marshaler converts the array in
            /// both directions. The bool result uses the default 4-byte BOOL.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate bool Util_filesInZipDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipFile, [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] filesInZip);

    }
}
