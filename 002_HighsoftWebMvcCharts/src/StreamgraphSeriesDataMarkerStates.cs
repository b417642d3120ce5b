using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Groups the hover, normal and select marker states. It writes a key only for a state that has
	/// changes of its own.
	/// </summary>
	public class StreamgraphSeriesDataMarkerStates : BaseObject 
	{
		/// <summary>
		/// This holds the first non-empty result. Later changes to the child states are not
		/// reflected once it is filled.
		/// </summary>
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDataMarkerStates()
		{
			// Each state starts as a fresh default instance. All three must stay non-null, because
			// ToHashtable calls IsDirty on each one without checking.
			this.Hover = this.Hover_DefaultValue = new Highsoft.Web.Mvc.Charts.StreamgraphSeriesDataMarkerStatesHover();
			this.Normal = this.Normal_DefaultValue = new Highsoft.Web.Mvc.Charts.StreamgraphSeriesDataMarkerStatesNormal();
			this.Select = this.Select_DefaultValue = new Highsoft.Web.Mvc.Charts.StreamgraphSeriesDataMarkerStatesSelect();
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// The hover state for a single point marker.
		/// </summary>
		public StreamgraphSeriesDataMarkerStatesHover Hover { get; set; }

		/// <summary>
		/// The hover state for a single point marker.
		/// </summary>
		private StreamgraphSeriesDataMarkerStatesHover Hover_DefaultValue { get; set; }
		/// <summary>
		/// The normal state of a single point marker.
		/// </summary>
		public StreamgraphSeriesDataMarkerStatesNormal Normal { get; set; }

		/// <summary>
		/// The normal state of a single point marker.
		/// </summary>
		private StreamgraphSeriesDataMarkerStatesNormal Normal_DefaultValue { get; set; }
		/// <summary>
		/// The appearance of the point marker when selected. In order to allow a point to be selected, set the `series.allowPointSelect` option to true.
		/// </summary>
		public StreamgraphSeriesDataMarkerStatesSelect Select { get; set; }

		/// <summary>
		/// The appearance of the point marker when selected. In order to allow a point to be selected, set the `series.allowPointSelect` option to true.
		/// </summary>
		private StreamgraphSeriesDataMarkerStatesSelect Select_DefaultValue { get; set; }
		/// <summary>
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		/// <summary>
		/// Adds each state's table under its own key, then any custom fields whose keys are still
		/// free. With no changed state and no custom fields, the result is empty, and the parent
		/// omits "states".
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (this.h.Count > 0) { return h; }
			if (this.Hover.IsDirty(highcharts))
			{
				this.h.Add("hover", this.Hover.ToHashtable(highcharts));
			}
			if (this.Normal.IsDirty(highcharts))
			{
				this.h.Add("normal", this.Normal.ToHashtable(highcharts));
			}
			if (this.Select.IsDirty(highcharts))
			{
				this.h.Add("select", this.Select.ToHashtable(highcharts));
			}
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
					  this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// This serialises only the cached table, and returns "" when it is empty.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		/// <summary>
		/// This fills the cache through ToHashtable, so the parent's next ToHashtable call reuses
		/// the same table.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
