/*
 * Builds the lowpass option table from two child objects, frequency and resonance, plus
 * CustomFields. Each child is embedded as its own table only when its IsDirty reports entries, and
 * that check caches the child's table for the ToHashtable call right after. The combined table is
 * cached in h, which ToJSON serializes.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpass : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpass() 
		{
			#nullable enable
			Frequency = Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
			Resonance = Resonance_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
			CustomFields = new Hashtable();
			#nullable restore
		}

		#nullable enable
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		#nullable restore

		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (h.Count > 0) 
			{
				return h;
			}
			// Frequency and Resonance must be non-null because their IsDirty is called unchecked.
			// A child with no custom fields adds no key.
			if (Frequency.IsDirty(highcharts)) 
			{
				h.Add("frequency" , Frequency.ToHashtable(highcharts));
			}
			if (Resonance.IsDirty(highcharts)) 
			{
				h.Add("resonance" , Resonance.ToHashtable(highcharts));
			}
			if (CustomFields.Count > 0) 
			{
				foreach (object key in CustomFields.Keys) 
				{
					// Custom keys come last and only fill gaps, so a custom frequency entry is
					// ignored when the Frequency child was emitted.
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

		internal override bool IsDirty(Highcharts highcharts) 
		{
			// This returns false when neither child nor CustomFields has entries, which keeps
			// lowpass out of the Mapping table.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
