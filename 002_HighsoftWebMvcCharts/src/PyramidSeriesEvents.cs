using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the series-level event handlers as JavaScript source strings; only handlers set to
    /// something other than the empty default are emitted.
    /// </summary>
    public class PyramidSeriesEvents : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options; once it has any entry, later calls to ToHashtable return
        /// it unchanged, so edits made after the first call are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesEvents"/>.
        /// </summary>
        public PyramidSeriesEvents()
        {
            // An empty string marks an unset handler, because it equals the default and so is
            // never emitted.
            this.AfterAnimate = "";
            this.AfterAnimate_DefaultValue = "";

            this.CheckboxClick = "";
            this.CheckboxClick_DefaultValue = "";

            this.Click = "";
            this.Click_DefaultValue = "";

            this.Hide = "";
            this.Hide_DefaultValue = "";

            this.LegendItemClick = "";
            this.LegendItemClick_DefaultValue = "";

            this.MouseOut = "";
            this.MouseOut_DefaultValue = "";

            this.MouseOver = "";
            this.MouseOver_DefaultValue = "";

            this.Show = "";
            this.Show_DefaultValue = "";

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <summary>
        /// Fires after the series has finished its initial animation, or in case
        /// animation is disabled, immediately as the series is displayed.
        /// </summary>
        /// <value>Default value: null</value>
        public string AfterAnimate { get; set; }
        private string AfterAnimate_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the checkbox next to the series' name in the legend is clicked.
        /// One parameter, <code>event</code>, is passed to the function. The state of
        /// the checkbox is found by <code>event.checked</code>. Return <code>false</code>
        /// to prevent the default action of showing or hiding the series.
        /// </summary>
        /// <value>Default value: null</value>
        public string CheckboxClick { get; set; }
        private string CheckboxClick_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is clicked. One parameter, <code>event</code>, is
        /// passed to the function, containing common event information.
        /// </summary>
        /// <value>Default value: null</value>
        public string Click { get; set; }
        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is hidden after chart generation time, either by
        /// clicking the legend item or by calling <code>.hide()</code>.
        /// </summary>
        /// <value>Default value: null</value>
        public string Hide { get; set; }
        private string Hide_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the legend item belonging to the series is clicked. The
        /// <code>this</code> keyword refers to the series object. Returning false in
        /// this event will prevent the series from toggling.
        /// </summary>
        /// <value>Default value: null</value>
        public string LegendItemClick { get; set; }
        private string LegendItemClick_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse leaves the graph.
        /// </summary>
        /// <value>Default value: null</value>
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse enters the graph.
        /// </summary>
        /// <value>Default value: null</value>
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is shown after chart generation time, either by
        /// clicking the legend item or by calling <code>.show()</code>.
        /// </summary>
        /// <value>Default value: null</value>
        public string Show { get; set; }
        private string Show_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesEvents in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is, so AddFunction runs only on the first call that
            // yields entries; an object with nothing to emit is rebuilt on every call.
            if (h.Count > 0)
            {
                return h;
            }


            // The comparison is string value equality, so setting a handler back to "" leaves it
            // out, the same as never setting it.
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue)
            {
                h.Add("afterAnimate", this.AfterAnimate);
                // The handler is recorded with highcharts under its option name as well as stored
                // in the table, so the builder can treat the string as a function and not as a
                // quoted JSON string.
                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }

            if (this.CheckboxClick != this.CheckboxClick_DefaultValue)
            {
                h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }

            if (this.Click != this.Click_DefaultValue)
            {
                h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click);
            }

            if (this.Hide != this.Hide_DefaultValue)
            {
                h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide);
            }

            if (this.LegendItemClick != this.LegendItemClick_DefaultValue)
            {
                h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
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

            if (this.Show != this.Show_DefaultValue)
            {
                h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show);
            }

            // Custom fields are merged last, and a key already written by a typed property wins; a
            // duplicate custom key is silently dropped.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    // Without this check, Hashtable.Add would throw ArgumentException on a key
                    // such as "click" that is also set through the property.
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
            // This reads the cache without rebuilding it, so it returns "" unless ToHashtable or
            // IsDirty has already run with something to emit.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// This builds the table as a side effect, which is what fills the cache ToJSON later
        /// serializes.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
