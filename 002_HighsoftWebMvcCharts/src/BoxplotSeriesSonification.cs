/*
 * Gathers the sonification options of a boxplot series into a Hashtable. Five nested option
 * objects are included only when their own IsDirty reports content, and the Enabled flag only when
 * it differs from true. Custom fields fill any keys not already taken. The finished table is
 * cached in h for later calls, and ToJSON serializes that cache.
 */
using System;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	public class BoxplotSeriesSonification : BaseObject
	{
		/// <summary>
		/// This stays empty when nothing differs from the defaults, so each call then rebuilds it
		/// and queries every child again. Once it holds an entry, it is returned unchanged.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public BoxplotSeriesSonification() {
			ContextTracks = ContextTracks_DefaultValue = new BoxplotSeriesSonificationContextTracks();
			DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new BoxplotSeriesSonificationDefaultInstrumentOptions();
			DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new BoxplotSeriesSonificationDefaultSpeechOptions();
			// The default is true, so Enabled = false is emitted as "enabled": false. Enabled =
			// null also differs from the default and is emitted as null, while true is never
			// written.
			Enabled_DefaultValue = true;
			Enabled = Enabled_DefaultValue;
			PointGrouping = PointGrouping_DefaultValue = new BoxplotSeriesSonificationPointGrouping();
			Tracks = Tracks_DefaultValue = new BoxplotSeriesSonificationTracks();
			CustomFields = new System.Collections.Hashtable();
		}

		public BoxplotSeriesSonificationContextTracks ContextTracks { get; set; }
		private BoxplotSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }

		public BoxplotSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
		private BoxplotSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

		public BoxplotSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
		private BoxplotSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

		public System.Nullable<bool> Enabled { get; set; }
		private System.Nullable<bool> Enabled_DefaultValue { get; set; }

		public BoxplotSeriesSonificationPointGrouping PointGrouping { get; set; }
		private BoxplotSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

		public BoxplotSeriesSonificationTracks Tracks { get; set; }
		private BoxplotSeriesSonificationTracks Tracks_DefaultValue { get; set; }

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
			// IsDirty runs before ToHashtable on each child. For the context tracks child, IsDirty
			// already fills its cached table, so the second call returns that same table, which
			// the parent then holds as the value.
			if (ContextTracks.IsDirty(highcharts)) {
				h.Add("contextTracks", ContextTracks.ToHashtable(highcharts));
			}
			if (DefaultInstrumentOptions.IsDirty(highcharts)) {
				h.Add("defaultInstrumentOptions", DefaultInstrumentOptions.ToHashtable(highcharts));
			}
			if (DefaultSpeechOptions.IsDirty(highcharts)) {
				h.Add("defaultSpeechOptions", DefaultSpeechOptions.ToHashtable(highcharts));
			}
			if (Enabled != Enabled_DefaultValue) {
				h.Add("enabled", Enabled);
			}
			if (PointGrouping.IsDirty(highcharts)) {
				h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
			}
			if (Tracks.IsDirty(highcharts)) {
				h.Add("tracks", Tracks.ToHashtable(highcharts));
			}
			// Typed keys win over custom ones, so a custom "enabled" entry is dropped when Enabled
			// was written.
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
			// This only serializes what an earlier ToHashtable or IsDirty call cached; it does not
			// build the table itself.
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
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
