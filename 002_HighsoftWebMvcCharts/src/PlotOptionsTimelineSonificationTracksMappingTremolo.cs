namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	/// <summary>
	/// Tremolo mapping. It emits "depth" and "speed" only when those children report changes, then
	/// adds custom fields.
	/// </summary>
	public class PlotOptionsTimelineSonificationTracksMappingTremolo : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMappingTremolo
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingTremolo()
		{
			// Both children start as their own default instances. Each child's IsDirty decides
			// whether it is emitted.
			Depth = Depth_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingTremoloDepth();
			Speed = Speed_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingTremoloSpeed();
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// <para>Specify depth mapping settings for the tremolo of this track.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingTremoloDepth Depth { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

		/// <summary>
		/// <para>Specify speed mapping settings of the tremolo for this track.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingTremoloSpeed Speed { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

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
			if (Depth.IsDirty(highcharts)) {
				h.Add("depth", Depth.ToHashtable(highcharts));
			}


			if (Speed.IsDirty(highcharts)) {
				h.Add("speed", Speed.ToHashtable(highcharts));
			}


			// A custom "depth" or "speed" key is skipped when the matching child already wrote
			// that key.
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
