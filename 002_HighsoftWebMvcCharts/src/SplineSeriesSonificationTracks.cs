using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	///  A configuration object to define how the instrument tracks for 
	///  a series are played. 
	/// 
	///  See [the sonification guide](highcharts/highcharts-sonification)
	///  for configuration details and demos.
	/// </summary>
	public class SplineSeriesSonificationTracks : BaseObject {
		/// <summary>
		/// Cache of emitted options. Once it holds entries, ToHashtable and ToJSON reuse it rather
		/// than rebuilding.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracks()
		{
			// Each default is stored next to its live value so that ToHashtable emits only the
			// options that differ from it. Nested option objects are instead checked through their
			// own IsDirty.
			this.ActiveWhen = this.ActiveWhen_DefaultValue = new SplineSeriesSonificationTracksActiveWhen();
			this.Instrument = this.Instrument_DefaultValue = null;
			// The default is the four-character text "null", not a null reference. Setting
			// InstrumentString to null therefore counts as a change and is emitted.
			this.InstrumentString = this.InstrumentString_DefaultValue = "null";
			this.Mapping = this.Mapping_DefaultValue = new SplineSeriesSonificationTracksMapping();
			this.MidiName = this.MidiName_DefaultValue = "";
			this.PointGrouping = this.PointGrouping_DefaultValue = new SplineSeriesSonificationTracksPointGrouping();
			this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue =true;
;
			this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue =true;
;
			// LEFT is the default, so the "type" key is left out unless another member is chosen.
			this.Type = this.Type_DefaultValue = SplineSeriesSonificationTracksType.Instrument;
			this.CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// A configuration for when to track the instrument track. The 
		/// configuration can be on just one axis to play an instrument that 
		/// pings on X/Y coordinates, or an interval indicating high and low 
		/// value for things like columns or ranges.
		/// </summary>
		public SplineSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
		private SplineSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
		
		/// <summary>
		/// Instrument to play when the user hovers or pans the chart.
		/// </summary>
		public Object Instrument { get; set; }
		private Object Instrument_DefaultValue { get; set; }
		public string InstrumentString { get; set; }
		private string InstrumentString_DefaultValue { get; set; }
		
		/// <summary>
		/// The mapping of chart properties to the instrument properties.
		/// </summary>
		public SplineSeriesSonificationTracksMapping Mapping { get; set; }
		private SplineSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }
		
		/// <summary>
		/// The synthesized instrument's name, or MIDI file url.
		/// </summary>
		public string MidiName { get; set; }
		private string MidiName_DefaultValue { get; set; }
		
		/// <summary>
		/// Options to control grouping of the chart points into sonification 
		/// groups.
		/// </summary>
		public SplineSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
		private SplineSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
		
		/// <summary>
		/// Option to round pitch and time values to match a note on the musical 
		/// scale.
		/// </summary>
		public bool? RoundToMusicalNotes { get; set; }
		private bool? RoundToMusicalNotes_DefaultValue { get; set; }
		
		/// <summary>
		/// Option to show a visual play marker over a given point when it is 
		/// being played.
		/// </summary>
		public bool? ShowPlayMarker { get; set; }
		private bool? ShowPlayMarker_DefaultValue { get; set; }
		
		/// <summary>
		/// The starting point to map the pitch value from. By default, the 
		/// pitch starts at the the middle of the musical scale in both 
		/// directions.
		/// </summary>
		public SplineSeriesSonificationTracksType Type { get; set; }
		private SplineSeriesSonificationTracksType Type_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Builds the JSON-ready table of changed options. If an earlier call already filled the
		/// table, that table is returned as it stands, and later property changes are not read. An
		/// empty result is rebuilt on every call.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (h.Count > 0) {
				return h;
			}
					
			// A nested object is added only when it reports changes of its own. This keeps empty
			// objects out of the output.
			if (this.ActiveWhen.IsDirty(highcharts)) {
				h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
			}
		
			// This is a reference comparison on object. Any non-null Instrument differs from the
			// null default.
			if (this.Instrument != this.Instrument_DefaultValue) {
				h.Add("instrument", this.Instrument);
			}
			// Instrument and InstrumentString both write the "instrument" key, so they are
			// alternative ways to give the same option.
			if(this.InstrumentString != this.InstrumentString_DefaultValue){
				h["instrument"] = this.InstrumentString;
			}

			if (this.Mapping.IsDirty(highcharts)) {
				h.Add("mapping", this.Mapping.ToHashtable(highcharts));
			}
		
			if (this.MidiName != this.MidiName_DefaultValue) {
				h.Add("midiName", this.MidiName);
			}

			if (this.PointGrouping.IsDirty(highcharts)) {
				h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
			}

			if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue) {
				h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
			}

			if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) {
				h.Add("showPlayMarker", this.ShowPlayMarker);
			}
			// The enum member name goes through highcharts.FirstCharacterToLower before it is
			// emitted.
			if (this.Type != this.Type_DefaultValue) h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
			
			// Custom fields are added last and never replace a key already set by a typed
			// property. A custom "type" is therefore ignored whenever Type was changed.
			if (CustomFields.Count > 0)
                {
				foreach (object key in CustomFields.Keys)
				{
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Serializes only what an earlier ToHashtable call stored. Before such a call, or when
		/// nothing changed, it returns an empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Calling this fills the cache, so ToJSON has something to return afterwards.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return  ToHashtable(highcharts).Count > 0;
		}
	}
}
