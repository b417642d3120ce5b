/*
 * Groups the frequency and resonance mappings of a lowpass filter into one Hashtable, nesting a
 * child's table only when that child reports IsDirty, then adds custom fields for keys not yet
 * used. The table is cached in h after the first non-empty build and reused from then on. ToJSON
 * serializes that cache and returns an empty string until ToHashtable or IsDirty has filled it.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Mapping options for the lowpass filter on the instrument.
	/// </summary>
	public class BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
		{
			
			// Both children must remain non-null, because their IsDirty and ToHashtable are called
			// without a check.
			Frequency = Frequency_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
			Resonance = Resonance_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
			CustomFields = new System.Collections.Hashtable();
		}



		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }


		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification default instrument options mapping lowpass.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// The child's IsDirty builds and caches its table, so the ToHashtable call below hands
			// back the same instance instead of building again.
			if (Frequency.IsDirty(highcharts))
			{
				h.Add("frequency", Frequency.ToHashtable(highcharts));
			}
			if (Resonance.IsDirty(highcharts))
			{
				h.Add("resonance", Resonance.ToHashtable(highcharts));
			}

			// Custom keys such as frequency are skipped once the child of that name has been
			// written.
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

		/// <summary>
		/// Nothing is built here. With an empty cache the result is an empty string, not an empty
		/// JSON object.
		/// </summary>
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
