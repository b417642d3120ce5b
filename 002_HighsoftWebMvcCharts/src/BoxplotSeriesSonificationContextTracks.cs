/*
 * Turns the context track settings of a boxplot series' sonification into a Hashtable keyed by
 * option name. Scalars are written only when they differ from the defaults set in the constructor,
 * and nested option objects only when their IsDirty reports content. The two enums are written as
 * their member name passed through highcharts.FirstCharacterToLower. The table is cached in h, so
 * the first call that yields any entry fixes the result, and ToJSON serializes that cache.
 */
using System;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	public class BoxplotSeriesSonificationContextTracks : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public BoxplotSeriesSonificationContextTracks() {
			ActiveWhen = ActiveWhen_DefaultValue = new BoxplotSeriesSonificationContextTracksActiveWhen();
			// Instrument and InstrumentString share the "instrument" key, so setting both makes
			// InstrumentString replace Instrument.
			Instrument = Instrument_DefaultValue = null;
			// The default is the four-character text "null", not a null reference, so only other
			// text is written. Assigning an actual null differs from it and writes a null
			// "instrument" value.
			InstrumentString_DefaultValue = "null";
			InstrumentString = InstrumentString_DefaultValue;
			Mapping = Mapping_DefaultValue = new BoxplotSeriesSonificationContextTracksMapping();
			MidiName_DefaultValue = "";
			MidiName = MidiName_DefaultValue;
			PointGrouping = PointGrouping_DefaultValue = new BoxplotSeriesSonificationContextTracksPointGrouping();
			RoundToMusicalNotes_DefaultValue = true;
			RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue;
			ShowPlayMarker_DefaultValue = true;
			ShowPlayMarker = ShowPlayMarker_DefaultValue;
			TimeInterval_DefaultValue = null;
			TimeInterval = TimeInterval_DefaultValue;
			// Default enum members are never emitted; only a different member produces a "type" or
			// "valueMapFunction" entry.
			Type_DefaultValue = BoxplotSeriesSonificationContextTracksType.Instrument;
			Type = Type_DefaultValue;
			ValueInterval_DefaultValue = null;
			ValueInterval = ValueInterval_DefaultValue;
			ValueMapFunction_DefaultValue = BoxplotSeriesSonificationContextTracksValueMapFunction.Linear;
			ValueMapFunction = ValueMapFunction_DefaultValue;
			// The default includes the single quotes, so ValueProp = "x" differs from "'x'" and is
			// emitted as "valueProp": "x".
			ValueProp_DefaultValue = "'x'";
			ValueProp = ValueProp_DefaultValue;
			CustomFields = new System.Collections.Hashtable();
		}

		public BoxplotSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
		private BoxplotSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

		public object Instrument { get; set; }
		private object Instrument_DefaultValue { get; set; }

		public string InstrumentString { get; set; }
		private string InstrumentString_DefaultValue { get; set; }

		public BoxplotSeriesSonificationContextTracksMapping Mapping { get; set; }
		private BoxplotSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

		public string MidiName { get; set; }
		private string MidiName_DefaultValue { get; set; }

		public BoxplotSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
		private BoxplotSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

		public System.Nullable<bool> RoundToMusicalNotes { get; set; }
		private System.Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }

		public System.Nullable<bool> ShowPlayMarker { get; set; }
		private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }

		public System.Nullable<double> TimeInterval { get; set; }
		private System.Nullable<double> TimeInterval_DefaultValue { get; set; }

		public BoxplotSeriesSonificationContextTracksType Type { get; set; }
		private BoxplotSeriesSonificationContextTracksType Type_DefaultValue { get; set; }

		public System.Nullable<double> ValueInterval { get; set; }
		private System.Nullable<double> ValueInterval_DefaultValue { get; set; }

		public BoxplotSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
		private BoxplotSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

		public string ValueProp { get; set; }
		private string ValueProp_DefaultValue { get; set; }

		/// <summary>
		/// Add a custom field that is not defined as types in the model objects.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Add fields to hash and return object as hash to caller.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			// Return early if hashtable already is created
			if (h.Count > 0) {
				return h;
			}
			if (ActiveWhen.IsDirty(highcharts)) {
				h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
			}
			// Instrument is typed object, so != compares references, and any non-null value is
			// written because the default is null.
			if (Instrument != Instrument_DefaultValue) {
				h.Add("instrument", Instrument);
			}
			if (InstrumentString != InstrumentString_DefaultValue) {
				// The indexer is used instead of Add because "instrument" may already be present
				// from Instrument, and Hashtable.Add throws on a duplicate key.
				h["instrument"] = InstrumentString;
			}
			if (Mapping.IsDirty(highcharts)) {
				h.Add("mapping", Mapping.ToHashtable(highcharts));
			}
			if (MidiName != MidiName_DefaultValue) {
				h.Add("midiName", MidiName);
			}
			if (PointGrouping.IsDirty(highcharts)) {
				h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
			}
			// Both flags default to true, so only false or null is written.
			if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
				h.Add("roundToMusicalNotes", RoundToMusicalNotes);
			}
			if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
				h.Add("showPlayMarker", ShowPlayMarker);
			}
			// Null is the default for both intervals, so any number, including 0, is emitted.
			if (TimeInterval != TimeInterval_DefaultValue) {
				h.Add("timeInterval", TimeInterval);
			}
			if (Type != Type_DefaultValue) {
				h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
			}
			if (ValueInterval != ValueInterval_DefaultValue) {
				h.Add("valueInterval", ValueInterval);
			}
			if (ValueMapFunction != ValueMapFunction_DefaultValue) {
				h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
			}
			if (ValueProp != ValueProp_DefaultValue) {
				h.Add("valueProp", ValueProp);
			}
			// Custom entries only fill keys that are still free, so a custom "instrument" is
			// ignored whenever Instrument or InstrumentString was written.
			if (CustomFields.Count > 0) {
				foreach(var n in CustomFields.Keys) {
					if (!h.ContainsKey(n)) {
						h.Add(n, CustomFields[n]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Format options
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override string ToJSON(Highcharts highcharts) {
			// This returns "" until ToHashtable or IsDirty has cached at least one entry.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Return a boolean whether the object is dirty and needs to be rendered.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override bool IsDirty(Highcharts highcharts) {
			// This builds and caches the table as a side effect, which lets the parent's following
			// ToHashtable call reuse it.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
