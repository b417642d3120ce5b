/*
 * Collects series event handlers given as strings. Each handler that differs from its empty-string
 * default is written under its event key and is also passed with that key to
 * highcharts.AddFunction. Custom fields then fill only the keys not already taken, and the whole
 * table is cached in h, so later calls return it unchanged. Because AddFunction runs only while h
 * is being filled, a cached call registers nothing again.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemEvents : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemEvents()
        {
            AfterAnimate = AfterAnimate_DefaultValue = "";
            CheckboxClick = CheckboxClick_DefaultValue = "";
            Click = Click_DefaultValue = "";
            Hide = Hide_DefaultValue = "";
            LegendItemClick = LegendItemClick_DefaultValue = "";
            MouseOut = MouseOut_DefaultValue = "";
            MouseOver = MouseOver_DefaultValue = "";
            Show = Show_DefaultValue = "";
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

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cache check comes first, so the AddFunction calls below run only during the fill
            // that first yields a non-empty table. If no handler is set, h stays empty and every
            // call repeats the checks.
            if (h.Count > 0) {
                return h;
            }

            // afterAnimate
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue) {
                // String != compares by value, so assigning "" again writes nothing. Null differs
                // from "", so it is written and also passed to AddFunction as null.
                this.h.Add("afterAnimate", this.AfterAnimate);
                // Each handler goes both into the table and to highcharts.AddFunction under the
                // same name, so the two stay paired key for key.
                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }

            // checkboxClick
            if (this.CheckboxClick != this.CheckboxClick_DefaultValue) {
                this.h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }

            // click
            if (this.Click != this.Click_DefaultValue) {
                this.h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click);
            }

            // hide
            if (this.Hide != this.Hide_DefaultValue) {
                this.h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide);
            }

            // legendItemClick
            if (this.LegendItemClick != this.LegendItemClick_DefaultValue) {
                this.h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
            }

            // mouseOut
            if (this.MouseOut != this.MouseOut_DefaultValue) {
                this.h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }

            // mouseOver
            if (this.MouseOver != this.MouseOver_DefaultValue) {
                this.h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }

            // show
            if (this.Show != this.Show_DefaultValue) {
                this.h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show);
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
                // Custom keys that match an event key already written are skipped, so the typed
                // property wins: with Click set and CustomFields["click"] set, the Click string is
                // kept. CustomFields must not be null, since its Count is read.
                foreach (Object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON reads only the cache: on a fresh object it returns "" until ToHashtable or
            // IsDirty has run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
