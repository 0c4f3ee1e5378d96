/*
 * Declares the delegate types that native code can call back into through function pointers: a
 * pair for allocating and freeing memory, and utilities that zip, unzip, list zip contents and
 * sort strings naturally. Every delegate uses the cdecl calling convention, and the comment above
 * each zip or sort delegate gives the native prototype it matches. String and array parameters go
 * through CustomMarshaler.FromNativeMarshaler, whose MarshalCookie names the managed shape
 * expected ("string", "string[]", "ref string[]" or "ref Int64[]"), so one marshaler class serves
 * all of them. Parameters passed by ref carry In and Out, so values are converted on the way into
 * managed code and again on the way back to native memory.
 */
using System;
using System.Runtime.InteropServices;

using CustomMarshaler;
using System.Runtime.CompilerServices;

namespace Fensarex.ReversePInvoke
{
    public partial struct CSharpExport
    {
        /// <summary>
        /// Native code calls a function pointer of this type to ask the managed side for a block of
        /// size bytes and receives its address as nint. The UnmanagedFunctionPointer attribute
        /// fixes cdecl, so the native caller removes the arguments from the stack, and it takes
        /// effect when an instance is turned into a raw pointer, for example with
        /// Marshal.GetFunctionPointerForDelegate. The size is a 64-bit unsigned value in any
        /// process, while the returned nint is pointer-sized: 4 bytes in a 32-bit process and 8 in
        /// a 64-bit one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate nint allocateMemoryFromCSharpDelegate(UInt64 size);

        /// <summary>
        /// Takes an address as nint and returns nothing, so a failed release cannot be reported to
        /// the native caller through a result. As with any delegate exposed as a function pointer,
        /// the managed delegate instance must stay referenced for as long as native code may call
        /// through the pointer, because otherwise the garbage collector can collect it and leave
        /// the pointer invalid.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void deallocateMemoryFromCSharpDelegate(nint ptr);


        //        extern FENSAREX_API int Util_zipFilesW          (LPTSTR zipPath,     LPTSTR* paths, LPTSTR* const       entryNames);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int Util_zipFilesWDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipPath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] paths,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string[]")] string[] entryNames);


        // extern FENSAREX_API int Util_zipFolderW(LPTSTR zipPath, LPTSTR directory);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int Util_zipFolderWDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipPath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string directory);


        // extern FENSAREX_API void Util_sortNatural       (LPTSTR** const   strings);
        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
        public delegate void Util_sortNaturalDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] strings);


        // extern FENSAREX_API int Util_unzipFileW         (LPTSTR zipPath, LPTSTR entryName, LPTSTR targetFile);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int Util_unzipFileWDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipPath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string entryName,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string targetFile);

        // extern FENSAREX_API int Util_unzipW             (LPTSTR zipPath, LPTSTR directory);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int Util_unzipWDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipPath,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string directory);

        // extern FENSAREX_API int Util_filesInZipW        (LPTSTR zipPath, LPTSTR** const    relativePaths, Int64** const      lastWriteTimesUtc);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int Util_filesInZipWDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipPath,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] relativePaths,
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref Int64[]")] ref Int64[] lastWriteTimesUtc);

        // extern FENSAREX_API bool Util_zipFile           (const BSTR* filesToZip, BSTR zipFile, bool recurseDirectory, bool relPathIfCurrentDir);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool Util_zipFileDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] filesToZip, 
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipFile, 
            bool recurseDirectory, bool relPathIfCurrentDir);


        // extern FENSAREX_API bool Util_zipFileWithLocalRoot(BSTR* filesToZip, BSTR zipFile, BOOL recurseDirectory,  BSTR zipRoot);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool Util_zipFileWithLocalRootDelegate(
            [In, Out, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "ref string[]")] ref string[] filesToZip,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipFile, 
            bool recurseDirectory,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipRoot);

        // extern FENSAREX_API bool Util_unZipFile         (LPTSTR zipFile, LPTSTR targetDirectory);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool Util_unZipFileDelegate(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string zipFile, 
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CustomMarshaler.FromNativeMarshaler", MarshalCookie = "string")] string targetDirectory);
    }
}
