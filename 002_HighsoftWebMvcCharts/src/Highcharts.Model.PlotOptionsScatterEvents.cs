namespace Highsoft.Web.Mvc.Charts
{
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>Events for the series.</summary>
    public class PlotOptionsScatterEvents : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Each changed callback is both put in the table and registered with
        /// highcharts.AddFunction under the same option name. The two steps must stay paired for a
        /// callback to be handled as a function.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table skips the AddFunction calls on later invocations.
            // Registration happens only during the first non-empty build.
            if (h.Count > 0) {
                return h;
            }
            // The default is an empty string, so an unset callback is neither emitted nor
            // registered. Null differs from the empty string and would be both.
            if (this.AfterAnimate != AfterAnimate_DefaultValue) {
                h.Add("afterAnimate", this.AfterAnimate);
                // The highcharts argument must be non-null whenever a callback is set, because it
                // is dereferenced here.
                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }
            if (this.CheckboxClick != CheckboxClick_DefaultValue) {
                h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }
            if (this.Click != Click_DefaultValue) {
                h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click);
            }
            if (this.Hide != Hide_DefaultValue) {
                h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide);
            }
            if (this.LegendItemClick != LegendItemClick_DefaultValue) {
                h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
            }
            if (this.MouseOut != MouseOut_DefaultValue) {
                h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }
            if (this.MouseOver != MouseOver_DefaultValue) {
                h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }
            if (this.Show != Show_DefaultValue) {
                h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show);
            }
            // Custom fields never override a callback key already added, and they are not passed
            // to AddFunction.
            if (CustomFields.Count > 0) {
				foreach (var customFieldKey in CustomFields.Keys) {
					if (!h.ContainsKey(customFieldKey)) {
						h.Add(customFieldKey, CustomFields[customFieldKey]);
					}
				}
			}
            return h;
        }

        /// <summary>
        /// Serializes the callback source as ordinary strings from the cached table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this builds the table and, as a side effect, registers any set callbacks.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }

        /// <summary>Fires when the series is finished its initial animation.</summary>
        public string AfterAnimate { get; set; }
        private string AfterAnimate_DefaultValue { get; set; }

        /// <summary>Fires when the checkbox next to the series' name in the legend is clicked. One parameter, event, is passed to the function. The state of the checkbox is found by `event.checked`. The checkbox can be found by `event.item.checkbox`. Return `false` to prevent the default action of checking/unchecking the series.</summary>
        public string CheckboxClick { get; set; }
        private string CheckboxClick_DefaultValue { get; set; }

        /// <summary>Fires when the series is clicked. One parameter, event, is passed to the function, containing common event information. Additionally, `event.point` holds a pointer to the nearest point on the graph.</summary>
        public string Click { get; set; }
        private string Click_DefaultValue { get; set; }

        /// <summary>Fires when the series is hidden after chart generation time, either by clicking the legend item or by calling <code>.hide()</code>.</summary>
        public string Hide { get; set; }
        private string Hide_DefaultValue { get; set; }

        /// <summary>Fires when the legend item belonging to the series is clicked. One parameter, event, is passed to the function. The default action is to toggle the visibility of the series. This can be prevented by returning `false` or calling `event.preventDefault()`.</summary>
        public string LegendItemClick { get; set; }
        private string LegendItemClick_DefaultValue { get; set; }

        /// <summary>Fires when the mouse leaves the graph.</summary>
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }

        /// <summary>Fires when the mouse enters the graph.</summary>
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }

        /// <summary>Fires when the series is shown after chart generation time, either by clicking the legend item or by calling <code>.show()</code>.</summary>
        public string Show { get; set; }
        private string Show_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// All callbacks default to an empty string, meaning no handler.
        /// </summary>
        public PlotOptionsScatterEvents()
        {
            AfterAnimate = AfterAnimate_DefaultValue = "";
			CheckboxClick = CheckboxClick_DefaultValue = "";
			Click = Click_DefaultValue = "";
			Hide = Hide_DefaultValue = "";
			LegendItemClick = LegendItemClick_DefaultValue = "";
			MouseOut = MouseOut_DefaultValue = "";
			MouseOver = MouseOver_DefaultValue = "";
			Show = Show_DefaultValue = "";
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
