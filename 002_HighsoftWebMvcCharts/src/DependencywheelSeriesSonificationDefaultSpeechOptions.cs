/*
 * Assembles the speech options into a cached Hashtable with three nested objects (activeWhen,
 * mapping, pointGrouping), four plain values and custom fields. A nested object is included only
 * when its IsDirty call, which also builds and caches its own table, reports content. A plain
 * value is included only when it differs from the constructor's starting value. The result is
 * cached in h and shared by ToHashtable, IsDirty and ToJSON, so ToJSON yields text only after one
 * of the other two has run with something to write.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class DependencywheelSeriesSonificationDefaultSpeechOptions : BaseObject
	{
		private Hashtable h = new Hashtable();
		public DependencywheelSeriesSonificationDefaultSpeechOptions()
		{
			// The nested defaults are live objects, so setting a property on ActiveWhen itself
			// changes the output; only IsDirty on the current object decides.
			this.ActiveWhen = ActiveWhen_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsActiveWhen();
			this.Language = Language_DefaultValue = "en-US";
			this.Mapping = Mapping_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMapping();
			this.PointGrouping = PointGrouping_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsPointGrouping();
			// PreferredVoice starts as "", so any non-empty voice name, or null, is written.
			this.PreferredVoice = PreferredVoice_DefaultValue = "";
			this.ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
			this.Type = Type_DefaultValue = DependencywheelSeriesSonificationDefaultSpeechOptionsType.Speech;
			this.CustomFields = new Hashtable();
		}
		public DependencywheelSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
		public System.String Language { get; set; }
		private System.String Language_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
		public System.String PreferredVoice { get; set; }
		private System.String PreferredVoice_DefaultValue { get; set; }
		public System.Boolean? ShowPlayMarker { get; set; }
		private System.Boolean? ShowPlayMarker_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;
			// Nested tables are stored as Hashtable values inside h, so the serializer writes them
			// as nested JSON objects.
			if (this.ActiveWhen.IsDirty(highcharts)) h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
			if (this.Language != Language_DefaultValue) h.Add("language", this.Language);
			if (this.Mapping.IsDirty(highcharts)) h.Add("mapping", this.Mapping.ToHashtable(highcharts));
			if (this.PointGrouping.IsDirty(highcharts)) h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
			if (this.PreferredVoice != PreferredVoice_DefaultValue) h.Add("preferredVoice", this.PreferredVoice);
			if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue) h.Add("showPlayMarker", this.ShowPlayMarker);
			// Type is written only when it is other than Speech, as its name passed through
			// highcharts.FirstCharacterToLower.
			if (this.Type != Type_DefaultValue) h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
			if (this.CustomFields.Count > 0)
			{
				foreach (var hi in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(hi))
					{
						h.Add(hi, CustomFields[hi]);
					}
				}
			}
			return h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
