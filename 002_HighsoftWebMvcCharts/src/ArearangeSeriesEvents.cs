/*
 * Holds the event-handler options of an area-range series as strings and emits each one that is
 * set, both into the options table and to the Highcharts instance through AddFunction under the
 * same key name. Because the table is cached in h once non-empty, AddFunction runs only during the
 * first build that produces entries; later ToHashtable, IsDirty or ToJSON calls do not pass the
 * handlers again.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ArearangeSeriesEvents : BaseObject
    {
        /// <summary>
        /// Caching this table is what keeps AddFunction from being called again on repeated builds.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ArearangeSeriesEvents()
        {
            this.CustomFields = new Hashtable();

            // Every handler defaults to the empty string, so only a non-empty string, or null,
            // counts as set; null is then stored and passed to AddFunction as null.
            AfterAnimate = AfterAnimate_DefaultValue = "";
            CheckboxClick = CheckboxClick_DefaultValue = "";
            Click = Click_DefaultValue = "";
            Hide = Hide_DefaultValue = "";
            LegendItemClick = LegendItemClick_DefaultValue = "";
            MouseOut = MouseOut_DefaultValue = "";
            MouseOver = MouseOver_DefaultValue = "";
            Show = Show_DefaultValue = "";
        }

        public string AfterAnimate { get; set; }
        private string AfterAnimate_DefaultValue { get; set; }

        public string CheckboxClick { get; set; }
        private string CheckboxClick_DefaultValue { get; set; }

        public string Click { get; set; }
        private string Click_DefaultValue { get; set; }

        public string Hide { get; set; }
        private string Hide_DefaultValue { get; set; }

        public string LegendItemClick { get; set; }
        private string LegendItemClick_DefaultValue { get; set; }

        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }

        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }

        public string Show { get; set; }
        private string Show_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Handlers are checked in this fixed order, so they reach AddFunction in this order
            // too.
            if (AfterAnimate != AfterAnimate_DefaultValue)
            {
                // Each set handler goes to two places, the table and highcharts.AddFunction;
                // highcharts must be non-null once any handler is set, while with all handlers
                // empty it is never touched.
                h.Add("afterAnimate", this.AfterAnimate);

                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }

            if (CheckboxClick != CheckboxClick_DefaultValue)
            {
                h.Add("checkboxClick", this.CheckboxClick);

                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }

            if (Click != Click_DefaultValue)
            {
                h.Add("click", this.Click);

                highcharts.AddFunction("click", this.Click);
            }

            if (Hide != Hide_DefaultValue)
            {
                h.Add("hide", this.Hide);

                highcharts.AddFunction("hide", this.Hide);
            }

            if (LegendItemClick != LegendItemClick_DefaultValue)
            {
                h.Add("legendItemClick", this.LegendItemClick);

                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
            }

            if (MouseOut != MouseOut_DefaultValue)
            {
                h.Add("mouseOut", this.MouseOut);

                highcharts.AddFunction("mouseOut", this.MouseOut);
            }

            if (MouseOver != MouseOver_DefaultValue)
            {
                h.Add("mouseOver", this.MouseOver);

                highcharts.AddFunction("mouseOver", this.MouseOver);
            }

            if (Show != Show_DefaultValue)
            {
                h.Add("show", this.Show);

                highcharts.AddFunction("show", this.Show);
            }

            // Custom keys go only into the table and are never passed to AddFunction; a custom key
            // named like a set handler is skipped.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Only serializes the cached table; an empty string means no build has produced
                // entries yet.
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this triggers the build and therefore the AddFunction calls for any set
            // handlers.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
