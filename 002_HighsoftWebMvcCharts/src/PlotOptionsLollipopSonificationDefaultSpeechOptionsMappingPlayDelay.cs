using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
		/// <summary>
		/// Definition of the auditory play delay which is the relative time, out of 1 (whole duration of the sonification). For example for a line chart the play delay refers to the fraction of the duration that has finished - allowing for a comparison of how different data series's played at different speeds progress.
		/// </summary>

		public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
		{
				/// <summary>
				/// Cached table. Once it is non-empty, later edits to CustomFields have no effect
				/// on the output.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPlayDelay() {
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
						// This type has only custom fields, so an empty CustomFields keeps
						// "playDelay" out of the parent output.
						if (this.CustomFields.Count > 0) { foreach (var key in this.CustomFields.Keys) { if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); } } }
						return this.h;
				}

				internal override string ToJSON(Highcharts highcharts)
				{
						if (this.h.Count > 0) {
								// Gives an empty string until a non-empty table has been built.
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
