#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// The appearance of the point marker when hovered. Only relevant when the globally set \n\n[enableMouseTracking](#plotOptions.line.enableMouseTracking) option is true.
	/// </summary>
	public class PlotOptionsBubbleMarkerStatesHover : BaseObject
	{
		/// <summary>
		/// Cache of the hover keys, reused once non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleMarkerStatesHover()
		{
			// A RadiusPlus of 0 equals the default and is not emitted. Null differs from 0 and
			// emits a null radiusPlus.
			this.RadiusPlus = this.RadiusPlus_DefaultValue = 0;

			this.CustomFields = new Hashtable();
		}
		/// <summary>
		/// The additional radius for a hovered point.
		/// </summary>
		public double? RadiusPlus { get; set; }
		private double? RadiusPlus_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;

			// For example, setting RadiusPlus to 2 gives {"radiusPlus":2}. Setting it to 0 gives
			// no hover table at all.
			if (this.RadiusPlus != this.RadiusPlus_DefaultValue)
				h.Add("radiusPlus", this.RadiusPlus);
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				// Custom fields never replace radiusPlus when it was set from the typed property.
				foreach (object key in CustomFields.Keys)
				{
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
