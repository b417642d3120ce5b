using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point-level handlers as JavaScript source strings; only handlers that are not empty are
    /// emitted, each one also registered with highcharts.
    /// </summary>
    public class PyramidSeriesPointEvents : BaseObject
    {
        /// <summary>
        /// Cached result; once it is filled, later property changes are ignored for this instance.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesPointEvents"/>.
        /// </summary>
        public PyramidSeriesPointEvents()
        {
            // Every handler starts as "", which equals its default and is therefore omitted.
            this.Click = "";
            this.Click_DefaultValue = "";

            this.Drag = "";
            this.Drag_DefaultValue = "";

            this.DragStart = "";
            this.DragStart_DefaultValue = "";

            this.Drop = "";
            this.Drop_DefaultValue = "";

            this.MouseOut = "";
            this.MouseOut_DefaultValue = "";

            this.MouseOver = "";
            this.MouseOver_DefaultValue = "";

            this.Remove = "";
            this.Remove_DefaultValue = "";

            this.Select = "";
            this.Select_DefaultValue = "";

            this.Unselect = "";
            this.Unselect_DefaultValue = "";

            this.Update = "";
            this.Update_DefaultValue = "";

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <summary>
        /// Fires when a point is clicked. One parameter, <code>event</code>, is
        /// passed to the function, containing common event information.
        /// </summary>
        /// <value>Default value: null</value>
        public string Click { get; set; }
        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// Applicable only to <a href="#series.dragdrop">draggable series</a>.
        /// Fires while dragging the point. The <code>this</code> keyword refers to
        /// the point object.
        /// </summary>
        /// <value>Default value: null</value>
        public string Drag { get; set; }
        private string Drag_DefaultValue { get; set; }

        /// <summary>
        /// Applicable only to <a href="#series.dragdrop">draggable series</a>. Fires
        /// when starting to drag a point. The <code>this</code> keyword refers to the
        /// point object. Returning false will cancel the drag action.
        /// </summary>
        /// <value>Default value: null</value>
        public string DragStart { get; set; }
        private string DragStart_DefaultValue { get; set; }

        /// <summary>
        /// Applicable only to <a href="#series.dragdrop">draggable series</a>.
        /// Fires when the point is dropped.
        /// </summary>
        /// <value>Default value: null</value>
        public string Drop { get; set; }
        private string Drop_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse leaves the area close to the point.
        /// </summary>
        /// <value>Default value: null</value>
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse enters the area close to the point.
        /// </summary>
        /// <value>Default value: null</value>
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the point is removed using the <code>.remove()</code> method.
        /// </summary>
        /// <value>Default value: null</value>
        public string Remove { get; set; }
        private string Remove_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the point is selected either programmatically or following a
        /// click on the point. One parameter, <code>event</code>, is passed to the
        /// function. Returning <code>false</code> cancels the operation.
        /// </summary>
        /// <value>Default value: null</value>
        public string Select { get; set; }
        private string Select_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the point is unselected either programmatically or following a
        /// click on the point. One parameter, <code>event</code>, is passed to the
        /// function. Returning <code>false</code> cancels the operation.
        /// </summary>
        /// <value>Default value: null</value>
        public string Unselect { get; set; }
        private string Unselect_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the point is updated programmatically through the
        /// <code>.update</code> method.
        /// </summary>
        /// <value>Default value: null</value>
        public string Update { get; set; }
        private string Update_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesPointEvents in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // On a cached return AddFunction is not called again, so each handler is registered at
            // most once per instance.
            if (h.Count > 0)
            {
                return h;
            }


            // String equality, so whitespace-only text counts as set and is emitted as a function.
            if (this.Click != this.Click_DefaultValue)
            {
                h.Add("click", this.Click);
                // Registering the name "click" lets the builder output the handler as a function
                // instead of a quoted JSON string; the same names are registered by the series
                // events.
                highcharts.AddFunction("click", this.Click);
            }

            if (this.Drag != this.Drag_DefaultValue)
            {
                h.Add("drag", this.Drag);
                highcharts.AddFunction("drag", this.Drag);
            }

            if (this.DragStart != this.DragStart_DefaultValue)
            {
                h.Add("dragStart", this.DragStart);
                highcharts.AddFunction("dragStart", this.DragStart);
            }

            if (this.Drop != this.Drop_DefaultValue)
            {
                h.Add("drop", this.Drop);
                highcharts.AddFunction("drop", this.Drop);
            }

            if (this.MouseOut != this.MouseOut_DefaultValue)
            {
                h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }

            if (this.MouseOver != this.MouseOver_DefaultValue)
            {
                h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }

            if (this.Remove != this.Remove_DefaultValue)
            {
                h.Add("remove", this.Remove);
                highcharts.AddFunction("remove", this.Remove);
            }

            if (this.Select != this.Select_DefaultValue)
            {
                h.Add("select", this.Select);
                highcharts.AddFunction("select", this.Select);
            }

            if (this.Unselect != this.Unselect_DefaultValue)
            {
                h.Add("unselect", this.Unselect);
                highcharts.AddFunction("unselect", this.Unselect);
            }

            if (this.Update != this.Update_DefaultValue)
            {
                h.Add("update", this.Update);
                highcharts.AddFunction("update", this.Update);
            }

            // Custom fields fill only keys that the typed handlers left free; a clashing custom
            // key is dropped without an error.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on keys that are already
                    // present.
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// JSON representation of the object.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache as it stands; an instance that has not been built yet gives "".
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills the cache and registers functions, so it is not free of side effects.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
