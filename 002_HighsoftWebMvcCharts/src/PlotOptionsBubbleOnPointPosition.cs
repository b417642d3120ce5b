#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Utilize a point as a center for bubbles in a given series. The center defaults to middle of the plot area.
	/// </summary>
	public class PlotOptionsBubbleOnPointPosition : BaseObject
	{
		/// <summary>
		/// Cache of the position keys, reused once non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleOnPointPosition()
		{
			// All four defaults are null. Any number, including 0, is emitted. For example,
			// setting OffsetX to 0 gives {"offsetX":0}.
			this.OffsetX = this.OffsetX_DefaultValue = default;
			this.OffsetY = this.OffsetY_DefaultValue = default;
			this.X = this.X_DefaultValue = default;
			this.Y = this.Y_DefaultValue = default;

			this.CustomFields = new Hashtable();
		}
		/// <summary>
		/// An optional x offset for bubble position. It will be added to x position after the x and y values are translated to pixel values.
		/// </summary>
		public double? OffsetX { get; set; }
		private double? OffsetX_DefaultValue { get; set; }
		/// <summary>
		/// An optional y offset for bubble position. It will be added to y position after the x and y values are translated to pixel values.
		/// </summary>
		public double? OffsetY { get; set; }
		private double? OffsetY_DefaultValue { get; set; }
		/// <summary>
		/// X coordinate of the bubble center point with respect to the point considered as a center JS function
		/// </summary>
		public double? X { get; set; }
		private double? X_DefaultValue { get; set; }
		/// <summary>
		/// Y coordinate of bubble center point with respect to the point considered as a center JS function
		/// </summary>
		public double? Y { get; set; }
		private double? Y_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// After a non-empty build, later changes to the offsets or coordinates are not
			// reflected.
			if (h.Count > 0) return h;

			if (this.OffsetX != this.OffsetX_DefaultValue)
				h.Add("offsetX", this.OffsetX);
			if (this.OffsetY != this.OffsetY_DefaultValue)
				h.Add("offsetY", this.OffsetY);
			// X and Y are emitted independently, so setting only Y gives a position table with
			// just "y".
			if (this.X != this.X_DefaultValue)
				h.Add("x", this.X);
			if (this.Y != this.Y_DefaultValue)
				h.Add("y", this.Y);
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				// Custom fields only add keys that none of offsetX, offsetY, x or y already took.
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
