using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set the point click event.
    /// </summary>
    public class AreaSeriesEvents : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesEvents class.
        /// </summary>
        public AreaSeriesEvents()
        {
            // An empty string marks an unset handler. Any other value, null included, is written
            // and registered.
            this.AfterAnimate = this.AfterAnimate_DefaultValue = "";
            this.CheckboxClick = this.CheckboxClick_DefaultValue = "";
            this.Click = this.Click_DefaultValue = "";
            this.Hide = this.Hide_DefaultValue = "";
            this.LegendItemClick = this.LegendItemClick_DefaultValue = "";
            this.MouseOut = this.MouseOut_DefaultValue = "";
            this.MouseOver = this.MouseOver_DefaultValue = "";
            this.Show = this.Show_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Fires when the series is finished with the animation of new or modified data values.
        /// </summary>
        public string AfterAnimate { get; set; }
        private string AfterAnimate_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series show/hide checkbox is clicked. Return false to prevent the default action of
        /// showing or hiding the series.
        /// </summary>
        public string CheckboxClick { get; set; }
        private string CheckboxClick_DefaultValue { get; set; }

        /// <summary>
        /// Fires when any point in this series is clicked.
        /// </summary>
        public string Click { get; set; }
        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is hidden after chart generation time, either by clicking the legend item or by
        /// calling `.hide()`.
        /// </summary>
        public string Hide { get; set; }
        private string Hide_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the legend item belonging to the series is clicked.
        /// </summary>
        public string LegendItemClick { get; set; }
        private string LegendItemClick_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse leaves the graph item.
        /// </summary>
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse enters this series. Also available to each point as `series.mouseOver`.
        /// </summary>
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is shown after chart generation time, either by clicking the legend item or by
        /// calling `.show()`.
        /// </summary>
        public string Show { get; set; }
        private string Show_DefaultValue { get; set; }

        /// <summary>
        /// Used by wrapper classes for other platforms (like .NET)
        /// to add custom properties to the JSON produced by this
        /// object.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Outputs this object and its properties as a hash.
        /// </summary>
        /// <param name="highcharts">The highcharts object that invoked this.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Because of the cache, highcharts.AddFunction runs only while h is being filled.
            // Repeated calls to IsDirty or ToHashtable do not register the handlers again.
            if (this.h.Count > 0) {
                return h;
            }
            // Each changed handler is stored under its option name, and the same name and text are
            // passed to highcharts.AddFunction.
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue)
            {
                h.Add("afterAnimate", this.AfterAnimate);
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

            // A custom key that matches a handler name, such as "click", is skipped, and that
            // custom key is not registered with AddFunction.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Outputs this object and its properties as a JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" until ToHashtable or IsDirty has run with at least one handler or
            // custom field set.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // When handlers are set, this call registers them with highcharts as a side effect.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
