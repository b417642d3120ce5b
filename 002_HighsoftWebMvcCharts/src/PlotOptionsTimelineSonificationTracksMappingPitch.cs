namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;
	using System.Collections.Generic;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	/// <summary>
	/// Pitch mapping with named settings mapTo, max, min, scale and within. Each is emitted only
	/// when it differs from its default.
	/// </summary>
	public class PlotOptionsTimelineSonificationTracksMappingPitch : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMappingPitch
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingPitch()
		{
			// Defaults are "y", "c6", "c2", an empty list and "yAxis". Strings are compared by
			// value, so assigning "c6" again emits nothing.
			MapTo = MapTo_DefaultValue = "y";
			Max = Max_DefaultValue = "c6";
			Min = Min_DefaultValue = "c2";
			// Scale is compared by reference. Adding items to the default list in place is never
			// emitted. Assigning any new list, even an empty one, always is.
			Scale = Scale_DefaultValue = new List<double>();
			Within = Within_DefaultValue = "yAxis";
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// <para>The value to map into the pitch property of the sonified units.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>One or more sound properties to sonify. Useful when exposing 
		/// multiple aspects in parallel, through different sounds.</p></para>
		/// </summary>
		public string MapTo { get; set; }
		private string MapTo_DefaultValue { get; set; }

		/// <summary>
		/// <para>Allows to set upper limitation for the matched values. If the property is set to a number, frequency, or note - for example: &quot;c6&quot; - the highest mapped value will always match that number or note.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>One or more sound properties to sonify. Useful when exposing 
		/// multiple aspects in parallel, through different sounds.</p></para>
		/// </summary>
		public string Max { get; set; }
		private string Max_DefaultValue { get; set; }

		/// <summary>
		/// <para>Allows to set lower limitation for the matched values. If the property is set to a number, frequency, or note - for example: &quot;c6&quot; - the lowest mapped value will always match that number or note.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>One or more sound properties to sonify. Useful when exposing 
		/// multiple aspects in parallel, through different sounds.</p></para>
		/// </summary>
		public string Min { get; set; }
		private string Min_DefaultValue { get; set; }

		/// <summary>
		/// <para>Scale assignable property values to logarithmic (<code>log10</code> ), exponential (<code>exp</code> ), linear (<code>linear</code> ), or custom (<code>map</code> ) scale. Values will be mapped to an octave of notes using the <code>log10</code> or <code>exp</code> values.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>One or more sound properties to sonify. Useful when exposing 
		/// multiple aspects in parallel, through different sounds.</p></para>
		/// </summary>
		public List<double> Scale { get; set; }
		private List<double> Scale_DefaultValue { get; set; }

		/// <summary>
		/// <para>Where to find <code>min</code> and <code>max</code> values that should match either the lowest or highest value in the dataset. This can be either the whole data series, the whole axis, or the current view, as using the zoom or pan feature. This will result in that in the case a data series either starts or ends higher/lower than the min/max value of the series, the notes will match up to the closest value in the current view instead of the outliers.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>One or more sound properties to sonify. Useful when exposing 
		/// multiple aspects in parallel, through different sounds.</p></para>
		/// </summary>
		public string Within { get; set; }
		private string Within_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// The first non-empty build is cached and reused, so later setting changes are not picked
		/// up.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{

			if (h.Count > 0)
			{
				return h;
			}

			// Setting MapTo to null differs from "y" and is emitted as a null value.
			if (MapTo != MapTo_DefaultValue) {
			h.Add("mapTo", MapTo);
			}


			if (Max != Max_DefaultValue) {
			h.Add("max", Max);
			}


			if (Min != Min_DefaultValue) {
			h.Add("min", Min);
			}


			// This is a reference comparison, not a comparison of list contents.
			if (Scale != Scale_DefaultValue) {
			h.Add("scale", Scale);
			}


			if (Within != Within_DefaultValue) {
			h.Add("within", Within);
			}


			// A custom key that matches a named setting already written (for example "min") is
			// skipped.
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
