using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Point event handlers. Each value is JavaScript source held as a string. A non-empty handler
	/// is written into the table and also registered with the chart through AddFunction under its
	/// option name.
	/// </summary>
	public class BulletSeriesDataEvents : BaseObject
	{
		public BulletSeriesDataEvents()
		{
			// Every handler defaults to an empty string, so only handlers given some text are
			// emitted. A null value also differs from "" and would be emitted.
			Click = Click_DefaultValue = "";
			Drag = Drag_DefaultValue = "";
			DragStart = DragStart_DefaultValue = "";
			Drop = Drop_DefaultValue = "";
			MouseOut = MouseOut_DefaultValue = "";
			MouseOver = MouseOver_DefaultValue = "";
			Remove = Remove_DefaultValue = "";
			Select = Select_DefaultValue = "";
			Unselect = Unselect_DefaultValue = "";
			Update = Update_DefaultValue = "";
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Fires when the point is clicked. One parameter, event, is passed to the function, containing common event information.
		/// </summary>
		public string Click { get; set; }
		private string Click_DefaultValue { get; set; }
		/// <summary>
		/// Fires when the dragging of any points stop. Takes three parameters, event, updateProp and point. The `event` parameter is the common event object. `updateProp` is the data object that should be updated with the input from the dragging. `point` is the point that is being dragged.Example:JavaScriptchart: {series: {point: {events: {drag: function (e, updateProp, point) {console.log([&#x27;drag event&#x27;, e, updateProp, point, this]);}}}}},series: [{data: [{y: 129.2, id: &quot;vostok&quot;},]}]
/// </summary>
		public string Drag { get; set; }
		private string Drag_DefaultValue { get; set; }
		/// <summary>
		/// Fires when starting dragging a point. One parameter, event, is passed to the function, containing common event information.Example:JavaScriptchart: {series: {point: {events: {dragStart: function (e) {console.log([&#x27;dragStart event&#x27;, e, this]);}}}}},series: [{data: [{y: 129.2, id: &quot;vostok&quot;},]}]
/// </summary>
		public string DragStart { get; set; }
		private string DragStart_DefaultValue { get; set; }
		/// <summary>
		/// Fires when a point is dropped after dragging.
		/// </summary>
		public string Drop { get; set; }
		private string Drop_DefaultValue { get; set; }
		/// <summary>
		/// Fires when the mouse leaves the area close to the point. One parameter, event, is passed to the function, containing common event information.
		/// </summary>
		public string MouseOut { get; set; }
		private string MouseOut_DefaultValue { get; set; }
		/// <summary>
		/// Fires when the mouse enters the area close to the point. One parameter, event, is passed to the function, containing common event information.
		/// </summary>
		public string MouseOver { get; set; }
		private string MouseOver_DefaultValue { get; set; }
		/// <summary>
		/// Fires when the point is removed using the `.remove()` method. One parameter, event, is passed to the function, containing common event information.
		/// </summary>
		public string Remove { get; set; }
		private string Remove_DefaultValue { get; set; }
		/// <summary>
		/// Fires when the point is selected either programmatically or following a click on the point. One parameter, event, is passed to the function, containing common event information.
		/// </summary>
		public string Select { get; set; }
		private string Select_DefaultValue { get; set; }
		/// <summary>
		/// Fires when the point is unselected either programmatically or following a click on the point. One parameter, event, is passed to the function, containing common event information.
		/// </summary>
		public string Unselect { get; set; }
		private string Unselect_DefaultValue { get; set; }
		/// <summary>
		/// Fires when the point is updated programmatically through the `.update()` method. Two parameters are passed to the function:- `event` Event object containing common event information.- `newData `Data that is about to be applied via `point.update`.Returning `false` from the event handler stops the update.
		/// </summary>
		public string Update { get; set; }
		private string Update_DefaultValue { get; set; }

		/// <summary>
		/// Cache built once. Handlers assigned after the first ToHashtable call are neither emitted
		/// nor registered.
		/// </summary>
		Hashtable h = new Hashtable();
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Registration with the chart happens only while the table is built. A cached return skips
		/// the AddFunction calls, so the chart sees each handler at most once from this object.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return this.h;

			// String comparison is by value, so assigning "" again counts as unchanged.
			if (this.Click != this.Click_DefaultValue) {
				this.h.Add("click", this.Click);
				// The key passed here is the bare event name, not a full option path, so the same
				// name used elsewhere on the chart reaches AddFunction with that same key.
				highcharts.AddFunction("click", this.Click);
			}

			if (this.Drag != this.Drag_DefaultValue) {
				this.h.Add("drag", this.Drag);
				highcharts.AddFunction("drag", this.Drag);
			}

			if (this.DragStart != this.DragStart_DefaultValue) {
				this.h.Add("dragStart", this.DragStart);
				highcharts.AddFunction("dragStart", this.DragStart);
			}

			if (this.Drop != this.Drop_DefaultValue) {
				this.h.Add("drop", this.Drop);
				highcharts.AddFunction("drop", this.Drop);
			}

			if (this.MouseOut != this.MouseOut_DefaultValue) {
				this.h.Add("mouseOut", this.MouseOut);
				highcharts.AddFunction("mouseOut", this.MouseOut);
			}

			if (this.MouseOver != this.MouseOver_DefaultValue) {
				this.h.Add("mouseOver", this.MouseOver);
				highcharts.AddFunction("mouseOver", this.MouseOver);
			}

			if (this.Remove != this.Remove_DefaultValue) {
				this.h.Add("remove", this.Remove);
				highcharts.AddFunction("remove", this.Remove);
			}

			if (this.Select != this.Select_DefaultValue) {
				this.h.Add("select", this.Select);
				highcharts.AddFunction("select", this.Select);
			}

			if (this.Unselect != this.Unselect_DefaultValue) {
				this.h.Add("unselect", this.Unselect);
				highcharts.AddFunction("unselect", this.Unselect);
			}

			if (this.Update != this.Update_DefaultValue) {
				this.h.Add("update", this.Update);
				highcharts.AddFunction("update", this.Update);
			}

			// Custom fields are added after all handlers, and a custom key that matches a handler
			// name is dropped.
			if (CustomFields.Count > 0)
			{
				foreach (var i in CustomFields.Keys)
				{
					if (!h.ContainsKey(i))
						h.Add(i, CustomFields[i]);
				}
			}

			return h;
		}

		/// <summary>
		/// Returns an empty string when nothing was emitted or the table has not been built yet.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			return "";
		}

		/// <summary>
		/// Checking dirtiness builds the table, and with it registers any set handlers with the
		/// chart.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			if (this.ToHashtable(highcharts).Count > 0)
				return true;
			return false;
		}
	}
}
