// Host example: plays the native CAD program that loads the managed side of Fensarex.ReversePInvoke, and no
// more. It starts the services, asks for the callback table, copies it into native memory as the
// native side reads it, calls a few slots by position through their function pointers with
// native arguments (blocks made through slot 0 and freed through slot 1), and then plays the BCF
// control against BCF_Manager.App_Interface.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using BCF_Manager;
using Fensarex.ReversePInvoke;
using Fensarex.StrakonInterfaces.Core;

/// <summary>
/// Shares one piece of state, the native copy of the callback table in _tabelle, which every slot
/// call reads. That copy must therefore be filled before Slot, Alloziere or Gib is used, and it is
/// freed only at the end of Main. Each ref test builds its input through slot 0, passes the address
/// of a local pointer, reads whatever block that pointer then holds, and frees the earlier and the
/// current pointer through slot 1. The BCF part registers every delegate before calling the
/// App_Interface methods that use them.
/// </summary>
internal static unsafe class Program
{
    /// <summary>
    /// Slot indexes, not byte offsets: slot 23 lies at 23 * 8 = 184 bytes on a 64-bit process.
    /// </summary>
    private const int StringRef = 23, IntArrayRef = 31, StringArrayRef = 39;

    private static IntPtr _tabelle;

    /// <summary>
    /// A zero read here means the slot is not set.
    /// </summary>
    private static IntPtr Slot(int nummer) => Marshal.ReadIntPtr(_tabelle, nummer * IntPtr.Size);

    private static IntPtr Alloziere(long bytes) => ((delegate* unmanaged[Cdecl]<ulong, IntPtr>)Slot(0))((ulong)bytes);

    private static void Gib(IntPtr block) => ((delegate* unmanaged[Cdecl]<IntPtr, void>)Slot(1))(block);

    private static IntPtr NativerBlock(int anzahl, int elementGroesse, Action<IntPtr> fuellen)
    {
        // Header and elements share one allocation: for three ints on 64-bit, ArrayFromC takes 16
        // bytes, so 16 + 3 * 4 = 28 bytes are requested and Data points 16 bytes past the block
        // start.
        var block = Alloziere(sizeof(ArrayFromC) + (long)anzahl * elementGroesse);
        ((ArrayFromC*)block)->Count = anzahl;
        ((ArrayFromC*)block)->Data = block + sizeof(ArrayFromC);
        // fuellen receives the element address, not the block, so it must not write a header.
        fuellen(((ArrayFromC*)block)->Data);
        return block;
    }

    /// <summary>
    /// Count is in UTF-16 code units of two bytes with no terminator: "Wand W1" gives Count 7 and
    /// 14 element bytes.
    /// </summary>
    private static IntPtr NativerText(string text) => NativerBlock(text.Length, 2, daten => Marshal.Copy(text.ToCharArray(), 0, daten, text.Length));

