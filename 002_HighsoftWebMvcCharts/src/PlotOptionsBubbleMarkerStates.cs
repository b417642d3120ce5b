/*
 * Groups the hover, normal and select marker states into one option table, adding each state's
 * table only when that state reports itself dirty, then merging custom fields. Each nested IsDirty
 * call builds and caches the child's table, so the ToHashtable call that follows reuses it. ToJSON
 * only serializes what an earlier ToHashtable or IsDirty call left in h.
 */
#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// States for a single point marker.
	/// </summary>
	public class PlotOptionsBubbleMarkerStates : BaseObject
	{
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleMarkerStates()
		{
			Hover = Hover_DefaultValue = new PlotOptionsBubbleMarkerStatesHover();
			Normal = Normal_DefaultValue = new PlotOptionsBubbleMarkerStatesNormal();
			Select = Select_DefaultValue = new PlotOptionsBubbleMarkerStatesSelect();

			this.CustomFields = new Hashtable();
		}
		public PlotOptionsBubbleMarkerStatesHover Hover { get; set; }
		private PlotOptionsBubbleMarkerStatesHover Hover_DefaultValue { get; set; }
		public PlotOptionsBubbleMarkerStatesNormal Normal { get; set; }
		private PlotOptionsBubbleMarkerStatesNormal Normal_DefaultValue { get; set; }
		public PlotOptionsBubbleMarkerStatesSelect Select { get; set; }
		private PlotOptionsBubbleMarkerStatesSelect Select_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;

			// States left at their defaults produce no key, so an object with all defaults yields
			// an empty table and makes IsDirty false for its owner.
			if (Hover.IsDirty(highcharts))
			{
				h.Add("hover", Hover.ToHashtable(highcharts));
			}
			if (Normal.IsDirty(highcharts))
			{
				h.Add("normal", Normal.ToHashtable(highcharts));
			}
			if (Select.IsDirty(highcharts))
			{
				h.Add("select", Select.ToHashtable(highcharts));
			}
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					// A custom field named hover, normal or select is dropped when that state is
					// dirty.
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
