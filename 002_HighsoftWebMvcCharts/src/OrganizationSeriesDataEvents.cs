using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Individual data event for each data node in the series.
    /// </summary>
    public class OrganizationSeriesDataEvents : BaseObject
    {
        /// <summary>
        /// Cache for the gathered settings; once it holds anything, ToHashtable returns it
        /// unchanged, so handlers assigned later are not sent.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Fires when the point is clicked. One parameter, `event`, is passed to the function. The state of the event object depends on the type of click event:
        /// 
        /// **click:** `event.x` and `event.y` contain mouse coordinates above the plot area.
        /// 
        /// **touchstart:** `event.touches` contains all current touches.
        /// </summary>
        public string Click { get; set; } = "";
        /// <summary>
        /// Every handler defaults to an empty string, meaning no handler; any other text, including
        /// whitespace, counts as set.
        /// </summary>
        private string Click_DefaultValue { get; set; } = "";

        /// <summary>
        /// Deprecated in favor of `draggable` and `dragDrop`.
        /// </summary>
        public string Drag { get; set; } = "";
        private string Drag_DefaultValue { get; set; } = "";

        /// <summary>
        /// Deprecated in favor of `draggable` and `dragDrop`.
        /// </summary>
        public string DragStart { get; set; } = "";
        private string DragStart_DefaultValue { get; set; } = "";

        /// <summary>
        /// Deprecated in favor of `draggable` and `dragDrop`.
        /// </summary>
        public string Drop { get; set; } = "";
        private string Drop_DefaultValue { get; set; } = "";

        /// <summary>
        /// Fires when the mouse leaves the area close to the point.
        /// </summary>
        public string MouseOut { get; set; } = "";
        private string MouseOut_DefaultValue { get; set; } = "";

        /// <summary>
        /// Fires when the mouse enters the area close to the point.
        /// </summary>
        public string MouseOver { get; set; } = "";
        private string MouseOver_DefaultValue { get; set; } = "";

        /// <summary>
        /// Fires when the point is removed using the `data.remove` method or by clicking a point in editable mode. One parameter, `event`, is passed to the function, containing common event information.
        /// 
        /// Returning `false` cancels the operation.
        /// </summary>
        public string Remove { get; set; } = "";
        private string Remove_DefaultValue { get; set; } = "";

        /// <summary>
        /// Fires when the point is selected either programmatically or following a click on the point. One parameter, `event`, is passed to the function, containing common event  information. Returning `false` cancels the operation.
        /// </summary>
        public string Select { get; set; } = "";
        private string Select_DefaultValue { get; set; } = "";

        /// <summary>
        /// Fires when the point is unselected either programmatically or following a click on the point. One parameter, `event`, is passed to the function, containing common event information. Returning `false` cancels the operation.
        /// </summary>
        public string Unselect { get; set; } = "";
        private string Unselect_DefaultValue { get; set; } = "";

        /// <summary>
        /// Fires when the point data is updated using the `data.update` method or by dragging the point in `draggable` series. One parameter, `event`, is passed to the function, containing common event information. Returning `false` cancels the operation.
        /// </summary>
        public string Update { get; set; } = "";
        private string Update_DefaultValue { get; set; } = "";

        /// <summary>
        /// Custom fields used for templating
        /// </summary>
        public Hashtable CustomFields { get; set; } = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return keeps the Add calls from running a second time on the same table,
            // where Hashtable.Add would throw on existing keys.
            if(h.Count > 0)
            {
                return h;
            }

            // Each set handler goes into the table and is also passed to highcharts.AddFunction
            // under the same event name; every event here follows this pair of calls.
            if (this.Click != Click_DefaultValue) { h.Add("click", Click); highcharts.AddFunction("click", Click); }
            // Drag, DragStart and Drop are still written when set; their deprecation appears only
            // in the documentation comments.
            if (this.Drag != Drag_DefaultValue) { h.Add("drag", Drag); highcharts.AddFunction("drag", Drag); }
            if (this.DragStart != DragStart_DefaultValue) { h.Add("dragStart", DragStart); highcharts.AddFunction("dragStart", DragStart); }
            if (this.Drop != Drop_DefaultValue) { h.Add("drop", Drop); highcharts.AddFunction("drop", Drop); }
            if (this.MouseOut != MouseOut_DefaultValue) { h.Add("mouseOut", MouseOut); highcharts.AddFunction("mouseOut", MouseOut); }
            if (this.MouseOver != MouseOver_DefaultValue) { h.Add("mouseOver", MouseOver); highcharts.AddFunction("mouseOver", MouseOver); }
            if (this.Remove != Remove_DefaultValue) { h.Add("remove", Remove); highcharts.AddFunction("remove", Remove); }
            if (this.Select != Select_DefaultValue) { h.Add("select", Select); highcharts.AddFunction("select", Select); }
            if (this.Unselect != Unselect_DefaultValue) { h.Add("unselect", Unselect); highcharts.AddFunction("unselect", Unselect); }
            if (this.Update != Update_DefaultValue) { h.Add("update", Update); highcharts.AddFunction("update", Update); }
            // Custom fields are added last, so a custom key such as "click" is skipped when the
            // Click handler is set and used when it is not.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }

            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            // Relies on an earlier ToHashtable or IsDirty call; on a fresh object it returns an
            // empty string even if handlers are set.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
