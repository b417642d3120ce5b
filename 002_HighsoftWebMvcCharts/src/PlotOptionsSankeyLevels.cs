/*
 * Maps one sankey level's settings to a Hashtable by comparing each scalar or string with its
 * constructor default. DataLabels is nested as its own table only when that object reports
 * changes. ToHashtable fills the cached table h, IsDirty reports whether it is non-empty, and
 * ToJSON serializes only what h already holds. ToHashtable or IsDirty therefore has to run before
 * ToJSON.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSankeyLevels : BaseObject
    {
        /// <summary>
        /// Returned unchanged once it has any entry; an empty table is rebuilt on each call.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyLevels()
        {
            this.BorderColor = this.BorderColor_DefaultValue = "";
            this.BorderWidth = this.BorderWidth_DefaultValue = null;
            this.Color = this.Color_DefaultValue = "";
            // ColorByPoint defaults to true, so setting false emits "colorByPoint": false. The
            // other nullable defaults are null, so any number, such as Level = 0, is emitted.
            this.ColorByPoint = this.ColorByPoint_DefaultValue = true;
            this.DataLabels = this.DataLabels_DefaultValue = new PlotOptionsSankeyDataLabels();
            this.Level = this.Level_DefaultValue = null;
            this.LinkOpacity = this.LinkOpacity_DefaultValue = null;
            this.States = this.States_DefaultValue = new Hashtable() { };
            this.CustomFields = new Hashtable();
        }
		public string BorderColor { get; set; }

        private string BorderColor_DefaultValue { get; set; }
		public double? BorderWidth { get; set; }

        private double? BorderWidth_DefaultValue { get; set; }
		public string Color { get; set; }

        private string Color_DefaultValue { get; set; }
		public bool? ColorByPoint { get; set; }

        private bool? ColorByPoint_DefaultValue { get; set; }
		public PlotOptionsSankeyDataLabels DataLabels { get; set; }

        private PlotOptionsSankeyDataLabels DataLabels_DefaultValue { get; set; }
		public double? Level { get; set; }

        private double? Level_DefaultValue { get; set; }
		public double? LinkOpacity { get; set; }

        private double? LinkOpacity_DefaultValue { get; set; }
		public Hashtable States { get; set; }

        private Hashtable States_DefaultValue { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.BorderColor != this.BorderColor_DefaultValue)
            {
                h.Add("borderColor", this.BorderColor);
            }

            if (this.BorderWidth != this.BorderWidth_DefaultValue)
            {
                h.Add("borderWidth", this.BorderWidth);
            }

            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }

            if (this.ColorByPoint != this.ColorByPoint_DefaultValue)
            {
                h.Add("colorByPoint", this.ColorByPoint);
            }

            // IsDirty builds and caches the child's table, and the following ToHashtable returns
            // that same cached instance. DataLabels must not be null, since it is dereferenced
            // here.
            if (this.DataLabels.IsDirty(highcharts))
            {
                h.Add("dataLabels", this.DataLabels.ToHashtable(highcharts));
            }

            if (this.Level != this.Level_DefaultValue)
            {
                h.Add("level", this.Level);
            }

            if (this.LinkOpacity != this.LinkOpacity_DefaultValue)
            {
                h.Add("linkOpacity", this.LinkOpacity);
            }

            // Reference test only: keys added to the default States table are not emitted. A newly
            // assigned table is emitted, even if empty.
            if (this.States != this.States_DefaultValue)
            {
                h.Add("states", this.States);
            }

            // Custom keys skip any name already present, so a set property wins over a custom
            // field of the same name.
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
        /// Serializes h as it stands and returns "" when h is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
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
