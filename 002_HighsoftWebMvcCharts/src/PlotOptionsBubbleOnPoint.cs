#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for positioning the bubble relative to the point it belongs to
	/// </summary>
	public class PlotOptionsBubbleOnPoint : BaseObject
	{
		/// <summary>
		/// Cache of the on-point keys, reused once non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleOnPoint()
		{
			// The connector and position objects are compared through IsDirty. Only their changed
			// settings make them appear.
			this.ConnectorOptions = this.ConnectorOptions_DefaultValue = new PlotOptionsBubbleOnPointConnectorOptions();
			// An empty Id is the default and is left out. Any other Id, including null, is
			// emitted.
			this.Id = this.Id_DefaultValue = "";
			this.Position = this.Position_DefaultValue = new PlotOptionsBubbleOnPointPosition();

			this.CustomFields = new Hashtable();
		}
		/// <summary>
		/// Options for the connector that is drawn between the point and the bubble, when the `bubble.onPoint` option is set.
		/// </summary>
		public PlotOptionsBubbleOnPointConnectorOptions ConnectorOptions { get; set; }
		private PlotOptionsBubbleOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
		/// <summary>
		/// Id of the point that the bubble is related to.
		/// </summary>
		public string Id { get; set; }
		private string Id_DefaultValue { get; set; }
		/// <summary>
		/// Utilize a point as a center for bubbles in a given series. The center defaults to middle of the plot area.
		/// </summary>
		public PlotOptionsBubbleOnPointPosition Position { get; set; }
		private PlotOptionsBubbleOnPointPosition Position_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Changes made to ConnectorOptions or Position after a non-empty build are not
			// reflected.
			if (h.Count > 0) return h;

			// connectorOptions is nested only if width, stroke, dashstyle or a custom field
			// differs from the defaults.
			if (ConnectorOptions.IsDirty(highcharts))
			{
				h.Add("connectorOptions", ConnectorOptions.ToHashtable(highcharts));
			}

			if (this.Id != this.Id_DefaultValue)
				h.Add("id", this.Id);
			if (Position.IsDirty(highcharts))
			{
				h.Add("position", Position.ToHashtable(highcharts));
			}
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				// A custom id, connectorOptions or position key is ignored when the typed one was
				// already added.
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
