/*
 * Two enums whose members carry German display texts in Description attributes. FormTyp
 * distinguishes how a shape is produced, and CadQuelle records where the latest change to an
 * outline came from.
 */
namespace TA2_Calculation;

[System.ComponentModel.TypeConverter(typeof(EnumBeschreibungTypKonverter))]
public enum FormTyp
{
    [System.ComponentModel.Description("Rechteck")]
    Rechteck,
    [System.ComponentModel.Description("Kreis")]
    Kreis,
    [System.ComponentModel.Description("Geometrie aus der Vorlagenbibiliothek anwenden")]
    Vorlage,
    [System.ComponentModel.Description("Polylinie frei zeichnen")]
    Frei
}

/// <summary>
/// Umriss checks this value when PunktenList is assigned: only Tabelle lets PunktListeGeaendert
/// fire.
/// </summary>
[System.ComponentModel.TypeConverter(typeof(EnumBeschreibungTypKonverter))]
public enum CadQuelle
{
    [System.ComponentModel.Description("Von der Koordinatentabelle")]
    Tabelle,
    [System.ComponentModel.Description("Vom CAD")]
    Cad
}
