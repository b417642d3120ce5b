using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set options on specific levels. Takes precedence over series options,
    /// but not point options.
    /// </summary>
    public class OrganizationSeriesLevels : BaseObject
    {
        /// <summary>
        /// Cache of the non-default options. Once filled, it is returned as it is, even if
        /// properties change later.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Can set the borderColor on all points which lies on the same level.
        /// </summary>
        public string BorderColor { get; set; }
        private string BorderColor_DefaultValue { get; set; }
        /// <summary>
        /// Can set the borderWidth on all points which lies on the same level.
        /// </summary>
        public double? BorderWidth { get; set; }
        private double? BorderWidth_DefaultValue { get; set; }
        /// <summary>
        /// Can set the color on all points which lies on the same level.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        /// <summary>
        /// Can set the colorByPoint on all points which lies on the same level.
        /// </summary>
        public bool? ColorByPoint { get; set; }
        private bool? ColorByPoint_DefaultValue { get; set; }
        /// <summary>
        /// Set options on specific levels. Takes precedence over series options,
        /// but not point options.
        /// </summary>
        public OrganizationSeriesDataLabels DataLabels { get; set; }
        private OrganizationSeriesDataLabels DataLabels_DefaultValue { get; set; }
        /// <summary>
        /// Set the point level.
        /// </summary>
        public double? Level { get; set; }
        private double? Level_DefaultValue { get; set; }
        /// <summary>
        /// Can set the link opacity on all points which lies on the same level.
        /// </summary>
        public double? LinkOpacity { get; set; }
        private double? LinkOpacity_DefaultValue { get; set; }
        /// <summary>
        /// Set options on specific levels. Takes precedence over series options,
        /// but not point options.
        /// </summary>
        public Hashtable States { get; set; }
        private Hashtable States_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        public OrganizationSeriesLevels()
        {
            this.BorderColor = this.BorderColor_DefaultValue = "";
            this.BorderWidth = this.BorderWidth_DefaultValue = null;
            this.Color = this.Color_DefaultValue = "";
            this.ColorByPoint = this.ColorByPoint_DefaultValue = true;
            // DataLabels starts as its own new object. It is emitted through its IsDirty check,
            // not by comparison with this default.
            this.DataLabels = this.DataLabels_DefaultValue = new OrganizationSeriesDataLabels();
            this.Level = this.Level_DefaultValue = null;
            this.LinkOpacity = this.LinkOpacity_DefaultValue = null;
            this.States = this.States_DefaultValue = new Hashtable();
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            if (this.BorderColor != this.BorderColor_DefaultValue) { h.Add("borderColor", this.BorderColor); }
            if (this.BorderWidth != this.BorderWidth_DefaultValue) { h.Add("borderWidth", this.BorderWidth); }
            if (this.Color != this.Color_DefaultValue) { h.Add("color", this.Color); }
            // The default is true, so only false or null is emitted.
            if (this.ColorByPoint != this.ColorByPoint_DefaultValue) { h.Add("colorByPoint", this.ColorByPoint); }
            // DataLabels must not be null. IsDirty fills the nested cache, so the ToHashtable call
            // that follows returns that same table.
            if (this.DataLabels.IsDirty(highcharts)) { h.Add("dataLabels", this.DataLabels.ToHashtable(highcharts)); }
            if (this.Level != this.Level_DefaultValue) { h.Add("level", this.Level); }
            if (this.LinkOpacity != this.LinkOpacity_DefaultValue) { h.Add("linkOpacity", this.LinkOpacity); }
            // States here is a plain table compared by reference. A new table is emitted even when
            // empty; entries added to the default table are not.
            if (this.States != this.States_DefaultValue) { h.Add("states", this.States); }
            // A custom key matching an option already emitted, such as "level", is skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has produced entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
