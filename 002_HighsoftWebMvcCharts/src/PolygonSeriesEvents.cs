/*
 * Holds the JavaScript handler sources for polygon series events as strings that default to empty,
 * so an empty string means the event is not set. ToHashtable writes each non-empty handler under
 * its event key and also passes the same name and source to highcharts.AddFunction. Custom fields
 * follow for keys not already taken. The table is built once into h and reused, and ToJSON
 * serializes only that cached table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PolygonSeriesEvents : BaseObject
    {
        /// <summary>
        /// Once this cache is non-empty it short-circuits ToHashtable, so AddFunction runs for each
        /// set handler only on the build that first fills it. While every handler is empty and no
        /// custom field exists, nothing is cached or registered.
        /// </summary>
        private Hashtable h = new Hashtable();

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

        public System.Collections.Hashtable CustomFields { get; set; }

        public PolygonSeriesEvents()
        {
            // ToHashtable compares against these empty-string defaults. A handler set to null
            // differs from "", so it is written as null and passed to AddFunction.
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

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (AfterAnimate != AfterAnimate_DefaultValue)
            {
                this.h.Add("afterAnimate", AfterAnimate);
                highcharts.AddFunction("afterAnimate", AfterAnimate);
            }

            if (CheckboxClick != CheckboxClick_DefaultValue)
            {
                this.h.Add("checkboxClick", CheckboxClick);
                highcharts.AddFunction("checkboxClick", CheckboxClick);
            }

            // Example: with only Click set to a function source, the table gets one entry, click,
            // and AddFunction is called once with "click" and that source. Highcharts is
            // dereferenced only inside these blocks, so a null highcharts throws only when some
            // handler is set.
            if (Click != Click_DefaultValue)
            {
                this.h.Add("click", Click);
                highcharts.AddFunction("click", Click);
            }

            if (Hide != Hide_DefaultValue)
            {
                this.h.Add("hide", Hide);
                highcharts.AddFunction("hide", Hide);
            }

            if (LegendItemClick != LegendItemClick_DefaultValue)
            {
                this.h.Add("legendItemClick", LegendItemClick);
                highcharts.AddFunction("legendItemClick", LegendItemClick);
            }

            if (MouseOut != MouseOut_DefaultValue)
            {
                this.h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }

            if (MouseOver != MouseOver_DefaultValue)
            {
                this.h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }

            if (Show != Show_DefaultValue)
            {
                this.h.Add("show", Show);
                highcharts.AddFunction("show", Show);
            }


            // Append custom fields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A custom field keyed "click" is ignored when Click was written. Custom
                    // fields are never passed to AddFunction.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {

            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }   
    }
}
