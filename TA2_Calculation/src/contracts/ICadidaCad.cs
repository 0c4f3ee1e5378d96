/*
 * Contract for a CAD element that has an ObjektID and an outline, exposes the minimum and maximum
 * corners of its extent, and raises events on changes. Implementers decide what the refresh calls
 * Aktualisiere and AktualisiereUmriss do. Subscribers hang on PunktAenderung and Geaendert until
 * SetzeEreignisseZurueck drops them.
 */
using System;
using System.ComponentModel;
using Cadida.CAD.EngineDWG.Elemente;

namespace TA2_Calculation.contracts
{
    public interface ICadidaCad
    {
        [Category("CAD")]
        [Description("Eine ObjektID für dieses Element")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        ObjektID ElemId { get; set; }

        [Category("CAD")]
        [Description("PunktenList dieses CAD-Elements")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        Umriss Umrisspunkte { get; set; }

        /// <summary>
        /// Minxy and Maxxy have getters only, so they cannot be assigned through this interface and
        /// come from the implementation.
        /// </summary>
        [Category("CAD")]
        [Description("In diesem Punkt befindet sich min X und min Y (für Bemaßung)")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        Punkt Minxy { get; }
        [Category("CAD")]
        [Description("In diesem Punkt befindet sich max X und max Y (für Bemaßung)")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        Punkt Maxxy { get; }

        [Category("Events")]
        [Description("Das Ereignis wenn sich der Umriss des Elements geändert hat")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        event EventHandler PunktAenderung;

        [Category("Events")]
        [Description("Das Ereignis wenn sich das Element geändert hat")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        event EventHandler Geaendert;

        [Category("CAD")]
        [Description("In diesem Punkt befindet sich max X und max Y (für Bemaßung)")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        void Aktualisiere();
        
        [Category("CAD")]
        [Description("In diesem Punkt befindet sich max X und max Y (für Bemaßung)")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        void AktualisiereUmriss();

        /// <summary>
        /// After this call, earlier handlers are no longer notified and must subscribe again.
        /// </summary>
        [Category("CAD")]
        [Description("Melde alle für dieses Ereignis angemeldete Methoden ab, indem das Ereignis zurückgesetzt wird")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        void SetzeEreignisseZurueck();

        /// <summary>
        /// An event can only be raised inside its declaring class, so this method lets other code
        /// trigger Geaendert.
        /// </summary>
        [Category("CAD")]
        [Description("Feuer das Ereignis Geaendert")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        void InvokeGeaendert(object sender, EventArgs args);
    }
}
