using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Fires after the series is animated.
    /// 
    /// Fires when the checkbox next to the series' name in the legend is clicked. One parameter, event,
    /// is passed to the function. The state of the checkbox is found by event.checked. The checked item
    /// is found by event.item. Return false to prevent the default action of checking/unchecking the
    /// series.
    /// 
    /// Fires when the series is clicked. One parameter, event, is passed to the function, containing
    /// common event information.
    /// 
    /// Fires when the series visibility is toggled off. One parameter, event, is passed to the function,
    /// containing common event information.
    /// 
    /// Fires when the legend item belonging to the series is clicked. One parameter, event, is passed to
    /// the function, containing common event information. The default action is to toggle the visibility
    /// of the series. This can be prevented by returning false or calling event.preventDefault().
    /// 
    /// Fires when the mouse leaves the graph.
    /// 
    /// Fires when the mouse enters the graph.
    /// 
    /// Fires when the series visibility is toggled on. One parameter, event, is passed to the function,
    /// containing common event information.
    public class PlotOptionsColumnrangeEvents : BaseObject
    {
        /// <summary>
        /// Cached output. After its first non-empty build it is returned as is, so handlers
        /// assigned later are not sent, and their functions are not registered again.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeEvents object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeEvents()
        {
            // Every handler defaults to an empty string. Any other text, including null, counts as
            // set.
            AfterAnimate_DefaultValue = 
            AfterAnimate = "";
            CheckboxClick_DefaultValue = 
            CheckboxClick = "";
            Click_DefaultValue = 
            Click = "";
            Hide_DefaultValue = 
            Hide = "";
            LegendItemClick_DefaultValue = 
            LegendItemClick = "";
            MouseOut_DefaultValue = 
            MouseOut = "";
            MouseOver_DefaultValue = 
            MouseOver = "";
            Show_DefaultValue = 
            Show = "";
            CustomFields = new Hashtable();
        }

        public String AfterAnimate { get; set; }
        private String AfterAnimate_DefaultValue { get; set; }

        public String CheckboxClick { get; set; }
        private String CheckboxClick_DefaultValue { get; set; }

        public String Click { get; set; }
        private String Click_DefaultValue { get; set; }

        public String Hide { get; set; }
        private String Hide_DefaultValue { get; set; }

        public String LegendItemClick { get; set; }
        private String LegendItemClick_DefaultValue { get; set; }

        public String MouseOut { get; set; }
        private String MouseOut_DefaultValue { get; set; }

        public String MouseOver { get; set; }
        private String MouseOver_DefaultValue { get; set; }

        public String Show { get; set; }
        private String Show_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each changed handler is both stored in the table and passed to highcharts under the same
        /// key. This means a non-null Highcharts instance is required whenever any handler is set.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The handler text is passed on as given. Only the comparison against the empty-string
            // default decides whether it is included.
            if (AfterAnimate != AfterAnimate_DefaultValue)
            {
                h.Add("afterAnimate", AfterAnimate);

                // Registration happens only during a fresh build. A cached table skips this step,
                // so registration runs once per instance.
                highcharts.AddFunction("afterAnimate", AfterAnimate);
            }

            if (CheckboxClick != CheckboxClick_DefaultValue)
            {
                h.Add("checkboxClick", CheckboxClick);

                highcharts.AddFunction("checkboxClick", CheckboxClick);
            }

            // Several handlers may be set together. Each is registered under its own fixed event
            // name, such as "click" or "hide".
            if (Click != Click_DefaultValue)
            {
                h.Add("click", Click);

                highcharts.AddFunction("click", Click);
            }

            if (Hide != Hide_DefaultValue)
            {
                h.Add("hide", Hide);

                highcharts.AddFunction("hide", Hide);
            }

            if (LegendItemClick != LegendItemClick_DefaultValue)
            {
                h.Add("legendItemClick", LegendItemClick);

                highcharts.AddFunction("legendItemClick", LegendItemClick);
            }

            if (MouseOut != MouseOut_DefaultValue)
            {
                h.Add("mouseOut", MouseOut);

                highcharts.AddFunction("mouseOut", MouseOut);
            }

            if (MouseOver != MouseOver_DefaultValue)
            {
                h.Add("mouseOver", MouseOver);

                highcharts.AddFunction("mouseOver", MouseOver);
            }

            if (Show != Show_DefaultValue)
            {
                h.Add("show", Show);

                highcharts.AddFunction("show", Show);
            }

            if (CustomFields.Count > 0)
            {
                // Custom fields are added without going through AddFunction. A custom key that
                // matches a handler name is dropped when that handler is set.
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField)) {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string unless ToHashtable has already built the table.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// Calling this builds the table and registers any set handlers with highcharts as a side
        /// effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
