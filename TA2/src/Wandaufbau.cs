using System;
using System.Xml.Serialization;
using Ixlavio.Common.Geometrie;
using System.Collections.Generic;

namespace TA2 {
  /// <summary>
  /// Eine Klasse, welche die Dicken des gesamten Wandaufbaus und die Einbindetiefe 
  /// der Anker enthält
  /// </summary>
  [Serializable]
  public class Wandaufbau {
    public bool IstSandwich { get; set; }

    public bool IstGestuetzt { get; set; }

    [Unit("mm")]
    public int DickeVorsatz { get; set; }

    [Unit("mm")]
    public int DickeDaemmung { get; set; }

    [Unit("mm")]
    public int DickeOrtbeton {
      // In a sandwich wall this always reads 0, while the stored value is kept for a later switch
      // back; DickeGesamt and the copy constructor only see the read value.
      get { return IstSandwich ? 0 : _dickeOrtBeton; }
      set { _dickeOrtBeton = value; }
    }

    [Unit("mm")]
    public int DickeTragFt { get; set; }

    [Unit("mm")]
    public int DickeGesamt { 
      get { return DickeVorsatz + DickeDaemmung + DickeOrtbeton + DickeTragFt;}
    }

    [Unit("mm")]
    public int EinbindetiefeVs { get; set; }

    [Unit("mm")]
    public int EinbindetiefeTs { get; set; }
    
    public DaemmstoffArt Daemmstoff { get; set; }

    /// <summary>
    /// true: Es wird ein Zuschlag von 5 mm berücksichtigt.
    /// false: die Daemmung muss immer VOR der Ausführung gebohrt werden
    /// </summary>
    public bool NichtVorgebohrteDaemmungBeruecksichtigen { get; set; }

    /// <summary>
    /// Sandwich: Dann ist der Beton: Tragschicht im Sandwich
    /// Nicht im Sandwich: Stahlbeton mit eigener Dicke für die Ortbeton-Schicht
    /// </summary>
    [Unit("mm")]
    public int AbsMinDickeOrtbeton {
      // Not sandwich: the cast-in-place layer must reach both the layer minimum and whatever the
      // element wall still lacks after DickeTragFt. Example: 140 - 60 = 80 against 40 gives 80;
      // with DickeTragFt 120 the minimum is 40.
      get { return IstSandwich ? 0 : Math.Max(AbsMinDickeTragElementwand- DickeTragFt, AbsMinDickeOrtbetonSchicht); }
    }
    int _dickeOrtBeton;

    public Beton BetonVorsatz { get; set; } = new Beton();

    public Beton BetonOrtbeton { get; set; } = new Beton();

    public Beton BetonTrag { get; set; } = new Beton();


    [Unit("mm²")]
    public double FlaecheVorsatz { get; set; }

    [Unit("mm²")]
    public double FlaecheTrag { get; set; }

    public PunktS SchwerpunktLast { get; set; } = new PunktS();




    [Unit("mm")]
    [XmlIgnore]
    public int AbsMinDickeVorsatz { get; private set; }
    [Unit("mm")]
    [XmlIgnore]
    public int AbsMaxDickeVorsatz { get; private set; }
    [Unit("mm")]
    [XmlIgnore]
    public int AbsMinDickeDaemmung { get; private set; }
    [Unit("mm")]
    [XmlIgnore]
    public int AbsMaxDickeDaemmung { get; private set; }
    [Unit("mm")]
    [XmlIgnore]
    public int AbsMinDickeTrag { get; private set; }
    [Unit("mm")]
    public int AbsMinDickeOrtbetonSchicht { get; private set; }
    [Unit("mm")]
    public int AbsMinDickeTragElementwand { get; private set; }
    


    /// <summary>
    /// Vorgabe Wert für die Wandaufbaudaten
    /// </summary>
    public Wandaufbau() {
      // New walls start as sandwich, so DickeOrtbeton reads 0 by default.
      IstSandwich = true;
    }


