using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Point event handlers, held as strings. An empty string means no handler.
	/// </summary>
	public class SankeySeriesPointEvents : BaseObject {

		private Hashtable h = new Hashtable();

		private string Click_DefaultValue = "";
		/// <summary>
		/// Fires when the point is clicked.
		/// </summary>
		public string Click { get; set; }

		private string Drag_DefaultValue = "";
		/// <summary>
		/// Fires when the node has been dragged to a new position. May also be fired when dragging an outgoing link of the node, that affects the node's foundational incoming links (adding new links changes the layout of the nodes).
		/// </summary>
		public string Drag { get; set; }

		private string DragStart_DefaultValue = "";
		/// <summary>
		/// Fires when the node the drag has started on a node. May also be fired when dragging an outgoing link of the node, that affects the node's foundational incoming links (adding new links may trigger a layout change).
		/// </summary>
		public string DragStart { get; set; }

		private string Drop_DefaultValue = "";
		/// <summary>
		/// Fires when the node is finished being dragged.
		/// </summary>
		public string Drop { get; set; }

		private string MouseOut_DefaultValue = "";
		/// <summary>
		/// Fires when the mouse leaves the area close to the point. This event is detected in the container, so it works even for small things like single dots in a line series.
		/// </summary>
		public string MouseOut { get; set; }

		private string MouseOver_DefaultValue = "";
		/// <summary>
		/// Fires when the mouse enters the area close to the point.
		/// </summary>
		public string MouseOver { get; set; }

		private string Remove_DefaultValue = "";
		/// <summary>
		/// Fires when the point is removed using the `.remove()` method.
		/// </summary>
		public string Remove { get; set; }

		private string Select_DefaultValue = "";
		/// <summary>
		/// Fires when the point is selected either programmatically or following a click on the point.
		/// </summary>
		public string Select { get; set; }

		private string Unselect_DefaultValue = "";
		/// <summary>
		/// Fires when the point is unselected either programmatically or following a click on the point.
		/// </summary>
		public string Unselect { get; set; }

		private string Update_DefaultValue = "";
		/// <summary>
		/// Fires when the point is updated programmatically through the `.update()` method.
		/// </summary>
		public string Update { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesPointEvents object.
		/// </summary>
		public SankeySeriesPointEvents() {
			// A handler set to null differs from the empty default, so it is written as null and
			// also passed on to AddFunction.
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
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// Hashtable containing the initialisation
		/// </returns>
		internal override Hashtable ToHashtable(Highcharts highcharts) {

			// Because of this early return, AddFunction runs only on the call that first fills h.
			// Later calls return the stored table without registering anything again.
			if (h.Count > 0) {
				return h;
			}

			// Each handler is stored in h and also passed to highcharts.AddFunction under the same
			// event name. highcharts must be non-null whenever any handler is set.
			if (Click != Click_DefaultValue) {
				h.Add("click", Click);
				highcharts.AddFunction("click", Click);
			}

			if (Drag != Drag_DefaultValue) {
				h.Add("drag", Drag);
				highcharts.AddFunction("drag", Drag);
			}

			if (DragStart != DragStart_DefaultValue) {
				h.Add("dragStart", DragStart);
				highcharts.AddFunction("dragStart", DragStart);
			}

			if (Drop != Drop_DefaultValue) {
				h.Add("drop", Drop);
				highcharts.AddFunction("drop", Drop);
			}

			if (MouseOut != MouseOut_DefaultValue) {
				h.Add("mouseOut", MouseOut);
				highcharts.AddFunction("mouseOut", MouseOut);
			}

			if (MouseOver != MouseOver_DefaultValue) {
				h.Add("mouseOver", MouseOver);
				highcharts.AddFunction("mouseOver", MouseOver);
			}

			if (Remove != Remove_DefaultValue) {
				h.Add("remove", Remove);
				highcharts.AddFunction("remove", Remove);
			}

			if (Select != Select_DefaultValue) {
				h.Add("select", Select);
				highcharts.AddFunction("select", Select);
			}

			if (Unselect != Unselect_DefaultValue) {
				h.Add("unselect", Unselect);
				highcharts.AddFunction("unselect", Unselect);
			}

			if (Update != Update_DefaultValue) {
				h.Add("update", Update);
				highcharts.AddFunction("update", Update);
			}

			// A custom field named like an event already set above, such as "click", is skipped
			// and never goes through AddFunction.
			if (CustomFields.Count > 0) {
				foreach (object key in CustomFields.Keys) {
					if (!h.ContainsKey(key)) {
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		public Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// String the dirty string
		/// </returns>
		internal override string ToJSON(Highcharts highcharts) {

			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			} else {
				return "";
			}

		}

		/// <summary>
		/// Check if the current object has been changed from the default values.
		/// </summary>
		/// <returns>
		/// Bool true if changed
		/// </returns>
		internal override bool IsDirty(Highcharts highcharts) {
			return (this.ToHashtable(highcharts).Count > 0);
		}
	}
}
