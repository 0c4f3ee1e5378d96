/*
 * Tests the table of function pointers that CSharpExport hands to native callers, calling its
 * slots through unmanaged cdecl function pointers the way native code would. It also tests the
 * FromNativeMarshaler conversions, the BCF App_Interface bridge with and without an
 * implementation, and the argument checks of the glyphtypefacetranslator program's Main. Tabelle
 * has to run before any slot is called: it initialises the services and copies the filled table
 * into unmanaged memory, which the test then frees. Text gets its memory from slot 0, so it needs
 * that table pointer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using BCF_Manager;
using CustomMarshaler;
using Fensarex.ReversePInvoke;
using Fensarex.StrakonInterfaces.Core;
using Xunit;

namespace Tests.Fensarex
{
  public unsafe class ReversePInvokeTests
  {
    /// <summary>
    /// Lets GetReversePInvokeFuncs fill a CSharpExport struct and copies it into a new unmanaged
    /// block of GetReversePInvokeFuncsSize bytes. The caller owns that block and frees it with
    /// FreeHGlobal.
    /// </summary>
    private static IntPtr Tabelle()
    {
      CSharpExport.InitializeServices();
      var tabelle = new CSharpExport();
      CSharpExport.GetReversePInvokeFuncs(ref tabelle);
      var zeiger = Marshal.AllocHGlobal(CSharpExport.GetReversePInvokeFuncsSize());
      // fDeleteOld is false because the block is freshly allocated, so it holds no old structure
      // to release.
      Marshal.StructureToPtr(tabelle, zeiger, false);
      return zeiger;
    }

    /// <summary>
    /// Each slot is one pointer wide, so in a 64-bit process slot 23 is read at byte offset 23 * 8
    /// = 184.
    /// </summary>
    private static IntPtr Slot(IntPtr tabelle, int nummer) => Marshal.ReadIntPtr(tabelle, nummer * IntPtr.Size);

    /// <summary>
    /// Builds a string block as the native side would, in memory from slot 0, which is called with
    /// a byte count and returns a block. The size is an ArrayFromC header plus two bytes per UTF-16
    /// char, so "Wand W1" asks for sizeof(ArrayFromC) + 14. Data points just past the header.
    /// </summary>
    private static IntPtr Text(IntPtr tabelle, string text)
    {
      var block = ((delegate* unmanaged[Cdecl]<ulong, IntPtr>)Slot(tabelle, 0))((ulong)(sizeof(ArrayFromC) + 2 * text.Length));
      ((ArrayFromC*)block)->Count = text.Length;
      ((ArrayFromC*)block)->Data = block + sizeof(ArrayFromC);
      // Count holds the number of chars, not bytes, and the copy moves that many chars.
      Marshal.Copy(text.ToCharArray(), 0, ((ArrayFromC*)block)->Data, text.Length);
      return block;
    }

    [Fact]
    public void TabelleHatJedenSlotInZeigergroesse()
    {
      var tabelle = Tabelle();
      // The table is exactly 354 pointer-sized slots with no padding.
      Assert.Equal(354 * IntPtr.Size, CSharpExport.GetReversePInvokeFuncsSize());
      for (var i = 0; i < 354; i++)
      {
        // Every slot must be filled; a zero slot would crash a native caller.
        Assert.NotEqual(IntPtr.Zero, Slot(tabelle, i));
      }
      Marshal.FreeHGlobal(tabelle);
    }

    [Fact]
    public void WerteGehenUeberDenMarshalerHinUndZurueck()
    {
      var tabelle = Tabelle();
      // Slot 23 takes a ref string: the native side hands in the address of its block pointer.
      var text = Text(tabelle, "Wand W1");
      var alt = text;
      ((delegate* unmanaged[Cdecl]<IntPtr*, void>)Slot(tabelle, 23))(&text);
      // The callee writes a new block pointer through the address it was given, so the pointer
      // changes while the text stays the same.
      Assert.NotEqual(alt, text);
      Assert.Equal("Wand W1", ((ArrayFromC*)text)->DataAsString(true));

      // Slot 39 takes a ref string[]: a table of pointers to string blocks.
      var teile = new[] { Text(tabelle, "C-SH"), Text(tabelle, "") };
      // The list block is a header followed by two pointer entries, each of which points to a
      // string block made by Text.
      var liste = Marshal.AllocHGlobal(sizeof(ArrayFromC) + 2 * IntPtr.Size);
      ((ArrayFromC*)liste)->Count = 2;
      ((ArrayFromC*)liste)->Data = liste + sizeof(ArrayFromC);
      Marshal.Copy(teile, 0, ((ArrayFromC*)liste)->Data, 2);
      ((delegate* unmanaged[Cdecl]<IntPtr*, void>)Slot(tabelle, 39))(&liste);
      // An empty string comes back as "" and not as null.
      Assert.Equal(new[] { "C-SH", "" }, ((ArrayFromC*)liste)->DataAsArrayString(true));

      // Slot 24 returns a string; the plain body gives null, which crosses as a zero pointer.
      Assert.Equal(IntPtr.Zero, ((delegate* unmanaged[Cdecl]<IntPtr>)Slot(tabelle, 24))());
      Marshal.FreeHGlobal(tabelle);
    }

    [Fact]
    public void MarshalerMachtDatenobjekteAusZeigernUndZurueck()
    {
      // The test never reads memory at this address. It expects the marshaler to wrap the value in
      // a TextData object and to give the same value back.
      var zeiger = new IntPtr(0x1234);
      // Marshalers are looked up by a type-name string: "ref " plus the full name of a data type,
      // or an array type name such as "Int64[]".
      var marshaler = FromNativeMarshaler.GetInstance("ref Fensarex.StrakonInterfaces.DrawingData.TextData");
      var daten = (NativeData)marshaler.MarshalNativeToManaged(zeiger);
      Assert.Equal("TextData", daten.GetType().Name);
      Assert.Equal(zeiger, marshaler.MarshalManagedToNative(daten));
      // A zero pointer maps to null and null maps to a zero pointer, in both directions.
      Assert.Null(marshaler.MarshalNativeToManaged(IntPtr.Zero));
      Assert.Equal(IntPtr.Zero, marshaler.MarshalManagedToNative(null));

      var zahlen = FromNativeMarshaler.GetInstance("Int64[]");
      // The array is copied into a native block, read back as a new long[] and freed with
      // CSharpExport.deallocMem.
      var block = zahlen.MarshalManagedToNative(new long[] { 5, -7 });
      Assert.Equal(new long[] { 5, -7 }, zahlen.MarshalNativeToManaged(block));
      CSharpExport.deallocMem(block);
      // An object that is not of the marshaler's array type throws NotImplementedException.
      Assert.Throws<NotImplementedException>(() => zahlen.MarshalManagedToNative(new object()));
    }

    [Fact]
    public void BcfBrueckeMitUndOhneImplementierung()
    {
      // With no implementation set, the bridge falls back to false and to an empty string.
      App_Interface.SetInterfaceImplementation(null);
      Assert.False(App_Interface.CreateSnapshot("bild.png"));
      Assert.Equal("", App_Interface.GetComponentIfcType("guid"));

      // InitializeServices installs an implementation; after it the snapshot succeeds and
      // GetComponentIfcType returns the guid it was given.
      CSharpExport.InitializeServices();
      Assert.True(App_Interface.CreateSnapshot("bild.png"));
      Assert.Equal("guid", App_Interface.GetComponentIfcType("guid"));

      Dictionary<uint, Entry> status = null;
      List<Issue> uebergeben = null;
      // All four delegates are set before ImportIssues runs; the test expects it to call the
      // dictionaries delegate and to pass a list to AddIssues. Each delegate here returns an empty
      // string.
      App_Interface.SetGetDictionariesDelegate((ref Dictionary<uint, Entry> s, ref Dictionary<uint, Entry> t, ref Dictionary<uint, Entry> p, ref Dictionary<uint, Entry> l,
        ref Dictionary<uint, Entry> z, ref Dictionary<uint, Entry> b, ref Dictionary<uint, Entry> m, ref Dictionary<uint, Entry> v, ref Dictionary<uint, Entry> c1, ref Dictionary<uint, Entry> c2) =>
      {
        s.Add(1, new Entry("Offen", true));
        status = s;
        return "";
      });
      App_Interface.SetGetEnabledFieldsDelegate((ref bool a, ref bool b, ref bool c, ref bool d, ref bool e, ref bool f, ref bool g, ref bool h, ref bool i, ref bool j, ref bool k, ref bool l) => "");
      App_Interface.SetGetMandatoryFieldsDelegate((ref bool a, ref bool b, ref bool c, ref bool d, ref bool e, ref bool f, ref bool g, ref bool h, ref bool i, ref bool j, ref bool k, ref bool l) => "");
      App_Interface.SetAddIssuesDelegate(issues =>
      {
        uebergeben = issues;
        return "";
      });
      App_Interface.ImportIssues();
      // The first dictionary arrives non-null, since Add on it succeeds, and the test keeps the
      // same instance to read back.
      Assert.Equal("Offen", status[1].label);
      Assert.NotNull(uebergeben);
    }

    /// <summary>
    /// Each line either leaves out -mode or -tmpPath, leaves -tmpPath without a value, or gives
    /// values that Main rejects. In every case Main must return exit code 1.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("-mode 1")]
    [InlineData("-mode 0")]
    [InlineData("-mode 0 -tmpPath")]
    [InlineData("-mode 10")]
    [InlineData("-mode 7 -tmpPath x")]
    public void SchriftHelferLehntFehlendeOderFalscheArgumenteAb(string befehlszeile)
    {
      var argumente = befehlszeile.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      // Main is private static, so it is found by reflection. Invoke returns its int exit code
      // boxed, and Split turns the empty line into an empty array.
      var main = Assembly.Load("glyphtypefacetranslator").GetType("glyphtypefacetranslator.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
      Assert.Equal(1, main.Invoke(null, new object[] { argumente }));
    }
  }
}
