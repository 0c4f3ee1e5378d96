/*
 * Facing layer holding anchor data, load combination, anchor raster, reinforcements and
 * calculation results with message codes. The Belastung and AnkerRaster setters move a usage
 * marker from the old shared object to the new one and raise VorsatzAttributHinzugefuegt;
 * re-assigning the same object only calls MeldeEreignisseAn. AnkerPositionenDerVerteilungZuweisen
 * copies the anchor positions into a raster of type VorgabeAnker. ZusatzMeldungen turns the
 * collected codes into a summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cadida.CAD.EngineDWG.Elemente;
using TA2;
using Ixlavio.Common.Geometrie;
using Punkt = Cadida.CAD.EngineDWG.Elemente.Punkt;

namespace TA2_Calculation;

public class Vorsatzschicht : Schicht
{
    [Category("Anker")]
    [Description("Anker vom Typ TA-H")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public Anker Tah { set; get; }
    [Category("Anker")]
    [Description("Anker vom Typ TA-D")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public Anker Tad { set; get; }

    private EWK _belastung;
    [Category("Einwirkung")]
    [Description("Einwirkungskombination")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public EWK Belastung
    {
        set
        {
            // Same instance: usage markers stay unchanged and VorsatzAttributHinzugefuegt is not
            // raised.
            if (_belastung == value)
            {
                MeldeEreignisseAn(this,EventArgs.Empty);        //sonst meldet sich die Abhängigkeit der Lastfälle ab 
                return;
            }

            // Moves one true from the old combination's IstVerwendet to the new one, so a
            // combination assigned this way on two layers holds two entries and keeps one when one
            // layer switches away.
            _belastung.IstVerwendet.Remove(true);
            _belastung = value;
            value.IstVerwendet.Add(true);
            VorsatzAttributHinzugefuegt(this, EventArgs.Empty);
        }

        get => _belastung;
    }

    [Category("Ergebnis TA-H")]
    [Description("erforderliche Anzahl der Thermoanker TA-H im Endzustand in Stück/m²")]
    public double VorhTahAnzM2{ get; set;}
    [Category("Ergebnis TA-H")]
    [Description("erforderliche Anzahl der Thermoanker TA-H im Endzustand in Stück/m²")]
    public double ErfTahAnzM2{ get; set;}

    [Category("Ergebnis TA-D")]
    [Description("vorhandene Anzahl der Thermoanker TA-D im Endzustand in Stück/m²")]
    public double VorhTadAnzM2{ get; set;}
    [Category("Ergebnis TA-D")]
    [Description("erforderliche Anzahl der Thermoanker TA-D im Endzustand in Stück/m²")]
    public double ErfTadAnzM2{ get; set;}
    [Category("Ergebnis TA-D")]
    [Description("erforderliche Anzahl der Thermoanker TA-D im Endzustand in Stück")]
    public int ErfTadAnz{ get; set;}



    [Category("Programmrückmeldung")]
    [Description("eine Liste mit Fehlermeldungen")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<string> AusgabeFehlerListe { set; get; } = new List<string>();



    [Category("Programmrückmeldung")]
    [Description("eine Liste mit Warnmeldungen")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<string> AusgabeWarnListe { set; get; } = new List<string>();

    [Category("Ergebnis Schwerpunkt")]
    [Description("Schwerpunkt der Gewichtskraft")]
    public PunktS SchwerPunktLast { set; get; } = new PunktS();

    [Category("Ankeranordnung")]
    [Description("Ankeranordnung")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public Ankerverteilung AnkerRaster
    {
        get => _ankerRaster;
        set
        {
           
            // Runs first on the current raster, so even re-assigning the same raster refreshes its
            // positions.
            AnkerPositionenDerVerteilungZuweisen(this,EventArgs.Empty);
            
            if (_ankerRaster == value)
            {
                MeldeEreignisseAn(this,EventArgs.Empty);        //sonst meldet sich die Abhängigkeit der Raster ab 
                return;
            }
            // Same marker handling as Belastung; positions are filled again for the new raster
            // before it is marked as used.
            _ankerRaster.IstVerwendet.Remove(true);
            _ankerRaster = value;
            AnkerPositionenDerVerteilungZuweisen(this,EventArgs.Empty);
            _ankerRaster.IstVerwendet.Add(true);
            VorsatzAttributHinzugefuegt(this, EventArgs.Empty);
        }
    }

    [Category("Verstärkung")]
    [Description("Verstärkung")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public List<Verstaerkung> Verstaerkungen { set; get; } = new List<Verstaerkung>();

    private Ankerverteilung _ankerRaster;

    /// <summary>
    /// Defaults: name Vorsatzschicht1, one TA-H and one TA-D anchor, a fresh load combination and
    /// raster, and thickness 70 written to the base field.
    /// </summary>
    public Vorsatzschicht()
    {
        Bezeichnung = "Vorsatzschicht1";
        Tah = new Anker{Typ = TaKind.TaH};
        Tad = new Anker{Typ = TaKind.TaD};
        Verstaerkungen = new List<Verstaerkung>();
        _belastung = new EWK();
        _ankerRaster = new Ankerverteilung();
        _dicke = 70;
    }
        
    /// <summary>
    /// Verstaerkungen already holds an empty list here, because property initializers run before
    /// the base constructor.
    /// </summary>
    public Vorsatzschicht(Vorsatzschicht vsMuster):base(vsMuster)
    {
        Tah = new Anker(vsMuster.Tah);
        Tad = new Anker(vsMuster.Tad);
            
        // Numeric results are copied, while the message lists and SchwerPunktLast keep their fresh
        // defaults.
        VorhTahAnzM2 = vsMuster.VorhTahAnzM2;
        ErfTahAnzM2 = vsMuster.ErfTahAnzM2;
        VorhTadAnzM2 = vsMuster.VorhTadAnzM2;
        ErfTadAnz = vsMuster.ErfTadAnz;
        ErfTadAnzM2 = vsMuster.ErfTadAnzM2;
            

        // Only objects whose exact type is VerstaerkungRechteck are copied; other reinforcement
        // types are left out.
        foreach(var v in vsMuster.Verstaerkungen)
        {
            if (v.GetType() == typeof(VerstaerkungRechteck))
            {
                Verstaerkungen.Add(new VerstaerkungRechteck((VerstaerkungRechteck)v));
            }
        }

        // Load combination and raster are copied into new objects through the fields, so no usage
        // marker is added and no event is raised.
        _belastung = new EWK(vsMuster.Belastung);
        _ankerRaster = new Ankerverteilung(vsMuster.AnkerRaster);
     
    }

    /// <summary>
    /// Clears messages and anchor results; SchwerPunktLast and the raster positions stay as they
    /// are.
    /// </summary>
    public void SetzeErgebnisseZurueck()
    {
        AusgabeFehlerListe.Clear();
        AusgabeWarnListe.Clear();
        Tah.SetzeErgebnisseZurueck();
        Tad.SetzeErgebnisseZurueck();
        VorhTahAnzM2 = 0;
        ErfTahAnzM2 = 0;
        VorhTadAnzM2 = 0;
        ErfTadAnz = 0;
        ErfTadAnzM2 = 0;
    }

    /// <summary>
    /// Summarises the collected codes: an empty list gets only O-082; otherwise a summary code goes
    /// to the front and O-087 to the end.
    /// </summary>
    internal void ZusatzMeldungen()
    {
      
        if (AusgabeFehlerListe.Count == 0)     //wenn keine Meldung dann nachweise erfüllt
        {
            AusgabeFehlerListe.Add("O-082");
            return;
        }

        void InsertMeldungAnErsterStelle(string rueckmeldung)
        {
            AusgabeFehlerListe.Insert(0, rueckmeldung);
        }
           
        // O-084 when any code lies outside the seven listed ones, otherwise O-083. E.g. [O-044,
        // O-086] becomes [O-083, O-044, O-086, O-087], while [O-001, O-044] becomes [O-084, O-001,
        // O-044, O-087].
        if ( AusgabeFehlerListe.Any(meldung=>
                 meldung!="O-035" && meldung!="O-044" && meldung!="O-045" && 
                 meldung!="O-047" && meldung!="O-048" && meldung!="O-049" && meldung!="O-086"))
        {
            InsertMeldungAnErsterStelle("O-084");   //Nachweise nicht erfüllt
        }
        else if (AusgabeFehlerListe.Contains("O-035") || AusgabeFehlerListe.Contains("O-044") || 
                 AusgabeFehlerListe.Contains("O-045") || AusgabeFehlerListe.Contains("O-047") || 
                 AusgabeFehlerListe.Contains("O-048") || AusgabeFehlerListe.Contains("O-049") ||
                 AusgabeFehlerListe.Contains("O-086") )
        {
            InsertMeldungAnErsterStelle("O-083");       //Nachweise teilweise nicht erfüllt
        }
        else
        {
            InsertMeldungAnErsterStelle("O-083");       //endgültige Rückmeldung 
        }
        
        AusgabeFehlerListe.Add("O-087");           //zusätzlicher Hinweis
    }

    /// <summary>
    /// For any raster type other than VorgabeAnker, the three position lists are replaced by empty
    /// ones.
    /// </summary>
    internal void AnkerPositionenDerVerteilungZuweisen(object sender, EventArgs args)
    {
        if (AnkerRaster.PassRaster != RasterTyp.VorgabeAnker)
        {
            AnkerRaster.TahPositionen = new List<PunktS>();
            AnkerRaster.TadPositionen = new List<PunktS>();
            AnkerRaster.TahPositionenKonstruktiv = new List<PunktS>();
            return;
        }
            
        // Positions already present in either list are kept, so anchor positions are copied only
        // into an empty raster.
        if(AnkerRaster.TahPositionen.Count!=0 || AnkerRaster.TadPositionen.Count!=0)
            return;

        foreach (Punkt  p in Tah.Positionen)
        {
            // Each position becomes a PunktS rounded to zero decimals; Tah.PositionenExtra feeds
            // the constructive TA-H list.
            AnkerRaster.TahPositionen.Add(new PunktS(p.X, p.Y, p.Z).Round(0));
        }

        foreach (Punkt   p in Tah.PositionenExtra)
        {
            AnkerRaster.TahPositionenKonstruktiv.Add(new PunktS(p.X, p.Y, p.Z).Round(0));
        }

        foreach (Punkt   p in Tad.Positionen)
        {
            AnkerRaster.TadPositionen.Add(new PunktS(p.X, p.Y, p.Z).Round(0));
        }
        
    }

}
