/*
 * Builds the per-point option table, which holds the point events table only when some event is
 * set, followed by custom fields. Calling Events.IsDirty first builds and caches the events table,
 * so the ToHashtable call right after it returns that same table.
 */
#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Properties for each single point.
	/// </summary>
	public class PlotOptionsBubblePoint : BaseObject
	{
		private Hashtable h = new Hashtable();
		public PlotOptionsBubblePoint()
		{
			Events = Events_DefaultValue = new PlotOptionsBubblePointEvents();

			this.CustomFields = new Hashtable();
		}
		/// <summary>
		/// Events
		/// </summary>
		public PlotOptionsBubblePointEvents Events { get; set; }
		private PlotOptionsBubblePointEvents Events_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;

			if (Events.IsDirty(highcharts))
			{
				h.Add("events", Events.ToHashtable(highcharts));
			}
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					// A custom field named events is skipped whenever events were added above.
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
			// Returns an empty string unless an earlier ToHashtable or IsDirty call filled h.
			return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
