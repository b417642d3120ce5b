using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationPointEvents : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsOrganizationPointEvents()
        {
            // Handlers default to the empty string. Any other string, including whitespace, counts
            // as set and is written.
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
        /// Fires when the point is clicked and the attached event or
        /// default event handler handled it.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.click'>Read more</a></para>
        /// </value>
        public string Click { get; set; }
        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// Fires when starting dragging a node. This event is also valid for link
        /// nodes if they have been created from the options structure.
        /// Canceling this event will stop the element from being dragged. Read more
        /// about DnD in
        /// [the draggable-nodes
        /// sample](https://www.highcharts.com/samples/highcharts/plotoptions/sankey-draggable-nodes).
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.drag'>Read more</a></para>
        /// </value>
        public string Drag { get; set; }
        private string Drag_DefaultValue { get; set; }

        /// <summary>
        /// Fires when starting dragging a node.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.dragStart'>Read more</a></para>
        /// </value>
        public string DragStart { get; set; }
        private string DragStart_DefaultValue { get; set; }

        /// <summary>
        /// Fires when dropping node
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.drop'>Read more</a></para>
        /// </value>
        public string Drop { get; set; }
        private string Drop_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse leaves the point element.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.mouseOut'>Read more</a></para>
        /// </value>
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse hovers over the point element.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.mouseOver'>Read more</a></para>
        /// </value>
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// Fires when removing the node.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.remove'>Read more</a></para>
        /// </value>
        public string Remove { get; set; }
        private string Remove_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the point is selected either programmatically or following
        /// a click on the point. One parameter, `event`, is passed to the function.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.select'>Read more</a></para>
        /// </value>
        public string Select { get; set; }
        private string Select_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the point is unselected either programmatically or following
        /// a click on the point. One parameter, `event`, is passed to the function.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.unselect'>Read more</a></para>
        /// </value>
        public string Unselect { get; set; }
        private string Unselect_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the point is updated programmatically through the `.update`
        /// method.
        /// </summary>
        /// <value>
        /// 
        /// 	<para>Type: <a href='http://docs.microsoft.com/en-us/dotnet/api/System.String'>String</a></para>
        /// 	<para>Default: </para>
        /// 	<para>Range: <a href='http://api.highcharts.com/highcharts/plotOptions.organization.point.events.update'>Read more</a></para>
        /// </value>
        public string Update { get; set; }
        private string Update_DefaultValue { get; set; }

        /// <value>
        /// Any custom fields you want to add and use later on when handling events.
        /// </value>
        public Hashtable CustomFields { get; set; }
        #pragma warning disable 1591
        /// <summary>
        /// Each changed handler is recorded twice: as the string value in the table and through
        /// highcharts.AddFunction under the same name. Both steps must stay together for every
        /// event.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table skips the AddFunction calls on later passes, so handlers
            // are registered only on the pass that builds the table.
            if(h.Count > 0)
            {
                return h;
            }

            // String != compares contents. Assigning an empty string again counts as unchanged,
            // while assigning null counts as changed and writes a null "click".
            if(Click != Click_DefaultValue) {
                h.Add("click", Click);
                // Registration is keyed by the event name only. Handlers from other option objects
                // that use the same name are passed to AddFunction under that same key.
                highcharts.AddFunction("click", Click);
            }
            if(Drag != Drag_DefaultValue) {
                h.Add("drag", Drag);
                highcharts.AddFunction("drag", Drag);
            }
            if(DragStart != DragStart_DefaultValue) {
                h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart", DragStart);
            }
            if(Drop != Drop_DefaultValue) {
                h.Add("drop", Drop);
                highcharts.AddFunction("drop", Drop);
            }
            if(MouseOut != MouseOut_DefaultValue) {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }
            if(MouseOver != MouseOver_DefaultValue) {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }
            if(Remove != Remove_DefaultValue) {
                h.Add("remove", Remove);
                highcharts.AddFunction("remove", Remove);
            }
            if(Select != Select_DefaultValue) {
                h.Add("select", Select);
                highcharts.AddFunction("select", Select);
            }
            if(Unselect != Unselect_DefaultValue) {
                h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect", Unselect);
            }
            if(Update != Update_DefaultValue) {
                h.Add("update", Update);
                highcharts.AddFunction("update", Update);
            }

            // A custom key that matches an event name already written is skipped. Custom fields
            // are not passed to AddFunction.
            if(CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns the handler strings exactly as stored in the table. This method adds nothing for
        /// the functions registered with AddFunction.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <exclude />
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Checking dirtiness runs ToHashtable and so also performs the AddFunction
            // registrations.
            return ToHashtable(highcharts).Count > 0;
        }
        #pragma warning restore 1591
    }
}
