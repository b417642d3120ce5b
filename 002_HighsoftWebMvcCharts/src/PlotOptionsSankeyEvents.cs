/*
 * Turns the sankey event handler settings into a Hashtable of option entries. Only handlers whose
 * text differs from the empty default are kept, and each kept handler is also handed to
 * highcharts.AddFunction under the same key. ToHashtable fills the shared table h and IsDirty
 * reports whether that table has entries. ToJSON serializes only what h already holds, so
 * ToHashtable or IsDirty must run before ToJSON returns anything.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSankeyEvents : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods. Once it holds an entry it is returned as is, so
        /// property changes made after the first non-empty ToHashtable call never appear. While it
        /// is empty, each call rebuilds it.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyEvents()
        {
            // Every handler defaults to the empty string. String != compares by value, so
            // assigning "" again counts as unchanged. Null differs from "", so a null handler is
            // added with a null value.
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
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table means nothing was emitted last time, so a call on an unchanged object
            // repeats all comparisons each time.
            if (h.Count > 0)
            {
                return h;
            }

            if (this.AfterAnimate != this.AfterAnimate_DefaultValue)
            {
                // The key is stored in h, and the same key and handler text go to
                // highcharts.AddFunction. For example, Click = "f" puts "click" → "f" into h and
                // calls AddFunction("click", "f").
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

            // Custom keys only fill gaps: with Click = "f" and CustomFields["click"] = "g", h
            // keeps "f". The ContainsKey check also keeps Hashtable.Add from throwing on a
            // duplicate key.
            if (this.CustomFields.Count > 0)
            {
                foreach (var field in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(field))
                    {
                        h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes h without rebuilding it, so it returns "" until a ToHashtable or IsDirty call
        /// has put an entry in h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Builds and caches the table as a side effect. A parent that calls IsDirty before
        /// ToHashtable therefore gets the same cached instance back.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

        // Custom properties
		/// <summary>
		/// Custom properties may be added to this generated C# model, for properties not supported by the generator or any custom data you need for your config.
		/// These properties are added to the options of this object when it is serialized.
		/// </summary>
        public Hashtable CustomFields { get; set; }
    }
}
