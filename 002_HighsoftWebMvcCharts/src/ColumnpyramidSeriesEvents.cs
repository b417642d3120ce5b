/*
 * Holds the event handlers of a columnpyramid series as strings. Each handler set to anything
 * other than the empty default is written into a cached Hashtable and also passed to
 * highcharts.AddFunction under the same option name. Because of that second call, the highcharts
 * argument is needed whenever a handler is set. The table is built once and then reused, so
 * handlers set after the first non-empty build are neither written nor passed on. ToJSON
 * serializes only that cached table.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesEvents : BaseObject
    {
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesEvents()
        {
            // Every handler defaults to an empty string, which is how an unset handler is told
            // apart from a set one.
            System.String @AfterAnimate_local = "";
            this.AfterAnimate_DefaultValue = @AfterAnimate_local;
            this.AfterAnimate = @AfterAnimate_local;
            System.String @CheckboxClick_local = "";
            this.CheckboxClick_DefaultValue = @CheckboxClick_local;
            this.CheckboxClick = @CheckboxClick_local;
            System.String @Click_local = "";
            this.Click_DefaultValue = @Click_local;
            this.Click = @Click_local;
            System.String @Hide_local = "";
            this.Hide_DefaultValue = @Hide_local;
            this.Hide = @Hide_local;
            System.String @LegendItemClick_local = "";
            this.LegendItemClick_DefaultValue = @LegendItemClick_local;
            this.LegendItemClick = @LegendItemClick_local;
            System.String @MouseOut_local = "";
            this.MouseOut_DefaultValue = @MouseOut_local;
            this.MouseOut = @MouseOut_local;
            System.String @MouseOver_local = "";
            this.MouseOver_DefaultValue = @MouseOver_local;
            this.MouseOver = @MouseOver_local;
            System.String @Show_local = "";
            this.Show_DefaultValue = @Show_local;
            this.Show = @Show_local;
            this.CustomFields = new Hashtable();
        }
        public System.String AfterAnimate { get; set; }
        private System.String AfterAnimate_DefaultValue { get; set; }
        public System.String CheckboxClick { get; set; }
        private System.String CheckboxClick_DefaultValue { get; set; }
        public System.String Click { get; set; }
        private System.String Click_DefaultValue { get; set; }
        public System.String Hide { get; set; }
        private System.String Hide_DefaultValue { get; set; }
        public System.String LegendItemClick { get; set; }
        private System.String LegendItemClick_DefaultValue { get; set; }
        public System.String MouseOut { get; set; }
        private System.String MouseOut_DefaultValue { get; set; }
        public System.String MouseOver { get; set; }
        private System.String MouseOver_DefaultValue { get; set; }
        public System.String Show { get; set; }
        private System.String Show_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }



        //--- Ignore below ---
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A repeat call returns here before reaching the AddFunction calls. Each handler is
            // therefore passed to highcharts only on the build that first finds something.
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value. Click = "function () {}" is written and registered, Click
            // = "" is skipped, and Click = null is written as null and passed to AddFunction as
            // null.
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
            // Custom entries are added without any AddFunction call, and a custom key equal to a
            // set handler's name is skipped.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Checking for changes runs the full build, so it also triggers the AddFunction calls for
        /// set handlers.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