    /// <summary>
    /// Wandaufbau anhand des Berechnungsmain aktualisieren
    /// </summary>
    /// <param name="calcMain"></param>
    public void Aktualisiere(CalcMain calcMain) {
      FlaecheTrag = OperationenPolygonS.Flaeche(calcMain.TragSchichtPoly);
      FlaecheVorsatz = OperationenPolygonS.Flaeche(calcMain.VorsatzSchichtPoly);
      SchwerpunktLast = OperationenPolygonS.SchwerPunkt(calcMain.VorsatzSchichtPoly);
      // Areas and centre of gravity come from the polygons first; the limits are then set from the
      // anchor type and admin mode.
      SetzeMinMaxWerte(calcMain.TaH.SindDiagonalankerGebraucht(), calcMain.TaH.Typ, calcMain.IstAdminMode);
    }


    /// <summary>
    /// Setzen der Minimal- und Maximaldicken anhand der Regeln und Ankerabhängigkeiten
    /// </summary>
    /// <param name="diagonalAnkerGebraucht"></param>
    public void SetzeMinMaxWerte(bool diagonalAnkerGebraucht, IsolinkTyp ankerTyp, bool adminMode) {
      // Diagonal anchors raise the minimum of the Vorsatz, Trag and Ortbeton layers from 40 to 60
      // mm.
      if (diagonalAnkerGebraucht) {
        AbsMinDickeVorsatz = 60;
        AbsMinDickeTrag = 60;
        AbsMinDickeOrtbetonSchicht = 60;
      }
      else {
        AbsMinDickeVorsatz = 40;
        AbsMinDickeTrag = 40;
        AbsMinDickeOrtbetonSchicht = 40;
      }

      // CY allows at most 160 mm insulation; all other types allow 350 mm.
      AbsMaxDickeDaemmung = ankerTyp == IsolinkTyp.CY ? 160 : 350;

      //Bei Admin Mode werden geringere Dicken zugelassen
      AbsMinDickeVorsatz = adminMode ? 40 : AbsMinDickeVorsatz;
      // Order matters: the CY rule comes after the admin override, so CY always gets 50 even in
      // admin mode. Swapping the lines would let admin mode lower CY to 40.
      AbsMinDickeVorsatz = ankerTyp == IsolinkTyp.CY ? 50 : AbsMinDickeVorsatz;
      AbsMaxDickeVorsatz = 200;


      AbsMinDickeDaemmung = adminMode ? 40 : 60;

      AbsMinDickeTragElementwand = 140;

      BetonOrtbeton.SetzeMinMaxWerte(adminMode);
      BetonTrag.SetzeMinMaxWerte(adminMode);
      BetonVorsatz.SetzeMinMaxWerte(adminMode);
    }

    /// <summary>
    /// Copy constructor: the Beton objects are new copies. Areas, centre of gravity and the Abs
    /// limits are not copied, so SetzeMinMaxWerte or Aktualisiere must run again.
    /// </summary>
    public Wandaufbau(Wandaufbau muster) {
      IstSandwich = muster.IstSandwich;
      IstGestuetzt = muster.IstGestuetzt;
      DickeVorsatz = muster.DickeVorsatz;
      DickeDaemmung = muster.DickeDaemmung;
      DickeOrtbeton = muster.DickeOrtbeton;
      DickeTragFt = muster.DickeTragFt;
      BetonVorsatz = new Beton(muster.BetonVorsatz);
      BetonOrtbeton = new Beton(muster.BetonOrtbeton);
      BetonTrag = new Beton(muster.BetonTrag);
      EinbindetiefeVs = muster.EinbindetiefeVs;
      EinbindetiefeTs = muster.EinbindetiefeTs;
      Daemmstoff = muster.Daemmstoff;
      NichtVorgebohrteDaemmungBeruecksichtigen = muster.NichtVorgebohrteDaemmungBeruecksichtigen;
    }


