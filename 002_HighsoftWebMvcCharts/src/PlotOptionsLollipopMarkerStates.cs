using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <remarks>
	/// In order for marker states to work, they have to be configured in this member, they cannot be configured in `plotOptions.series.states`.
	/// </remarks>
	public class PlotOptionsLollipopMarkerStates : BaseObject
	{
		/// <summary>
		/// Caches the built table. It is reused once it is non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopMarkerStates.
		/// </summary>
		public PlotOptionsLollipopMarkerStates()
		{
			// Each state starts as its default instance, so an untouched states object emits
			// nothing.
			Hover = Hover_DefaultValue = new PlotOptionsLollipopMarkerStatesHover();
			Normal = Normal_DefaultValue = new PlotOptionsLollipopMarkerStatesNormal();
			Select = Select_DefaultValue = new PlotOptionsLollipopMarkerStatesSelect();
			CustomFields = new Hashtable();
		}
		/// <summary>
		/// The appearance of the point marker when hovered.  In hover state, a point marker is
		/// semi-transparent.
		/// </summary>
		public PlotOptionsLollipopMarkerStatesHover Hover { get; set; }
		private PlotOptionsLollipopMarkerStatesHover Hover_DefaultValue { get; set; }

		/// <summary>
		/// The appearance of the point marker when not hovered. Only relevant when marker states are
		/// returned from the point.marker configuration object.
		/// </summary>
		public PlotOptionsLollipopMarkerStatesNormal Normal { get; set; }
		private PlotOptionsLollipopMarkerStatesNormal Normal_DefaultValue { get; set; }

		/// <summary>
		/// The appearance of the point marker when selected. In order to allow a point to be selected,
		/// set the `series.allowPointSelect` option to true.
		/// </summary>
		public PlotOptionsLollipopMarkerStatesSelect Select { get; set; }
		private PlotOptionsLollipopMarkerStatesSelect Select_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns true if the C# object has been modified from the default value on the JavaScript side,
		/// inferring that the object needs to be re-rendered.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This builds the cache that ToJSON reads and fills each state's cache too.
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
			// An empty result is never cached and is rebuilt each call.
			if (h.Count > 0) {
				return h;
			}

			// IsDirty builds the hover table first, so the following ToHashtable call returns that
			// cached table.
			if (this.Hover.IsDirty(highcharts)) {
				h.Add("hover", this.Hover.ToHashtable(highcharts));
			}
			if (this.Normal.IsDirty(highcharts)) {
				h.Add("normal", this.Normal.ToHashtable(highcharts));
			}
			if (this.Select.IsDirty(highcharts)) {
				h.Add("select", this.Select.ToHashtable(highcharts));
			}

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "hover", "normal" or "select" is skipped when that state was
                    // already written.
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
