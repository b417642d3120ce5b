using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Series event handlers, held as strings. Each one that differs from the empty-string default
    /// is written into the table and also passed to highcharts.AddFunction under the same name as
    /// its key.
    /// </summary>
    public class SunburstSeriesEvents : BaseObject {

        private Hashtable h = new Hashtable();

        public SunburstSeriesEvents() {
            // The empty string marks a handler as unset. Assigning null counts as a change, so
            // that key is written with a null value and null is passed to AddFunction.
            this.AfterAnimate = AfterAnimate_DefaultValue = "";
            this.CheckboxClick = CheckboxClick_DefaultValue = "";
            this.Click = Click_DefaultValue = "";
            this.Hide = Hide_DefaultValue = "";
            this.LegendItemClick = LegendItemClick_DefaultValue = "";
            this.MouseOut = MouseOut_DefaultValue = "";
            this.MouseOver = MouseOver_DefaultValue = "";
            this.Show = Show_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Fires when the animation of the series is ended. As of Highcharts 5.0.8, this event is also fired when the series is added dynamically after chart render, either using addSeries or Series.update.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the animation of the series is ended. As of Highcharts
        /// 5.0.8, this event is also fired when the series is added dynamically
        /// after chart render, either using
        /// addSeries
        /// or
        /// Series.update.</p>
        /// </summary>
        
        public string AfterAnimate { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string AfterAnimate_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the checkbox next to the series' name in the legend is clicked. One parameter, `event`, is passed to the function. The state of the checkbox is found by `event.checked`. The checked item is found by `event.item`. Return `false` to prevent the default action of checking/unchecking the series. As of Highcharts 5.0.8, this event is not fired when the series visibility is toggled from the legend, and only when the checkbox is clicked.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the checkbox next to the series' name in the legend
        /// is clicked. One parameter, <code>event</code>, is passed to the function. The
        /// state of the checkbox is found by <code>event.checked</code>. The checked
        /// item is found by <code>event.item</code>. Return <code>false</code> to prevent the
        /// default action of checking/unchecking the series. As of Highcharts
        /// 5.0.8, this event is not fired when the series visibility is
        /// toggled from the legend, and only when the
        /// <a href="#plotOptions.series.showCheckbox">checkbox</a> is clicked.</p>
        /// </summary>
        
        public string CheckboxClick { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string CheckboxClick_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is clicked. One parameter, `event`, is passed to the function, containing common event information.
        /// 
        /// Additionally, `event.point` holds a pointer to the nearest point on the graph.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the series is clicked. One parameter, <code>event</code>,
        /// is passed to the function, containing common event information.</p><p>Additionally, <code>event.point</code> holds a pointer to the nearest point on the
        /// graph.</p>
        /// </summary>
        
        public string Click { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is hidden after chart generation time, either by clicking the legend item or by calling `.hide()`.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the series is hidden after chart generation time,
        /// either by clicking the legend item or by calling
        /// <code>.hide()</code>.</p>
        /// </summary>
        
        public string Hide { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string Hide_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the legend item belonging to the series is clicked. One parameter, `event`, is passed to the function. The default action is to toggle the visibility of the series. This can be prevented by returning `false` or calling `event.preventDefault()`.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the legend item belonging to the series is clicked. One
        /// parameter, <code>event</code>, is passed to the function. The default action
        /// is to toggle the visibility of the series. This can be prevented
        /// by returning <code>false</code> or calling <code>event.preventDefault()</code>.</p>
        /// </summary>
        
        public string LegendItemClick { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string LegendItemClick_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse leaves the area close to the series. One parameter, `event`, is passed to the function, containing common event information.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the mouse leaves the area close to the series. One
        /// parameter, <code>event</code>, is passed to the function, containing common
        /// event information.</p>
        /// </summary>
        
        public string MouseOut { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string MouseOut_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the mouse enters the area close to the series. One parameter, `event`, is passed to the function, containing common event information.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the mouse enters the area close to the series. One
        /// parameter, <code>event</code>, is passed to the function, containing common
        /// event information.</p>
        /// </summary>
        
        public string MouseOver { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is shown after chart generation time, either by clicking the legend item or by calling `.show()`.
        /// </summary>
        
        /// <summary>
        /// <p>Fires when the series is shown after chart generation time,
        /// either by clicking the legend item or by calling
        /// <code>.show()</code>.</p>
        /// </summary>
        
        public string Show { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string Show_DefaultValue { get; set; }

        /// <summary>
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesEvents object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // Because AddFunction is called only while the table is being built, returning the
            // cached table makes no further AddFunction calls.
            if (h.Count > 0) {
                return this.h;
            }
            
            // highcharts must be non-null whenever any handler is set, since AddFunction is called
            // on it. When every handler is empty, it is not used here.
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue) {
                h.Add("afterAnimate", this.AfterAnimate);
                // The name passed to AddFunction is the bare event name, such as "afterAnimate" or
                // "click". Every events object that sets the same handler passes that same name.
                highcharts.AddFunction("afterAnimate", this.AfterAnimate); }
            if (this.CheckboxClick != this.CheckboxClick_DefaultValue) {
                h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick); }
            if (this.Click != this.Click_DefaultValue) {
                h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click); }
            if (this.Hide != this.Hide_DefaultValue) {
                h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide); }
            if (this.LegendItemClick != this.LegendItemClick_DefaultValue) {
                h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick); }
            if (this.MouseOut != this.MouseOut_DefaultValue) {
                h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut); }
            if (this.MouseOver != this.MouseOver_DefaultValue) {
                h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver); }
            if (this.Show != this.Show_DefaultValue) {
                h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show); }
            
            // Custom fields go into the table only. They are never passed to AddFunction, so a
            // handler placed here is serialized as a plain value.
            if (this.CustomFields.Count > 0) {
                foreach (var item in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(item)) {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            
            return this.h;
        }

        /// <returns>
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesEvents object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
            // Handler strings are serialized here as ordinary JSON strings. Returns the empty
            // string if the cache was never filled.
            return (h.Count > 0) ? JsonConvert.SerializeObject(h) : "";
        }

        /// <returns>
        /// A boolean indicating whether or not the object is dirty and should be printed.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            // The first dirty build triggered by IsDirty is also the point where the AddFunction
            // calls happen.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
