namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Series event callbacks, each held as a string. Every set callback is also registered with
    /// the chart through AddFunction.
    /// </summary>
    public class PlotOptionsStreamgraphEvents : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphEvents()
        {
            // Every default is the empty string, so a callback is emitted only when set to
            // different text, and null counts as different.
            this.AfterAnimate = this.AfterAnimate_DefaultValue = "";
            this.CheckboxClick = this.CheckboxClick_DefaultValue = "";
            this.Click = this.Click_DefaultValue = "";
            this.Hide = this.Hide_DefaultValue = "";
            this.LegendItemClick = this.LegendItemClick_DefaultValue = "";
            this.MouseOut = this.MouseOut_DefaultValue = "";
            this.MouseOver = this.MouseOver_DefaultValue = "";
            this.Show = this.Show_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Fires after the series has finished its initial animation.
        /// </summary>
        public string AfterAnimate { get; set; }

        private string AfterAnimate_DefaultValue { get; set; }

        /// <summary>
        /// Fires when a checkbox next to the series' name in the legend is clicked.
        /// </summary>
        public string CheckboxClick { get; set; }

        private string CheckboxClick_DefaultValue { get; set; }

        public string Click { get; set; }

        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is hidden after chart generation time, either by clicking the legend item or by calling `.hide()`.
        /// </summary>
        public string Hide { get; set; }

        private string Hide_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the legend item belonging to the series is clicked. The default action is to toggle the visibility of the series. This can be prevented by returning `false` or calling `event.preventDefault()`.
        /// </summary>
        public string LegendItemClick { get; set; }

        private string LegendItemClick_DefaultValue { get; set; }

        public string MouseOut { get; set; }

        private string MouseOut_DefaultValue { get; set; }

        public string MouseOver { get; set; }

        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// Fires when the series is shown after chart generation time, either by clicking the legend item or by calling `.show()`.
        /// </summary>
        public string Show { get; set; }

        private string Show_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the table is non-empty it is returned unchanged. This also means AddFunction is
            // not called again for these callbacks on later calls.
            if (h.Count > 0)
            {
                return h;
            }
            // Each changed callback goes both into the table and to highcharts.AddFunction under
            // the same key. Those two steps stay paired for every event.
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue) { h.Add("afterAnimate", this.AfterAnimate); highcharts.AddFunction("afterAnimate", this.AfterAnimate); }
            if (this.CheckboxClick != this.CheckboxClick_DefaultValue) { h.Add("checkboxClick", this.CheckboxClick); highcharts.AddFunction("checkboxClick", this.CheckboxClick); }
            if (this.Click != this.Click_DefaultValue) { h.Add("click", this.Click); highcharts.AddFunction("click", this.Click); }
            if (this.Hide != this.Hide_DefaultValue) { h.Add("hide", this.Hide); highcharts.AddFunction("hide", this.Hide); }
            if (this.LegendItemClick != this.LegendItemClick_DefaultValue) { h.Add("legendItemClick", this.LegendItemClick); highcharts.AddFunction("legendItemClick", this.LegendItemClick); }
            if (this.MouseOut != this.MouseOut_DefaultValue) { h.Add("mouseOut", this.MouseOut); highcharts.AddFunction("mouseOut", this.MouseOut); }
            if (this.MouseOver != this.MouseOver_DefaultValue) { h.Add("mouseOver", this.MouseOver); highcharts.AddFunction("mouseOver", this.MouseOver); }
            if (this.Show != this.Show_DefaultValue) { h.Add("show", this.Show); highcharts.AddFunction("show", this.Show); }
            if (this.CustomFields.Count > 0)
            {
                foreach (object k in this.CustomFields.Keys)
                {
                    // A custom field is added only when no callback or property has taken the key.
                    // Custom fields are never passed to AddFunction.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, this.CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" until ToHashtable has populated the table.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
