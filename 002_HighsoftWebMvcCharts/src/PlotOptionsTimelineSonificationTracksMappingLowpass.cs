namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	/// <summary>
	/// Low-pass filter mapping. It emits "frequency" and "resonance" only when those children
	/// report changes, then adds custom fields.
	/// </summary>
	public class PlotOptionsTimelineSonificationTracksMappingLowpass : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMappingLowpass
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingLowpass()
		{
			// Both children start as their own default instances. Each child's IsDirty decides
			// whether it is emitted.
			Frequency = Frequency_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingLowpassFrequency();
			Resonance = Resonance_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingLowpassResonance();
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// <para>Specify frequency mapping settings for the low pass filter for this track.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingLowpassFrequency Frequency { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

		/// <summary>
		/// <para>Specify resonance mapping settings for the low pass filter for this track.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingLowpassResonance Resonance { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// The first non-empty build is cached and reused, so later child or custom-field changes
		/// are not picked up.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{

			if (h.Count > 0)
			{
				return h;
			}


			// Calling IsDirty fills the child's cache first. The ToHashtable call that follows
			// returns that cached table.
			if (Frequency.IsDirty(highcharts)) {
				h.Add("frequency", Frequency.ToHashtable(highcharts));
			}


			if (Resonance.IsDirty(highcharts)) {
				h.Add("resonance", Resonance.ToHashtable(highcharts));
			}


			// A custom key that matches a child key already written is skipped.
			if (CustomFields.Count > 0) {
				foreach (var key in CustomFields.Keys) {
					if (!h.ContainsKey(key)) {
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Returns the empty string unless ToHashtable has already cached at least one entry.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {

			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";

		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	}
}
