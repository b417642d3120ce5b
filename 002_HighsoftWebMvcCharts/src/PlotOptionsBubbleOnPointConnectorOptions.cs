#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the connector that is drawn between the point and the bubble, when the `bubble.onPoint` option is set.
	/// </summary>
	public class PlotOptionsBubbleOnPointConnectorOptions : BaseObject
	{
		/// <summary>
		/// Cache of the connector keys, reused once non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleOnPointConnectorOptions()
		{
			// The default Dashstyle is an empty Hashtable instance.
			this.Dashstyle = this.Dashstyle_DefaultValue = new Hashtable();
			this.Stroke = this.Stroke_DefaultValue = "";
			this.Width = this.Width_DefaultValue = 1;

			this.CustomFields = new Hashtable();
		}
		/// <summary>
		/// Generates a dash or dot pattern for the connector stroke.
		/// </summary>
		public Hashtable Dashstyle { get; set; }
		private Hashtable Dashstyle_DefaultValue { get; set; }
		/// <summary>
		/// Color of the connecting string between the point and the bubble when the `bubble.onPoint` option is set.
		/// </summary>
		public string Stroke { get; set; }
		private string Stroke_DefaultValue { get; set; }
		/// <summary>
		/// Pixel stroke width for the connecting string between the point and the bubble when the `bubble.onPoint` option is set.
		/// </summary>
		public double? Width { get; set; }
		private double? Width_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;

			// The comparison is by reference. Any other Hashtable assigned, even an empty one, is
			// emitted, while editing the default instance in place is not.
			if (this.Dashstyle != this.Dashstyle_DefaultValue)
				h.Add("dashstyle", Dashstyle);
			if (this.Stroke != this.Stroke_DefaultValue)
				h.Add("stroke", this.Stroke);
			// For example, a Width of 1 is omitted, and a Width of 2 gives {"width":2}.
			if (this.Width != this.Width_DefaultValue)
				h.Add("width", this.Width);
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				// Custom fields cannot replace dashstyle, stroke or width once those are set.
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
