namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	/// <summary>
	/// High-pass filter mapping. It emits "frequency" and "resonance" only when those children
	/// report changes, then adds custom fields.
	/// </summary>
	public class PlotOptionsTimelineSonificationTracksMappingHighpass : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMappingHighpass
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingHighpass()
		{
			// Both children start as their own default instances. Dirtiness is decided by each
			// child's IsDirty, not by reference comparison.
			Frequency = Frequency_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingHighpassFrequency();
			Resonance = Resonance_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingHighpassResonance();
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// <para>Specify frequency mapping settings for the high pass filter for this track.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingHighpassFrequency Frequency { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

		/// <summary>
		/// <para>Specify resonance mapping settings for the high pass filter for this track.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingHighpassResonance Resonance { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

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


			// A custom "frequency" or "resonance" key is skipped when the matching child already
			// wrote that key.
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
