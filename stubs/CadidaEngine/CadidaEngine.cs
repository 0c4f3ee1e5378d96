// Stand-in for the third-party CAD engine Cadida.CAD.EngineDWG that TA2_Calculation draws in.
// The engine (drawing database, views, events) cannot be had here. These are only the types and
// members the part uses, with plain bodies: ids, points and colours are values, every call that
// would change a drawing does nothing, and every query answers as an empty drawing would.
using System;
using System.Collections.Generic;
using Cadida.CAD.EngineDWG.Elemente.Eigenschaften;

namespace Cadida.CAD.EngineDWG.Elemente
{
    public class ObjektID : IEquatable<ObjektID>
    {
        public ObjektID() { }
        public ObjektID(long wert) { Wert = wert; }
        public long Wert { get; }
        public bool IstNull => Wert == 0;
        public bool IstGelöscht => false;
        public bool Equals(ObjektID andere) => !ReferenceEquals(andere, null) && Wert == andere.Wert;
        public override bool Equals(object obj) => Equals(obj as ObjektID);
        public override int GetHashCode() => Wert.GetHashCode();
        public static bool operator ==(ObjektID a, ObjektID b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(ObjektID a, ObjektID b) => !(a == b);
    }

    public class Punkt : IEquatable<Punkt>
    {
        public Punkt() { }
        public Punkt(double x, double y, double z = 0) { X = x; Y = y; Z = z; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public ObjektID ObjektID { get; set; } = new ObjektID();
        public bool IstGelöscht => false;
        public bool Equals(Punkt anderer) => !ReferenceEquals(anderer, null) && X == anderer.X && Y == anderer.Y && Z == anderer.Z;
        public override bool Equals(object obj) => Equals(obj as Punkt);
        public override int GetHashCode() => (X, Y, Z).GetHashCode();
        public static bool operator ==(Punkt a, Punkt b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(Punkt a, Punkt b) => !(a == b);
    }

    public class Objekt
    {
        public Objekt(ObjektID id) { ObjektID = id; }
        public ObjektID ObjektID { get; }
        public Farbe Farbe { get; set; }
        public LinienStärke Linienstärke { get; set; }
        public static void Lösche(string layerName) { }
        public static void Lösche(ObjektID id) { }
        public static void Lösche(List<ObjektID> ids) { }
    }

    public class Polylinie : Objekt
    {
        public Polylinie(ObjektID id) : base(id) { }
        public string Linientyp { get; set; }
        public double LinientypFaktor { get; set; }
        public static ObjektID FügeEin(List<Punkt> punkte, ObjektID layer, Farbe farbe) => new ObjektID();
        public static void Schließe(ObjektID id, bool schliessen) { }
    }

    public class Polylinie3d : Polylinie
    {
        public Polylinie3d(ObjektID id) : base(id) { }
        public new static ObjektID FügeEin(List<Punkt> punkte, ObjektID layer, Farbe farbe) => new ObjektID();
        public static List<Punkt> GibPunkte(ObjektID id) => new List<Punkt>();
        public static bool IstPolylinie3d(ObjektID id) => false;
        public static bool IstPolylinieGeschlossen(ObjektID id) => false;
        public static void Verschiebe(ObjektID id, List<Punkt> punkte) { }
    }

    public class Linie : Objekt
    {
        public Linie(ObjektID id) : base(id) { }
        public static ObjektID FügeEin(Punkt von, Punkt bis, ObjektID layer, Farbe farbe) => new ObjektID();
    }

    public static class Kreis
    {
        public static ObjektID FügeEin(Punkt mittelpunkt, double radius, ObjektID layer, Farbe farbe) => new ObjektID();
    }

    public static class Schraffur
    {
        public static ObjektID FügeEin(ObjektID umriss, ObjektID layer, Farbe farbe, string muster, double skalierung = 1, double winkel = 0) => new ObjektID();
    }

    public static class Bemaßung
    {
        public static ObjektID FügeEin(Punkt von, Punkt bis, double abstand, ObjektID layer, Farbe farbe) => new ObjektID();
    }

    public static class BemaßungsStil
    {
        public static ObjektID AktuellId { get; set; } = new ObjektID();
        public static ObjektID GibID(string name) => new ObjektID();
        public static List<string> GibAlleNamen() => new List<string>();
    }

    public class Block : Objekt
    {
        public Block(ObjektID id) : base(id) { }
        public Punkt EinfügePunkt { get; set; } = new Punkt();
        public ObjektID FügeEin(string name, Punkt punkt, ObjektID layer, Farbe farbe) => new ObjektID();
        public static void ErzeugeBlockEintrag(string name, List<ObjektID> elemente, ObjektID layer) { }
        public static Punkt GibEinfügePunkt(ObjektID id) => new Punkt();
        public static List<ObjektID> GibAlleBlockReferenzenIDs(string name) => new List<ObjektID>();
        public static void Verschiebe(ObjektID id, Punkt ziel) { }
    }

    public static class Sortierung
    {
        public enum Reihenfolge { AltenachUnten, AltenachOben }
        public static void SetzeReihenfolge(ObjektID id, Reihenfolge reihenfolge) { }
    }

    public static class Zeichnung
    {
        public enum EinheitsTypen { DEZIMAL }
        public static EinheitsTypen Einheitstyp { get; set; }
        public static int Genauigkeit { get; set; }
        public static bool IstLinienStärkeAngezeigt { get; set; }
        public static void SelektiereKeine() { }
        public static void ZoomAlles() { }
    }
}

namespace Cadida.CAD.EngineDWG.Elemente.Eigenschaften
{
    public class Farbe
    {
        public enum Farbtyp { LayerGegeben }
        public Farbe(Farbtyp typ) { Typ = typ; }
        public Farbe(int rot, int gruen, int blau) { Rot = rot; Gruen = gruen; Blau = blau; }
        public Farbtyp? Typ { get; }
        public int Rot { get; }
        public int Gruen { get; }
        public int Blau { get; }
    }

    public class LinienStärke
    {
        public enum Linienstärke { H020, H025 }
        public Linienstärke Stärke { get; set; }
    }
}

namespace Cadida.CAD.EngineDWG.Ereignis
{
    using Cadida.CAD.EngineDWG.Elemente;

    public class ObjektEreignisse
    {
        public event Action<ObjektID> ObjektGelöschtEreignis;
        public event Action<ObjektID> ObjektHinzugefügtEreignis;
        public event Action<List<ObjektID>> ObjektSelektiertEreignis;
        public event Action<ObjektID> ObjektGeändertEreignis;
        public void MeldeEventsAn() { }
        public void MeldeEventsAb() { }
    }
}

namespace Cadida.CAD.EngineDWG.Layerly
{
    using Cadida.CAD.EngineDWG.Elemente;

    public static class Layer
    {
        public static ObjektID Erzeuge(string name) => new ObjektID();
        public static ObjektID GibAktuellen() => new ObjektID();
        public static ObjektID GibID(string name) => new ObjektID();
        public static ObjektID GibIDVonObjekt(ObjektID id) => new ObjektID();
        public static List<string> GibNamen() => new List<string>();
        public static string GibNameVonObjekt(ObjektID id) => "";
        public static void SetzeAktuellenLayer(ObjektID id) { }
    }
}
