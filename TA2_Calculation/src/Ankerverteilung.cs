using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixlavio.Common.Geometrie;
using TA2;
using TA2_Calculation.abstracts;
using TA2_Calculation.contracts;
using static System.Math;

namespace TA2_Calculation;

/// <summary>
/// Speichert die Art der Kalkulation des Rasters
/// </summary>
public class Ankerverteilung : ProjektDelegate, IBenennbar, IVerwendet
{
    private RasterTyp _passRaster;
    private double _xgd;
    private double _ygd;
    private int _nFelderX;
    private int _nFelderY;
    private double _minXedL;
    private double _minXedR;
    private double _minYedO;
    private double _minYedU;
    private double _minAbstTaH;
    private double _minAbstTaD;

    /// <summary>Deklariert das Ereignis VerteilungsArtGeaendert</summary>
    [Category("Events")]
    [Description("Das Ereignis wenn sich das Element geändert hat")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public event EventHandler? VerteilungsArtGeaendert;

    /// <summary>Die Bezeichnung des Ankerrasters</summary>
    public string Bezeichnung { get; set; }

    /// <summary>
    /// Die Rasterart z.B.AutoAngepasst, AutoExakt, VorgabeAbstand, VorgabeFelderanzahl
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("AutoAngepasst, AutoExakt, VorgabeAbstand, VorgabeFelderanzahl")]
    public RasterTyp PassRaster
    {
        get => _passRaster;
        set
        {
            // The grid mode change does not run DatenCheck. Spacings or field counts that were
            // never checked under the new mode stay as they are until another setter or DatenCheck
            // runs.
            _passRaster = value;
            // The dedicated VerteilungsArtGeaendert event fires before the general change
            // notification.
            VerteilungsArtGeaendert?.Invoke(this, EventArgs.Empty);
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene Abstand in X-Richtung in mm
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorgegebener Rasterabstand in X-Richtung in mm")]
    public double Xgd
    {
        get => _xgd;
        set
        {
            // The raw value is stored first, and DatenCheck then clamps it in place. Listeners
            // notified afterwards see the clamped value.
            _xgd = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene Abstand in Y-Richtung in mm
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorgegebener Rasterabstand in Y-Richtung in mm")]
    public double Ygd
    {
        get => _ygd;
        set
        {
            _ygd = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Die vorgegebene Felderanzahl in X-Richtung in Stück
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorgegebene Felderanzahl in X-Richtung in Stück")]
    public int NFelderX
    {
        get => _nFelderX;
        set
        {
            // A negative count is raised to 0 only while PassRaster is VorgabeFelderanzahl.
            _nFelderX = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Die vorgegebene Felderanzahl in Y-Richtung in Stück
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorgegebene Felderanzahl in Y-Richtung in Stück")]
    public int NFelderY
    {
        get => _nFelderY;
        set
        {
            _nFelderY = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene (minimale) Randabstand auf der linken Seite in X-Richtung in mm (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("minimaler Randabstand an der linken Seite in X-Richtung in mm (>=100)")]
    public double MinXedL
    {
        get => _minXedL;
        set
        {
            // Values below AbsolutMinRandAbstand (100 mm) are raised to that limit by DatenCheck
            // before listeners are notified.
            _minXedL = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene (minimale) Randabstand auf der rechten Seite in X-Richtung in mm (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("minimaler Randabstand an der rechte Seite in X-Richtung in mm (>=100)")]
    public double MinXedR
    {
        get => _minXedR;
        set
        {
            _minXedR = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene (minimale) Randabstand auf der oberen Seite in Y-Richtung in mm (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("minimaler Randabstand an der oberen Seite in Y-Richtung in mm (>=100)")]
    public double MinYedO
    {
        get => _minYedO;
        set
        {
            _minYedO = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene (minimale) Abstand auf der unteren Seite in Y-Richtung in mm (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("minimaler Randabstand an der unteren Seite in Y-Richtung in mm (>=100)")]
    public double MinYedU
    {
        get => _minYedU;
        set
        {
            _minYedU = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene Mindestabstand in allen Richtungen der Horizontalanker in mm (>=200)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("minimaler Abstand zwischen den TA-H's in mm (>=200)")]
    public double MinAbstTaH
    {
        get => _minAbstTaH;
        set
        {
            // Values below AbsolutMinAchsAbstand (200 mm) are raised to that limit by DatenCheck
            // before listeners are notified.
            _minAbstTaH = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der vorgegebene Mindestabstand in allen Richtungen Diagonalanker in mm (>=200)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("minimaler Abstand zwischen den TA-D's in mm (>=200)")]
    public double MinAbstTaD
    {
        get => _minAbstTaD;
        set
        {
            _minAbstTaD = value;
            DatenCheck();
            InvokeGeaendert(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Der gewählte Abstand für den Nachweis im GZT der Horizontalanker in X-Richtung in [mm]
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("maßgebender Abstand für den Nachweis im GZT der Horizontalanker in X-Richtung in [mm]")]
    public double MassgebenderAbstandX { get; set; }

    /// <summary>
    /// Der gewählte Abstand für den Nachweis im GZT der Horizontalanker in Y-Richtung in [mm]
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("maßgebender Abstand für den Nachweis im GZT der Horizontalanker in Y-Richtung in [mm]")]
    public double MassgebenderAbstandY { get; set; }

    /// <summary>
    /// Der Randabstand in X-Richtung des Ankerrasters der Horizontalanker in [mm] (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Randabstand der Horizontalanker in X-Richtung in [mm] (>=100)")]
    public double VorhRandAbstXhoriz { get; set; }

    /// <summary>
    /// Der Randabstand in Y-Richtung des Ankerrasters der Horizontalanker in [mm] (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Randabstand der Horizontalanker in Y-Richtung in [mm] (>=100)")]
    public double VorhRandAbstYhoriz { get; set; }

    /// <summary>
    /// Der Randabstand in X-Richtung des Ankerrasters der Diagonalanker in [mm] (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Randabstand der Diagonalanker in X-Richtung in [mm] (>=100)")]
    public double VorhRandAbstXdiag { get; set; }

    /// <summary>
    /// Der Randabstand in Y-Richtung des Ankerrasters der Diagonalanker in [mm] (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Randabstand der Diagonalanker in Y-Richtung in [mm] (>=100)")]
    public double VorhRandAbstYdiag { get; set; }

    /// <summary>
    /// Der Achsabstand in X-Richtung des Ankerrasters der Horizontalanker in [mm] (>=200)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Achsabstand der Horizontalanker in X-Richtung in [mm] (>=200)")]
    public double VorhAchsAbstXhoriz { get; set; }

    /// <summary>
    /// Der Achsabstand in Y-Richtung des Ankerrasters der Horizontalanker in [mm] (>=200)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Achsabstand der Horizontalanker in Y-Richtung in [mm] (>=200)")]
    public double VorhAchsAbstYhoriz { get; set; }

    /// <summary>
    /// Der Achsabstand in X-Richtung des Ankerrasters der Diagonalanker in [mm] (>=200)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Achsabstand der Diagonalanker in X-Richtung in [mm] (>=200)")]
    public double VorhAchsAbstXdiag { get; set; }

    /// <summary>
    /// Der Achsabstand in Y-Richtung des Ankerrasters der Diagonalanker in [mm] (>=200)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("vorhandener (kleinster) Achsabstand der Diagonalanker in Y-Richtung in [mm] (>=200)")]
    public double VorhAchsAbstYdiag { get; set; }

    /// <summary>
    /// Die Liste, ob die Ankerposition innerhalb der Getüderung ist (Vorbelegung mit true -> Ändern nur wenn false)
    /// </summary>
    public List<bool> IstVerwendet { get; set; } = [];

    /// <summary>
    /// Die horizontalen Ankerpositionen in einer Liste
    /// </summary>
    public List<PunktS> TahPositionen { get; set; } = [];

    /// <summary>
    /// Die konstruktiven horizontalen Ankerpositionen in einer Liste
    /// </summary>
    public List<PunktS> TahPositionenKonstruktiv { get; set; } = [];

    /// <summary>
    /// Die diagonalen Ankerpositionen in einer Liste
    /// </summary>
    public List<PunktS> TadPositionen { get; set; } = [];

    /// <summary>
    /// Der minimale (zulässige) Randabstand in mm (>=100)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("maximaler Randabstand in mm (>=100)")]
    public double AbsolutMinRandAbstand { get; } = 100;

    /// <summary>
    /// Der minimale (zulässige) Achsabstand in mm (>=200)
    /// </summary>
    [Category("Ankeranordnung")]
    [Description("minimaler Abstand zwischen den TA-H's in mm (>=200)")]
    public double AbsolutMinAchsAbstand { get; } = 200;

    /// <summary>
    /// Konstruktor für ein neues Anker-Verteilungs-Regel-Element
    /// </summary>
    public Ankerverteilung()
    {
        Bezeichnung = "Ankerverteilung 1";
        // Die Verteilung des Rasters bei der Berechnung (Vorbelegung AutoAngepasst)
        _passRaster = RasterTyp.AutoAngepasst;
        // A new distribution starts at the lower limits: 200 mm axis distance and 100 mm edge
        // distance. The target spacings and field counts start at 0.
        _minAbstTaD = AbsolutMinAchsAbstand;
        _minAbstTaH = AbsolutMinAchsAbstand;
        _minXedL = AbsolutMinRandAbstand;
        _minXedR = AbsolutMinRandAbstand;
        _minYedU = AbsolutMinRandAbstand;
        _minYedO = AbsolutMinRandAbstand;
    }

    /// <summary>
    /// Konstruktor für ein Anker-Verteilungs-Regel-Element
    /// </summary>
    public Ankerverteilung(Ankerverteilung muster)
    {
        // The settings are copied field by field without running DatenCheck or raising events. The
        // copy keeps any values of the template exactly.
        Bezeichnung = muster.Bezeichnung;
        _passRaster = muster.PassRaster;
        _minAbstTaD = muster.MinAbstTaD;
        _minAbstTaH = muster.MinAbstTaH;
        _minXedL = muster.MinXedL;
        _minXedR = muster.MinXedR;
        _minYedU = muster.MinYedU;
        _minYedO = muster.MinYedO;
        // These get-only limits can be set here only, because assignment to them is allowed in a
        // constructor.
        AbsolutMinAchsAbstand = muster.AbsolutMinAchsAbstand;
        AbsolutMinRandAbstand = muster.AbsolutMinRandAbstand;
        _xgd = muster.Xgd;
        _ygd = muster.Ygd;
        _nFelderX = muster.NFelderX;
        _nFelderY = muster.NFelderY;
        MassgebenderAbstandX = muster.MassgebenderAbstandX;
        MassgebenderAbstandY = muster.MassgebenderAbstandY;
        // Each position list is a new list holding the template's entries. Adding or removing
        // points in one object does not affect the other.
        TahPositionen = [..muster.TahPositionen];
        TadPositionen = [..muster.TadPositionen];
        TahPositionenKonstruktiv = [..muster.TahPositionenKonstruktiv];
    }

    /// <summary>
    /// Plausibilisiert die Ankeranordnung
    /// </summary>
    public void DatenCheck()
    {
        // Each lower limit is enforced by writing the backing field directly. Going through the
        // setters would call DatenCheck again and raise change events. Example: a MinXedL of 50
        // becomes 100, and a MinAbstTaH of 150 becomes 200.
        _minXedL = Max(MinXedL, AbsolutMinRandAbstand);
        _minXedR = Max(MinXedR, AbsolutMinRandAbstand);
        _minYedO = Max(MinYedO, AbsolutMinRandAbstand);
        _minYedU = Max(MinYedU, AbsolutMinRandAbstand);
        _minAbstTaH = Max(MinAbstTaH, AbsolutMinAchsAbstand);
        _minAbstTaD = Max(MinAbstTaD, AbsolutMinAchsAbstand);
        // Target spacings and field counts are checked only for the grid mode that uses them. In
        // the other modes, Xgd, Ygd, NFelderX and NFelderY keep whatever value was set, even one
        // below the limits.
        switch (PassRaster)
        {
            case RasterTyp.VorgabeAbstand:
                // A target spacing may not fall below the minimum axis distance. Example: Xgd =
                // 120 becomes 200.
                _xgd = Max(Xgd, AbsolutMinAchsAbstand);
                _ygd = Max(Ygd, AbsolutMinAchsAbstand);
                break;
            case RasterTyp.VorgabeFelder:
                // A field count is only kept from going negative. Zero passes unchanged.
                _nFelderX = Max(NFelderX, 0);
                _nFelderY = Max(NFelderY, 0);
                break;
        }
    }

    /// <summary>
    /// Schreibt die berechneten Parameter ins Programm
    /// </summary>
    /// <param name="raster">Das Ankerraster</param>
    public void SchreibErgebnisse(AnkerRaster raster)
    {
        // The computed results are written to the backing fields. This skips DatenCheck and raises
        // neither VerteilungsArtGeaendert nor Geaendert, so listeners are not notified by this
        // call.
        _passRaster = raster.PassRaster;
        // Target spacings are rounded to whole mm with Math.Round's default midpoint rounding to
        // even. Example: 312.6 becomes 313, and 312.5 becomes 312.
        _xgd = Round(raster.Xgd);
        _ygd = Round(raster.Ygd);
        _nFelderX = raster.NFelderX;
        _nFelderY = raster.NFelderY;
        _minXedL = raster.MinLinksHorizontalanker;
        _minXedR = raster.MinRechtsHorizontalanker;
        _minYedO = raster.MinObenHorizontalanker;
        _minYedU = raster.MinUntenHorizontalanker;
        _minAbstTaH = raster.MinAbstTaH;
        _minAbstTaD = raster.MinAbstTaD;
        // Distances at or above PunktS.MaxValue, or at or below zero, are stored as NaN. All
        // others are rounded to whole mm.
        VorhRandAbstXdiag = FormatiereAusgabeAbstand(raster.VorhRandAbstXdiag);
        VorhRandAbstYdiag = FormatiereAusgabeAbstand(raster.VorhRandAbstYdiag);
        VorhAchsAbstXdiag = FormatiereAusgabeAbstand(raster.VorhAchsAbstXdiag);
        VorhAchsAbstYdiag = FormatiereAusgabeAbstand(raster.VorhAchsAbstYdiag);
        VorhRandAbstXhoriz = FormatiereAusgabeAbstand(raster.VorhRandAbstXhoriz);
        VorhRandAbstYhoriz = FormatiereAusgabeAbstand(raster.VorhRandAbstYhoriz);
        VorhAchsAbstXhoriz = FormatiereAusgabeAbstand(raster.VorhAchsAbstXhoriz);
        VorhAchsAbstYhoriz = FormatiereAusgabeAbstand(raster.VorhAchsAbstYhoriz);
        MassgebenderAbstandX = FormatiereAusgabeAbstand(raster.MassgebenderAbstandX);
        MassgebenderAbstandY = FormatiereAusgabeAbstand(raster.MassgebenderAbstandY);
        // The position lists are taken into new list instances. Later changes to the raster's
        // lists therefore do not add or remove entries here.
        TahPositionen = [..raster.TahPositionen];
        TahPositionenKonstruktiv = [..raster.TahPositionenKonstruktiv];
        TadPositionen = [..raster.TadPositionen];
    }

    /// <summary>
    /// Hilfsmethode, um die Ausgabe der Abstandsgrößen zu formatieren
    /// </summary>
    /// <param name="ausgabe">der Ausgangswert</param>
    /// <returns>den formatierten Wert</returns>
    private double FormatiereAusgabeAbstand(double ausgabe)
    {
        // A value reaching PunktS.MaxValue or not positive counts as having no result. It becomes
        // NaN instead of a distance. Example: 0 gives NaN, and 254.4 gives 254.
        if (ausgabe >= PunktS.MaxValue || ausgabe <= 0)
            return double.NaN;
        // Math.Round without a mode rounds midpoints to even. Example: 254.5 gives 254, and 255.5
        // gives 256.
        return Round(ausgabe);
    }

    /// <summary>
    /// Setzt die Ereignisse zurück
    /// </summary>
    public override void SetzeEreignisseZurueck()
    {
        // The base events are cleared first, then this class's own event. After this call, no
        // listener of either kind remains attached.
        base.SetzeEreignisseZurueck();
        VerteilungsArtGeaendert = null;
    }

    /// <summary>
    /// Überprüft die Gleichheit zweier 'Ankerverteilung'-Objekte
    /// </summary>
    /// <param name="other">Das Vergleichsobjekt</param>
    /// <returns>true, wenn die Werte gleich sind, sonst false</returns>
    public bool Equals(Ankerverteilung? other)
    {
        // Equality covers only the input settings and the two absolute limits. It does not cover
        // positions, IstVerwendet or the computed Vorh and Massgebend values.
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;
        // double.Equals treats NaN as equal to NaN. Unset spacings that are NaN on both sides
        // therefore still compare equal.
        return string.Equals(Bezeichnung, other.Bezeichnung) && _passRaster == other._passRaster &&
               _xgd.Equals(other._xgd) && _ygd.Equals(other._ygd) && _nFelderX == other._nFelderX &&
               _nFelderY == other._nFelderY && _minXedL.Equals(other._minXedL) && _minXedR.Equals(other._minXedR) &&
               _minYedO.Equals(other._minYedO) && _minYedU.Equals(other._minYedU) &&
               _minAbstTaH.Equals(other._minAbstTaH) && _minAbstTaD.Equals(other._minAbstTaD) &&
               AbsolutMinRandAbstand.Equals(other.AbsolutMinRandAbstand) &&
               AbsolutMinAchsAbstand.Equals(other.AbsolutMinAchsAbstand);
    }
}
