/*
 * Declares the callback signatures that native code calls through function pointers into managed
 * code. Each delegate is marked Cdecl, so the native caller cleans the stack and passes arguments
 * by position. Strings, arrays and library types cross the boundary through FromNativeMarshaler.
 * For each such parameter, the marshaler receives a cookie naming the managed type, with a "ref "
 * or "out " prefix that matches the parameter's direction. Plain numbers, bools and IntPtr values
 * use default interop marshaling. Any delegate instance handed to native code must stay reachable
 * for as long as native code may call its pointer, or that pointer dangles once the instance is
 * collected.
 */
using CustomMarshaler;
using Fensarex.StrakonInterfaces;
using Fensarex.StrakonInterfaces.Commands;
using Fensarex.StrakonInterfaces.DrawingData;
using Fensarex.StrakonInterfaces.PDF;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Fensarex.ReversePInvoke
{
    public partial struct CSharpExport
    {
        /// <summary>
        /// Being static, one list is shared by every part and every value of the partial
        /// CSharpExport struct. Its element type is object, so it accepts entries of any type. The
        /// field initializer creates it before static members of the struct first touch it.
        /// </summary>
        static List<object> list = new List<object>();

        /// <summary>
        /// The cookie "string" has FromNativeMarshaler produce a managed string for fileName. The
        /// second cookie names DialogConfiguration.Table for the table argument. [In] means only
        /// the native-to-managed conversion happens; nothing is copied back to the caller after the
        /// callback returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DialogsBase_exportTableDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fileName,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Fensarex.StrakonInterfaces.DialogConfiguration.Table")] Fensarex.StrakonInterfaces.DialogConfiguration.Table table);

        /// <summary>
        /// Only the two path strings go through the custom marshaler. maxWidth and maxHeight are
        /// plain 32-bit integers copied by value, and the signature places no limit on their range.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DialogsBase_scaleImageDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string inputFile,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string outputFile,
            int maxWidth,
            int maxHeight);

        /// <summary>
        /// editorPtr arrives as a raw native address with no marshaling at all. The managed side
        /// receives only the number, so it must know on its own what the address points to and how
        /// long it stays valid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DialogsBase_showEditorTestDialogDelegate(IntPtr editorPtr);

        /// <summary>
        /// A bool result uses default marshaling: a 4-byte value where zero means false and any
        /// other value means true. The native declaration must therefore expect a 4-byte integer,
        /// not a one-byte bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool FensarexWebApi_startNextCloudUploadDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string pathToUpload);

        /// <summary>
        /// The IntPtr result is returned unchanged. No marshaler converts or frees it, so the
        /// native caller receives exactly the address or handle the managed implementation
        /// produces.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate System.IntPtr Imagery_getBitmapDelegate(int imageSize, int imageId);

        /// <summary>
        /// Each double is marked R8, an 8-byte floating value, which is the same as default
        /// marshaling for double. penNumber and layerNumber follow as plain 32-bit ints.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_PdfExportArcDelegate([MarshalAs(UnmanagedType.R8)] double xC, [MarshalAs(UnmanagedType.R8)] double yC, [MarshalAs(UnmanagedType.R8)] double r, [MarshalAs(UnmanagedType.R8)] double startAngleR, [MarshalAs(UnmanagedType.R8)] double endAngleR, int penNumber, int layerNumber);

        /// <summary>
        /// Takes no arguments. Its only result is the 4-byte bool described for the upload
        /// callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool Pdf_PdfImportEndDelegate();

        /// <summary>
        /// layerNumber is passed by value first, then caption through the custom marshaler. Because
        /// Cdecl passes by position, the native declaration must list them in this same order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_addLayerToPageDelegate(int layerNumber, [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string caption);

        /// <summary>
        /// The I4 return means the native caller reads a 32-bit signed integer. The page width and
        /// height arrive as 8-byte doubles and the rotation angle as an int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public delegate int Pdf_addNewPageDelegate([MarshalAs(UnmanagedType.R8)] double pageWidth, [MarshalAs(UnmanagedType.R8)] double pageHeight, int pageRotateAngle);

        /// <summary>
        /// All four lists are [In, Out] ref with "ref ..." cookies, so the marshaler converts each
        /// one in both directions. This lets the implementation fill or replace a list and have the
        /// result reach the native caller. beginIndex and endIndex are plain ints passed by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_getExtractedObjectsDelegate(
            [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref Fensarex.StrakonInterfaces.PDF.PdfObjectDescriptorList")] ref Fensarex.StrakonInterfaces.PDF.PdfObjectDescriptorList descriptors,
            [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref Fensarex.StrakonInterfaces.PDF.Point2DGroupList")] ref Fensarex.StrakonInterfaces.PDF.Point2DGroupList pointGroups,
            [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref Fensarex.StrakonInterfaces.PDF.Arc2DList")] ref Fensarex.StrakonInterfaces.PDF.Arc2DList arcs,
            [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref Fensarex.StrakonInterfaces.PDF.TextElementList")] ref Fensarex.StrakonInterfaces.PDF.TextElementList textElements, int beginIndex, int endIndex);

        /// <summary>
        /// out int without a custom marshaler is a pointer to a native 32-bit integer. The value
        /// the managed side assigns is what the native caller reads after return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_getPagesCountDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fullFileName,
            out int pagesCount);

        /// <summary>
        /// pages and properties are out parameters with "out ..." cookies. No value comes in from
        /// the native caller; the objects the implementation assigns are converted for the native
        /// side when the callback returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_getPdfDocumentInfoDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fullFileName,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out Fensarex.StrakonInterfaces.PDF.PageInfoList")] out Fensarex.StrakonInterfaces.PDF.PageInfoList pages,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out Fensarex.StrakonInterfaces.DrawingData.PDFProperties")] out Fensarex.StrakonInterfaces.DrawingData.PDFProperties properties);

        /// <summary>
        /// The int result uses default 4-byte marshaling. layerNames and layerCaptions are separate
        /// out parameters, each converted on its own, so nothing in the marshaling forces the two
        /// arrays to the same length.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int Pdf_getPdfLayerNamesAndCaptionsDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fullFileName,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] layerNames,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] layerCaptions);

        /// <summary>
        /// The cookie "out Int32[]" spells the element type as Int32. It matches the int[]
        /// parameter because int is the C# alias of System.Int32.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public delegate int Pdf_newLayersDemandDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out Int32[]")] out int[] layerNumbers,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] layerNames
            );

        /// <summary>
        /// Takes only the file name. The I4 return is the one value the native caller gets back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public delegate int Pdf_pdfExportBeginDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fullFileName);

        /// <summary>
        /// xs and ys arrive as two separate double arrays, and ifl as an Int32 array, each
        /// converted independently. r, g and b are plain ints passed by value, with no range
        /// enforced by the signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_pdfExportColorSurfaceDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "double[]")] double[] xs,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "double[]")] double[] ys,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Int32[]")] Int32[] ifl,
            int r,
            int g,
            int b,
            int layerNumber);

        /// <summary>
        /// Takes no arguments. It returns a 32-bit signed integer, marked I4 explicitly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public delegate int Pdf_pdfExportEndDelegate();

        /// <summary>
        /// These four doubles carry no MarshalAs. They still marshal exactly like the R8-marked
        /// doubles of the line and arc callbacks, since R8 is the default for double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_pdfExportImageDelegate(double x0, double y0, double width, double height,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fullFileName,
            int layerNumber);

        /// <summary>
        /// All four coordinates are 8-byte doubles, and penNumber and layerNumber are 32-bit ints.
        /// A native declaration using float or a different order would misread every argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_pdfExportLineDelegate([MarshalAs(UnmanagedType.R8)] double x0, [MarshalAs(UnmanagedType.R8)] double y0, [MarshalAs(UnmanagedType.R8)] double x1, [MarshalAs(UnmanagedType.R8)] double y1, int penNumber, int layerNumber);

        /// <summary>
        /// Coordinates come as two separate arrays, xs and ys, each converted by the marshaler on
        /// its own. Pen and layer follow as plain ints.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_pdfExportPolyLineDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "double[]")] double[] xs,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "double[]")] double[] ys,
            int penNumber,
            int layerNumber);

        /// <summary>
        /// Six doubles by value precede a TextData converted through its full type name. The cookie
        /// is plain text the compiler never checks, so renaming or moving TextData requires
        /// updating the cookie string as well.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_pdfExportRtfDelegate(
            double x,
            double y,
            double width,
            double height,
            double angle,
            double scaleFactor,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.TextData")] Fensarex.StrakonInterfaces.DrawingData.TextData textData,
            int layerNumber);

        /// <summary>
        /// Doubles and ints are interleaved, and two strings are converted separately. Since Cdecl
        /// matches arguments only by position, the native declaration must repeat exactly this
        /// order of x, y, height, penNumber, iFlag and angle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_pdfExportTtfDelegate([MarshalAs(UnmanagedType.R8)] double x, [MarshalAs(UnmanagedType.R8)] double y, [MarshalAs(UnmanagedType.R8)] double height, int penNumber, int iFlag, [MarshalAs(UnmanagedType.R8)] double angle,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string text,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fontName,
            int layerNumber);

        /// <summary>
        /// layerNames is an input-only string array. extractedCount and error are plain out ints
        /// written straight through pointers into the caller's variables.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Pdf_pdfOptionalImportBeginDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fullFileName,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string[]")] string[] layerNames,
            int importType,
            out int extractedCount,
            out int error);

        /// <summary>
        /// flags is marked I4 explicitly and passed by value. The file name is input only, while
        /// both string arrays are out parameters converted back when the callback returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public delegate int Pdf_prepareForImportDelegate(
            [MarshalAs(UnmanagedType.I4)] int flags,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fullFileName,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] layerNames,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] layerCaptions);

        /// <summary>
        /// A plain ref int is the address of a native 32-bit integer. The implementation can read
        /// the caller's value and overwrite it in place.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_SetNewInputLayerDelegate(ref int indexNewInputLayer);

        /// <summary>
        /// Both LayerList arguments are [In] only, so changes made to them during the callback are
        /// not copied back. Only mode, a plain ref int, and the 4-byte bool result carry
        /// information back to the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_ShowLayerAssignmentForExternalFileImportDialogDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.LayerList")] Fensarex.StrakonInterfaces.DrawingData.LayerList importLayers,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.LayerList")] Fensarex.StrakonInterfaces.DrawingData.LayerList assignedLayers, ref int mode);

        /// <summary>
        /// presentCRS is a plain int by value, and the result is a 4-byte bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_ShowWorldCoordinateSettingsDialogDelegate(int presentCRS);

        /// <summary>
        /// text is an input-only string array converted by the marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_addDrawingStatisticsInfoDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string[]")] string[] text);

        /// <summary>
        /// txt, max and exist are three input arrays, each converted independently. Nothing in the
        /// marshaling requires them to have matching lengths.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_addDrawingStatisticsPositionDataDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string[]")] string[] txt,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Int32[]")] Int32[] max,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Int32[]")] Int32[] exist);

        /// <summary>
        /// segdata is a single input-only Int32 array.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_addDrawingStatisticsSegmentDataDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Int32[]")] Int32[] segdata);

        /// <summary>
        /// logMsg is an input-only string, and the callback returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_appendToLogWindowDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string logMsg);

        /// <summary>
        /// title is an input-only string, and the callback returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_beginDrawingStatisticsDialogDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string title);

        /// <summary>
        /// workspace is an input-only string, and the callback returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_builtInPartsLoadFromWebDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string workspace);

        /// <summary>
        /// rtf is an input-only TextData. proposedWidth and proposedHeight are plain ref doubles,
        /// that is, addresses of native doubles, so values written by the implementation land
        /// directly in the caller's variables.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_calculateContentSizeDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "Fensarex.StrakonInterfaces.DrawingData.TextData")] Fensarex.StrakonInterfaces.DrawingData.TextData rtf,
            ref double proposedWidth,
            ref double proposedHeight);

        /// <summary>
        /// The bool argument uses the default 4-byte form, so native code must pass a 32-bit value.
        /// The result is a 32-bit int marked I4.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        public delegate int StrakonDialogs_checkDrawingStatusItemDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string drawingStatus,
            bool addToListIfNeeded);

        /// <summary>
        /// Takes no arguments and returns nothing, so calling it involves no marshaling at all.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_closeAdditionalActionBarDelegate();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_closeCubeDialogDelegate();

        /// <summary>
        /// Like the other close callbacks, takes no arguments, returns nothing and marshals
        /// nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_closeNotifyWaitDelegate();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_closePreviewDelegate();

        /// <summary>
        /// Both paths are input-only strings converted separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_convertWmfToPngDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string pathToWmf,
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string pathToPng);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_endDrawingStatisticsDialogDelegate();

        /// <summary>
        /// fileName is an input-only string, and the result is a 4-byte bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_exportDrawingAdministrationToExcelDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string fileName);

        /// <summary>
        /// With [In][Out] and the "ref string" cookie, the native path is converted into filePath
        /// on entry. Whatever string the implementation leaves in filePath is converted back on
        /// return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_fileCheckForExistanceDelegate(
            [In][Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref string")] ref string filePath);

        /// <summary>
        /// commandId is an input-only string. The Command the implementation assigns to command is
        /// converted for the native caller on return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_findCommandByIdDelegate(
           [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string commandId,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out Fensarex.StrakonInterfaces.Commands.Command")] out Fensarex.StrakonInterfaces.Commands.Command command);

        /// <summary>
        /// Same shape as the lookup by id, except the key is a plain int passed by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_findCommandByNumberDelegate(
            int number,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out Fensarex.StrakonInterfaces.Commands.Command")] out Fensarex.StrakonInterfaces.Commands.Command command);

        /// <summary>
        /// Takes no arguments, and the only result is a 4-byte bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_fireIdleEventDelegate();

        /// <summary>
        /// Unlike calculateContentSize, rtf arrives as a plain string rather than TextData. xValues
        /// and yValues are [In, Out] ref Int32 arrays, converted both into the callback and back
        /// out.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_getCharacterPositionsDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string rtf,
            double width,
            double height,
            int dpi,
            [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref Int32[]")] ref int[] xValues,
            [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref Int32[]")] ref int[] yValues);

        /// <summary>
        /// The single out CommandList is converted for the caller only when the callback returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_getCommandListDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out Fensarex.StrakonInterfaces.Commands.CommandList")] out Fensarex.StrakonInterfaces.Commands.CommandList commands);

        /// <summary>
        /// itemsCount and separatorIndex are plain out ints written separately from the items
        /// array. Nothing in the marshaling ties itemsCount to the array's length.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StrakonDialogs_getDrawingStatusItemsDelegate(
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] items,
            out int itemsCount,
            out int separatorIndex);

        /// <summary>
        /// Takes one input path and returns childStairPaths as an out string array, plus a 4-byte
        /// bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_getFlexMultiStairChildrenDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string parentMultiStairPath,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] childStairPaths);

        /// <summary>
        /// Four out arrays are converted independently on return, so equal lengths across names,
        /// paths, offsets and heights are not enforced by the marshaling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_getFlexMultiStairStoriesDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string parentMultiStairPath,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] childStoryNames,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out string[]")] out string[] childStoryPaths,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out double[]")] out double[] childStoryOffsets,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "out double[]")] out double[] childStoryHeights);

        /// <summary>
        /// flexStairPath is input only. stairType is [In, Out] ref string, so its incoming value
        /// reaches the implementation and whatever string it holds on return is converted back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool StrakonDialogs_getFlexStairTypeDelegate(
            [In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "string")] string flexStairPath,
            [In, Out][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(FromNativeMarshaler), MarshalCookie = "ref string")] ref string stairType);
    }
}