    private static int Main()
    {
        CSharpExport.InitializeServices();
        var groesse = CSharpExport.GetReversePInvokeFuncsSize();
        var tabelle = new CSharpExport();
        CSharpExport.GetReversePInvokeFuncs(ref tabelle);
        _tabelle = Marshal.AllocHGlobal(groesse);
        // fDeleteOld is false because the freshly allocated memory holds no earlier structure to
        // clean up.
        Marshal.StructureToPtr(tabelle, _tabelle, false);
        var slots = groesse / IntPtr.Size;
        // Integer division drops any trailing bytes that do not fill a whole slot.
        var belegt = Enumerable.Range(0, slots).Count(i => Slot(i) != IntPtr.Zero);
        Console.WriteLine($"table: {groesse} bytes, {slots} slots of {IntPtr.Size} bytes, {belegt} set");

        // ref string: the native side passes the address of its block pointer.
        var text = NativerText("Wand W1");
        // The callback may replace the pointer, so the old one is kept to compare and free.
        var vorher = text;
        ((delegate* unmanaged[Cdecl]<IntPtr*, void>)Slot(StringRef))(&text);
        // false leaves the block alone, because it came from slot 0 and is released through slot 1
        // rather than FreeHGlobal.
        Console.WriteLine($"ref string: '{((ArrayFromC*)text)->DataAsString(false)}', new block: {text != vorher}");
        Gib(vorher);
        Gib(text);

        // ref Int32[]
        var zahlen = new[] { 3, 1, 2 };
        var feld = NativerBlock(zahlen.Length, sizeof(int), daten => Marshal.Copy(zahlen, 0, daten, zahlen.Length));
        vorher = feld;
        ((delegate* unmanaged[Cdecl]<IntPtr*, void>)Slot(IntArrayRef))(&feld);
        Console.WriteLine($"ref int[]: {string.Join(",", ((ArrayFromC*)feld)->DataAsArrayInt(false))}");
        Gib(vorher);
        Gib(feld);

        // ref string[]: a pointer table to one block per string.
        var texte = new[] { "C-SH", "C-SD" };
        // The list block holds only pointers to these blocks, which DataAsArrayString follows one
        // per element.
        var bloecke = texte.Select(NativerText).ToArray();
        var liste = NativerBlock(bloecke.Length, IntPtr.Size, daten => Marshal.Copy(bloecke, 0, daten, bloecke.Length));
        vorher = liste;
        ((delegate* unmanaged[Cdecl]<IntPtr*, void>)Slot(StringArrayRef))(&liste);
        Console.WriteLine($"ref string[]: {string.Join(",", ((ArrayFromC*)liste)->DataAsArrayString(false))}");
        // Freed one by one, since freeing the list block does not reach them.
        foreach (var block in bloecke) Gib(block);
        Gib(vorher);
        Gib(liste);

        // The BCF control.
        var meldungen = new List<string>();
        App_Interface.SetAddZoomMessageDelegate(meldungen.Add);
        App_Interface.SetGetDictionariesDelegate((ref Dictionary<uint, Entry> status, ref Dictionary<uint, Entry> typen, ref Dictionary<uint, Entry> prioritaeten,
            ref Dictionary<uint, Entry> labels, ref Dictionary<uint, Entry> zugewiesen, ref Dictionary<uint, Entry> bereiche, ref Dictionary<uint, Entry> meilensteine,
            ref Dictionary<uint, Entry> sichtbarkeiten, ref Dictionary<uint, Entry> auswahl1, ref Dictionary<uint, Entry> auswahl2) =>
        {
            // Only status gets an entry; the other nine dictionaries stay as passed in.
            status.Add(1, new Entry("Open", true));
            return "";
        });
        App_Interface.SetGetEnabledFieldsDelegate((ref bool a, ref bool b, ref bool c, ref bool d, ref bool e, ref bool f, ref bool g, ref bool h, ref bool i, ref bool j, ref bool k, ref bool l) =>
        {
            a = true;
            return "";
        });
        App_Interface.SetGetMandatoryFieldsDelegate((ref bool a, ref bool b, ref bool c, ref bool d, ref bool e, ref bool f, ref bool g, ref bool h, ref bool i, ref bool j, ref bool k, ref bool l) => "");
        // Stays -1 if AddIssues is never called, which keeps "not called" apart from zero issues.
        var importiert = -1;
        App_Interface.SetAddIssuesDelegate(issues =>
        {
            importiert = issues.Count;
            return "";
        });
        Console.WriteLine($"snapshot: {App_Interface.CreateSnapshot("snapshot.png")}");
        Console.WriteLine($"IFC type: '{App_Interface.GetComponentIfcType("2O2Fr$t4X7Zf8NOew3FLOH")}'");
        App_Interface.ImportIssues();
        Console.WriteLine($"import issues: {importiert} issues handed to AddIssues");
        // Freed last because every slot call above reads this table.
        Marshal.FreeHGlobal(_tabelle);
        return 0;
    }
}
