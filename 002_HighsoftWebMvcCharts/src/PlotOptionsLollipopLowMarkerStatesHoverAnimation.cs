using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsLollipopLowMarkerStatesHoverAnimation : BaseObject
	{
		/// <summary>
		/// Caches the built table. It is reused once it is non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopLowMarkerStatesHoverAnimation.
		/// </summary>
		public PlotOptionsLollipopLowMarkerStatesHoverAnimation()
		{
			// Duration defaults to 150 milliseconds. Only other values, including null, are
			// emitted.
			Duration = Duration_DefaultValue = 150;
			CustomFields = new Hashtable();
		}
		/// <summary>
		/// The duration of the hover animation in milliseconds. By default the hover state animates
		/// quickly in, and slowly back to normal.
		/// </summary>
		public double? Duration { get; set; }
		private double? Duration_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns true if the C# object has been modified from the default value on the JavaScript side,
		/// inferring that the object needs to be re-rendered.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This fills the cache that ToJSON reads.
			return this.ToHashtable(highcharts).Count > 0;
		}

		/// <summary>
		/// Turns the object C# into a JSON string that matches the values configured in C#.
		///
		/// Only variables that are modified or are not set to the correct default by the Constructors are added to the
		/// conversion set.
		/// </summary>
		/// <returns>The resulting JSON string</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// This returns "" until ToHashtable or IsDirty has produced entries.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Turns the object C# into a hashtable that matches the values configured in this class
		/// </summary>
		/// <returns>The resulting hashtable</returns>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty table is returned as is, so a Duration changed afterwards is ignored.
			if (h.Count > 0) {
				return h;
			}

			// Nullable double comparison: setting 150 again counts as default, while null differs
			// from 150 and is written.
			if (this.Duration != this.Duration_DefaultValue) {
				h.Add("duration", this.Duration);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "duration" is dropped when Duration itself was emitted.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
		}
	}
}
