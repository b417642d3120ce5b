namespace Highsoft.Web.Mvc.Charts 
{
    using System.Collections;
    using System.Linq;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// <para>Events fired around a point's lifecycle.</para>
    /// </summary>
    public class PlotOptionsDependencywheelPointEvents: BaseObject
    {
        /// <summary>
        /// Cached output table. Once it holds any entry, ToHashtable returns it unchanged, so
        /// handlers assigned after the first non-empty build never reach the output. While it stays
        /// empty, it is rebuilt on every call.
        /// </summary>
        Hashtable h = new Hashtable();
        
        /// <summary>
        /// Each handler starts equal to its private default, so a fresh instance emits nothing and
        /// IsDirty stays false until a handler is assigned.
        /// </summary>
        public PlotOptionsDependencywheelPointEvents ()
        {
            
            this.Click = this.Click_DefaultValue = "";
            this.Drag = this.Drag_DefaultValue = "";
            this.DragStart = this.DragStart_DefaultValue = "";
            this.Drop = this.Drop_DefaultValue = "";
            this.MouseOut = this.MouseOut_DefaultValue = "";
            this.MouseOver = this.MouseOver_DefaultValue = "";
            this.Remove = this.Remove_DefaultValue = "";
            this.Select = this.Select_DefaultValue = "";
            this.Unselect = this.Unselect_DefaultValue = "";
            this.Update = this.Update_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Fires when the point is clicked and the <a href="http://api.highcharts.com/highcharts/plotOptions.series.point.events.click">click event</a> is not disabled.</para>
        /// </summary>
        public string Click { get; set; }

        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the point is being dragged. Requires the <a href="http://api.highcharts.com/highcharts/Highcharts.Draggable"><a href="http://api.highcharts.com/highcharts/Highcharts.Draggable">Draggable Points</a></a> module.</para>
        /// </summary>
        public string Drag { get; set; }

        private string Drag_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the point drag is started. Requires the <a href="http://api.highcharts.com/highcharts/Highcharts.Draggable"><a href="http://api.highcharts.com/highcharts/Highcharts.Draggable">Draggable Points</a></a> module.</para>
        /// </summary>
        public string DragStart { get; set; }

        private string DragStart_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when a point have been dragged and then dropped. Requires the <a href="http://api.highcharts.com/highcharts/Highcharts.Draggable"><a href="http://api.highcharts.com/highcharts/Highcharts.Draggable">Draggable Points</a></a> module.</para>
        /// </summary>
        public string Drop { get; set; }

        private string Drop_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the mouse leaves the area close to the point.</para>
        /// </summary>
        public string MouseOut { get; set; }

        private string MouseOut_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the mouse enters the area close to the point.</para>
        /// </summary>
        public string MouseOver { get; set; }

        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the point is removed using the <a href="http://api.highcharts.com/class-reference/Highcharts.Point#remove">.remove()</a> method.</para>
        /// </summary>
        public string Remove { get; set; }

        private string Remove_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the point is selected either programmatically or following a click on the point. One parameter, <code>event</code>, is passed to the function. The default action for the <code>select</code> event is to toggle the point's select state. Unless <code>e.preventDefault()</code> is called, this default action will be carried out.</para>
        /// </summary>
        public string Select { get; set; }

        private string Select_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the point is unselected either programmatically or following a click on the point. One parameter, <code>event</code>, is passed to the function. The default action for the <code>unselect</code> event is to toggle the point's select state. Unless <code>e.preventDefault()</code> is called, this default action will be carried out.</para>
        /// </summary>
        public string Unselect { get; set; }

        private string Unselect_DefaultValue { get; set; }

        /// <summary>
        /// <para>Fires when the point is updated programmatically through the <a href="http://api.highcharts.com/class-reference/Highcharts.Point#update">.update()</a> method.</para>
        /// </summary>
        public string Update { get; set; }

        private string Update_DefaultValue { get; set; }

        /// <summary>
        /// Generic setter and getter for any field not found on this particular class. Arbitrary data.
        /// </summary>
        /// <value>Arbitrary data</value>
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// Builds the table of changed handlers plus custom fields, and also passes each changed
        /// handler to highcharts.AddFunction under its event name. Keys go into a Hashtable, so
        /// their order in the JSON need not follow the order of the checks below.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // This early return also skips every AddFunction call below. Handlers are therefore
            // registered only by the call that first fills the table.
            if (h.Count > 0)
            {
                return h;
            }
            
            // Strings compare by value, so text equal to the default emits nothing. A null
            // reference differs from the non-null default and is added with a null value.
            if (this.Click != this.Click_DefaultValue) {
                h.Add("click", this.Click);                highcharts.AddFunction("click", this.Click);
            }

            if (this.Drag != this.Drag_DefaultValue) {
                h.Add("drag", this.Drag);                highcharts.AddFunction("drag", this.Drag);
            }

            if (this.DragStart != this.DragStart_DefaultValue) {
                h.Add("dragStart", this.DragStart);                highcharts.AddFunction("dragStart", this.DragStart);
            }

            if (this.Drop != this.Drop_DefaultValue) {
                h.Add("drop", this.Drop);                highcharts.AddFunction("drop", this.Drop);
            }

            if (this.MouseOut != this.MouseOut_DefaultValue) {
                h.Add("mouseOut", this.MouseOut);                highcharts.AddFunction("mouseOut", this.MouseOut);
            }

            if (this.MouseOver != this.MouseOver_DefaultValue) {
                h.Add("mouseOver", this.MouseOver);                highcharts.AddFunction("mouseOver", this.MouseOver);
            }

            if (this.Remove != this.Remove_DefaultValue) {
                h.Add("remove", this.Remove);                highcharts.AddFunction("remove", this.Remove);
            }

            if (this.Select != this.Select_DefaultValue) {
                h.Add("select", this.Select);                highcharts.AddFunction("select", this.Select);
            }

            if (this.Unselect != this.Unselect_DefaultValue) {
                h.Add("unselect", this.Unselect);                highcharts.AddFunction("unselect", this.Unselect);
            }

            if (this.Update != this.Update_DefaultValue) {
                h.Add("update", this.Update);                highcharts.AddFunction("update", this.Update);
            }
            // A custom key already filled by a named handler is skipped, so the named handler wins
            // and Hashtable.Add cannot throw on a duplicate key. CustomFields must not be null,
            // because Count is read directly.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
    
        /// <summary>
        /// Serializes only the cached table and never builds it. The result is the empty string
        /// unless ToHashtable or IsDirty has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";

        }

        /// <summary>
        /// Builds and caches the table through ToHashtable as a side effect, including the
        /// AddFunction registrations.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
