/*
 * Builds the instrument option table from scalar settings, three nested option objects and
 * CustomFields. Scalars are emitted only when they differ from the defaults captured in the
 * constructor. ActiveWhen, Mapping and PointGrouping are embedded as their own tables only when
 * their IsDirty reports entries. Calling IsDirty on a child fills that child's cache, so the
 * ToHashtable call right after it returns the same table. The finished table is cached in h, and
 * ToJSON serializes only that cache, giving an empty string until ToHashtable has produced
 * entries.
 */
using System;
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationDefaultInstrumentOptions : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationDefaultInstrumentOptions() 
		{
			#nullable enable
			ActiveWhen = ActiveWhen_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsActiveWhen();
			Instrument = Instrument_DefaultValue = null;
			// InstrumentString's default is the four-character text null, not a null reference.
			// Assigning a real null therefore counts as a change and writes a null instrument.
			InstrumentString = InstrumentString_DefaultValue = "null";
			Mapping = Mapping_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMapping();
			MidiName = MidiName_DefaultValue = "";
			PointGrouping = PointGrouping_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsPointGrouping();
			RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
			ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
			Type = Type_DefaultValue = Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsType.Instrument;
			CustomFields = new Hashtable();
			#nullable restore
		}

		#nullable enable
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsActiveWhen? ActiveWhen { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsActiveWhen? ActiveWhen_DefaultValue { get; set; }
		public object Instrument { get; set; }
		private object Instrument_DefaultValue { get; set; }
		public string InstrumentString { get; set; }
		private string InstrumentString_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
		public string MidiName { get; set; }
		private string MidiName_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
		public bool? RoundToMusicalNotes { get; set; }
		private bool? RoundToMusicalNotes_DefaultValue { get; set; }
		public bool? ShowPlayMarker { get; set; }
		private bool? ShowPlayMarker_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		#nullable restore

		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (h.Count > 0) 
			{
				return h;
			}
			// ActiveWhen must be non-null here, since IsDirty is called on it without a check. An
			// ActiveWhen with nothing changed adds no activeWhen key.
			if (ActiveWhen.IsDirty(highcharts)) 
			{
				h.Add("activeWhen" , ActiveWhen.ToHashtable(highcharts));
			}
			// Instrument is compared by reference against a null default, so any non-null object
			// is emitted as given.
			if (Instrument != Instrument_DefaultValue) 
			{
				h.Add("instrument" , Instrument);
			}
			// This uses the same "instrument" key as Instrument. If both are changed,
			// InstrumentString replaces Instrument.
			if (InstrumentString != InstrumentString_DefaultValue) 
			{
				// The indexer is used because Hashtable.Add would throw when Instrument already
				// added the instrument key.
				h["instrument"] = InstrumentString;
			}
			// Mapping and PointGrouping must also be non-null for these unchecked IsDirty calls.
			if (Mapping.IsDirty(highcharts)) 
			{
				h.Add("mapping" , Mapping.ToHashtable(highcharts));
			}
			if (MidiName != MidiName_DefaultValue) 
			{
				h.Add("midiName" , MidiName);
			}
			if (PointGrouping.IsDirty(highcharts)) 
			{
				h.Add("pointGrouping" , PointGrouping.ToHashtable(highcharts));
			}
			// Both flags default to true, so setting either to false or null emits it.
			if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) 
			{
				h.Add("roundToMusicalNotes" , RoundToMusicalNotes);
			}
			if (ShowPlayMarker != ShowPlayMarker_DefaultValue) 
			{
				h.Add("showPlayMarker" , ShowPlayMarker);
			}
			if (Type != Type_DefaultValue) 
			{
				// Type is emitted only when set to a value other than Instrument, with its enum
				// name passed through FirstCharacterToLower.
				h.Add("type" , highcharts.FirstCharacterToLower($"{Type}"));
			}
			if (CustomFields.Count > 0) 
			{
				foreach (object key in CustomFields.Keys) 
				{
					// Custom keys come last and fill only absent keys, so a built-in key wins.
					// With MidiName set to a and CustomFields holding midiName as b, the table
					// holds a.
					if (!h.ContainsKey(key))
					h.Add(key , CustomFields[key]);
				}
			}
			return h;
		}

		internal override string ToJSON(Highcharts highcharts) 
		{
			if (h.Count > 0) 
			{
				return (string) JsonConvert.SerializeObject(h);
			}
			else 
			{
				return "";
			}
		}

		/// <summary>
		/// IsDirty builds and caches the table, so a caller's next ToHashtable returns this same
		/// instance.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) 
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
