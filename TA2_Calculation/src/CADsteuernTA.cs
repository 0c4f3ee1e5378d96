/*
 * Keeps a CAD drawing and a position's data model in step: a load-bearing layer (Tragschicht) and
 * one or more facing layers (Vorsatzschichten) with their openings, reinforcements and Tah/Tad
 * anchors. The constructor creates the needed layers, hooks a key handler and subscribes the CAD
 * object events, then ZeichneNeu clears the layers and redraws the outlines, blocks, dimension
 * chains, side and top views and centroid markers from the model. CAD events for added, deleted,
 * selected and changed objects write back into the model. The _ignorEreignisse flag mutes the add,
 * delete and change handlers while the class draws its own objects. ReaktionTragschicht and
 * ReaktionVorsatzschicht reconcile model and drawing in the direction given by CadQuelle. The
 * event source, the selected object, the centroid block id and the key-hook flag are static, so
 * every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using TA2_Calculation.contracts;
using Cadida.CAD.EngineDWG.Elemente;
using Cadida.CAD.EngineDWG.Elemente.Eigenschaften;
using Cadida.CAD.EngineDWG.Ereignis;
using Cadida.CAD.EngineDWG.Layerly;
using TA2;

namespace TA2_Calculation
{
	#region Attribute, Konstruktor, Minxy, Maxxy, KeyDrop, Voreinstellungen, Events
	/// <summary>
	/// Every draw method first sets the current layer and _aktuellerLayer/_farbe, and the helpers
	/// at the end of the class read those fields, so a draw call depends on the fields left by the
	/// one before it.
	/// </summary>
	internal class CADsteuernTA
	{
		/// <summary>
		/// Shared by all instances; MeldeGlobalAb stops its event delivery without detaching
		/// handlers, while MeldeEreignisseAb detaches this instance's handlers and also stops
		/// delivery.
		/// </summary>
		private static readonly ObjektEreignisse ObjEreignisse = new ObjektEreignisse();
		/// <summary>
		/// Set as a side effect in ObjektSelektieren to each examined id in turn, so it holds the
		/// last one checked; the Delete key removes that object and resets this to an empty id.
		/// </summary>
		internal static ObjektID SelektiertesObjekt = new ObjektID();
		/// <summary>
		/// Found once from the first block reference named SP and then reused by every instance as
		/// the source object for the per-layer centroid blocks.
		/// </summary>
		internal static ObjektID SchwerPunktId = new ObjektID();
		/// <summary>
		/// Static so the KeyUp handler is attached at most once per process, however many instances
		/// are created.
		/// </summary>
		private static bool _keyUpGemeldet;
		/// <summary>
		/// The model being drawn; event handlers and Reaktion methods mutate it in place and set
		/// IstGeaendert.
		/// </summary>
		internal PositionsDaten AktPosition;
		/// <summary>
		/// Refreshed from the current layer by each draw method; ZeichneKreis, SchraffiereObjekt
		/// and ZeichneBlockElement insert onto it.
		/// </summary>
		private ObjektID _aktuellerLayer;
		/// <summary>
		/// ZeichneElement inserts with this colour first and only then applies its farb argument,
		/// so it must be set before drawing.
		/// </summary>
		private Farbe _farbe;
		/// <summary>
		/// Line widths and colours applied to load-bearing and facing outlines, blocks and hatches;
		/// FarbeVorsatz is also used for Tad lines and centroid blocks.
		/// </summary>
		internal LinienStärke.Linienstärke LinieTrag = LinienStärke.Linienstärke.H020;
		internal LinienStärke.Linienstärke LinieVorsatz = LinienStärke.Linienstärke.H020;
		internal  Farbe FarbeTrag = new Farbe(108, 117, 125);
		internal Farbe FarbeVorsatz = new Farbe(0, 72, 126);
		/// <summary>
		/// True while this class draws or deletes its own objects, so the add, delete and change
		/// handlers return at once; ObjektSelektieren does not check it.
		/// </summary>
		private bool _ignorEreignisse;
		/// <summary>
		/// Raised by ObjektAendern when an outline was moved; the next selection event redraws
		/// dimensions and views, and ZeichneNeu clears it.
		/// </summary>
		private bool _massKetteNeu;
		/// <summary>
		/// Holds the closed copy made in ObjektSelektieren only until it is wrapped into a
		/// Vorsatzschicht; it is reset to an empty id right after.
		/// </summary>
		internal ObjektID SelVorsatzPolygonId = new ObjektID();
		
		/// <summary>
		/// Order matters: SetzeVoreinstellungen creates the layers and subscribes events before
		/// ZeichneNeu, which itself unsubscribes, redraws and subscribes again.
		/// </summary>
		internal CADsteuernTA(PositionsDaten position)
		{
			AktPosition = position;
			SetzeVoreinstellungen();
			ZeichneNeu();
		}

		/// <summary>
		/// Computes X and Y minima independently over the load-bearing polyline and all facing
		/// polylines; Z stays at MaxValue. Example: load-bearing points (0,0), (500,300) and a
		/// facing point (100,-50) give (0,-50). With no points at all X and Y stay at MaxValue.
		/// </summary>
		private Punkt GetMinPkt()
		{
			Punkt myPunkt = new Punkt(Ixlavio.Common.Geometrie.PunktS.MaxValue, Ixlavio.Common.Geometrie.PunktS.MaxValue, Ixlavio.Common.Geometrie.PunktS.MaxValue);
			foreach (Punkt pkt in Polylinie3d.GibPunkte(AktPosition.Tragschicht.ElemId))
			{
				if (pkt.X < myPunkt.X) myPunkt.X = pkt.X;
				if (pkt.Y < myPunkt.Y) myPunkt.Y = pkt.Y;
			}
			foreach (var vs in AktPosition.Vorsatzschichten)
				foreach (var pkt in Polylinie3d.GibPunkte(vs.ElemId))
				{
					if (pkt.X < myPunkt.X) myPunkt.X = pkt.X;
					if (pkt.Y < myPunkt.Y) myPunkt.Y = pkt.Y;
				}
			return myPunkt;
		}		
		/// <summary>
		/// Mirror of GetMinPkt: independent X and Y maxima over the same polylines, starting from
		/// MinValue. With the example points (0,0), (500,300), (100,-50) the result is (500,300).
		/// </summary>
		private Punkt GetMaxPkt()
		{
			Punkt myPunkt = new Punkt(Ixlavio.Common.Geometrie.PunktS.MinValue, Ixlavio.Common.Geometrie.PunktS.MinValue, Ixlavio.Common.Geometrie.PunktS.MinValue);
			foreach (Punkt pkt in Polylinie3d.GibPunkte(AktPosition.Tragschicht.ElemId))
			{
				if (pkt.X > myPunkt.X) myPunkt.X = pkt.X;
				if (pkt.Y > myPunkt.Y) myPunkt.Y = pkt.Y;
			}
			foreach (var vs in AktPosition.Vorsatzschichten)
				foreach (var pkt in Polylinie3d.GibPunkte(vs.ElemId))
				{
					if (pkt.X > myPunkt.X) myPunkt.X = pkt.X;
					if (pkt.Y > myPunkt.Y) myPunkt.Y = pkt.Y;
				}
			return myPunkt;
		}

		/// <summary>
		/// Static handler for KeyUp on the main window's Cad element; only the Delete key acts, all
		/// other keys are ignored.
		/// </summary>
		internal static void TasteGedrueckt(object sender, KeyEventArgs args)
		{
			if (args.Key == Key.Delete)
			{
				Objekt.Lösche(SelektiertesObjekt);
				SelektiertesObjekt = new ObjektID();
			}
		}

		
		/// <summary>
		/// Sets drawing-wide display options (line widths shown, decimal units, zero decimal
		/// places), finds the centroid block, hooks the Delete key, makes sure the layers exist and
		/// subscribes events.
		/// </summary>
		internal void SetzeVoreinstellungen()
		{
			Zeichnung.IstLinienStärkeAngezeigt = true;
			Zeichnung.Einheitstyp = Zeichnung.EinheitsTypen.DEZIMAL;
			Zeichnung.Genauigkeit = 0;
						
			// First() throws InvalidOperationException when no SP block reference exists; the
			// found reference is moved to the origin so it can serve as a block source for
			// ZeichneSchwerpunkte.
			if(SchwerPunktId.IstNull)
			{
				SchwerPunktId = Block.GibAlleBlockReferenzenIDs("SP").First();
				Block.Verschiebe(SchwerPunktId, new Punkt(0, 0, 0));
			}

			
			//Action Drop Taste!
			if (!_keyUpGemeldet)
				foreach (Window window in Application.Current.Windows)
				{
					// Only the main window is searched, and only an element named Cad gets the
					// handler; the flag below is set even when none is found, so later instances
					// do not try again.
					if (Application.Current.MainWindow == window)
					{                        
						if (window?.FindName("Cad") is FrameworkElement element)
							element.KeyUp += TasteGedrueckt;
					}
				}
			_keyUpGemeldet = true;
			//Ende KeyPreview

			//Layer erstellen, wenn nicht vorhanden
			if (!Layer.GibNamen().Contains("LayerVorsatzschicht")) ErzeugeLayer("LayerVorsatzschicht");
			// Each layer is created only when its exact name is missing; ErzeugeLayer also makes a
			// new layer current, so the current layer afterwards is the last one created.
			if (!Layer.GibNamen().Contains("LayerTragschicht")) ErzeugeLayer("LayerTragschicht");
			if (!Layer.GibNamen().Contains("LayerBemaßung")) ErzeugeLayer("LayerBemaßung");
			if (!Layer.GibNamen().Contains("LayerBemaßungAnker")) ErzeugeLayer("LayerBemaßungAnker");
			if (!Layer.GibNamen().Contains("LayerSeitenanscht")) ErzeugeLayer("LayerSeitenanscht");
			if (!Layer.GibNamen().Contains("LayerDraufsicht")) ErzeugeLayer("LayerDraufsicht");
			if (!Layer.GibNamen().Contains("LayerTah")) ErzeugeLayer("LayerTah");
			if (!Layer.GibNamen().Contains("LayerTad")) ErzeugeLayer("LayerTad");

			//CAD-events eintragen 
			MeldeEreignisse();
		}

		/// <summary>
		/// Each call adds the four handlers again via +=, so it must be paired with
		/// MeldeEreignisseAb as ZeichneNeu does, or handlers would fire twice.
		/// </summary>
		internal void MeldeEreignisse()
		{
			ObjEreignisse.ObjektGelöschtEreignis += ObjektGeloescht;
			ObjEreignisse.ObjektHinzugefügtEreignis += ObjektHinzugefuegt;
			ObjEreignisse.ObjektSelektiertEreignis += ObjektSelektieren;
			ObjEreignisse.ObjektGeändertEreignis += ObjektAendern;
			ObjEreignisse.MeldeEventsAn();
		}
		internal void MeldeEreignisseAb()
		{
			ObjEreignisse.ObjektGelöschtEreignis -= ObjektGeloescht;
			ObjEreignisse.ObjektHinzugefügtEreignis -= ObjektHinzugefuegt;
			ObjEreignisse.ObjektSelektiertEreignis -= ObjektSelektieren;
			ObjEreignisse.ObjektGeändertEreignis -= ObjektAendern;
			ObjEreignisse.MeldeEventsAb();
		}
		/// <summary>
		/// Stops event delivery on the shared source without detaching any handlers.
		/// </summary>
		internal static void MeldeGlobalAb()
		{
			ObjEreignisse.MeldeEventsAb();
		}

		/// <summary>
		/// While no temporary facing layer (VsTemp) is pending, any newly added 3D polyline is
		/// deselected and deleted, so the user can draw a new facing outline only while VsTemp is
		/// set; 2D polylines used inside blocks are not affected.
		/// </summary>
		private void ObjektHinzugefuegt(ObjektID objId)
		{
			if (_ignorEreignisse) return;

			if (!IstAktuellImCad()) return;

			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);

			//Verhindern, dass noch eine zweite Vorsatzschicht gezeichnet wird!
			if (AktPosition.VsTemp == null && Polylinie3d.IstPolylinie3d(objId))
			{
				Zeichnung.SelektiereKeine();
				Objekt.Lösche(objId);
			}
		}
		
		/// <summary>
		/// Not muted by IstAktuellImCad, only by _ignorEreignisse. Deleting the load-bearing
		/// outline triggers a full redraw from the model, which restores it and clears
		/// IstGeaendert; any other id is removed from the opening, facing-layer, reinforcement and
		/// anchor lists it belongs to.
		/// </summary>
		internal void ObjektGeloescht(ObjektID objId)
		{
			if (_ignorEreignisse) return;

			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);

			if (AktPosition.Tragschicht.ElemId == objId)
			{
				AktPosition.IstGeaendert = false;
				_ignorEreignisse = true;
				ZeichneNeu();
				_ignorEreignisse = false;
				return;
			}

			AktPosition.Tragschicht.Oeffnungen.RemoveAll(oeff => oeff.ElemId == objId);
			if (AktPosition.Tragschicht.Oeffnungen == null)
				AktPosition.Tragschicht.Oeffnungen = new List<Oeffnung>();

						
			if (AktPosition.Vorsatzschichten.Any(vs => vs.ElemId == objId))
			{
				// The removed layer's outline, results, name, openings and reinforcements are
				// emptied before it leaves the list, so any other holder of the same object sees
				// it cleared.
				foreach (var situ in AktPosition.Vorsatzschichten.Where(vs => vs.ElemId == objId).ToList())
				{
					situ.Umrisspunkte = new Umriss();
					situ.SetzeErgebnisseZurueck();
					situ.Bezeichnung = string.Empty;

					situ.Oeffnungen= new List<Oeffnung>();
					situ.Verstaerkungen = new List<Verstaerkung>();
				}

				AktPosition.Vorsatzschichten.RemoveAll(vs => vs.ElemId == objId);
				if (AktPosition.Vorsatzschichten == null)
					AktPosition.Vorsatzschichten = new List<Vorsatzschicht>();
				AktPosition.IstGeaendert = true;
				_ignorEreignisse = true;
				ZeichneNeu();
				_ignorEreignisse = false;
			}

			// IstGeaendert is set for every facing layer iterated, whether or not the deleted id
			// matched, so any deletion reaching here with at least one facing layer marks the
			// position changed.
			foreach (var vs in AktPosition.Vorsatzschichten)
			{
				vs.Oeffnungen.RemoveAll(oeff => oeff.ElemId == objId);
				if (vs.Oeffnungen == null)
					vs.Oeffnungen = new List<Oeffnung>();
				vs.Verstaerkungen.RemoveAll(vers => vers.ElemId == objId);
				if (vs.Verstaerkungen == null)
					vs.Verstaerkungen = new List<Verstaerkung>();
				AktPosition.IstGeaendert = true;
			}

			AktPosition.Oeffnungen.RemoveAll(oeff => oeff.ElemId == objId);
			AktPosition.Verstaerkungen.RemoveAll(vers => vers.ElemId == objId);

			// Only the first facing layer holding the deleted anchor is handled, then the method
			// returns. With a VorgabeAnker raster, the prescribed position is removed by its X and
			// Y with Z forced to 0.
			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				if (vs.Tah.Positionen.Any(pkt => pkt.ObjektID == objId))
				{
					AktPosition.IstGeaendert = true;

					if (vs.AnkerRaster.PassRaster == RasterTyp.VorgabeAnker)
					{
						Punkt located = vs.Tah.Positionen.First(pkt => pkt.ObjektID == objId);
						vs.AnkerRaster.TahPositionen.Remove(new Ixlavio.Common.Geometrie.PunktS(located.X, located.Y, 0));
					}
					return;
				}
				if (vs.Tad.Positionen.Any(pkt => pkt.ObjektID == objId))
				{
					AktPosition.IstGeaendert = true;
					if (vs.AnkerRaster.PassRaster == RasterTyp.VorgabeAnker)
					{
						Punkt located = vs.Tad.Positionen.First(pkt => pkt.ObjektID == objId);
						vs.AnkerRaster.TadPositionen.Remove(new Ixlavio.Common.Geometrie.PunktS(located.X, located.Y, 0));
					}
					return;
				}
			}
			


		}

		/// <summary>
		/// Selecting more than one object clears the selection. A pending _massKetteNeu redraws
		/// dimensions, side view, top view and anchor dimensions first, before the IstAktuellImCad
		/// check. Then one selected closed polyline on LayerVorsatzschicht that is not yet a facing
		/// layer becomes a new Vorsatzschicht, but only while VsTemp is set.
		/// </summary>
		private void ObjektSelektieren(List<ObjektID> objektIdListe)
		{
			if (objektIdListe.Count > 1)
			{
				Zeichnung.SelektiereKeine();
				return;
			}

			if (_massKetteNeu)
			{
				_ignorEreignisse = true;
				Zeichnung.SelektiereKeine();
				Objekt.Lösche("LayerBemaßung");
				Objekt.Lösche("");
				Objekt.Lösche("LayerDraufsicht");
				Objekt.Lösche("LayerBemaßungAnker");

				ZeichneBemaßung();
				ZeichneWandSeitenansicht();
				ZeichneWandDraufsicht();
				ZeichneBemaßungAnker();
				Zeichnung.ZoomAlles();
				_massKetteNeu = false;
				_ignorEreignisse = false;
			}


			if (!IstAktuellImCad()) return;

			//text I/O
			if (objektIdListe.Count <= 0) return;
			if (objektIdListe.Aggregate("", (current, objektId) => current + objektId + "  ").Length <= 0) return;

			foreach (ObjektID id in objektIdListe)
			{
				// The assignment inside the condition updates SelektiertesObjekt for every id
				// checked; ids on other layers are skipped.
				if (Layer.GibNameVonObjekt(SelektiertesObjekt = id) != "LayerVorsatzschicht") continue;

				foreach (ObjektID i in objektIdListe)
				{
					if (AktPosition.Vorsatzschichten.Any(vs => vs.ElemId == i))
						return;
				}

				if (AktPosition.VsTemp == null) return;

				foreach (ObjektID i in objektIdListe)
				{
					if (Polylinie3d.IstPolylinieGeschlossen(i))
					{
						// Copies the selected closed polyline onto its own layer in FarbeVorsatz;
						// the new facing layer takes its outline from the copy's points.
						SelVorsatzPolygonId = Polylinie3d.FügeEin(Polylinie3d.GibPunkte(i), Layer.GibIDVonObjekt(i), FarbeVorsatz);

						Vorsatzschicht vs = new Vorsatzschicht
						{
							Umrisspunkte = new Umriss(Polylinie3d.GibPunkte(SelVorsatzPolygonId))
						};
						
						
						AktPosition.FügeHinzuVorsatzschicht(ref vs);

						SelVorsatzPolygonId = new ObjektID();

						_ignorEreignisse = true;
						AktPosition.IstGeaendert = true;
						ZeichneNeu();
						_ignorEreignisse = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Outline changes only flag _massKetteNeu (facing outlines only when no VsTemp is
		/// pending); the redraw happens on the next selection. A moved anchor block is compared
		/// with its stored point; IstGeaendert is set either way, but the raster and the stored
		/// point are updated only for VorgabeAnker rasters.
		/// </summary>
		private void ObjektAendern(ObjektID objId)
		{
			if (_ignorEreignisse) return;
			if (!IstAktuellImCad()) return;
			if (objId.IstGelöscht) return;

			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);

			switch (Layer.GibNameVonObjekt(objId))
			{
				case "LayerTragschicht":
					_massKetteNeu = true;
					break;
				case "LayerVorsatzschicht":
					if (AktPosition.VsTemp == null)
						_massKetteNeu = true;
					break;
				case "LayerTah":
					foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
					{
						foreach (Punkt tah in vs.Tah.Positionen)
						{
							if (tah.ObjektID == objId)
							{
								Punkt newtah = Block.GibEinfügePunkt(objId);
								if (tah != newtah)
								{
									if (vs.AnkerRaster.PassRaster == RasterTyp.VorgabeAnker)
									{
										vs.AnkerRaster.TahPositionen.Remove(new Ixlavio.Common.Geometrie.PunktS(tah.X, tah.Y, 0));
										vs.AnkerRaster.TahPositionen.Add(new Ixlavio.Common.Geometrie.PunktS(newtah.X, newtah.Y, 0));
										tah.X = newtah.X;
										tah.Y = newtah.Y;
									}
									AktPosition.IstGeaendert = true;
									// Leaves only the inner loop over positions; the other facing
									// layers are still searched.
									break;
								}
							}
						}
					}
					break;
				case "LayerTad":
					foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
					{
						foreach (Punkt tah in vs.Tad.Positionen)
						{
							if (tah.ObjektID == objId)
							{
								Punkt newtah = Block.GibEinfügePunkt(objId);
								if (tah != newtah)
								{
									if (vs.AnkerRaster.PassRaster == RasterTyp.VorgabeAnker)
									{
										vs.AnkerRaster.TadPositionen.Remove(new Ixlavio.Common.Geometrie.PunktS(tah.X, tah.Y, 0));
										vs.AnkerRaster.TadPositionen.Add(new Ixlavio.Common.Geometrie.PunktS(newtah.X, newtah.Y, 0));
										tah.X = newtah.X;
										tah.Y = newtah.Y;
									}
									AktPosition.IstGeaendert = true;
									break;
								}
							}
						}
					}
					break;
			}
		}
		#endregion

		#region ReaktionenAufEreignisse
		/// <summary>
		/// Deselects first, then removes every object on each listed layer by name.
		/// </summary>
		internal void AllesLoeschen()
		{
			Zeichnung.SelektiereKeine();
			Objekt.Lösche("LayerTragschicht");
			Objekt.Lösche("");
			Objekt.Lösche("LayerBemaßung");
			Objekt.Lösche("LayerBemaßungAnker");
			Objekt.Lösche("");
			Objekt.Lösche("LayerDraufsicht");
			Objekt.Lösche("LayerTah");
			Objekt.Lösche("LayerTad");
		}

		/// <summary>
		/// The order is required: outlines are drawn first because the dimension methods read
		/// polyline points through ElemId, and ZeichneVorsatzschichten adds shared openings back
		/// into the load-bearing list. The load-bearing outline is moved down in draw order last.
		/// </summary>
		internal void AllesZeichnen()
		{
			ZeichneTragschicht();
			ZeichneVorsatzschichten();
			ZeichneThermoankerTah();
			ZeichneThermoankerTad();
			ZeichneBemaßung();
			ZeichneWandSeitenansicht();
			ZeichneWandDraufsicht();
			ZeichneBemaßungAnker();
			ZeichneSchwerpunkte();
			Sortierung.SetzeReihenfolge(AktPosition.Tragschicht.ElemId, Sortierung.Reihenfolge.AltenachUnten);
			Zeichnung.ZoomAlles();
		}

		/// <summary>
		/// Example: min (0,-50) and max (500,300) give width 500 and height 350.
		/// </summary>
		internal void SetzeZeichnungsAbmessungen()
		{
			Punkt max = GetMaxPkt();
			Punkt min = GetMinPkt();
			AktPosition.EigentlicheBreite = Math.Abs(max.X - min.X);
			AktPosition.EigentlicheHoehe = Math.Abs(max.Y - min.Y);
		}

		/// <summary>
		/// Unsubscribes and stops events so the mass delete and redraw raise no handler calls, then
		/// rebuilds everything, recomputes size, resubscribes and refreshes the element lists from
		/// the CAD side.
		/// </summary>
		internal void ZeichneNeu()
		{
			MeldeEreignisseAb();
			MeldeGlobalAb();
			AllesLoeschen();
			AllesZeichnen();
			SetzeZeichnungsAbmessungen();
			MeldeEreignisse();
			AktPosition.ElementListenAktualisieren(CadQuelle.Cad);
			_massKetteNeu = false;
		}

		/// <summary>
		/// Returns true when the load-bearing outline is missing or deleted. Otherwise it compares
		/// the outline, then each opening. With Tabelle as source the openings shared with facing
		/// layers are removed first, because ReaktionVorsatzschicht adds them again with fresh
		/// parent ids.
		/// </summary>
		internal bool ReaktionTragschicht(CadQuelle quelle)
		{
			bool reaktionWar = false;
			if (AktPosition.Tragschicht.ElemId.IstNull || AktPosition.Tragschicht.ElemId.IstGelöscht) return true;

			//Umrisspunkte abgleichen			
			if (ReaktionUmriss(AktPosition.Tragschicht, quelle))
				reaktionWar = true;						

			// Without openings only the outline result is reported.
			if (AktPosition.Tragschicht.Oeffnungen == null || AktPosition.Tragschicht.Oeffnungen.Count <= 0) return reaktionWar;
			
			//Öffnungen in Tragschicht - dann müssen VS-Öffnungen und VS-Umrisse nochmal überprüft werden
			if (quelle == CadQuelle.Tabelle)
			{
				//im System, in Cad werden können nur Öffnungen mit TragUndVorsatzschicht in der Tragschicht vorhanden sein, diese hinzuzufügen		
				//nehme sie vorher raus und füge sie danach hinzu (wegen differenz liste vs ganz)
				AktPosition.Tragschicht.Oeffnungen.RemoveAll(toeff => toeff.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht);
			}

			//Öffnungen vergleichen
			foreach (var offnung in AktPosition.Tragschicht.Oeffnungen)
			{
				if (ReaktionBlockElement(offnung, quelle))
					reaktionWar = true;
			}
			return reaktionWar;
		}

		//Wichtig, wenn man ein Block verändert (Oeffnung, Verstaerkung) muss man ebenfalls bei der Größe (Umrisspunkte) nachführen (EinfügePunkt)

		private bool ReaktionBlockElement(ICadidaCad block, CadQuelle quelle)
		{
			if (quelle == CadQuelle.Cad)
			{
				Punkt einfPunkt = Block.GibEinfügePunkt(block.ElemId);
				if (block.Minxy == einfPunkt)
					return false;
				List<Punkt> pkte = new List<Punkt>(block.Umrisspunkte.PunktenList.Count);
				foreach (var pt in block.Umrisspunkte.PunktenList)
				{
					pkte.Add(new Punkt(pt.X + (einfPunkt.X - block.Minxy.X), pt.Y + (einfPunkt.Y - block.Minxy.Y), pt.Z + (einfPunkt.Z - block.Minxy.Z)));
				}
				block.Umrisspunkte.PunktenList = pkte;
				block.Aktualisiere();
				return true;
			}
			else if (quelle == CadQuelle.Tabelle)
			{
				// The old id must be saved first, because ZeichneBlockElement overwrites
				// block.ElemId with the new block.
				ObjektID objId = block.ElemId;
				
				ZeichneBlockElement(block, ((IBenennbar)block).Bezeichnung, FarbeTrag, LinieTrag, false);
				Zeichnung.SelektiereKeine();

				Objekt.Lösche(objId);
				return true;
			}
			return true;
		}


		/// <summary>
		/// Reads the polyline's points and drops a trailing point equal to the first, so a closed
		/// outline compares with the model's open list; at least one point is expected. Equal lists
		/// return false; otherwise the model takes the drawing's points (Cad) or the polyline is
		/// moved to the model's points, closed again (Tabelle).
		/// </summary>
		private bool ReaktionUmriss(ICadidaCad um, CadQuelle quelle)
		{
			List<Punkt> umPkt = Polylinie3d.GibPunkte(um.ElemId);
			if (umPkt[0] == umPkt[umPkt.Count - 1])	umPkt.RemoveAt(umPkt.Count - 1);
			
			if (um.Umrisspunkte.ListIdentisch(umPkt))
				return false;
			um.Umrisspunkte.Quelle =
				quelle; //Die Liste wird neu Aufgebaut -> Quelle muss angepasst werden! Außerdem kann so in SetPunktList situationsbezogen reagiert werden.
			if (quelle == CadQuelle.Cad)
			{
				um.Umrisspunkte.PunktenList = umPkt;
			}
			else if (quelle == CadQuelle.Tabelle)
			{
				List<Punkt> reihenfolge = new List<Punkt>(um.Umrisspunkte.PunktenList);
				if (reihenfolge[0] != reihenfolge[reihenfolge.Count - 1]) reihenfolge.Add(reihenfolge[0]);
				Polylinie3d.Verschiebe(um.ElemId, reihenfolge);
			}

			return true;
		}

		/// <summary>
		/// Reports only whether the load-bearing outline object has been deleted.
		/// </summary>
		internal bool IstAktuellImCad()
		{
			return !AktPosition.Tragschicht.ElemId.IstGelöscht;
		}

		/// <summary>
		/// Returns false with no facing layers and true at once when a layer has no id or the
		/// load-bearing outline is deleted, skipping the rest. For each layer it reconciles the
		/// outline, then openings and reinforcements; any of them outside the outline counts as a
		/// change and is skipped. Deleted anchors are dropped and moved anchors take their block's
		/// insertion point.
		/// </summary>
		internal bool ReaktionVorsatzschicht(CadQuelle quelle)
		{
			bool reaktionWar = false;

			if (AktPosition.Vorsatzschichten == null || AktPosition.Vorsatzschichten.Count <= 0) return false;

			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				if (vs.ElemId.IstNull || AktPosition.Tragschicht.ElemId.IstGelöscht) return true;

				//Umrisspunkte vergleichen
				if (ReaktionUmriss(vs, quelle))
					reaktionWar = true;

				//Öffnungen in VS
				if (vs.Oeffnungen != null && vs.Oeffnungen.Count > 0)
				{
					foreach (var offnung in vs.Oeffnungen)
					{
						if (!vs.Umrisspunkte.Beinhaltet(offnung.Umrisspunkte)) //Schraffurtest
						{
							reaktionWar = true;
							continue;
						}

						//Öffnungen vergleichen
						if (ReaktionBlockElement(offnung, quelle))
							reaktionWar = true;
						if (quelle == CadQuelle.Tabelle)
						{
							// Parent ids are rebuilt here because the Tabelle path redrew the
							// block; shared openings go back into the load-bearing list that
							// ReaktionTragschicht emptied of them.
							offnung.ParentIds = new List<ObjektID> { vs.ElemId };
							if (offnung.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht)
							{
								offnung.ParentIds.Add(AktPosition.Tragschicht.ElemId);//hier wird jetzt id in tra hinzugefügt, wenn man hier in die funktion gelangt ist tragschicht schon neu hinzugefügt und gezeichnet
								AktPosition.Tragschicht.Oeffnungen.Add(offnung);//muss offnung hinzufügen wegen oeffnung.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht  WENN NEU Kommt
							}
						}
					}					
				}
								
				//Verstaerkungen in VS
				if (vs.Verstaerkungen != null && vs.Verstaerkungen.Count > 0)
				{
					foreach (var versta in vs.Verstaerkungen)
					{
						if (!vs.Umrisspunkte.Beinhaltet(versta.Umrisspunkte))
						{
							reaktionWar = true;
							continue;
						}

						//Verstaerkungen vergleichen
						if (ReaktionBlockElement(versta, quelle))
							reaktionWar = true;						
					}
				}

				//Tah in VS
				if (vs.Tah.Positionen != null && vs.Tah.Positionen.Count > 0)
				{
					// Deleted anchors are collected and removed after the index loop so indices
					// stay valid while iterating.
					List<Punkt> tahLoeschen = new List<Punkt>();
					for (int i = 0; i < vs.Tah.Positionen.Count; i++)
					{
						if (vs.Tah.Positionen[i].IstGelöscht)
						{
							reaktionWar = true;
							tahLoeschen.Add(vs.Tah.Positionen[i]);
						}
						else if (Block.GibEinfügePunkt(vs.Tah.Positionen[i].ObjektID) != vs.Tah.Positionen[i])
						{
							vs.Tah.Positionen[i] = Block.GibEinfügePunkt(vs.Tah.Positionen[i].ObjektID);
							reaktionWar = true;
						}
					}
					foreach (Punkt rausnehmen in tahLoeschen)
					{
						vs.Tah.Positionen.Remove(rausnehmen);
					}
				}


				//Tad in VS
				if (vs.Tad.Positionen != null && vs.Tad.Positionen.Count > 0)
				{
					// Same collect-then-remove handling as for Tah positions.
					List<Punkt> tadLoeschen = new List<Punkt>();
					for (int i = 0; i < vs.Tad.Positionen.Count; i++)
					{
						if (vs.Tad.Positionen[i].IstGelöscht)
						{
							reaktionWar = true;
							tadLoeschen.Add(vs.Tad.Positionen[i]);
						}
						else if (Block.GibEinfügePunkt(vs.Tad.Positionen[i].ObjektID) != vs.Tad.Positionen[i])
						{
							vs.Tad.Positionen[i] = Block.GibEinfügePunkt(vs.Tad.Positionen[i].ObjektID);
							reaktionWar = true;
						}
					}
					foreach (Punkt rausnehmen in tadLoeschen)
					{
						vs.Tad.Positionen.Remove(rausnehmen);
					}
				}

			}

			return reaktionWar;
		}
		#endregion

		#region ZeichnenAllehalt
		/// <summary>
		/// Shared openings are removed before drawing so each is drawn once, as part of its facing
		/// layer; ZeichneVorsatzschichten then adds them back with both parent ids.
		/// </summary>
		internal void ZeichneTragschicht()
		{
			Layer.SetzeAktuellenLayer(Layer.GibID("LayerTragschicht"));
			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = FarbeTrag;

			//Tragschicht
			AktPosition.Tragschicht.ElemId = ZeichneElement(AktPosition.Tragschicht.Umrisspunkte.PunktenList, LinieTrag, FarbeTrag);
			
			//jetzt Tragschichtöffnungen zeichnen   
			//- rausnehmen, da wird in der Tragschicht als Öffnung hinzugefügt, in der Eigenschaft ist die nicht gelistet
			AktPosition.Tragschicht.Oeffnungen.RemoveAll(toeff => toeff.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht);
			
			foreach (var oeffnung in AktPosition.Tragschicht.Oeffnungen)
			{
				oeffnung.ParentIds = new List<ObjektID> { AktPosition.Tragschicht.ElemId };
				ZeichneBlockElement(oeffnung, oeffnung.Bezeichnung, FarbeTrag, LinieTrag, true);
			}
		}

		/// <summary>
		/// Draws each facing outline, then its openings and reinforcements as blocks; parent ids
		/// point to the freshly drawn outline, so this must run after ZeichneTragschicht for shared
		/// openings to get the new load-bearing id.
		/// </summary>
		internal void ZeichneVorsatzschichten()
		{
			Layer.SetzeAktuellenLayer(Layer.GibID("LayerVorsatzschicht"));
			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = FarbeVorsatz;

			//Vorsatzschichten
			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				vs.ElemId = ZeichneElement(vs.Umrisspunkte.PunktenList, LinieVorsatz, FarbeVorsatz);
				foreach (Oeffnung oeffnung in vs.Oeffnungen)
				{
					oeffnung.ParentIds = new List<ObjektID> { vs.ElemId };
					ZeichneBlockElement(oeffnung, oeffnung.Bezeichnung, FarbeVorsatz, LinieVorsatz, true);
					if (oeffnung.Zuweisung == SchichtZuweisung.TragUndVorsatzschicht)
					{
						oeffnung.ParentIds.Add(AktPosition.Tragschicht.ElemId);
						AktPosition.Tragschicht.Oeffnungen.Add(oeffnung);
					}
				}

				foreach (Verstaerkung verstaerkung in vs.Verstaerkungen)
				{
					verstaerkung.ParentIds = new List<ObjektID> { vs.ElemId };
					ZeichneBlockElement(verstaerkung, verstaerkung.Bezeichnung, FarbeVorsatz, LinieVorsatz, false);
				}
			}			
		}

		//Zeichnet untere linke Ecke immer in den Koordinatenursprung = Block
		internal void ZeichneBlockElement(ICadidaCad elem, string blockName, Farbe farbe, LinienStärke.Linienstärke linStaerke, bool isOeffnung)
		{
			_ignorEreignisse = true;
			_aktuellerLayer = Layer.GibAktuellen();

			List<Punkt> zuZeichnenePunkteListe = new List<Punkt>(elem.Umrisspunkte.PunktenList.Count);
			foreach (var blockPunkt in elem.Umrisspunkte.PunktenList)
			{
				zuZeichnenePunkteListe.Add(new Punkt(
					blockPunkt.X - elem.Minxy.X,
					blockPunkt.Y - elem.Minxy.Y,
					blockPunkt.Z - elem.Minxy.Z));
			}

			
			ObjektID id = ZeichneElement(zuZeichnenePunkteListe, linStaerke, farbe, true); //Im Block kann es nur einen Polylinenumriss geben!
			// Appending the polyline id keeps block names unique, so a same-named block of another
			// facing layer is not replaced.
			blockName = blockName + id; //mit ID, sonst überschreibt der von einer Vs alle Blöcke einer anderen Vs
			
			Block block = new Block(new ObjektID());
			ObjektID blockId = block.ObjektID;

			List<ObjektID> ids = new List<ObjektID>() { id };
			if (isOeffnung)
			{
				List<Punkt> zuZeichnenePunkteListe2 = new List<Punkt>(4)
				{
					new Punkt(0,0,0),
					new Punkt(0, elem.Maxxy.Y - elem.Minxy.Y, 0),
					new Punkt(elem.Maxxy.X - elem.Minxy.X, elem.Maxxy.Y - elem.Minxy.Y, 0)
				};
				// zz is half the shorter side capped at 50, unless a twentieth of the shorter side
				// is larger. Example: 400×300 gives max(min(50,150),15)=50; 40×30 gives
				// max(15,1.5)=15; 2000×1600 gives max(50,80)=80. The fourth point (zz, height−zz)
				// lies inside near the top-left corner.
				double zz = Math.Max(Math.Min(50, Math.Min((elem.Maxxy.X - elem.Minxy.X) / 2, (elem.Maxxy.Y - elem.Minxy.Y) / 2)), Math.Min((elem.Maxxy.X - elem.Minxy.X) / 20, (elem.Maxxy.Y - elem.Minxy.Y) / 20));
				zuZeichnenePunkteListe2.Add(new Punkt(zz, elem.Maxxy.Y - elem.Minxy.Y - zz, 0)); //ist wichtig, für Flächenberechnung

				ObjektID idfill = ZeichneElement(zuZeichnenePunkteListe2, linStaerke, farbe, true);				
				ObjektID mask = SchraffiereObjekt(idfill, farbe, "SOLID");				
								
				ids.Add(mask);
				Objekt.Lösche(idfill); //ist wichtig, für Flächenberechnung
			}
			else
			{
				// The helper hands skalierung before winkel to Schraffur.FügeEin, so here the
				// angle is 45 and the scale 100.
				ObjektID mask = SchraffiereObjekt(id, farbe, "JIS_STN_1E", 45.0, 100.0);
				ids.Add(mask);
			}
			Block.ErzeugeBlockEintrag(blockName, ids, _aktuellerLayer);
			block.FügeEin(blockName, new Punkt(0.0, 0.0, 0.0), _aktuellerLayer, farbe);
			// The block content is relative to the origin, so setting the insertion point to Minxy
			// puts it back at the element's real position.
			block.EinfügePunkt = elem.Minxy;

			//to delete block blockentry members 
			Objekt.Lösche(ids);
			Objekt.Lösche(blockId);
			//Ende Blockaktionen

			elem.ElemId = block.ObjektID;

			_ignorEreignisse = false;
		}

		/// <summary>
		/// Draws a section along X starting at 0: facing band, insulation band with hatch, an
		/// Ortbeton gap and the load-bearing band, each with a thickness dimension at the lowest Y,
		/// plus anchor lines. Example: first layer Dicke 70, DickeDaemm 120, DickeOrtbeton 0 put
		/// insulation at X 70–190 and the load-bearing band from 190. Nothing is drawn without
		/// facing layers.
		/// </summary>
		internal void ZeichneWandSeitenansicht()
		{
			if (AktPosition.Vorsatzschichten == null || AktPosition.Vorsatzschichten.Count <= 0) return;

			Layer.SetzeAktuellenLayer(Layer.GibID("LayerSeitenanscht"));
			List<ObjektID> elements = new List<ObjektID>();
			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);

			double left = 0;
			double flyLeft = 2 * AktPosition.DickeGesamt;

			double b = GetMinPkt().Y;
			var liste = BemaßungsStil.GibAlleNamen();
			// Switches between the style names at indices 7 and 8 between dimensions, so at least
			// nine dimension styles must exist.
			BemaßungsStil.AktuellId = BemaßungsStil.GibID(liste[7]);

			List<Punkt> pl = new List<Punkt>
			{
				new Punkt(left, AktPosition.Vorsatzschichten.Select(vs => vs.Minxy.Y).Min()),
				new Punkt(left, AktPosition.Vorsatzschichten.Select(vs => vs.Maxxy.Y).Max()),
				new Punkt(left + AktPosition.DickeVorsatz, AktPosition.Vorsatzschichten.Select(vs => vs.Maxxy.Y).Max()),
				new Punkt(left + AktPosition.DickeVorsatz, AktPosition.Vorsatzschichten.Select(vs => vs.Minxy.Y).Min())
			};


			ObjektID schraffPl1 = ZeichneElement(pl, LinieVorsatz, FarbeVorsatz);			
			elements.Add(schraffPl1);
		
			//Dämmstärke        
			elements.Add(Bemaßung.FügeEin(new Punkt(0, b, 0), new Punkt(left + AktPosition.Vorsatzschichten[0].Dicke, b, 0), -flyLeft, _aktuellerLayer, _farbe));
			left += AktPosition.Vorsatzschichten[0].Dicke;

			List<Punkt> plDaemm = new List<Punkt>
			{
				new Punkt(left, AktPosition.Vorsatzschichten.Select(vs => vs.Minxy.Y).Min()),
				new Punkt(left, AktPosition.Vorsatzschichten.Select(vs => vs.Maxxy.Y).Max()),
				new Punkt(left + AktPosition.DickeDaemm, AktPosition.Vorsatzschichten.Select(vs => vs.Maxxy.Y).Max()),
				new Punkt(left + AktPosition.DickeDaemm, AktPosition.Vorsatzschichten.Select(vs => vs.Minxy.Y).Min())
			};
			
			ObjektID schraffPl2 = ZeichneElement(plDaemm, LinienStärke.Linienstärke.H020, _farbe);
			elements.Add(schraffPl2);

			//schraffur
			elements.Add(Schraffur.FügeEin(schraffPl2, _aktuellerLayer, _farbe, "HONEY", 15, 0.0));
			BemaßungsStil.AktuellId = BemaßungsStil.GibID(liste[8]);
			//Ende Schraffur

			elements.Add(Bemaßung.FügeEin(new Punkt(left, b, 0), new Punkt(left + AktPosition.DickeDaemm, b, 0), -flyLeft, _aktuellerLayer, _farbe));
			BemaßungsStil.AktuellId = BemaßungsStil.GibID(liste[7]);
			left += AktPosition.DickeDaemm;

			// The Ortbeton dimension is drawn only for non-sandwich walls, but the offset always
			// advances by DickeOrtbeton.
			if (!AktPosition.IstSandwich)
			{
				elements.Add(Bemaßung.FügeEin(new Punkt(left, b, 0), new Punkt(left + AktPosition.DickeOrtbeton, b, 0), -flyLeft, _aktuellerLayer, _farbe));
				BemaßungsStil.AktuellId = BemaßungsStil.GibID(liste[8]);
			}
			left += AktPosition.DickeOrtbeton;


			List<Punkt> pl2 = new List<Punkt>
			{
				new Punkt(left, AktPosition.Tragschicht.Minxy.Y),
				new Punkt(left, AktPosition.Tragschicht.Maxxy.Y),
				new Punkt(left + AktPosition.Tragschicht.DickeFt, AktPosition.Tragschicht.Maxxy.Y),
				new Punkt(left + AktPosition.Tragschicht.DickeFt, AktPosition.Tragschicht.Minxy.Y)
			};

			ObjektID id = ZeichneElement(pl2, LinieTrag, FarbeTrag);
			elements.Add(id);

			elements.Add(Bemaßung.FügeEin(new Punkt(left, b, 0), new Punkt(left + AktPosition.Tragschicht.DickeFt, b, 0), -flyLeft, _aktuellerLayer, _farbe));

			//Vorsatzverankerung
			foreach (Vorsatzschicht vorsatz in AktPosition.Vorsatzschichten)
			{
				foreach (Punkt tah in vorsatz.Tah.Positionen)
				{
					// A Tah anchor is a horizontal line at the anchor's Y, starting
					// VerbundlaengeVs inside the facing thickness and running Laenge to the right.
					Punkt a = new Punkt(vorsatz.Dicke - vorsatz.Tah.VerbundlaengeVs, tah.Y);
					Punkt b1 = new Punkt(vorsatz.Dicke - vorsatz.Tah.VerbundlaengeVs + vorsatz.Tah.Laenge, tah.Y);
					elements.Add(ZeichneElement(new List<Punkt>() { a, b1 }, LinienStärke.Linienstärke.H020, _farbe));
				}

				foreach (Punkt tad in vorsatz.Tad.Positionen)
				{
					Punkt a = new Punkt(vorsatz.Dicke - vorsatz.Tad.VerbundlaengeVs, tad.Y - vorsatz.Tad.VerbundlaengeVs - AktPosition.DickeDaemm);
					// Both the X and the Y offset use Laenge·cos(Einbauwinkel). Example: Laenge
					// 200 at 60° gives 100 in each, after the start is lowered by VerbundlaengeVs
					// plus DickeDaemm.
					Punkt b2 = new Punkt(vorsatz.Dicke - vorsatz.Tad.VerbundlaengeVs + vorsatz.Tad.Laenge * Math.Cos(vorsatz.Tad.Einbauwinkel * Math.PI / 180), tad.Y + vorsatz.Tad.Laenge * Math.Cos(vorsatz.Tad.Einbauwinkel * Math.PI / 180) - vorsatz.Tad.VerbundlaengeVs - AktPosition.DickeDaemm);
					elements.Add(ZeichneElement(new List<Punkt>() { a, b2 }, LinienStärke.Linienstärke.H020, FarbeVorsatz));
				}
			}
			//ende Vorsatzverank

			double right = GetMaxPkt().X + flyLeft / 2;

			Block blk = new Block(new ObjektID());
			Block.ErzeugeBlockEintrag("Seitenansicht", elements, _aktuellerLayer);
			blk.FügeEin("Seitenansicht", new Punkt(right, 0, 0), _aktuellerLayer, _farbe);
			Objekt.Lösche(elements);

		}

		/// <summary>
		/// Stacks bands below the drawing, starting DickeGesamt under its lowest Y: per facing
		/// layer the facing band over its X range, reinforcement bands, a hatched insulation band
		/// and vertical anchor lines. The load-bearing band follows after an Ortbeton gap. Example:
		/// min Y 0, DickeGesamt 400, DickeVorsatz 70, DickeDaemm 120, Ortbeton 0 give facing
		/// −400..−470, insulation −470..−590, load-bearing top at −590.
		/// </summary>
		internal void ZeichneWandDraufsicht()
		{
			Layer.SetzeAktuellenLayer(Layer.GibID("LayerDraufsicht"));
			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);

			List<ObjektID> elements = new List<ObjektID>();

			double ungf = AktPosition.DickeGesamt;
			Punkt y = GetMinPkt();
			double y2 = y.Y - ungf;

			BemaßungsStil.AktuellId = BemaßungsStil.GibID(BemaßungsStil.GibAlleNamen()[0]);
			for (int i = 0; i < AktPosition.Vorsatzschichten.Count; i++)
			{
				y2 = y.Y - ungf;
				List<Punkt> pl = new List<Punkt>
				{
					new Punkt(AktPosition.Vorsatzschichten[i].Minxy.X, y2, 0),
					new Punkt(AktPosition.Vorsatzschichten[i].Maxxy.X, y2, 0),
					new Punkt(AktPosition.Vorsatzschichten[i].Maxxy.X, y2 - AktPosition.DickeVorsatz, 0),
					new Punkt(AktPosition.Vorsatzschichten[i].Minxy.X, y2 - AktPosition.DickeVorsatz, 0)
				};
				ObjektID id = ZeichneElement(pl, LinieVorsatz, FarbeVorsatz);
				elements.Add(id);

				foreach (var ver in AktPosition.Vorsatzschichten[i].Verstaerkungen)
				{
					y2 = y.Y - ungf - AktPosition.DickeVorsatz;
					List<Punkt> pl1 = new List<Punkt>
					{
						new Punkt(ver.Minxy.X, y2, 0),
						new Punkt(ver.Maxxy.X, y2, 0),
						new Punkt(ver.Maxxy.X, y2 - ver.Dicke, 0),
						new Punkt(ver.Minxy.X, y2 - ver.Dicke, 0)
					};
					ObjektID ve = ZeichneElement(pl1, LinieVorsatz, FarbeVorsatz);
					elements.Add(ve);
				}

				//Daemmung
				y2 = y.Y - ungf - AktPosition.DickeVorsatz;
				List<Punkt> pl2 = new List<Punkt>
				{
					new Punkt(AktPosition.Vorsatzschichten[i].Minxy.X, y2, 0),
					new Punkt(AktPosition.Vorsatzschichten[i].Maxxy.X, y2, 0),
					new Punkt(AktPosition.Vorsatzschichten[i].Maxxy.X, y2 - AktPosition.DickeDaemm, 0),
					new Punkt(AktPosition.Vorsatzschichten[i].Minxy.X, y2 - AktPosition.DickeDaemm, 0)
				};

				ObjektID id4 = ZeichneElement(pl2, LinienStärke.Linienstärke.H020, _farbe);
				elements.Add(id4);
				elements.Add(Schraffur.FügeEin(id4, _aktuellerLayer, _farbe, "HONEY", 15, 0));

				//ende Daemm
				//Verankerungen Positionieren
				y2 = y.Y - ungf - AktPosition.DickeVorsatz - AktPosition.DickeDaemm;
				foreach (Punkt tah in AktPosition.Vorsatzschichten[i].Tah.Positionen)
				{
					Punkt a = new Punkt(tah.X, y2 + AktPosition.Vorsatzschichten[i].Tah.VerbundlaengeVs + AktPosition.DickeDaemm);
					Punkt b2 = new Punkt(tah.X, y2 - AktPosition.Vorsatzschichten[i].Tah.Laenge + AktPosition.Vorsatzschichten[i].Tah.VerbundlaengeVs + AktPosition.DickeDaemm);
					elements.Add(ZeichneElement(new List<Punkt>() { a, b2 }, LinienStärke.Linienstärke.H020, _farbe));
				}

				foreach (Punkt tad in AktPosition.Vorsatzschichten[i].Tad.Positionen)
				{
					Punkt a = new Punkt(tad.X, y2 + AktPosition.Vorsatzschichten[i].Tad.VerbundlaengeVs + AktPosition.DickeDaemm);
					// In this view a Tad line's vertical extent is Laenge·sin(Einbauwinkel), with
					// the same start as a Tah line.
					Punkt b2 = new Punkt(tad.X, y2 - AktPosition.Vorsatzschichten[i].Tad.Laenge * Math.Sin(AktPosition.Vorsatzschichten[i].Tad.Einbauwinkel * Math.PI / 180) + AktPosition.Vorsatzschichten[i].Tad.VerbundlaengeVs + AktPosition.DickeDaemm);
					elements.Add(ZeichneElement(new List<Punkt>() { a, b2 }, LinienStärke.Linienstärke.H020, FarbeVorsatz));
				}

			}

			//Tragschicht
			y2 -= AktPosition.DickeOrtbeton;
			List<Punkt> pl3 = new List<Punkt>
			{
				new Punkt(AktPosition.Tragschicht.Minxy.X, y2),
				new Punkt(AktPosition.Tragschicht.Maxxy.X, y2),
				new Punkt(AktPosition.Tragschicht.Maxxy.X, y2 - AktPosition.Tragschicht.DickeFt),
				new Punkt(AktPosition.Tragschicht.Minxy.X, y2 - AktPosition.Tragschicht.DickeFt)
			};
			ObjektID id2 = ZeichneElement(pl3, LinieTrag, FarbeTrag);
			elements.Add(id2);

			Block blk = new Block(new ObjektID());
			Block.ErzeugeBlockEintrag("Draufsicht", elements, _aktuellerLayer);
			blk.FügeEin("Draufsicht", new Punkt(0, 0, 0), _aktuellerLayer, _farbe);
			Objekt.Lösche(elements);

		}

		/// <summary>
		/// Each Tah position becomes its own block, a circle of radius 12, inserted at the
		/// position; the block id is written onto the point so the change and delete handlers can
		/// match it. Extra positions get filled circles and continue the numbering. Example: three
		/// positions named A/1 give 1-A%1 to 3-A%1, extras start at 4-A%1.
		/// </summary>
		internal void ZeichneThermoankerTah()
		{
			ObjektID layer = Layer.GibID("LayerTah");
			Layer.SetzeAktuellenLayer(layer);
			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);

			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				if (vs.Tah.Positionen != null && vs.Tah.Positionen.Count > 0)
				{
					for (int i = 0; i < vs.Tah.Positionen.Count; i++)
					{
						Block block = new Block(new ObjektID());
						List<ObjektID> elemente = new List<ObjektID>();
						elemente.Add(ZeichneKreis(new Punkt(0.0, 0.0, 0.0), 12, _farbe));
						string name = ((i + 1) + "-" + vs.Tah.Bezeichnung).Replace('/', '%'); //Fehlerumgehung
						Block.ErzeugeBlockEintrag(name, elemente, layer);
						block.FügeEin(name, vs.Tah.Positionen[i], layer, _farbe);

						Objekt.Lösche(elemente);
						vs.Tah.Positionen[i].ObjektID = block.ObjektID;
						//ende Blockaktionen
					}
					// Extra positions are drawn only inside this branch, so they appear only when
					// the layer also has regular Tah positions.
					if (vs.Tah.PositionenExtra != null && vs.Tah.PositionenExtra.Count > 0)
					{
						for (int i = 0; i < vs.Tah.PositionenExtra.Count; i++)
						{
							Block block = new Block(new ObjektID());
							List<ObjektID> elemente = new List<ObjektID>();
							elemente.Add(ZeichneKreis(new Punkt(0.0, 0.0, 0.0), 12, _farbe));
							elemente.Add(SchraffiereObjekt(elemente.Last(), _farbe, "SOLID"));
							string name = ((vs.Tah.Positionen.Count + i + 1) + "-" + vs.Tah.Bezeichnung).Replace('/', '%'); //Fehlerumgehung
							Block.ErzeugeBlockEintrag(name, elemente, layer);
							block.FügeEin(name, vs.Tah.PositionenExtra[i], layer, _farbe);

							Objekt.Lösche(elemente);
							vs.Tah.PositionenExtra[i].ObjektID = block.ObjektID; //muss extern so sein, da in System sonst änderungen vorhanden, bin an anderer Stelle, die den Block meckert, sonst richtig
							//ende Blockaktionen
						}						
					}
				}
			}
		}

		/// <summary>
		/// Each Tad position becomes a block with an X cross of half-size twice the diameter and a
		/// line along Y of length Laenge·cos(Einbauwinkel), inserted at the origin and then moved
		/// to the position. Extra positions get plain circles without blocks, and their ids are not
		/// stored.
		/// </summary>
		internal void ZeichneThermoankerTad()
		{
			ObjektID layer = Layer.GibID("LayerTad");
			Layer.SetzeAktuellenLayer(layer);
			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);

			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				if (vs.Tad.Positionen != null && vs.Tad.Positionen.Count > 0)
				{
					for (int i = 0; i < vs.Tad.Positionen.Count; i++)
					{
						Block blocktad = new Block(new ObjektID());

						// Example: diameter 6 gives 12, so the cross spans (−12,−12) to (12,12).
						double groeße = vs.Tad.Querschnitt.Durchmesser * 2;
						ObjektID id3 = Linie.FügeEin(new Punkt(-groeße, -groeße, 0), new Punkt(groeße, groeße, 0), _aktuellerLayer, FarbeVorsatz);
						ObjektID id4 = Linie.FügeEin(new Punkt(-groeße, groeße, 0), new Punkt(groeße, -groeße, 0), _aktuellerLayer, FarbeVorsatz);
						Punkt a = new Punkt(0, -vs.Tad.VerbundlaengeVs - AktPosition.DickeDaemm, 0);
						Punkt b2 = new Punkt(0, vs.Tad.Laenge * Math.Cos(vs.Tad.Einbauwinkel * Math.PI / 180) - vs.Tad.VerbundlaengeVs - AktPosition.DickeDaemm);
						ObjektID id5 = Linie.FügeEin(a, b2, _aktuellerLayer, FarbeVorsatz);

						// Builds a wrapper for the third line only to set its line width to H025.
						Linie l5 = new Linie(id5) { Linienstärke = new LinienStärke() { Stärke = LinienStärke.Linienstärke.H025 } };
						List<ObjektID> elemente = new List<ObjektID> { id3, id4, id5 };

						string name = ((i + 1) + "-" + vs.Tad.Bezeichnung).Replace('/', '%');//Fehlerumgehung
						Block.ErzeugeBlockEintrag(name, elemente, layer);
						blocktad.FügeEin(name, new Punkt(0, 0, 0), layer, FarbeVorsatz);
						//ende Blockaktionen
						blocktad.EinfügePunkt = vs.Tad.Positionen[i];
						Objekt.Lösche(elemente);
						vs.Tad.Positionen[i].ObjektID = blocktad.ObjektID;
					}
				}
			}

			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				if (vs.Tad.PositionenExtra != null && vs.Tad.PositionenExtra.Count > 0)
				{
					foreach (Punkt t in vs.Tad.PositionenExtra)
					{
						ZeichneKreis(t, 12, _farbe);
					}
				}
			}
		}

		/// <summary>
		/// Builds chains of dimensions: distinct load-bearing X values along the top at max Y + 200
		/// and distinct Y values along the left at min X − 200, including openings assigned only to
		/// the load-bearing layer. Each facing layer then gets its own chains further out in steps
		/// of 200.
		/// </summary>
		internal void ZeichneBemaßung()
		{
			//Bemaßungsstile dürfen nicht gelöscht werden, da in der Datenbank suchen für Bemaßungsaktualisierung
			Layer.SetzeAktuellenLayer(Layer.GibID("LayerBemaßung"));
			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);
			BemaßungsStil.AktuellId = BemaßungsStil.GibID(BemaßungsStil.GibAlleNamen()[6]);

			Punkt min = GetMinPkt();
			Punkt max = GetMaxPkt();

			int zufly = 200;

			double x2 = min.X - zufly;
			double y2 = max.Y + zufly;

			List<Punkt> PktX = new List<Punkt>();
			List<Punkt> PktY = new List<Punkt>();

			foreach (Punkt pkt in Polylinie3d.GibPunkte(AktPosition.Tragschicht.ElemId))
			{
				// Values within Toleranz count as one. Example: corners (0,0), (0,3000),
				// (5000,3000), (5000,0) give X points 0 and 5000 and Y points 0 and 3000, so one
				// dimension each way.
				if (PktX.FindIndex(p => Math.Abs(p.X - pkt.X) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
					PktX.Add(new Punkt(pkt.X, y2, 0));
				if (PktY.FindIndex(p => Math.Abs(p.Y - pkt.Y) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
					PktY.Add(new Punkt(x2, pkt.Y, 0));
			}
			foreach (Oeffnung offnung in AktPosition.Tragschicht.Oeffnungen) //wenn man hinzufügt geht's auch da der andere foreach-block von der Tragschicht vorher ausgeführt wird.
			{
				if (offnung is OeffnungRechteck rh && offnung.Zuweisung == SchichtZuweisung.Tragschicht)
				{
					Punkt pos = Block.GibEinfügePunkt(offnung.ElemId);
					if (!PktX.Any(p => Math.Abs(p.X - pos.X) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
						PktX.Add(new Punkt(pos.X, y2, 0));
					if (!PktX.Any(p => Math.Abs(p.X - pos.X - rh.Laenge) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
						PktX.Add(new Punkt(pos.X + rh.Laenge, y2, 0));

					if (!PktY.Any(p => Math.Abs(p.Y - pos.Y) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
						PktY.Add(new Punkt(x2, pos.Y, 0));
					if (!PktY.Any(p => Math.Abs(p.Y - pos.Y - rh.Hoehe) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
						PktY.Add(new Punkt(x2, pos.Y + rh.Hoehe, 0));
				}
			}
			// These checks use exact equality, and min/max cover the facing layers too. Example: a
			// facing layer reaching X −100 adds −100 to the load-bearing chain.
			if (!PktX.Select(pkt => pkt.X).Contains(min.X))
				PktX.Add(new Punkt(min.X, y2, 0));
			if (!PktX.Select(pkt => pkt.X).Contains(max.X))
				PktX.Add(new Punkt(max.X, y2, 0));

			if (!PktY.Select(pkt => pkt.Y).Contains(min.Y))
				PktY.Add(new Punkt(x2, min.Y, 0));
			if (!PktY.Select(pkt => pkt.Y).Contains(max.Y))
				PktY.Add(new Punkt(x2, max.Y, 0));

			List<Punkt> pktX = PktX.OrderBy(x => x.X).ToList();
			List<Punkt> pktY = PktY.OrderBy(y => y.Y).ToList();

			for (int i = 0; i < pktX.Count - 1; i++)
			{
				Bemaßung.FügeEin(pktX[i], pktX[i + 1], zufly, _aktuellerLayer, _farbe);
			}

			for (int i = 0; i < pktY.Count - 1; i++)
			{
				Bemaßung.FügeEin(pktY[i], pktY[i + 1], -zufly, _aktuellerLayer, _farbe);
			}

			

			// Facing chains start at factor 2, one step outside the load-bearing chain; flyX grows
			// per layer, flyY only when a layer overlaps its predecessor in X.
			int flyY = 2;//weil unten anfängt
			int flyX = 2;
			int index = 0;

			//damit überschneiden sich Bemaßungen bei mehreren VS nicht
			double plus1 = 0;
			double plus2 = 0;
			// plus1 and plus2 are the gaps between the overall X extremes and the facing layers'
			// combined X extremes; with one layer both stay 0.
			if (AktPosition.Vorsatzschichten.Count > 1)
			{
				plus1 = Math.Abs(min.X - AktPosition.Vorsatzschichten.Select(v => v.Umrisspunkte).Select(u => (from p in u.PunktenList select p.X).Min()).Min());
				plus2 = Math.Abs(max.X - AktPosition.Vorsatzschichten.Select(v => v.Umrisspunkte).Select(u => (from p in u.PunktenList select p.X).Max()).Max());
			}


			//Hier nocheinmal der ganze Mist für Vorsatzschicht....relativ identisch
			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				// Example: layers at X 0–2000 and 1500–3000 overlap (1500 < 2000), so the second
				// top chain moves to factor 3, max Y + 600.
				if (index > 0 && AktPosition.Vorsatzschichten[index].Minxy.X < AktPosition.Vorsatzschichten[index - 1].Maxxy.X)
				{
					flyY++;
				}

				x2 = min.X - zufly * flyX;
				y2 = max.Y + zufly * flyY;

				List<Punkt> PktX2 = new List<Punkt>();
				List<Punkt> PktY2 = new List<Punkt>();


				foreach (Punkt pkt in Polylinie3d.GibPunkte(vs.ElemId))
				{
					if (PktX2.FindIndex(p => Math.Abs(p.X - pkt.X) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktX2.Add(new Punkt(pkt.X, y2, 0));
					if (PktY2.FindIndex(p => Math.Abs(p.Y - pkt.Y) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktY2.Add(new Punkt(x2, pkt.Y, 0));
				}
				foreach (Oeffnung offnung in vs.Oeffnungen)
				{
					Punkt pos = Block.GibEinfügePunkt(offnung.ElemId);					
					if (offnung is OeffnungRechteck dh)
					{
						if (!PktX2.Any(p => Math.Abs(p.X - pos.X) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
							PktX2.Add(new Punkt(pos.X, y2, 0));
						if (!PktX2.Any(p => Math.Abs(p.X - pos.X - dh.Laenge) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
							PktX2.Add(new Punkt(pos.X + dh.Laenge, y2, 0));

						if (!PktY2.Any(p => Math.Abs(p.Y - pos.Y) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
							PktY2.Add(new Punkt(x2, pos.Y, 0));
						if (!PktY2.Any(p => Math.Abs(p.Y - pos.Y - dh.Hoehe) < Ixlavio.Common.Geometrie.PunktS.Toleranz))
							PktY2.Add(new Punkt(x2, pos.Y + dh.Hoehe, 0));
					}
				}


				if (!PktX2.Select(pkt => pkt.X).Contains(min.X))
				{
					if (AktPosition.Vorsatzschichten.Count > 1)
					{
						// With several layers the overall min X is added only for the layer whose
						// left edge matches the facing layers' leftmost extent; otherwise the
						// previous layer's right edge starts the chain. The epsilon test is in
						// effect exact equality.
						if (Math.Abs(Math.Abs(PktX2.Min(p => p.X) - min.X) - plus1) <= double.Epsilon)
							PktX2.Add(new Punkt(min.X, y2, 0));
						else if (index > 0)
							PktX2.Add(new Punkt(AktPosition.Vorsatzschichten[index - 1].Maxxy.X, y2, 0));
					}
					else
						PktX2.Add(new Punkt(min.X, y2, 0));

				}
				if (!PktX2.Select(pkt => pkt.X).Contains(max.X))
				{
					if (AktPosition.Vorsatzschichten.Count > 1)
					{
						// The overall max X is added only for the layer reaching furthest right;
						// there is no fallback point on this side.
						if (Math.Abs(Math.Abs(PktX2.Max(p => p.X) - max.X) - plus2) <= double.Epsilon)
							PktX2.Add(new Punkt(max.X, y2, 0));
					}
					else
						PktX2.Add(new Punkt(max.X, y2, 0));
				}
				if (!PktY2.Select(pkt => pkt.Y).Contains(min.Y))
					PktY2.Add(new Punkt(x2, min.Y, 0));
				if (!PktY2.Select(pkt => pkt.Y).Contains(max.Y))
					PktY2.Add(new Punkt(x2, max.Y, 0));




				List<Punkt> pktX2L = PktX2.OrderBy(x => x.X).ToList();
				List<Punkt> pktY2L = PktY2.OrderBy(y => y.Y).ToList();

				for (int i = 0; i < pktX2L.Count - 1; i++)
				{
					Bemaßung.FügeEin(pktX2L[i], pktX2L[i + 1], zufly * flyY, _aktuellerLayer, _farbe);
				}

				for (int i = 0; i < pktY2L.Count - 1; i++)
				{
					Bemaßung.FügeEin(pktY2L[i], pktY2L[i + 1], -zufly * flyX, _aktuellerLayer, _farbe);
				}
				flyX++;
				index++;
			}
		}

		/// <summary>
		/// Per facing layer, chains dimension Tah positions (regular and extra) at offsets of 150
		/// times a factor, plus end pieces to the layer's edges; Tad positions follow at 600 times
		/// the factor. Everything is collected into one block named bemassAnker at the origin.
		/// </summary>
		internal void ZeichneBemaßungAnker()
		{
			//Bemaßungsstile dürfen nicht gelöscht werden, da in der Datenbank suchen für Bemaßungsaktualisierung
			Layer.SetzeAktuellenLayer(Layer.GibID("LayerBemaßungAnker"));

			_aktuellerLayer = Layer.GibAktuellen();
			_farbe = new Farbe(Farbe.Farbtyp.LayerGegeben);
			List<ObjektID> bemaßungen = new List<ObjektID>();

			var liste = BemaßungsStil.GibAlleNamen();
			// Style names at index 4 (sandwich) or 5 are used, so at least six must exist.
			BemaßungsStil.AktuellId = AktPosition.IstSandwich ? BemaßungsStil.GibID(liste[4]) : BemaßungsStil.GibID(liste[5]);

			double xinnen2 = 150;
			double yinnen2 = 600;

			int flyY2 = 1;
			int flyX2 = 1;
			int index = 0;
			foreach (Vorsatzschicht vs in AktPosition.Vorsatzschichten)
			{
				// flyX2 rises by 2 only when this layer's X range overlaps the previous layer's
				// range strictly.
				if (index > 0 && AktPosition.Vorsatzschichten[index].Minxy.X < AktPosition.Vorsatzschichten[index - 1].Maxxy.X && AktPosition.Vorsatzschichten[index].Maxxy.X > AktPosition.Vorsatzschichten[index - 1].Minxy.X)
				{
					flyX2 += 2;
				}

				double y = GetMinPkt().Y - 2 * AktPosition.DickeGesamt;
				double x = GetMaxPkt().X + 2 * AktPosition.DickeGesamt;

				double y2 = y;
				double x2 = x;

				List<Punkt> PktX2 = new List<Punkt>();
				List<Punkt> PktY2 = new List<Punkt>();

				foreach (Punkt tahPkt in vs.Tah.Positionen)
				{
					if (PktX2.FindIndex(p => Math.Abs(p.X - tahPkt.X) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktX2.Add(new Punkt(tahPkt.X, y, 0));
					if (PktY2.FindIndex(p => Math.Abs(p.Y - tahPkt.Y) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktY2.Add(new Punkt(x, tahPkt.Y, 0));
				}
				foreach (Punkt tahPkt in vs.Tah.PositionenExtra)
				{
					if (PktX2.FindIndex(p => Math.Abs(p.X - tahPkt.X) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktX2.Add(new Punkt(tahPkt.X, y, 0));
					if (PktY2.FindIndex(p => Math.Abs(p.Y - tahPkt.Y) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktY2.Add(new Punkt(x, tahPkt.Y, 0));
				}

				List<Punkt> pktX = PktX2.OrderBy(pkt => pkt.X).ToList();
				List<Punkt> pktY = PktY2.OrderBy(pkt => pkt.Y).ToList();

				// A layer without Tah positions is skipped entirely, so its Tad positions get no
				// dimensions either.
				if (pktY.Count == 0) 
				{
					index++;
					flyY2++;
					continue;					
				}

				List<Punkt> PktX3 = new List<Punkt>();
				List<Punkt> PktY3 = new List<Punkt>();

				foreach (Punkt tadPkt in vs.Tad.Positionen)
				{
					if (PktX3.FindIndex(p => Math.Abs(p.X - tadPkt.X) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktX3.Add(new Punkt(tadPkt.X, y2, 0));
					if (PktY3.FindIndex(p => Math.Abs(p.Y - tadPkt.Y) < Ixlavio.Common.Geometrie.PunktS.Toleranz) < 0)
						PktY3.Add(new Punkt(x2, tadPkt.Y, 0));

				}

				List<Punkt> pktX1 = PktX3.OrderBy(pkt => pkt.X).ToList();
				List<Punkt> pktY1 = PktY3.OrderBy(pkt => pkt.Y).ToList();


				// Example: layer X 0–3000 with Tah at 500, 1500, 2500 gives pieces 0–500,
				// 500–1500, 1500–2500, 2500–3000.
				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(vs.Minxy.X, pktX[0].Y, 0), pktX[0], -xinnen2 * flyX2, _aktuellerLayer, _farbe));
				for (int i = 0; i < pktX.Count - 1; i++)
				{
					bemaßungen.Add(Bemaßung.FügeEin(pktX[i], pktX[i + 1], -xinnen2 * flyX2, _aktuellerLayer, _farbe));
				}
				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(vs.Maxxy.X, pktX[pktX.Count - 1].Y, 0), pktX[pktX.Count - 1], -xinnen2 * flyX2, _aktuellerLayer, _farbe));

				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(pktY[0].X, vs.Minxy.Y, 0), pktY[0], xinnen2 * flyY2, _aktuellerLayer, _farbe));
				for (int i = 0; i < pktY.Count - 1; i++)
				{
					bemaßungen.Add(Bemaßung.FügeEin(pktY[i], pktY[i + 1], xinnen2 * flyY2, _aktuellerLayer, _farbe));
				}
				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(pktY[pktY.Count - 1].X, vs.Maxxy.Y, 0), pktY[pktY.Count - 1], xinnen2 * flyY2, _aktuellerLayer, _farbe));


				if (pktY1.Count == 0)
				{
					index++;
					flyY2++;
					continue;					
				}

				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(vs.Minxy.X, pktX1[0].Y), pktX1[0], -yinnen2 * flyX2, _aktuellerLayer, _farbe));
				for (int i = 0; i < pktX1.Count - 1; i++)
				{
					bemaßungen.Add(Bemaßung.FügeEin(pktX1[i], pktX1[i + 1], -yinnen2 * flyX2, _aktuellerLayer, _farbe));
				}
				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(vs.Maxxy.X, pktX1[pktX1.Count - 1].Y), pktX1[pktX1.Count - 1], -yinnen2 * flyX2, _aktuellerLayer, _farbe));

				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(pktY1[0].X, vs.Minxy.Y), pktY1[0], yinnen2 * flyY2, _aktuellerLayer, _farbe));
				for (int i = 0; i < pktY1.Count - 1; i++)
				{
					bemaßungen.Add(Bemaßung.FügeEin(pktY1[i], pktY1[i + 1], yinnen2 * flyY2, _aktuellerLayer, _farbe));
				}
				bemaßungen.Add(Bemaßung.FügeEin(new Punkt(pktY1[pktY1.Count - 1].X, vs.Maxxy.Y), pktY1[pktY1.Count - 1], yinnen2 * flyY2, _aktuellerLayer, _farbe));
								
				index++;
				flyY2++;
			}
			Block blk = new Block(new ObjektID());
			Block.ErzeugeBlockEintrag("bemassAnker", bemaßungen, _aktuellerLayer);
			blk.FügeEin("bemassAnker", new Punkt(0, 0, 0), _aktuellerLayer, _farbe);
			blk.EinfügePunkt = new Punkt(0, 0);
			Objekt.Lösche(bemaßungen);
		}

		/// <summary>
		/// For each facing layer a block entry S-index is built from the SP reference, inserted,
		/// then moved to that layer's SchwerPunktLast; nothing is drawn if no SP reference was
		/// found.
		/// </summary>
		internal void ZeichneSchwerpunkte()
		{
			if(SchwerPunktId.IstNull) return;

			Layer.SetzeAktuellenLayer(Layer.GibID("LayerVorsatzschicht"));
			_aktuellerLayer = Layer.GibAktuellen();

			for (int i = 0; i < AktPosition.Vorsatzschichten.Count; i++)
			{
				Block block = new Block(SchwerPunktId);
				Vorsatzschicht vorsatz = AktPosition.Vorsatzschichten[i];
				string name = "S-" + i;
				Block.ErzeugeBlockEintrag(name, new List<ObjektID>() { block.ObjektID }, _aktuellerLayer);
				block.FügeEin(name, new Punkt(0.0, 0.0, 0.0), _aktuellerLayer, FarbeVorsatz);
				block.EinfügePunkt = new Punkt(vorsatz.SchwerPunktLast.X, vorsatz.SchwerPunktLast.Y, 0);
				
			}
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Temporarily reduces the position to one facing layer for printing and redraws. With
		/// several layers the load-bearing outline is clamped to that layer's box and openings
		/// outside it are removed. Afterwards the list, openings and outline coordinates are
		/// restored in the model, but the drawing keeps showing the reduced state.
		/// </summary>
		internal void ZeichneVorsatzFuerAusdruck(Schicht schicht)
		{
			Vorsatzschicht vsAus = schicht as Vorsatzschicht;
			List<Vorsatzschicht> safeVs = AktPosition.Vorsatzschichten;
			bool isSandwichVS = AktPosition.Vorsatzschichten.Count > 1;
			// The restore loop below copies X and Y back by index, so the outline must keep its
			// point count across ZeichneNeu.
			List<Punkt> safelist = new List<Punkt>(AktPosition.Tragschicht.Umrisspunkte.PunktenList.Count);
			if (isSandwichVS)
			{
				foreach (var pt in AktPosition.Tragschicht.Umrisspunkte.PunktenList)
				{
					safelist.Add(new Punkt(pt.X, pt.Y, pt.Z));
				}
			}
			AktPosition.Vorsatzschichten = new List<Vorsatzschicht>(1) { vsAus };

			var tragNur = new List<Oeffnung>();
			if (isSandwichVS)
			{
				// Example: outline point (5000,3000) with a facing box X 0–2000, Y 0–3000 becomes
				// (2000,3000).
				foreach (var pt in AktPosition.Tragschicht.Umrisspunkte.PunktenList)
				{
					if (pt.X < vsAus.Minxy.X)
						pt.X = vsAus.Minxy.X;
					if (pt.X > vsAus.Maxxy.X)
						pt.X = vsAus.Maxxy.X;
					if (pt.Y < vsAus.Minxy.Y)
						pt.Y = vsAus.Minxy.Y;
					if (pt.Y > vsAus.Maxxy.Y)
						pt.Y = vsAus.Maxxy.Y;
				}
				foreach (var offnung in AktPosition.Tragschicht.Oeffnungen)
				{
					if (!vsAus.Umrisspunkte.Beinhaltet(offnung.Umrisspunkte))
						tragNur.Add(offnung);
				}
				foreach (var rausnehmen in tragNur)
				{
					AktPosition.Tragschicht.Oeffnungen.Remove(rausnehmen);
				}
			}
			

			ZeichneNeu();

			AktPosition.Vorsatzschichten = safeVs;
			if (isSandwichVS)
			{
				foreach (var oeffnung in tragNur)
				{

					AktPosition.Tragschicht.Oeffnungen.Add(oeffnung);
				}
				for (int i = 0; i < AktPosition.Tragschicht.Umrisspunkte.PunktenList.Count; i++)
				{
					AktPosition.Tragschicht.Umrisspunkte.PunktenList[i].X = safelist[i].X;
					AktPosition.Tragschicht.Umrisspunkte.PunktenList[i].Y = safelist[i].Y;
				}
			}
		}
		#endregion

		#region ElementErzeugung

		/// <summary>
		/// A null id from Layer.Erzeuge leaves the current layer unchanged.
		/// </summary>
		private void ErzeugeLayer(string mylayer)
		{
			ObjektID id = Layer.Erzeuge(mylayer);
			if (!id.IstNull)
				Layer.SetzeAktuellenLayer(id);
		}

		/// <summary>
		/// Block members are 2D polylines and everything else is 3D, which ObjektHinzugefuegt
		/// relies on when it checks IstPolylinie3d. The polyline is inserted with _farbe, then
		/// given width and colour farb and closed. Objects landing on LayerTragschicht get a
		/// dash-dot line type at factor 10.
		/// </summary>
		internal ObjektID ZeichneElement(List<Punkt> pl, LinienStärke.Linienstärke linStaerke, Farbe farb, bool istInBlock = false)
		{
			ObjektID id = new ObjektID();
			Polylinie objId;
			if (istInBlock)
			{
				id = Polylinie.FügeEin(pl, Layer.GibAktuellen(), _farbe);
				Polylinie pol = new Polylinie(id) { Linienstärke = new LinienStärke { Stärke = linStaerke } };
				pol.Farbe = farb;
				objId = pol;
				Polylinie.Schließe(id, true);
			}
			else
			{
				id = Polylinie3d.FügeEin(pl, Layer.GibAktuellen(), _farbe);
				Polylinie3d pol = new Polylinie3d(id) { Linienstärke = new LinienStärke { Stärke = linStaerke } };
				pol.Farbe = farb;
				objId = pol;
				Polylinie3d.Schließe(id, true);
			}
			switch (Layer.GibNameVonObjekt(id))
			{
				case "LayerTragschicht":
					objId.Linientyp = "STRICHPUNKT";
					objId.LinientypFaktor = 10.0;
					break;
				case "LayerVorsatzschicht":
					break;
			}
			return id;
		}

		/// <summary>
		/// Draws onto _aktuellerLayer, so the caller must set it first.
		/// </summary>
		private ObjektID ZeichneKreis(Punkt mittelpunkt, double radius, Farbe farb)
		{
			return Kreis.FügeEin(mittelpunkt, radius, _aktuellerLayer, farb);
		}

		private ObjektID SchraffiereObjekt(ObjektID id, Farbe farbe, string musterName)
		{
			return Schraffur.FügeEin(id, _aktuellerLayer, farbe, musterName);
		}

		/// <summary>
		/// Argument order is swapped on the call: scale is passed before angle.
		/// </summary>
		private ObjektID SchraffiereObjekt(ObjektID id, Farbe farbe, string musterName, double winkel, double skalierung)
		{
			return Schraffur.FügeEin(id, _aktuellerLayer, farbe, musterName, skalierung, winkel);
		}
		#endregion
	}
}
