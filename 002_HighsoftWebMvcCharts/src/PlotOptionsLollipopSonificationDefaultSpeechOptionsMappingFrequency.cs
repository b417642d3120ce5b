using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
		/// <summary>
		/// Definition of the auditory frequency which is the musical pitch of sounds. The frequency could be mapped to values on either the x or y axis. Default auditory frequencies are still evaluated on the musical scale, so for example two tones with mapped data values 1 and 2 would be spaced one octave apart (a C4 and a C5).
		/// </summary>

		public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingFrequency : BaseObject
		{
				/// <summary>
				/// Cached output. It is filled on the first ToHashtable call that finds any custom
				/// field, and is never cleared afterwards.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingFrequency() {
						this.CustomFields = new Hashtable();
				}

				/// <summary>
				/// <para>Custom attribues used for e.g. integrations with the underlying library.</para>
				/// <para>To assign attributes, use key and value pair i.e. myField = "value".</para>
				/// </summary>
				public Hashtable CustomFields { get; set; }

				internal override Hashtable ToHashtable(Highcharts highcharts)
				{
						// The early return means custom fields added after the first non-empty
						// build are ignored.
						if (this.h.Count > 0) { return this.h; }
						if (this.CustomFields.Count > 0) { foreach (var key in this.CustomFields.Keys) { if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); } } }
						return this.h;
				}

				internal override string ToJSON(Highcharts highcharts)
				{
						if (this.h.Count > 0) {
								// Depends on ToHashtable having run first, because h is filled
								// only there.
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
