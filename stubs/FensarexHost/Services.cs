// Stand-in for the parts of the native CAD program's .NET libraries that BCF_Manager, glyphtypefacetranslator and Fensarex.ReversePInvoke call
// besides the Exports classes: the services start-up, the program path, the native array block
// the custom marshaler reads and writes, the base of the data types, and the font catalogue
// contract of the PDF library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace Fensarex.StrakonInterfaces
{
    public static class ServicesImpl
    {

        public static void initialize()
        {
        }
    }
}

namespace Fensarex.StrakonInterfaces.Services
{
    public static class Strakon
    {
        /// <summary>The folder of the running program, with the given subfolder appended.</summary>
        public static void GetStrakonExePath(ref string pfad, string unterordner)
        {
            pfad = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, unterordner);
        }
    }
}

namespace Fensarex.StrakonInterfaces.Core
{
    /// <summary>A data object of the native side, made from the pointer to its native block.</summary>
    public abstract class NativeData
    {
        protected NativeData(IntPtr zeiger)
        {
            NativePointer = zeiger;
        }

        public IntPtr NativePointer { get; }
    }

    /// <summary>
    /// A native array block: the element count, then a pointer to the elements. Strings are UTF-16
    /// code units; a string array points to one block per string. A block made on the managed side
    /// is a single HGlobal allocation (header, elements and nested blocks), freed in one call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct ArrayFromC
    {
        public long Count;
        public IntPtr Data;

        public string DataAsString(bool freigeben)
        {
            var ergebnis = new string((char*)Data, 0, (int)Count);
            Freigeben(freigeben);
            return ergebnis;
        }

        public double[] DataAsArrayFloat(bool freigeben) => Kopiere<double>(sizeof(double), freigeben);

        public int[] DataAsArrayInt(bool freigeben) => Kopiere<int>(sizeof(int), freigeben);

        public long[] DataAsArrayLong(bool freigeben) => Kopiere<long>(sizeof(long), freigeben);

        public IntPtr[] DataAsArrayIntPtr(bool freigeben) => Kopiere<IntPtr>(IntPtr.Size, freigeben);

        public string[] DataAsArrayString(bool freigeben)
        {
            var ergebnis = new string[Count];
            for (var i = 0; i < Count; i++)
            {
                ergebnis[i] = ((ArrayFromC*)((IntPtr*)Data)[i])->DataAsString(false);
            }
            Freigeben(freigeben);
            return ergebnis;
        }

        private T[] Kopiere<T>(int groesse, bool freigeben)
        {
            var ergebnis = new T[Count];
            var handle = GCHandle.Alloc(ergebnis, GCHandleType.Pinned);
            try
            {
                Buffer.MemoryCopy((void*)Data, (void*)handle.AddrOfPinnedObject(), Count * groesse, Count * groesse);
            }
            finally
            {
                handle.Free();
            }
            Freigeben(freigeben);
            return ergebnis;
        }

        private void Freigeben(bool freigeben)
        {
            if (freigeben)
            {
                fixed (ArrayFromC* block = &this)
                {
                    Marshal.FreeHGlobal((IntPtr)block);
                }
            }
        }
    }
}

namespace Fensarex.Pdf.GlyphTypefaceBridge
{
    [Serializable]
    public class GlyphTypefaceInfoType
    {
        public Dictionary<int, ushort> Character2GlyphMap { get; set; }
        public string FontUri { get; set; }
        public string FontWeight { get; set; }
        public string FontStyle { get; set; }
        public string LocalizedName { get; set; }
    }

    [Serializable]
    public class FontFamilyInfoType
    {
        public string Name { get; set; }
        public List<GlyphTypefaceInfoType> GlyphTypeFaces { get; set; }
    }

    [Serializable]
    public class FontFamiliesType
    {
        public List<FontFamilyInfoType> Entries { get; set; }

        public static void WriteToBinaryFile<T>(string pfad, T objekt, bool anhaengen)
        {
            using (var stream = File.Open(pfad, anhaengen ? FileMode.Append : FileMode.Create))
            {
                new BinaryFormatter().Serialize(stream, objekt);
            }
        }
    }
}
