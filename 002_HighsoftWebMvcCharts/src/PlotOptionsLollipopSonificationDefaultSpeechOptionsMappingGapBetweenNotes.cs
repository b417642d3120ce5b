using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
		/// <summary>
		/// Definition of the auditory gap between individual note events.
		/// </summary>

		public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
		{
				/// <summary>
				/// Holds the built table. Once non-empty, it is reused by every later call.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingGapBetweenNotes() {
						this.CustomFields = new Hashtable();
				}

				/// <summary>
				/// <para>Custom attribues used for e.g. integrations with the underlying library.</para>
				/// <para>To assign attributes, use key and value pair i.e. myField = "value".</para>
				/// </summary>
				public Hashtable CustomFields { get; set; }

				internal override Hashtable ToHashtable(Highcharts highcharts)
				{
						if (this.h.Count > 0) { return this.h; }
						// This type has only custom fields, so it counts as dirty only when
						// CustomFields has entries.
						if (this.CustomFields.Count > 0) { foreach (var key in this.CustomFields.Keys) { if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); } } }
						return this.h;
				}

				internal override string ToJSON(Highcharts highcharts)
				{
						if (this.h.Count > 0) {
								// Returns an empty string when nothing was built, so the parent
								// can leave the entry out.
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
