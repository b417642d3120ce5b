/*
 * Collects the default instrument settings of a bellcurve sonification track and builds a
 * Hashtable from them holding only non-default values, nested child option tables and custom
 * fields. The three children ActiveWhen, Mapping and PointGrouping are asked IsDirty first. Each
 * child's own cached table is nested under its key only when that table is non-empty. The table is
 * built once into h and reused, IsDirty calls ToHashtable, and ToJSON serializes only what h
 * already holds.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Default instrument options for all point data in the series for the current track.
	/// </summary>
	public class BellcurveSeriesSonificationDefaultInstrumentOptions : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationDefaultInstrumentOptions()
		{
			
			// Each child starts as a fresh instance. ToHashtable decides whether to write a child
			// from the child's IsDirty result alone.
			ActiveWhen = ActiveWhen_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsActiveWhen();
			// The default is a null reference, and the comparison below is reference inequality on
			// object, so any non-null value assigned here is written under instrument.
			Instrument = Instrument_DefaultValue = null;
			// Both Instrument and InstrumentString write the key "instrument"; if both differ from
			// their defaults, InstrumentString replaces Instrument.
			InstrumentString = InstrumentString_DefaultValue = "null";
			Mapping = Mapping_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMapping();
			MidiName = MidiName_DefaultValue = "";
			PointGrouping = PointGrouping_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsPointGrouping();
			bool? RoundToMusicalNotesValue =  (bool?)(true);
			RoundToMusicalNotes_DefaultValue =  (bool?)(true);
			RoundToMusicalNotes = RoundToMusicalNotesValue;
			bool? ShowPlayMarkerValue =  (bool?)(true);
			ShowPlayMarker_DefaultValue =  (bool?)(true);
			ShowPlayMarker = ShowPlayMarkerValue;
			BellcurveSeriesSonificationDefaultInstrumentOptionsType TypeValue =  (BellcurveSeriesSonificationDefaultInstrumentOptionsType)0;
			Type_DefaultValue =  (BellcurveSeriesSonificationDefaultInstrumentOptionsType)0;
			Type = TypeValue;
			CustomFields = new System.Collections.Hashtable();
		}



		public BellcurveSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

		public object Instrument { get; set; }
		private object Instrument_DefaultValue { get; set; }

		public string InstrumentString { get; set; }
		private string InstrumentString_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

		public string MidiName { get; set; }
		private string MidiName_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

		public bool? RoundToMusicalNotes { get; set; }
		private bool? RoundToMusicalNotes_DefaultValue { get; set; }

		public bool? ShowPlayMarker { get; set; }
		private bool? ShowPlayMarker_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }


		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification default instrument options.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// ActiveWhen, Mapping and PointGrouping must be non-null when this runs, because their
			// methods are called without a check.
			if (ActiveWhen.IsDirty(highcharts))
			{
				h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
			}
			if (this.Instrument != Instrument_DefaultValue)
			{
				h.Add("instrument", Instrument);
			}
			if (this.InstrumentString != InstrumentString_DefaultValue)
			{
				h["instrument"] = InstrumentString;
			}
			if (Mapping.IsDirty(highcharts))
			{
				h.Add("mapping", Mapping.ToHashtable(highcharts));
			}
			if (this.MidiName != MidiName_DefaultValue)
			{
				h.Add("midiName", MidiName);
			}
			if (PointGrouping.IsDirty(highcharts))
			{
				h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
			}
			if (this.RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
			{
				h.Add("roundToMusicalNotes", RoundToMusicalNotes);
			}
			if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue)
			{
				h.Add("showPlayMarker", ShowPlayMarker);
			}
			// Type member 0 is the default and is omitted. Other members are written as the enum
			// name after FirstCharacterToLower.
			if (this.Type != Type_DefaultValue)
			{
				h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
			}

			// Custom fields fill only keys that are still absent, so a custom instrument entry is
			// ignored whenever Instrument or InstrumentString was written.
			if (CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);						
					}
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0; 
		}
		
	}
}