    /// <summary>
    /// Prüfung der Eingabedaten hinsichtlich Minimal- und Maximalwerten
    /// </summary>
    /// <param name="eingabeWarnListe"></param>
    /// <param name="eingabeFehlerListe"></param>
    /// <param name="ankerTyp"></param>
    public void DatenCheck(List<string> eingabeWarnListe, List<string> eingabeFehlerListe, IsolinkTyp ankerTyp, bool autoCorrect = true) {
      // The limits come from SetzeMinMaxWerte; before that call they are 0 and these checks do not
      // trigger.
      if (DickeVorsatz < AbsMinDickeVorsatz) {
        if (autoCorrect) {
          eingabeWarnListe.Add("I-026");
          DickeVorsatz = AbsMinDickeVorsatz;
        }
        else
          eingabeFehlerListe.Add("I-026");
      }

      // The min and max checks for Vorsatz are independent, so a value fixed by one can still be
      // tested by the other.
      if (DickeVorsatz > AbsMaxDickeVorsatz) {
        if (autoCorrect) {
          eingabeWarnListe.Add("I-027");
          DickeVorsatz = AbsMaxDickeVorsatz;
        }
        else
          eingabeFehlerListe.Add("I-027");
      }

      if (DickeTragFt < AbsMinDickeTrag) {
        if (autoCorrect) {
          eingabeWarnListe.Add("I-028");
          DickeTragFt = AbsMinDickeTrag;
        }
        else
          eingabeFehlerListe.Add("I-028");
      }
      // AbsMinDickeOrtbeton depends on DickeTragFt, so this check has to follow the Trag
      // correction above; it reads the corrected value.
      if (DickeOrtbeton < AbsMinDickeOrtbeton) {
        if (autoCorrect) {
          eingabeWarnListe.Add("I-029");
          DickeOrtbeton = AbsMinDickeOrtbeton;
        }
        else
          eingabeFehlerListe.Add("I-029");
      }

      if (DickeDaemmung < AbsMinDickeDaemmung) {
        // For CY the thickness is never corrected; it is reported as I-064 even with autoCorrect
        // on, and I-030 is not added for CY.
        if (autoCorrect && ankerTyp != IsolinkTyp.CY) { // Bei der Wandschuh-Vorrichtung ist es egal
          eingabeWarnListe.Add("I-030");
          DickeDaemmung = AbsMinDickeDaemmung;
        }
        else { 
          if (ankerTyp != IsolinkTyp.CY)
            eingabeFehlerListe.Add("I-030");
          if (ankerTyp == IsolinkTyp.CY)
            eingabeFehlerListe.Add("I-064");
        }
      }
      if (DickeDaemmung > AbsMaxDickeDaemmung) {
        // Same rule as the minimum check: for CY a too thick insulation stays unchanged and only
        // I-064 is reported.
        if (autoCorrect && ankerTyp != IsolinkTyp.CY) {
          eingabeWarnListe.Add("I-031");
          DickeDaemmung = AbsMaxDickeDaemmung;
        }
        else { 
          if (ankerTyp != IsolinkTyp.CY)
            eingabeFehlerListe.Add("I-031");
          if (ankerTyp == IsolinkTyp.CY)
            eingabeFehlerListe.Add("I-064");
        }
      }

      BetonTrag.UebersetzeBezeichnungEingabeCheckMinMax(eingabeWarnListe, "I-004", "I-007");
      BetonVorsatz.UebersetzeBezeichnungEingabeCheckMinMax(eingabeWarnListe, "I-005", "I-008");
      // The Ortbeton grade is checked only outside a sandwich, because it is not used there.
      if(!IstSandwich) {
        BetonOrtbeton.UebersetzeBezeichnungEingabeCheckMinMax(eingabeWarnListe, "I-009", "I-010");
        BetonOrtbeton.EingabenCheck(eingabeWarnListe);
      }

      BetonTrag.EingabenCheck(eingabeWarnListe);
      BetonVorsatz.EingabenCheck(eingabeWarnListe);
    }

    /// <summary>
    /// Minimale Betonfestigkeit finden
    ///   -> Grundlage für maximalen Randabstand
    /// </summary>
    /// <returns></returns>
    public Beton MinBeton() {
      var erg = Beton.Minimum(BetonVorsatz, BetonTrag);
      // Ortbeton grade joins the minimum only outside a sandwich and when its Fck is positive, so an
      // unused or unset cast-in-place layer cannot pull the weakest grade down; Vorsatz and Trag always take part.
      return !IstSandwich && BetonOrtbeton.Fck > 0 ? Beton.Minimum(erg, BetonOrtbeton) : erg;
    }
  }

  
}
