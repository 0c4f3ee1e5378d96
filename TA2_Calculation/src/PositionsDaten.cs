/*
 * Holds the input data of one wall position and keeps it in step with a CAD drawing and with one
 * CalcMain calculation object. The data covers a load-bearing layer, facing layers, openings,
 * reinforcements, load combinations and anchor grids. Many property setters write straight into
 * TaBerechnung.Wand, run its input check once a CAD link exists, roll the value back when errors
 * are reported, and raise Geaendert. Geaendert and the parts' change events lead to
 * AktualisiereMich, which validates the geometry, calculates each facing layer in turn through the
 * shared TaBerechnung, writes Ergebnisse and redraws through CadSteuern. Openings and
 * reinforcements live both in flat lists and in per-layer lists, and ElementListenAktualisieren
 * derives one side from the other depending on whether CAD or the table is the source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Cadida.CAD.EngineDWG.Elemente;
using Cadida.CAD.EngineDWG.Layerly;
using Ixlavio.Common.Geometrie;
using TA2;
using Beton = TA2.Beton;
using Concrete = TA2.Concrete;

// ReSharper disable NonLocalizedString
// ReSharper disable LocalizableElement

// ReSharper disable EmptyConstructor

namespace TA2_Calculation
{
    /// <summary>
    /// The CadSteuern field doubles as a mode switch: while it is null, as after the parameterless
    /// constructor, setters only store values and skip input checks, rollbacks and most change
    /// events. The copy constructor, ZeichneCAD and ZeichneSchichtFuerAusdruck create it.
    /// </summary>
    public class PositionsDaten
    {
        /// <summary>
        /// CAD controller for this position; null until created, and many members test it for null
        /// to tell loading from interactive editing.
        /// </summary>
        private CADsteuernTA CadSteuern;
        /// <summary>
        /// Set when EinbindeTiefeManuell is assigned without a CAD controller, so that the later
        /// EinbindetiefeTs and EinbindetiefeVs setters still apply their reset rule while loading.
        /// </summary>
        private bool _einbindeTiefeManuellGeladen;
        /// <summary>
        /// Records whether the CAD drawing matched the data at the last PruefeAenderungen call;
        /// ZeichneSchichtFuerAusdruck clears it.
        /// </summary>
        private bool _aktuellImCad;
        /// <summary>
        /// Dirty flag: set whenever data changes and cleared after a recalculation;
        /// AktualisiereMich() skips recalculating and redrawing while it is false.
        /// </summary>
        internal bool IstGeaendert;

        #region fields

        /// <summary>
        /// Flag um bei der Entwicklung schnell die Betongüte der Vorsatzschicht an die der Tragschicht zu binden, bzw. davon zu entkoppeln.
        /// </summary>
        private bool _vorsatzBetonWieTrag = true;

        /// <summary>
        /// Flag um bei der Entwicklung schnell die Betongüte der Orstbetonschicht an die der Tragschicht zu binden, bzw. davon zu entkoppeln.
        /// </summary>
        private bool _ortBetonWieTrag = true;

        /// <summary>
        /// Die temporäre Vorsatzschicht wird im Hintergrund errechnet um Details, wie z.B. Öffnungen anzulegen.
        /// </summary>
        internal Vorsatzschicht VsTemp;

        /// <summary>
        /// Backing field of EinbindeTiefeManuell; the copy constructor copies it directly, so the
        /// setter's side effects don't run there.
        /// </summary>
        private bool _einbindeTiefeManuell;

        /// <summary>
        /// Both constructors subscribe AktualisiereMich to this event, so raising it leads to a
        /// recalculation once a CAD controller exists.
        /// </summary>
        internal event EventHandler Geaendert;

        #endregion fields

        #region PublicProperties

        /// <summary>
        /// The norm is stored only in TaBerechnung, so replacing TaBerechnung also changes this
        /// value. Assigning the current norm does nothing, and without a CAD controller no event is
        /// raised.
        /// </summary>
        [Category("Position")]
        [Description("Auswahl der Vorschridt bzw. der Norm")]
        public TaRegulation ItemNorm
        {
            get => TaBerechnung.Norm;
            set
            {
                if (ItemNorm == value) return;
                TaBerechnung.Norm = value;
                if (CadSteuern == null) return;
                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Plain auto-property: assigning a layer here subscribes no handlers; the constructors and
        /// MeldeEreignisseAn do that.
        /// </summary>
        [Category("Tragschicht")]
        [Description("eine Tragschicht")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Tragschicht Tragschicht { get; set; }

        [Category("Wandaufbau")]
        [Description("Ist es eine Sandwichwand? true = Sandwichwand false ist Elementwand")]
        public bool IstSandwich
        {
            get => TaBerechnung.Wand.IstSandwich;
            set
            {
                if (IstSandwich == value)
                    return;
                TaBerechnung.Wand.IstSandwich = value;

                // While loading, only the flag is stored; the Ortbeton default, the input check
                // and the event are skipped.
                if (CadSteuern == null)
                    return;
                // Switching to an element wall (value false) while the Ortbeton thickness is 0
                // sets that thickness to 80; a sandwich wall or a non-zero thickness keeps the
                // stored value.
                TaBerechnung.Wand.DickeOrtbeton = !value && TaBerechnung.Wand.DickeOrtbeton == 0 ? 80 : TaBerechnung.Wand.DickeOrtbeton;
                TaBerechnung.EingabenCheck(true);
                // Raised with a null sender, unlike the other setters; AktualisiereMich(object,
                // EventArgs) does not read the sender.
                Geaendert?.Invoke(null, EventArgs.Empty);
            }
        }

        [Category("Wandaufbau")]
        [Description("Ist die Wand gestützt? true = gestützt, false ist frei hängend")]
        public bool IstGestuetzt
        {
            get => TaBerechnung.Wand.IstGestuetzt;
            set
            {
                if (IstGestuetzt == value)
                    return;
                TaBerechnung.Wand.IstGestuetzt = value;

                if (CadSteuern == null)
                    return;
                // The input check runs, but the new value is kept even when it reports errors.
                TaBerechnung.EingabenCheck(true);
                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Wandaufbau")]
        [Description("Dicke der Dämmschicht in mm")]
        public int DickeDaemm
        {
            get => TaBerechnung.Wand.DickeDaemmung;
            set
            {
                if (DickeDaemm == value)
                    return;
                // The new value is stored before EingabenCheck runs, and the old one is put back
                // when the error list is not empty afterwards; for example, changing 100 to 0 with
                // an error reported leaves 100 stored. Geaendert is raised in either case.
                var alt = TaBerechnung.Wand.DickeDaemmung;
                TaBerechnung.Wand.DickeDaemmung = value;

                // Without a CAD controller the value is stored unchecked and no event is raised.
                if (CadSteuern == null)
                    return;
                TaBerechnung.EingabenCheck(true);
                if (EingabeFehlerListe.Count > 0)
                {
                    TaBerechnung.Wand.DickeDaemmung = alt;
                }
                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Wandaufbau")]
        [Description("Dicke der Ortbetonschicht in mm")]
        public int DickeOrtbeton
        {
            get => TaBerechnung.Wand.DickeOrtbeton;
            set
            {
                if (DickeOrtbeton == value)
                    return;
                var alt = TaBerechnung.Wand.DickeOrtbeton;
                TaBerechnung.Wand.DickeOrtbeton = value;

                if (CadSteuern == null)
                    return;
                TaBerechnung.EingabenCheck(true);
                if (EingabeFehlerListe.Count > 0)
                {
                    TaBerechnung.Wand.DickeOrtbeton = alt;
                }

                // The Tragschicht keeps its own Ortbeton thickness; it receives the stored value,
                // which is the old one after a rejected change.
                Tragschicht.DickeOrtbeton = TaBerechnung.Wand.DickeOrtbeton;
                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Wandaufbau")]
        [Description("Dicke der Vorsatzschichten in mm")]
        public int DickeVorsatz
        {
            get => TaBerechnung.Wand.DickeVorsatz;
            set
            {
                if (DickeVorsatz == value)
                    return;
                var alt = TaBerechnung.Wand.DickeVorsatz;
                TaBerechnung.Wand.DickeVorsatz = value;

                if (CadSteuern == null)
                    return;
                TaBerechnung.EingabenCheck(true);
                if (EingabeFehlerListe.Count > 0)
                {
                    TaBerechnung.Wand.DickeVorsatz = alt;
                }

                // Every facing layer gets the wall's facing thickness, so all facing layers share
                // one thickness. This setter raises no Geaendert event.
                foreach (var vs in Vorsatzschichten)
                {
                    vs.Dicke = TaBerechnung.Wand.DickeVorsatz;
                }
            }
        }

        [Category("Wandaufbau")]
        [Description("Dicke der Ortbetonschicht in mm")]
        public int DickeGesamt => TaBerechnung.Wand.DickeGesamt;

        [Category("Wandaufbau")]
        [Description("Einbindetiefe in der Tragschicht in mm")]
        public bool EinbindeTiefeManuell
        {
            get => _einbindeTiefeManuell;
            set
            {
                // The early exit applies only with a CAD controller; while loading, assigning the
                // same value still runs the body, which also sets _einbindeTiefeManuellGeladen.
                if (_einbindeTiefeManuell == value && CadSteuern != null)
                    return;
                _einbindeTiefeManuell = value;
                TaBerechnung.TaH.EinbindetiefeManuell = value;
                TaBerechnung.TaD.EinbindetiefeManuell = value;
                // Switching to automatic clears both stored depths, so the getters fall back to
                // the bond lengths. Switching to manual seeds each depth that is 0 with its bond
                // length truncated to int; for example, a VerbundlaengeTs of 154.7 gives 154.
                if (!value)
                {
                    TaBerechnung.Wand.EinbindetiefeTs = 0;
                    TaBerechnung.Wand.EinbindetiefeVs = 0;
                }
                if (value)
                {
                    if (TaBerechnung.Wand.EinbindetiefeTs == 0)
                        TaBerechnung.Wand.EinbindetiefeTs = (int)TaBerechnung.TaH.VerbundlaengeTs;
                    if (TaBerechnung.Wand.EinbindetiefeVs == 0)
                        TaBerechnung.Wand.EinbindetiefeVs = (int)TaBerechnung.TaH.VerbundlaengeVs;
                }

                if (CadSteuern == null)
                {
                    _einbindeTiefeManuellGeladen = true;
                    return;
                }

                Task.Delay(100);
                // BeginInvoke queues the Geaendert call on the current thread's dispatcher, so the
                // handlers run after this setter has returned rather than inside it.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                    {
                        Geaendert?.Invoke(this, EventArgs.Empty);
                        return;
                    }));
            }
        }

        [Category("Wandaufbau")]
        [Description("Einbindetiefe in der Tragschicht in mm")]
        public int EinbindetiefeTs
        {
            // A stored depth of 0 means no manual value, and the getter shows TaH.VerbundlaengeTs
            // truncated to int instead.
            get =>
                TaBerechnung.Wand.EinbindetiefeTs > 0 ? TaBerechnung.Wand.EinbindetiefeTs : (int)TaBerechnung.TaH.VerbundlaengeTs;
            set
            {
                // Both TaH.VerbundlaengeTs and Wand.EinbindetiefeTs receive the value first; the
                // rollback below restores only Wand.EinbindetiefeTs.
                var alt = TaBerechnung.Wand.EinbindetiefeTs;
                TaBerechnung.TaH.VerbundlaengeTs = value;
                TaBerechnung.Wand.EinbindetiefeTs = value;
                // While loading, the rest runs only after EinbindeTiefeManuell has been loaded,
                // because the reset below depends on that flag.
                if (CadSteuern == null && !_einbindeTiefeManuellGeladen)
                    return;
                // Entering 0, or editing while the mode is automatic, clears both depths, not only
                // this one, so both layers fall back to their bond lengths.
                if (value == 0 || !EinbindeTiefeManuell)
                {
                    TaBerechnung.Wand.EinbindetiefeTs = 0;
                    TaBerechnung.Wand.EinbindetiefeVs = 0;
                    if (CadSteuern == null)
                        return;
                    Geaendert?.Invoke(this, EventArgs.Empty);
                    return;
                }
                // Loading ends here; the input check and rollback only run with a CAD controller.
                if (CadSteuern == null)
                    return;
                TaBerechnung.EingabenCheck(true);
                if (EingabeFehlerListe.Count > 0)
                {
                    TaBerechnung.Wand.EinbindetiefeTs = alt;
                }

                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Wandaufbau")]
        [Description("Einbindetiefe in der Vorsatzschichten in mm")]
        public int EinbindetiefeVs
        {
            get =>
                TaBerechnung.Wand.EinbindetiefeVs > 0 ? TaBerechnung.Wand.EinbindetiefeVs : (int)TaBerechnung.TaH.VerbundlaengeVs;
            set
            {
                // Mirrors EinbindetiefeTs for the facing layers, with the same loading, reset and
                // rollback rules.
                var alt = TaBerechnung.Wand.EinbindetiefeVs;
                TaBerechnung.Wand.EinbindetiefeVs = value;
                TaBerechnung.TaH.VerbundlaengeVs = value;
                if (CadSteuern == null && !_einbindeTiefeManuellGeladen)
                    return;
                if (value == 0 || !EinbindeTiefeManuell)
                {
                    TaBerechnung.Wand.EinbindetiefeTs = 0;
                    TaBerechnung.Wand.EinbindetiefeVs = 0;
                    if (CadSteuern == null)
                        return;
                    Geaendert?.Invoke(this, EventArgs.Empty);
                    return;
                }
                if (CadSteuern == null)
                    return;
                TaBerechnung.EingabenCheck(true);
                if (EingabeFehlerListe.Count > 0)
                {
                    TaBerechnung.Wand.EinbindetiefeVs = alt;
                }

                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Material")]
        [Description("Betongüte der Schichten vom Fertigteilwerk, hier Vorsatzschichten")]
        public ConcreteSchichten BetonVorsatz
        {
            // The link flag takes precedence over the stored grade. Otherwise the Concrete grade
            // is cast to ConcreteSchichten by its numeric value, and the setter casts back the
            // same way, so both enums must use the same numbers for the same grade.
            get => _vorsatzBetonWieTrag ? ConcreteSchichten.WieTragschicht : (ConcreteSchichten)TaBerechnung.Wand.BetonVorsatz.BetonKlasse;
            set
            {

                if (value == ConcreteSchichten.WieTragschicht)
                {
                    // Linking assigns the load-bearing Beton object itself, and BetonTrag's setter
                    // reassigns it after each accepted change while the flag is set.
                    TaBerechnung.Wand.BetonVorsatz = TaBerechnung.Wand.BetonTrag;
                    _vorsatzBetonWieTrag = true;
                }
                else
                {
                    _vorsatzBetonWieTrag = false;
                    var altWert = TaBerechnung.Wand.BetonVorsatz;
                    // If building a Beton from the chosen grade throws, the old object is kept and
                    // the method carries on with the flag already cleared.
                    try
                    {
                        TaBerechnung.Wand.BetonVorsatz = new Beton((Concrete)value);
                    }
                    catch (Exception)
                    {
                        TaBerechnung.Wand.BetonVorsatz = altWert;
                    }

                    if (CadSteuern == null)
                        return;
                    TaBerechnung.EingabenCheck(true);
                    if (EingabeFehlerListe.Count > 0)
                        TaBerechnung.Wand.BetonVorsatz = altWert;
                }
                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Material")]
        [Description("Betongüte der Schichten vom Fertigteilwerk, hier Tragschicht")]
        public Concrete BetonTrag
        {
            get => TaBerechnung.Wand.BetonTrag.BetonKlasse;
            set
            {
                // BetonTrag always receives a new Beton object; on a rejected change the previous
                // object is put back.
                var altWert = TaBerechnung.Wand.BetonTrag;
                TaBerechnung.Wand.BetonTrag = new Beton(value);

                if (CadSteuern == null) return;
                TaBerechnung.EingabenCheck(true);
                if (EingabeFehlerListe.Count > 0)
                {
                    TaBerechnung.Wand.BetonTrag = altWert;
                }
                else
                {
                    // Linked layers are updated only after an accepted change; with both flags
                    // set, a new grade makes Vorsatz, Ortbeton and Trag refer to the same new
                    // Beton object.
                    TaBerechnung.Wand.BetonVorsatz = _vorsatzBetonWieTrag ? TaBerechnung.Wand.BetonTrag : TaBerechnung.Wand.BetonVorsatz;
                    TaBerechnung.Wand.BetonOrtbeton = _ortBetonWieTrag ? TaBerechnung.Wand.BetonTrag : TaBerechnung.Wand.BetonOrtbeton;
                }

                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Material")]
        [Description("Betongüte der Ortbetonschichtschicht, nur bei Elementwänden von Bedeutung")]
        public ConcreteSchichten BetonOrtbeton
        {
            // Same link-flag and enum-cast rules as BetonVorsatz, applied to the Ortbeton layer.
            get => _ortBetonWieTrag ? ConcreteSchichten.WieTragschicht : (ConcreteSchichten)TaBerechnung.Wand.BetonOrtbeton.BetonKlasse;
            set
            {
                if (value == ConcreteSchichten.WieTragschicht)
                {
                    TaBerechnung.Wand.BetonOrtbeton = TaBerechnung.Wand.BetonTrag;
                    _ortBetonWieTrag = true;
                }
                else
                {
                    _ortBetonWieTrag = false;
                    var altWert = TaBerechnung.Wand.BetonOrtbeton;
                    try
                    {
                        TaBerechnung.Wand.BetonOrtbeton = new Beton((Concrete)value);
                    }
                    catch (Exception)
                    {
                        TaBerechnung.Wand.BetonOrtbeton = altWert;
                    }

                    if (CadSteuern == null)
                        return;
                    TaBerechnung.EingabenCheck(true);
                    if (EingabeFehlerListe.Count > 0)
                        TaBerechnung.Wand.BetonOrtbeton = altWert;
                }
                Geaendert?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Material")]
        [Description("Material des Dämmstoffs")]
        public DaemmstoffArt Daemmstoff
        {
            get => TaBerechnung.Wand.Daemmstoff;
            // Stored without an input check or a change event.
            set => TaBerechnung.Wand.Daemmstoff = value;
        }

        [Category("Programmrückmeldung")]
        [Description("eine Liste mit Fehlermeldungen bei unzulässigen Eingaben")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public List<string> EingabeFehlerListe
        {
            // Both message lists are the ones held by TaBerechnung; the setters above read
            // EingabeFehlerListe right after EingabenCheck to decide on a rollback.
            get => TaBerechnung.EingabeFehlerListe;
            set => TaBerechnung.EingabeFehlerListe = value;
        }

        [Category("Programmrückmeldung")]
        [Description("eine Liste mit Warnmeldungen bei unzulässigen Eingaben")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public List<string> EingabeWarnListe
        {
            get => TaBerechnung.EingabeWarnListe;
            set => TaBerechnung.EingabeWarnListe = value;
        }

        #endregion PublicProperties

        #region PublicEvents

        /// <summary>
        /// Raised by RechneNeu after a calculation that is not for printing, and by
        /// AktualisiereMich() when nothing needed recalculating.
        /// </summary>
        [Category("Events")]
        [Description("Ereignis, das ausgelöst wird, wenn eine neue Berechnung durchgeführt wird")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public event EventHandler BerechnungAktualisiert;

        #endregion PublicEvents


        [Category("Wandaufbau")]
        [Description("Gesamtbreite der Wand")]
        public double EigentlicheBreite { get; internal set; } 

        [Category("Wandaufbau")]
        [Description("Gesamtbreite der Wand")]
        public double EigentlicheHoehe { get; internal set; } 

        #region PublicVariables

        /// <summary>
        /// The single calculation object for the whole position: Berechne reuses it for every
        /// facing layer, and many properties above are views onto its Wand, TaH and TaD data.
        /// </summary>
        public CalcMain TaBerechnung { get; set; } = new CalcMain(TaRegulation.InternationalFachwerk);

        [Category("Position")]
        [Description("Bezeichnung der Position")]
        public string ItemName { get; set; } = "P1";

        [Category("Position")]
        [Description("Bemerkung zur Position")]
        public string ItemRem { get; set; } = "-/-";

        [Category("Position")]
        [Description("Anzahl dieser Position im gesamten Projekt in Stück")]
        public int ItemNum { get; set; } = 1;

        [Category("Öffnung")]
        [Description("eine Liste mit Öffnungen")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public List<Oeffnung> Oeffnungen { get; set; } = new List<Oeffnung>();

        [Category("Verstärkung")]
        [Description("eine Liste mit Verstärkungen")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public List<Verstaerkung> Verstaerkungen { get; set; } = new List<Verstaerkung>();

        [Category("Vorsatzschichten")]
        [Description("eine Liste mit Vorsatzschichten")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public List<Vorsatzschicht> Vorsatzschichten { get; set; } = new List<Vorsatzschicht>();

        /// <summary>
        /// Starts with one default entry because the parameterless constructor assigns element 0 to
        /// its facing layer; the same holds for Ankeranordnungen.
        /// </summary>
        [Category("Einwirkung")]
        [Description("Liste mit den Einwirkungskombinationen in einem Projekt")]
        public List<EWK> Einwirkungskombinationen { get; set; } = new List<EWK> { new EWK() };

        [Category("Projektkatalog")]
        [Description("Liste mit den Ankeranordnungen in einem Projekt")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public List<Ankerverteilung> Ankeranordnungen { get; set; } = new List<Ankerverteilung> { new Ankerverteilung() };

        /// <summary>
        /// Public field, not a property; RechneNeu fills or resets it.
        /// </summary>
        [Category("Ergebnisse")]
        [Description("Ergebnisse für die Ergebnistabelle")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Ergebnisse Ergebnisse = new Ergebnisse();
        #endregion PublicVariables

        #region InitialisierungAblauf

        /// <summary>
        /// Builds a default position: a load-bearing layer with DickeFt 120 and a rectangle from
        /// (0,0) to (5800,2800), and one facing layer with a rectangle to (6000,3000) tied to the
        /// first load combination and anchor grid. CadSteuern stays null, so the assignments below
        /// skip checks.
        /// </summary>
        public PositionsDaten()
        {
            // These setters run before Tragschicht exists and before AktualisiereMich is
            // subscribed to Geaendert, so they only link the concrete grades, and the events they
            // raise reach no handler.
            BetonVorsatz = ConcreteSchichten.WieTragschicht;
            BetonOrtbeton = ConcreteSchichten.WieTragschicht;

            Tragschicht = new Tragschicht
            {
                DickeFt = 120,
                Bezeichnung = "Tragschicht"
            };

            var tagschichtpoly = new Umriss();
            tagschichtpoly.PunktenList.Add(new Punkt { X = 0, Y = 2800, Z = 0 });
            tagschichtpoly.PunktenList.Add(new Punkt { X = 5800, Y = 2800, Z = 0 });
            tagschichtpoly.PunktenList.Add(new Punkt { X = 5800, Y = 0, Z = 0 });
            tagschichtpoly.PunktenList.Add(new Punkt { X = 0, Y = 0, Z = 0 });
            Tragschicht.Umrisspunkte = tagschichtpoly;
            Tragschicht.Umrisspunkte.PunktListeGeaendert += AktualisiereCad;

            // The calculation's load-bearing thickness is seeded from the layer so that both start
            // equal.
            TaBerechnung.Wand.DickeTragFt = Tragschicht.DickeFt;
            // PruefeTragschichtAenderung is subscribed before AktualisiereMich, so for the same
            // event the thickness check runs before the recalculation.
            Tragschicht.Geaendert += PruefeTragschichtAenderung;
            Tragschicht.Geaendert += AktualisiereMich;

            var vs = new Vorsatzschicht();
            var umriss = new Umriss();
            umriss.PunktenList.Add(new Punkt { X = 0, Y = 3000, Z = 0 });
            umriss.PunktenList.Add(new Punkt { X = 6000, Y = 3000, Z = 0 });
            umriss.PunktenList.Add(new Punkt { X = 6000, Y = 0, Z = 0 });
            umriss.PunktenList.Add(new Punkt { X = 0, Y = 0, Z = 0 });
            vs.Umrisspunkte = umriss;
            // The default facing layer refers to entry 0 of both catalogues, which the copy
            // constructor later finds again by Equals.
            vs.Belastung = Einwirkungskombinationen[0];
            vs.AnkerRaster = Ankeranordnungen[0];
            vs.Geaendert += AktualisiereMich;
            vs.Umrisspunkte.PunktListeGeaendert += AktualisiereCad;
            // The wall's facing thickness is taken from the new layer's default Dicke.
            TaBerechnung.Wand.DickeVorsatz = vs.Dicke;
            Vorsatzschichten.Add(vs);

            // Called with CadQuelle.Cad, this prunes the still empty flat lists and sets each
            // facing layer's Dicke.
            ElementListenAktualisieren();
            // Subscribed last, so none of the setters above reached AktualisiereMich.
            Geaendert += AktualisiereMich;
        }

        /// <summary>
        /// Acts only for a CAD-linked position and a sender of exactly type Tragschicht, not a
        /// subclass. It hands the layer's thickness to the calculation, runs EingabenCheck, and
        /// writes back into the sender the value left in the calculation.
        /// </summary>
        private void PruefeTragschichtAenderung(object sender, EventArgs eventArgs)
        {
            if (CadSteuern == null)
                return;
            if (sender.GetType() != typeof(Tragschicht))
                return;
            TaBerechnung.Wand.DickeTragFt = Tragschicht.DickeFt;
            TaBerechnung.EingabenCheck(true);
            ((Tragschicht)sender).DickeFt = TaBerechnung.Wand.DickeTragFt;
        }

        /// <summary>
        /// Generiert eine neue Positionsdaten Instanz auf Basis der Inputdaten der Musterposition
        /// </summary>
        /// <param name="musterPos">
        /// Klasse mit Inputdaten. Alle anderen Werte sind für die Kopie irrelevant
        /// </param>
        public PositionsDaten(PositionsDaten musterPos)
        {
            // Private fields are copied directly, so the property setters' side effects don't run
            // on the new instance.
            _vorsatzBetonWieTrag = musterPos._vorsatzBetonWieTrag;
            _ortBetonWieTrag = musterPos._ortBetonWieTrag;
            _einbindeTiefeManuell = musterPos._einbindeTiefeManuell;
            TaBerechnung = new CalcMain(musterPos.TaBerechnung);

            ItemNum = musterPos.ItemNum;
            ItemName = musterPos.ItemName;
            ItemRem = musterPos.ItemRem;

            // Load combinations and anchor grids are copied first, because the facing-layer copies
            // below look up their Belastung and AnkerRaster in these new lists.
            Einwirkungskombinationen = new List<EWK>();
            Ankeranordnungen = new List<Ankerverteilung>();

            foreach (var ewk in musterPos.Einwirkungskombinationen)
            {
                Einwirkungskombinationen.Add(new EWK(ewk));
            }
            foreach (var ver in musterPos.Ankeranordnungen)
            {
                Ankeranordnungen.Add(new Ankerverteilung(ver));
            }

            Tragschicht = new Tragschicht(musterPos.Tragschicht);
            Tragschicht.Geaendert += PruefeTragschichtAenderung;
            Tragschicht.Geaendert += AktualisiereMich;
            Tragschicht.Umrisspunkte.PunktListeGeaendert += AktualisiereCad;
            
            // Openings shared with a facing layer are skipped here; they are collected from the
            // facing-layer copies below instead.
            foreach (var oeff in Tragschicht.Oeffnungen)
            {
                if (oeff.Zuweisung != SchichtZuweisung.TragUndVorsatzschicht)
                {
                    oeff.Geaendert += AktualisiereMich;
                    oeff.ZuweisungGeaendert += AktualisiereOeffZuweisung;
                    Oeffnungen.Add(oeff);
                }
            }

            // Each copied layer is subscribed like a new one, and its openings and reinforcements
            // are added to the flat lists.
            Vorsatzschichten = new List<Vorsatzschicht>(musterPos.Vorsatzschichten.Count);
            foreach (var vs in musterPos.Vorsatzschichten)
            {
                var vsKopie = new Vorsatzschicht(vs);
                vsKopie.Geaendert += AktualisiereMich;
                vsKopie.Umrisspunkte.PunktListeGeaendert += AktualisiereCad;
                foreach (var oeff in vsKopie.Oeffnungen)
                {
                    oeff.Geaendert += AktualisiereMich;
                    oeff.ZuweisungGeaendert += AktualisiereOeffZuweisung;
                    oeff.PunktAenderung += AktualisiereCad;
                    Oeffnungen.Add(oeff);
                }
                foreach (var verst in vsKopie.Verstaerkungen)
                {
                    verst.Geaendert += AktualisiereMich;
                    verst.PunktAenderung += AktualisiereCad;
                    Verstaerkungen.Add(verst);
                }
                // First throws InvalidOperationException when no copied entry equals the
                // original's Belastung or AnkerRaster, so equality must hold between an EWK or
                // Ankerverteilung and its copy.
                vsKopie.Belastung = Einwirkungskombinationen.First(ewk => ewk.Equals(vs.Belastung));
                vsKopie.AnkerRaster = Ankeranordnungen.First(verteilung => verteilung.Equals(vs.AnkerRaster));
                vsKopie.MeldeEreignisseAn(vsKopie, EventArgs.Empty);

                Vorsatzschichten.Add(vsKopie);
            }


            // Unlike the parameterless constructor, the copy is CAD-linked at once; IstGeaendert
            // is forced so that AktualisiereMich() recalculates and redraws it.
            CadSteuern = new CADsteuernTA(this);
            Geaendert += AktualisiereMich;
            IstGeaendert = true;
            AktualisiereMich();
        }

        #endregion InitialisierungAblauf

        /// <summary>
        /// Detaches the handlers of this position and its parts, including the facing layers' load
        /// combinations and anchor grids. Setting the two events to null from inside the class
        /// removes all their subscribers, outside ones included; MeldeEreignisseAn subscribes this
        /// class's handlers again.
        /// </summary>
        public void MeldeEreignisseAb()
        {
            Geaendert = null;
            BerechnungAktualisiert = null;
            Tragschicht.SetzeEreignisseZurueck();
            foreach (var ank in Ankeranordnungen)
                ank.SetzeEreignisseZurueck();
            foreach (var ewk in Einwirkungskombinationen)
                ewk.SetzeEreignisseZurueck();
            foreach (var oeff in Tragschicht.Oeffnungen)
                oeff.SetzeEreignisseZurueck();
            foreach (var vs in Vorsatzschichten)
            {
                vs.SetzeEreignisseZurueck();
                vs.AnkerRaster.SetzeEreignisseZurueck();
                vs.Belastung.SetzeEreignisseZurueck();
                foreach (var oeff in vs.Oeffnungen)
                    oeff.SetzeEreignisseZurueck();
                foreach (var verst in vs.Verstaerkungen)
                    verst.SetzeEreignisseZurueck();
            }

        }

        /// <summary>
        /// First rebuilds the per-layer lists from the flat lists with the table as source, then
        /// subscribes the same handlers the constructors use. Each outline's own MeldeEreignisseAb
        /// is called before its handler is added again.
        /// </summary>
        public void MeldeEreignisseAn()
        {
            ElementListenAktualisieren(CadQuelle.Tabelle);
            Geaendert += AktualisiereMich;
            Tragschicht.Geaendert += PruefeTragschichtAenderung;
            Tragschicht.Geaendert += AktualisiereMich;
            Tragschicht.Umrisspunkte.MeldeEreignisseAb();
            Tragschicht.Umrisspunkte.PunktListeGeaendert += AktualisiereCad;
            foreach (var oeff in Tragschicht.Oeffnungen)
            {
                oeff.PunktAenderung += AktualisiereCad;
                oeff.ZuweisungGeaendert += AktualisiereOeffZuweisung;
                oeff.Geaendert += AktualisiereMich;
            }
            foreach (var vs in Vorsatzschichten)
            {
                vs.Geaendert += AktualisiereMich;
                vs.Umrisspunkte.MeldeEreignisseAb();
                vs.Umrisspunkte.PunktListeGeaendert += AktualisiereCad;
                foreach (var oeff in vs.Oeffnungen)
                {
                    oeff.Geaendert += AktualisiereMich;
                    oeff.ZuweisungGeaendert += AktualisiereOeffZuweisung;
                    oeff.PunktAenderung += AktualisiereCad;
                }
                foreach (var verst in vs.Verstaerkungen)
                {
                    verst.Geaendert += AktualisiereMich;
                    verst.PunktAenderung += AktualisiereCad;
                }
                vs.MeldeEreignisseAn(vs, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Entry point for geometry edits: it compares against CAD with the table as source, then
        /// recalculates and redraws if IstGeaendert is set.
        /// </summary>
        public void AktualisiereCad(object sender, EventArgs args)
        {
            PruefeAenderungen(CadQuelle.Tabelle);
            AktualisiereMich();
        }
        /// <summary>
        /// Marks the data changed. When CAD is current it runs the full update, a calculation and a
        /// redraw; otherwise it runs only RechneNeu. The flag is cleared in both cases. Without a
        /// CAD controller only the flag remains set.
        /// </summary>
        public void AktualisiereMich(object sender, EventArgs args)
        {
            IstGeaendert = true;
            if (CadSteuern == null) return;
            if (CadSteuern.IstAktuellImCad())
            {
                AktualisiereMich();
            }
            else
            {
                RechneNeu();
            }

            IstGeaendert = false;
        }

        /// <summary>
        /// When nothing changed or no CAD link exists, only BerechnungAktualisiert is raised, so
        /// listeners refresh from the existing results. Otherwise RechneNeu, which also raises that
        /// event, is followed by a redraw.
        /// </summary>
        public void AktualisiereMich()
        {
            if (CadSteuern == null || !IstGeaendert)
            {
                BerechnungAktualisiert?.Invoke(this, EventArgs.Empty);
                return;
            }
            RechneNeu();
            CadSteuern.ZeichneNeu();
            IstGeaendert = false;
        }

        /// <summary>
        /// Runs when an opening's layer assignment changes: the opening is taken out of every layer
        /// list and placed again by FügeHinzuÖffnung according to its new Zuweisung. Senders that
        /// are not an Oeffnung are ignored.
        /// </summary>
        public void AktualisiereOeffZuweisung(object sender, EventArgs args)
        {
            if (!(sender is Oeffnung))
                return;
            var oeff = sender as Oeffnung;
            Tragschicht.Oeffnungen.RemoveAll((o => o == oeff));
            foreach (var vs in Vorsatzschichten)
            {
                vs.Oeffnungen.RemoveAll((o => o == oeff));
            }
            FügeHinzuÖffnung(ref oeff);
        }

        /// <summary>
        /// Copies the first facing layer's outline into the load-bearing layer as new Punkt
        /// objects, so the two outlines share no point instances. The table is marked as the source
        /// before AktualisiereCad runs.
        /// </summary>
        public void TragschichtGeometrieVonVorsatzschichtUebernehmen()
        {
            if (Vorsatzschichten == null)
                return;
            if (Vorsatzschichten.Count == 0)
                return;
            var tragpunkte = new List<Punkt>();
            foreach (var p in Vorsatzschichten[0].Umrisspunkte.PunktenList)
                tragpunkte.Add(new Punkt(p.X, p.Y, p.Z));
            Tragschicht.Umrisspunkte.Quelle = CadQuelle.Tabelle;
            Tragschicht.Umrisspunkte.PunktenList = tragpunkte;
            IstGeaendert = true;
            AktualisiereCad(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mirror of the method above: the first facing layer receives fresh copies of the
        /// load-bearing outline's points.
        /// </summary>
        public void VorsatzschichtGeometrieVonTragschichtUebernehmen()
        {
            if (Vorsatzschichten == null || Tragschicht == null)
                return;
            if (Vorsatzschichten.Count == 0)
                return;
            var vsPunkte = new List<Punkt>();
            foreach (var p in Tragschicht.Umrisspunkte.PunktenList)
                vsPunkte.Add(new Punkt(p.X, p.Y, p.Z) );
            Vorsatzschichten[0].Umrisspunkte.Quelle = CadQuelle.Tabelle;
            Vorsatzschichten[0].Umrisspunkte.PunktenList = vsPunkte;
            IstGeaendert = true;
            AktualisiereCad(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stops at the first problem, leaving a single code in EingabeFehlerListe; the list is
        /// cleared first, so earlier messages from EingabenCheck are removed. The checks run in
        /// order: facing layers exist with at least three points each (I-003), the load-bearing
        /// outline has at least three points (I-006), load-bearing openings lie inside it and don't
        /// overlap (I-072, I-073), then each facing layer is checked.
        /// </summary>
        public bool IstGeometrieGueltig()
        {
            EingabeFehlerListe.Clear();
            if (Vorsatzschichten == null || Vorsatzschichten.Count <= 0 || Vorsatzschichten.Any(vs => vs.Umrisspunkte.PunkteS.Count < 3))
            {
                EingabeFehlerListe.Add("I-003");
                return false;
            }
            if (Tragschicht == null || Tragschicht.Umrisspunkte.PunkteS.Count < 3)
            {
                EingabeFehlerListe.Add("I-006");
                return false;
            }
            foreach (var oeff in Tragschicht.Oeffnungen)
            {
                if (!Tragschicht.Umrisspunkte.Beinhaltet(oeff.Umrisspunkte))
                {
                    EingabeFehlerListe.Add("I-072");
                    return false;
                }
                // Entries with an identical point list are excluded, so an opening is not compared
                // with itself; two distinct openings with identical outlines are passed over as
                // well.
                foreach (var other in
                    Tragschicht.Oeffnungen.Where(other => !other.Umrisspunkte.ListIdentisch(oeff.Umrisspunkte.PunktenList))
                        .Where(other => other.Umrisspunkte.IstGeschnitten(oeff.Umrisspunkte, false)))
                {
                    EingabeFehlerListe.Add("I-073");
                    return false;

                }
            }

            foreach (var vs in Vorsatzschichten)
            {
                var shouldBeVorsatzschicht = new List<Oeffnung>();
                var shouldBeTagrschicht = new List<Verstaerkung>();
                // A facing layer that doesn't intersect the load-bearing outline fails with I-071.
                if (!Tragschicht.Umrisspunkte.IstGeschnitten(vs.Umrisspunkte, true))
                {
                    EingabeFehlerListe.Add("I-071");
                    return false;
                }
                // A reinforcement outside its facing layer is moved to the first facing layer that
                // contains it, if there is one; otherwise I-076 ends the check. Moved items are
                // removed from this layer only after the loops, since removing from a list while
                // it is enumerated would throw.
                foreach (var verst in vs.Verstaerkungen)
                {
                    if (!vs.Umrisspunkte.Beinhaltet(verst.Umrisspunkte))
                    {
                        if (Vorsatzschichten.Any(vorsatz => vorsatz.Umrisspunkte.Beinhaltet(verst.Umrisspunkte)))
                        {
                            shouldBeTagrschicht.Add(verst);
                            var targetVs = Vorsatzschichten.First(vorsatz => vorsatz.Umrisspunkte.Beinhaltet(verst.Umrisspunkte));
                            if (targetVs.Verstaerkungen.Contains(verst))
                                continue;
                            targetVs.Verstaerkungen.Add(verst);
                            continue;
                        }
                        EingabeFehlerListe.Add("I-076");
                        return false;
                    }
                    foreach (var other in
                        vs.Verstaerkungen.Where(other => !other.Umrisspunkte.ListIdentisch(verst.Umrisspunkte.PunktenList))
                            .Where(other => other.Umrisspunkte.IstGeschnitten(verst.Umrisspunkte, false)))
                    {
                        EingabeFehlerListe.Add("I-081");
                        return false;
                    }

                    // A reinforcement that intersects any opening of the same facing layer makes
                    // the geometry invalid (O-075).
                    foreach (var oeff in vs.Oeffnungen)
                    {
                        if (!verst.Umrisspunkte.IstGeschnitten(oeff.Umrisspunkte, false))
                            continue;
                        EingabeFehlerListe.Add("O-075");
                        return false;
                    }
                }
                // Openings follow the same move-or-fail rule as reinforcements, with O-074 when no
                // facing layer contains them.
                foreach (var oeff in vs.Oeffnungen)
                {
                    if (!vs.Umrisspunkte.Beinhaltet(oeff.Umrisspunkte))
                    {
                        if (Vorsatzschichten.Any(vorsatz => vorsatz.Umrisspunkte.Beinhaltet(oeff.Umrisspunkte)))
                        {
                            shouldBeVorsatzschicht.Add(oeff);
                            var targetVs = Vorsatzschichten.First(vorsatz => vorsatz.Umrisspunkte.Beinhaltet(oeff.Umrisspunkte));
                            if (targetVs.Oeffnungen.Contains(oeff))
                                continue;
                            targetVs.Oeffnungen.Add(oeff);
                            continue;
                        }
                        EingabeFehlerListe.Add("O-074");
                        return false;
                    }
                    foreach (var other in
                        vs.Oeffnungen.Where(other => !other.Umrisspunkte.ListIdentisch(oeff.Umrisspunkte.PunktenList))
                            .Where(other => other.Umrisspunkte.IstGeschnitten(oeff.Umrisspunkte, false)))
                    {
                        EingabeFehlerListe.Add("I-073");
                        return false;

                    }

                }
                // Deferred removal of the items moved to another facing layer above.
                foreach (var oeff in shouldBeTagrschicht)
                {
                    vs.Verstaerkungen.Remove(oeff);
                }

                foreach (var verst in shouldBeVorsatzschicht)
                {
                    vs.Oeffnungen.Remove(verst);
                }
            }
            return true;

        }

        /// <summary>
        /// An anchor grid still in use, meaning any true entry in IstVerwendet, is kept and false
        /// is returned.
        /// </summary>
        public bool LoescheAnkerraster(Ankerverteilung raster)
        {
            if (raster.IstVerwendet.Contains(true))
                return false;
            Ankeranordnungen.Remove(raster);
            return true;
        }

        /// <summary>
        /// Only openings in the flat list are accepted. This method removes nothing from the lists
        /// itself: it deletes the CAD element by ElemId and raises Geaendert. It needs a CAD
        /// controller.
        /// </summary>
        public bool LoescheOeffnung(Oeffnung oeffnung)
        {
            if (!Oeffnungen.Contains(oeffnung))
                return false;
            CadSteuern.ObjektGeloescht(oeffnung.ElemId);
            Geaendert?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool LoescheVerstaerkung(Verstaerkung verstaerkung)
        {
            if (!Verstaerkungen.Contains(verstaerkung))
                return false;
            CadSteuern.ObjektGeloescht(verstaerkung.ElemId);
            Geaendert?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// A load combination still in use by any layer is kept and false is returned.
        /// </summary>
        public bool LoescheEinwirkungskombination(EWK einwirkung)
        {
            if (einwirkung.IstVerwendet.Contains(true))
                return false;
            Einwirkungskombinationen.Remove(einwirkung);
            return true;
        }
        /// <summary>
        /// Only replaces the reference: no handlers are subscribed and IstGeaendert is not set.
        /// </summary>
        public void FügeHinzuTragschicht(ref Tragschicht tragschicht)
        {
            Tragschicht = tragschicht;
        }

        //VS kann hinzugefügt werden, oder nur eine kopie sein. In dem fall Ändert der Aufrufer seine Liste.
        public void FügeHinzuVorsatzschicht(ref Vorsatzschicht vorsatzschicht)
        {
            // The layer's handlers are cleared before any are subscribed again below.
            vorsatzschicht.SetzeEreignisseZurueck();
            // Without a polyline selected in CAD, the layer is kept in VsTemp, warning I-069 is
            // recorded and a bilingual message asks for a closed polyline; nothing is added to the
            // list.
            if (CadSteuern.SelVorsatzPolygonId.IstNull)
            {
                VsTemp = vorsatzschicht;
                EingabeWarnListe.Add("I-069");
                MessageBox.Show(@"Please insert a closed polyline in CAD" + Environment.NewLine + Environment.NewLine + @"Bitte geben Sie eine geschlossene Polylinie im CAD ein");
                return;
            }
            // An existing VsTemp keeps its other settings and takes over only the point list.
            if (VsTemp != null)
            {
                VsTemp.Umrisspunkte.PunktenList = vorsatzschicht.Umrisspunkte.PunktenList;
            }
            else
            {
                VsTemp = new Vorsatzschicht(vorsatzschicht);
            }
            // The thickness follows the first existing facing layer, or 70 when there is none; the
            // CAD id comes from the selected polyline.
            VsTemp.Dicke = Vorsatzschichten.Count > 0 ? Vorsatzschichten[0].Dicke : 70;
            VsTemp.ElemId = CadSteuern.SelVorsatzPolygonId;
            foreach (var vs in Vorsatzschichten)
            {
                // A layer that is already in the list is not added again; its events, cleared
                // above, are subscribed again.
                if (ReferenceEquals(vs, vorsatzschicht))
                {
                    vs.Geaendert += AktualisiereMich;
                    vs.Umrisspunkte.PunktListeGeaendert += AktualisiereCad;
                    vorsatzschicht = vs;
                    return;
                }
            }
            // A new layer is added as a copy of VsTemp, not as the passed object; the ref
            // parameter is replaced only in the branch above, when the layer was already listed.
            Vorsatzschichten.Add(new Vorsatzschicht(VsTemp));
            Vorsatzschichten[Vorsatzschichten.Count - 1].Geaendert += AktualisiereMich;
            Vorsatzschichten[Vorsatzschichten.Count - 1].Umrisspunkte.PunktListeGeaendert += AktualisiereCad;
            IstGeaendert = true;
        }

        /// <summary>
        /// Places an opening by its Zuweisung into the load-bearing layer, one facing layer or
        /// both, draws it on the matching CAD layer and records its parent ids. It then adds the
        /// opening to the flat list and updates once. It needs a CAD controller.
        /// </summary>
        public void FügeHinzuÖffnung(ref Oeffnung oeffnung)
        {
            // Handlers are cleared and subscribed again and ParentIds is emptied, so placing an
            // opening a second time, as AktualisiereOeffZuweisung does, does not add its parent
            // ids twice.
            oeffnung.SetzeEreignisseZurueck();
            oeffnung.AktualisiereUmriss();
            oeffnung.Geaendert += AktualisiereMich;
            oeffnung.ZuweisungGeaendert += AktualisiereOeffZuweisung;
            oeffnung.ParentIds.Clear();
            if (oeffnung.Zuweisung == SchichtZuweisung.Tragschicht || oeffnung.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht)
            {
                foreach (var oeff in Tragschicht.Oeffnungen)
                {
                    if (oeff == oeffnung)
                    {
                        oeff.Koppiere(oeffnung);
                        break;
                    }
                }
                oeffnung.ParentIds.Add(Tragschicht.ElemId);
                // Only an opening of the load-bearing layer alone is drawn on the load-bearing CAD
                // layer and listens to point changes here; a shared opening is drawn in the
                // facing-layer branch below.
                if (oeffnung.Zuweisung == SchichtZuweisung.Tragschicht)
                {
                    Layer.SetzeAktuellenLayer(Layer.GibID("LayerTragschicht"));
                    CadSteuern.ZeichneBlockElement(oeffnung, oeffnung.Bezeichnung, CadSteuern.FarbeTrag,
                        CadSteuern.LinieTrag, true);
                    oeffnung.PunktAenderung += AktualisiereCad;
                }
                if (!Tragschicht.Oeffnungen.Contains(oeffnung))
                {
                    Tragschicht.Oeffnungen.Add(oeffnung);
                }

            }
            if (oeffnung.Zuweisung == SchichtZuweisung.Vorsatzschicht || oeffnung.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht)
            {
                // The first facing layer that already holds the opening ends the search. Otherwise
                // a layer is skipped only if it neither contains nor intersects the opening and is
                // not the last one, so the last layer takes an opening that fits nowhere. Example
                // with two layers and an opening outside both: layer 0 is skipped and layer 1
                // receives it.
                for (var nr = 0; nr < Vorsatzschichten.Count; nr++)
                {
                    var vs = Vorsatzschichten[nr];
                    foreach (var oeff in vs.Oeffnungen)
                    {
                        if (oeff == oeffnung)
                        {
                            oeff.Koppiere(oeffnung);
                            break;
                        }
                    }
                    if (vs.Oeffnungen.Contains(oeffnung))
                        break;
                    if (!vs.Umrisspunkte.Beinhaltet(oeffnung.Umrisspunkte) && nr != Vorsatzschichten.Count - 1 &&
                        !vs.Umrisspunkte.IstGeschnitten(oeffnung.Umrisspunkte, true))
                        continue;

                    oeffnung.ParentIds.Add(vs.ElemId);
                    Layer.SetzeAktuellenLayer(Layer.GibID("LayerVorsatzschicht"));
                    CadSteuern.ZeichneBlockElement(oeffnung, oeffnung.Bezeichnung, CadSteuern.FarbeVorsatz,
                        CadSteuern.LinieVorsatz, true);
                    oeffnung.PunktAenderung += AktualisiereCad;
                    vs.Oeffnungen.Add(oeffnung);
                    break;
                }
            }

            // An opening already in the flat list ends the method without an update; a new one is
            // added, changes are read from CAD and the position is recalculated.
            if (Oeffnungen.Contains(oeffnung))
                return;
            Oeffnungen.Add(oeffnung);
            IstGeaendert = true;
            PruefeAenderungen(CadQuelle.Cad);
            AktualisiereMich();
            // Moves the opening to the end of the list: [A, B, C] with A at index 0 becomes [A, B,
            // C, A] and then [B, C, A]. If the opening is no longer in the list, idx is -1 and
            // nothing moves.
            var idx = Oeffnungen.IndexOf(oeffnung);
            if (idx < 0)
                return;
            Oeffnungen.Add(oeffnung);
            Oeffnungen.RemoveAt(idx);
        }

        /// <summary>
        /// Same placement rule as for facing-layer openings: the first layer already holding the
        /// reinforcement ends the search, and the last layer takes one that fits nowhere. A
        /// reinforcement already in the flat list ends the method without a recalculation.
        /// </summary>
        public void FügeHinzuVerstärkung(ref Verstaerkung verstaerkung)
        {
            verstaerkung.SetzeEreignisseZurueck();
            verstaerkung.AktualisiereUmriss();
            verstaerkung.Geaendert += AktualisiereMich;
            for (var nr = 0; nr < Vorsatzschichten.Count; nr++)
            {
                var vs = Vorsatzschichten[nr];
                foreach (var verst in vs.Verstaerkungen)
                {
                    if (ReferenceEquals(verst, verstaerkung))
                    {
                        verst.Koppiere(verstaerkung);
                        break;
                    }
                }
                if (vs.Verstaerkungen.Contains(verstaerkung))
                    break;
                if (!vs.Umrisspunkte.Beinhaltet(verstaerkung.Umrisspunkte) && nr != Vorsatzschichten.Count - 1 &&
                    !vs.Umrisspunkte.IstGeschnitten(verstaerkung.Umrisspunkte, true))
                    continue;

                verstaerkung.ParentIds.Add(vs.ElemId);
                Layer.SetzeAktuellenLayer(Layer.GibID("LayerVorsatzschicht"));
                CadSteuern.ZeichneBlockElement(verstaerkung, verstaerkung.Bezeichnung, CadSteuern.FarbeVorsatz, CadSteuern.LinieVorsatz, false);
                verstaerkung.PunktAenderung += AktualisiereCad;

                vs.Verstaerkungen.Add(verstaerkung);
                break;
            }

            if (Verstaerkungen.Contains(verstaerkung))
                return;
            Verstaerkungen.Add(verstaerkung);
            IstGeaendert = true;
            PruefeAenderungen(CadQuelle.Cad);
            AktualisiereMich();
        }

        /// <summary>
        /// Keeps the flat lists and the per-layer lists consistent. Both modes first remove
        /// openings that belong to the other kind of layer. With CadQuelle.Cad the layer lists are
        /// the source and the flat lists are pruned to them; with CadQuelle.Tabelle the flat lists
        /// are the source and the layer lists are rebuilt. Any other source stops after the first
        /// step.
        /// </summary>
        public void ElementListenAktualisieren(CadQuelle quelle = CadQuelle.Cad)
        {
            //Öffnungen der TS aus den VS entfernen, Dicke der VS zuweisen
            foreach (var vs in Vorsatzschichten)
            {
                vs.Oeffnungen.RemoveAll(oeff => oeff.Zuweisung == SchichtZuweisung.Tragschicht);
                vs.Dicke = TaBerechnung.Wand.DickeVorsatz;
            }

            // The load-bearing layer drops openings assigned to facing layers alone.
            Tragschicht.Oeffnungen.RemoveAll(oeff => oeff.Zuweisung == SchichtZuweisung.Vorsatzschicht);

            if (quelle != CadQuelle.Tabelle)
            {
                if (quelle != CadQuelle.Cad)
                    return;

                // Items are collected first and removed afterwards, because Oeffnungen is being
                // enumerated; the reinforcements below follow the same pattern.
                var toRemove = new List<Oeffnung>();
                foreach (var oeff in Oeffnungen)
                {
                    if (!Tragschicht.Oeffnungen.Contains(oeff) && !Vorsatzschichten.Any(vs => vs.Oeffnungen.Contains(oeff)))
                    {
                        toRemove.Add(oeff);
                    }
                }
                foreach (var oeff in toRemove)
                {
                    Oeffnungen.RemoveAll(o => o == oeff);
                }

                var toRemoveVerst = new List<Verstaerkung>();
                foreach (var verst in Verstaerkungen)
                {
                    if (!Vorsatzschichten.Any(vs => vs.Verstaerkungen.Contains(verst)))
                    {
                        toRemoveVerst.Add(verst);
                    }
                }
                foreach (var verst in toRemoveVerst)
                {
                    Verstaerkungen.RemoveAll(v => v == verst);
                }


                //ElemIds der Öffnungen von Tragschicht und Vorsatzschicht abgleichen
                foreach (var vs in Vorsatzschichten)
                {
                    // For each opening shared by both kinds of layer, the ElemId of the
                    // facing-layer opening with an identical point list is copied into the
                    // load-bearing one, so both carry the same id; with several facing layers the
                    // last match wins.
                    foreach (var oeffT in Tragschicht.Oeffnungen)
                    {
                        if (oeffT.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht)
                        {
                            foreach (var oeffV in vs.Oeffnungen)
                            {
                                if (!oeffT.Umrisspunkte.ListIdentisch(oeffV.Umrisspunkte.PunktenList))
                                    continue;
                                oeffT.ElemId =oeffV.ElemId;
                                break;
                            }
                        }
                    }
                }
                return;
            }

            // Table mode: the load-bearing layer gets a new list holding every flat-list opening
            // assigned to it alone or to both kinds of layer.
            Tragschicht.Oeffnungen = new List<Oeffnung>();
            Tragschicht.Oeffnungen.AddRange(Oeffnungen.FindAll((oeff => oeff.Zuweisung == SchichtZuweisung.Tragschicht || oeff.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht)));

            foreach (var vs in Vorsatzschichten)
            {
                // Each facing layer gets the shared and facing openings that intersect its
                // outline, and every reinforcement in the flat list regardless of position.
                vs.Oeffnungen = new List<Oeffnung>();
                vs.Verstaerkungen = new List<Verstaerkung>();
                foreach (var oeff in Oeffnungen)
                {
                    if (oeff.Zuweisung == SchichtZuweisung.Vorsatzschicht || oeff.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht)
                    {
                        if (!vs.Oeffnungen.Contains(oeff) && vs.Umrisspunkte.IstGeschnitten(oeff.Umrisspunkte, true))
                        {
                            vs.Oeffnungen.Add(oeff);
                        }
                    }
                }

                foreach (var verst in Verstaerkungen)
                {
                    if (!vs.Verstaerkungen.Contains(verst) )
                    {
                        vs.Verstaerkungen.Add(verst);
                    }
                }
            }
        }

        /// <summary>
        /// fensterName selects the active CAD layer: "Tragschicht" and "Vorsatzschichten" switch
        /// it, the other listed names leave it unchanged, and unknown names are written to the
        /// console. The first call also creates the CAD controller.
        /// </summary>
        public void ZeichneCAD(string fensterName)
        {
            if (CadSteuern == null)
            {
                CadSteuern = new CADsteuernTA(this);
                // On first creation with results already present the method ends here, skipping
                // the layer switch and the change check; without results a recalculation is
                // forced.
                if (!Ergebnisse.SindLeer())
                    return;
                IstGeaendert = true;
                AktualisiereMich();
            }
            // The temporary facing layer and its CAD object are kept only for the
            // "Vorsatzschichten" name.
            if (fensterName != "Vorsatzschichten")
                LokalesZuruecksetzen();
            switch (fensterName)
            {
                case "Tragschicht":
                    Layer.SetzeAktuellenLayer(Layer.GibID("LayerTragschicht"));
                    break;
                case "Vorsatzschichten":
                    Layer.SetzeAktuellenLayer(Layer.GibID("LayerVorsatzschicht"));
                    break;
                case "Wand":
                    break;
                case "Anker":
                    break;
                case "Einwirkungen":
                    break;
                case "Material":
                    break;
                case "Ergebnis":
                    break;
                case "Öffnungen":
                    break;
                case "Verstärkungen":
                    break;
                default:
                    Console.WriteLine(@"TA.ZeichneCAD: Fenstername unbekannt: " + fensterName);
                    break;
            }
            // Reads changes from CAD, or redraws when the drawing is out of date, then
            // recalculates if anything changed.
            PruefeAenderungen(CadQuelle.Cad);
            AktualisiereMich();
        }

        /// <summary>
        /// Creates the CAD controller if it is missing and draws the given layer for printing; no
        /// recalculation takes place here.
        /// </summary>
        public void ZeichneSchichtFuerAusdruck(Schicht schicht)
        {
            _aktuellImCad = false;
            if (CadSteuern == null)
            {
                CadSteuern = new CADsteuernTA(this);
            }

            CadSteuern.ZeichneVorsatzFuerAusdruck(schicht);
        }

        internal void LokalesZuruecksetzen()
        {
            // VsTemp?.ElemId passes null when there is no temporary layer.
            Objekt.Lösche(VsTemp?.ElemId);
            VsTemp = null;
        }

        /// <summary>
        /// When CAD is current, each layer's reaction to quelle may mark the data changed;
        /// otherwise the drawing is redrawn and then counts as current. A CAD controller is
        /// required.
        /// </summary>
        internal void PruefeAenderungen(CadQuelle quelle)
        {
            _aktuellImCad = CadSteuern.IstAktuellImCad();
            if (_aktuellImCad)
            {
                if (CadSteuern.ReaktionTragschicht(quelle))
                    IstGeaendert = true;
                if (CadSteuern.ReaktionVorsatzschicht(quelle))
                {
                    IstGeaendert = true;
                    return;
                }
                return;
            }
            CadSteuern.ZeichneNeu();
            _aktuellImCad = true;
        }

        /// <summary>
        /// A valid geometry is calculated layer by layer and written to Ergebnisse; an invalid one
        /// resets all results and copies the input messages into each facing layer and into the
        /// summary.
        /// </summary>
        internal void RechneNeu(bool fuerAusdruck = false)
        {
            if (IstGeometrieGueltig())
            {
                foreach (var vorsatzschicht in Vorsatzschichten)
                {
                    Berechne(vorsatzschicht);
                }
                Ergebnisse.SchreibeErgebnisse(this);
            }
            else
            {
                Ergebnisse.SetzeErgebnisseZurueck();
                foreach (var vorsatzschicht in Vorsatzschichten)
                {
                    vorsatzschicht.SetzeErgebnisseZurueck();

                    // Each facing layer receives the input errors and warnings in its own output
                    // lists after its results are reset.
                    vorsatzschicht.AusgabeFehlerListe.AddRange(EingabeFehlerListe);
                    vorsatzschicht.AusgabeWarnListe.AddRange(EingabeWarnListe);
                    vorsatzschicht.ZusatzMeldungen();
                }
                Ergebnisse.Zusammenfassung.AddRange(TaBerechnung.AusgabeFehlerListe);
                Ergebnisse.Zusammenfassung.AddRange(TaBerechnung.AusgabeWarnListe);
                Ergebnisse.Zusammenfassung.AddRange(EingabeFehlerListe);
                Ergebnisse.Zusammenfassung.AddRange(EingabeWarnListe);
                // Distinct removes messages that appear in more than one of the four lists.
                Ergebnisse.Zusammenfassung = Ergebnisse.Zusammenfassung.Distinct().ToList();
            }
            // When printing, BerechnungAktualisiert is not raised.
            if (fuerAusdruck)
                return;
            BerechnungAktualisiert?.Invoke(this, EventArgs.Empty);
        }

        public void BerechneFuerAusdruck()
        {
            RechneNeu(true);
        }

        /// <summary>
        /// Runs one facing layer through the shared TaBerechnung: results are reset, this layer's
        /// geometry, loads and anchor grid are copied in, the calculation runs, and its messages
        /// and results are copied back. The next call resets TaBerechnung, so values are read out
        /// before returning. A layer without a load combination or anchor grid gets no new results.
        /// </summary>
        public void Berechne(Schicht schicht)
        {
            TaBerechnung.SetzeErgebnisseZurueck();
            // Throws InvalidCastException for a Schicht that is not a Vorsatzschicht.
            var vs = (Vorsatzschicht)schicht;
            if (vs.Belastung == null || vs.AnkerRaster == null)
                return;

            // Openings become holes (Aussparungen) of the outline polygons: the load-bearing
            // polygon uses all of its openings, the facing polygon only those of this layer.
            TaBerechnung.TragSchichtPoly = new PolygonS(Tragschicht.Umrisspunkte.GetPunkteS())
            {
                Aussparungen = new List<PolygonS>(Tragschicht.Oeffnungen.Select(o =>
                    new PolygonS(o.Umrisspunkte.PunkteS)).ToList())
            };
            TaBerechnung.VorsatzSchichtPoly = new PolygonS(vs.Umrisspunkte.GetPunkteS())
            {
                Aussparungen = new List<PolygonS>(vs.Oeffnungen.Select(o =>
                    new PolygonS(o.Umrisspunkte.PunkteS)).ToList())
            };
            // Reinforcements are passed as separate polygons that carry their own thickness.
            TaBerechnung.VorSchichtVerstaerkungen = new List<PolygonS>(vs.Verstaerkungen.Select(v =>
                    new PolygonS(v.Umrisspunkte.PunkteS) { Dicke = v.Dicke}).ToList());
            TaBerechnung.Wand.DickeTragFt = Tragschicht.DickeFt;

            TaBerechnung.Belastung.AuskragungBeruecksichtigen = vs.Belastung.AuskragungBeruecksichtigen;
            TaBerechnung.Belastung.Eigengewicht = vs.Belastung.Eigengewicht;
            TaBerechnung.Belastung.Frischbetondruck = vs.Belastung.Frischbetondruck;
            TaBerechnung.Belastung.Winddruck = vs.Belastung.Winddruck;
            TaBerechnung.Belastung.Windsog = vs.Belastung.Windsog;
            TaBerechnung.Belastung.Erddruck = vs.Belastung.Erddruck;
            TaBerechnung.Belastung.GewichtBekleidung = vs.Belastung.GewichtBekleidung;
            TaBerechnung.Belastung.Auflast = vs.Belastung.Auflast;
            TaBerechnung.Belastung.Temperaturdifferenz = vs.Belastung.Temperaturdifferenz;
            TaBerechnung.Belastung.TemperaturdifferenzLinear = vs.Belastung.TemperaturdifferenzLinear;
            TaBerechnung.Belastung.GammaEigengewicht = vs.Belastung.GammaEigengewicht;
            TaBerechnung.Belastung.GammaErddruck = vs.Belastung.GammaErddruck;
            TaBerechnung.Belastung.GammaOrtbetondruck = vs.Belastung.GammaOrtbetondruck;
            TaBerechnung.Belastung.GammaTemperaturdifferenz = vs.Belastung.GammaTemperaturdifferenz;
            TaBerechnung.Belastung.GammaWinddruck = vs.Belastung.GammaWinddruck;
            TaBerechnung.Belastung.GammaWindsog = vs.Belastung.GammaWindsog;
            TaBerechnung.Belastung.GammaG = vs.Belastung.GammaG;
            TaBerechnung.Belastung.GammaQ = vs.Belastung.GammaQ;

            TaBerechnung.Ankerverteilung.PassRaster = vs.AnkerRaster.PassRaster;
            TaBerechnung.Ankerverteilung.Xgd = vs.AnkerRaster.Xgd;
            TaBerechnung.Ankerverteilung.Ygd = vs.AnkerRaster.Ygd;
            TaBerechnung.Ankerverteilung.NFelderX = vs.AnkerRaster.NFelderX;
            TaBerechnung.Ankerverteilung.NFelderY = vs.AnkerRaster.NFelderY;

            // Explicit anchor positions are copied only for a preset grid (VorgabeAnker).
            if (TaBerechnung.Ankerverteilung.PassRaster == RasterTyp.VorgabeAnker)
            {
                TaBerechnung.Ankerverteilung.TahPositionen = new List<PunktS>();
                foreach (var p in vs.AnkerRaster.TahPositionen)
                {
                    TaBerechnung.Ankerverteilung.TahPositionen.Add( new PunktS(p));
                }
                TaBerechnung.Ankerverteilung.TahPositionenKonstruktiv = new List<PunktS>();
                foreach (var p in vs.AnkerRaster.TahPositionenKonstruktiv)
                {
                    TaBerechnung.Ankerverteilung.TahPositionenKonstruktiv.Add(new PunktS(p));
                }
                TaBerechnung.Ankerverteilung.TadPositionen = new List<PunktS>();
                foreach (var p in vs.AnkerRaster.TadPositionen)
                {
                    TaBerechnung.Ankerverteilung.TadPositionen.Add(new PunktS(p));
                }
            }

            TaBerechnung.Ankerverteilung.MinLinksHorizontalanker = vs.AnkerRaster.MinXedL;
            TaBerechnung.Ankerverteilung.MinRechtsHorizontalanker = vs.AnkerRaster.MinXedR;
            TaBerechnung.Ankerverteilung.MinObenHorizontalanker = vs.AnkerRaster.MinYedO;
            TaBerechnung.Ankerverteilung.MinUntenHorizontalanker = vs.AnkerRaster.MinYedU;
            TaBerechnung.Ankerverteilung.MinAbstTaH = vs.AnkerRaster.MinAbstTaH;
            TaBerechnung.Ankerverteilung.MinAbstTaD = vs.AnkerRaster.MinAbstTaD;

            TaBerechnung.Berechnen(false);
            TaBerechnung.MeldungenAufRaeumen();

            // Any change the calculation made to the load-bearing thickness is written back to the
            // shared Tragschicht, so the next facing layer starts from that value.
            Tragschicht.DickeFt = TaBerechnung.Wand.DickeTragFt;
            vs.SetzeErgebnisseZurueck();
            vs.AusgabeFehlerListe = new List<string>(TaBerechnung.AusgabeFehlerListe);
            vs.AusgabeWarnListe = new List<string>(TaBerechnung.AusgabeWarnListe);
            vs.ZusatzMeldungen();

            vs.AnkerRaster.SchreibErgebnisse(TaBerechnung.Ankerverteilung);
            // Per-square-metre counts are rounded up to two decimals: 1.231 becomes 123.1, its
            // ceiling 124, then 1.24.
            vs.VorhTahAnzM2 = Math.Ceiling(TaBerechnung.TaH.AnzahlVorhandenProM2 * 100) / 100;
            vs.ErfTahAnzM2 = Math.Ceiling( TaBerechnung.TaH.AnzahlErforderlichProM2 * 100) / 100;
            vs.VorhTadAnzM2 = Math.Ceiling(TaBerechnung.TaD.AnzahlVorhandenProM2 * 100) / 100;
            vs.ErfTadAnzM2 = Math.Ceiling(TaBerechnung.TaD.AnzahlErforderlichProM2 * 100) / 100;
            vs.ErfTadAnz = TaBerechnung.TaD.AnzahlErforderlichStueck;
            vs.Tah.SchreibeErgebnisse(TaBerechnung.TaH);
            vs.SchwerPunktLast = new PunktS(TaBerechnung.Wand.SchwerpunktLast);
            // When diagonal anchors are not needed and the grid is not preset, the diagonal
            // anchor's Bezeichnung is emptied before its results are written into the layer.
            if (!TaBerechnung.SindDiagonalankerGebraucht() &&
                vs.AnkerRaster.PassRaster != RasterTyp.VorgabeAnker)
            {
                TaBerechnung.TaD.Bezeichnung = "";
            }

            vs.Tad.SchreibeErgebnisse(TaBerechnung.TaD);
        }

        /// <summary>
        /// Delegates to the shared calculation, so the answer reflects the state the last
        /// calculation left in TaBerechnung.
        /// </summary>
        public bool SindDiagonalankerGebraucht()
        {
            return TaBerechnung.SindDiagonalankerGebraucht();
        }
    }
}
