using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassFrequency : BaseObject
	{
				/// <summary>
				/// Cached table. Once it is non-empty, later edits to CustomFields have no effect
				/// on the output.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpassFrequency() {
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
						// Copies only the custom fields, because this type has no fixed settings.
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
