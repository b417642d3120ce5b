using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{

		/// <summary>
		/// Definition of the auditory pitch, or what tone is being played - this is distinct from the frequency, for example on instruments the same pitch can be played at different frequencies sounding slightly different (e.g. like playing the same note on different instruments).
		/// </summary>

		public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPitch : BaseObject
		{
				/// <summary>
				/// Cached table. After the first non-empty build, later changes to MapTo, Max, Min,
				/// Scale or Within are not seen.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPitch() {
						this.MapTo = this.MapTo_DefaultValue = "y";
						this.Max = this.Max_DefaultValue = "c6";
						this.Min = this.Min_DefaultValue = "c2";
						// Scale is compared by reference. Adding items to this default list leaves
						// Scale equal to its default, so nothing is emitted, while assigning any
						// new list, even an empty one, is emitted.
						this.Scale = this.Scale_DefaultValue = new List<double>();
						this.Within = this.Within_DefaultValue = "yAxis";
						this.CustomFields = new Hashtable();
				}

				/// <summary>
				/// Which data values to map into the defined pitch scale.
				/// Default 'y'
				/// </summary>
				public string MapTo { get; set; }
				private string MapTo_DefaultValue { get; set; }
				/// <summary>
				/// The maximum musical pitch to allow for mapped data. All data values mapped to the pitch are mapped onto a scale where the maximum is the supplied value.
				/// Default 'c6'
				/// </summary>
				public string Max { get; set; }
				private string Max_DefaultValue { get; set; }
				/// <summary>
				/// The minimum musical pitch to allow for mapped data. All data values mapped to the pitch are mapped onto a scale where the minimum is the supplied value.
				/// Default 'c2'
				/// </summary>
				public string Min { get; set; }
				private string Min_DefaultValue { get; set; }
				/// <summary>
				/// An array of numbers denoting the scale that data values should be mapped onto when converting to discrete pitches. The array should contain numbers between `0` and `11`, where `0` correspond to a C and `11` correspond to a B. The data pitches are mapped onto the scale in a wrap-around way, such that if a scale of `[0, 7]` is supplied, i.e. only names C and G, data points are still mapped across all octaves, but only onto C or G. If the array only contain a single value, data values are mapped across all the currently visible octaves.
				/// Default []
				/// </summary>
				public List<double> Scale { get; set; }
				private List<double> Scale_DefaultValue { get; set; }
				/// <summary>
				/// Which musical axis to map pitch within. Each axis is divided into octaves discretely, in a range defined by "pitch.min" and "pitch.max", which means mapped data values are also quantized in the same way. All the data values that relate to the defined axis get given a pitch within the range.
				/// Default 'yAxis'
				/// </summary>
				public string Within { get; set; }
				private string Within_DefaultValue { get; set; }
				/// <summary>
				/// <para>Custom attribues used for e.g. integrations with the underlying library.</para>
				/// <para>To assign attributes, use key and value pair i.e. myField = "value".</para>
				/// </summary>
				public Hashtable CustomFields { get; set; }

				internal override Hashtable ToHashtable(Highcharts highcharts)
				{
						if (this.h.Count > 0) { return this.h; }
						// The string settings use ==, so a value with the same text as its
						// default, such as "y", is treated as unchanged and left out.
						if (this.MapTo != this.MapTo_DefaultValue) { this.h.Add("mapTo", this.MapTo); }

						if (this.Max != this.Max_DefaultValue) { this.h.Add("max", this.Max); }

						if (this.Min != this.Min_DefaultValue) { this.h.Add("min", this.Min); }

						// Reference comparison only: a new list counts as changed even when it
						// holds the same numbers as the default.
						if (this.Scale != this.Scale_DefaultValue) { this.h.Add("scale", this.Scale); }

						if (this.Within != this.Within_DefaultValue) { this.h.Add("within", this.Within); }

						// Custom fields cannot override mapTo, max, min, scale or within once
						// those were emitted.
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
