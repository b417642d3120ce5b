using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Places the series on a point. The nested objects are emitted only when they themselves carry
	/// changes.
	/// </summary>
	public class VariwideSeriesOnPoint:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>Options for the connector drawn from the series to the point it is placed on.</p>
		/// </summary>
		public VariwideSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
		private VariwideSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }


		/// <summary>
		/// <p>The id of the point the series is placed on.</p>
		/// </summary>
		public string Id { get; set; }
		private string Id_DefaultValue { get; set; }


		/// <summary>
		/// <p>Options for the position of the series relative to the point.</p>
		/// </summary>
		public VariwideSeriesOnPointPosition Position { get; set; }
		private VariwideSeriesOnPointPosition Position_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// The nested objects are created up front so that the IsDirty calls in ToHashtable never
		/// see null.
		/// </summary>
		public VariwideSeriesOnPoint()
		{
			this.ConnectorOptions_DefaultValue = this.ConnectorOptions = new VariwideSeriesOnPointConnectorOptions();
			this.Id_DefaultValue = this.Id = "";
			this.Position_DefaultValue = this.Position = new VariwideSeriesOnPointPosition();
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// The first non-empty result is cached. Calling IsDirty on the children fills their caches
		/// too.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			if(this.ConnectorOptions.IsDirty(highcharts)) {
				h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
			}

			// The empty id is the baseline. Null counts as a change and is emitted as a null
			// entry.
			if(this.Id != this.Id_DefaultValue) {
				h.Add("id", this.Id);
			}

			if(this.Position.IsDirty(highcharts)) {
				h.Add("position", this.Position.ToHashtable(highcharts));
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Keys must be strings. A custom key equal to an emitted option is skipped.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
