using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
		/// <summary>
		/// Definition of the auditory tremolo which defines the rate at which sounds are played, which is the speed at which each tone is repeated when holding a value
		/// </summary>

		public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
		{
				/// <summary>
				/// Cached table for depth, speed and the custom fields, built at most once while it
				/// is non-empty.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremolo() {
						// The default instances are fresh objects of the same type, and dirtiness
						// is decided by each child's own IsDirty.
						this.Depth = this.Depth_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloDepth();
						this.Speed = this.Speed_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloSpeed();
						this.CustomFields = new Hashtable();
				}

				/// <summary>
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloDepth
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
				/// <summary>
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloSpeed
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
				/// <summary>
				/// <para>Custom attribues used for e.g. integrations with the underlying library.</para>
				/// <para>To assign attributes, use key and value pair i.e. myField = "value".</para>
				/// </summary>
				public Hashtable CustomFields { get; set; }

				internal override Hashtable ToHashtable(Highcharts highcharts)
				{
						if (this.h.Count > 0) { return this.h; }
						// The nested table is added only when the child has entries. Its IsDirty
						// call already builds and caches it.
						if (this.Depth.IsDirty(highcharts)) { this.h.Add("depth", this.Depth.ToHashtable(highcharts)); }

						if (this.Speed.IsDirty(highcharts)) { this.h.Add("speed", this.Speed.ToHashtable(highcharts)); }

						// Added after depth and speed, so a custom key of either name is dropped
						// when that child is set.
						if (this.CustomFields.Count > 0) { foreach (var key in this.CustomFields.Keys) { if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); } } }
						return this.h;
				}

				internal override string ToJSON(Highcharts highcharts)
				{
						if (this.h.Count > 0) {
								// Serializes the cache as it stands, without rebuilding it.
								return JsonConvert.SerializeObject(this.h);
						}
						return "";
				}

				internal override bool IsDirty(Highcharts highcharts)
				{
						return this.ToHashtable(highcharts).Count > 0;
				}
		}

}
