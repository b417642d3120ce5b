using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public partial class DumbbellSeriesZone : BaseObject
    {
        Hashtable h = new Hashtable();
        public DumbbellSeriesZone()
        {
            // Each default is stored beside its property so ToHashtable emits only settings that
            // differ from it.
            ClassName = ClassName_DefaultValue = "";
            Color = Color_DefaultValue = "";
            DashStyle = DashStyle_DefaultValue = default(Highsoft.Web.Mvc.Charts.DumbbellSeriesZonesDashStyle);
            FillColor = FillColor_DefaultValue = null;
            Value = Value_DefaultValue = default(Nullable<double>);
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// An additional class name to apply to the zone's graphical element.
        /// </summary>
        public String ClassName { get; set; }
        private String ClassName_DefaultValue { get; set; } = "";
        /// <summary>
        /// Color of the lowline for this zone. If not set, it will be inherited first from the pointZoneDefaults.lowColor.
        /// </summary>
        public String Color { get; set; }
        private String Color_DefaultValue { get; set; } = "";
        /// <summary>
        /// Defines the dash style of this zone.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.DumbbellSeriesZonesDashStyle DashStyle { get; set; }
        private Highsoft.Web.Mvc.Charts.DumbbellSeriesZonesDashStyle DashStyle_DefaultValue { get; set; } = default(Highsoft.Web.Mvc.Charts.DumbbellSeriesZonesDashStyle);
        /// <summary>
        /// Fill color of the lowline for this zone. If not set, it will be inherited first from the zone.color then from pointZoneDefaults.lowColor.
        /// </summary>
        public System.Object FillColor { get; set; }
        private System.Object FillColor_DefaultValue { get; set; } = null;
        /// <summary>
        /// The value where the zone starts.
        /// </summary>
        public Nullable<double> Value { get; set; }
        private Nullable<double> Value_DefaultValue { get; set; } = default(Nullable<double>);
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once and cached: after the first non-empty build, later property
            // changes are not reflected. An empty result is rebuilt on every call.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.ClassName != this.ClassName_DefaultValue)
            {
                this.h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue)
            {
                this.h.Add("color", this.Color);
            }
            // The enum's default member is treated as unset, so choosing it explicitly emits
            // nothing.
            if (this.DashStyle != this.DashStyle_DefaultValue)
            {
                // The enum name is sent with its first letter lowered to match the client-side
                // option spelling.
                this.h.Add("dashStyle", highcharts.FirstCharacterToLower(this.DashStyle.ToString()));
            }
            // Compared by reference, so an equal value in a different boxed object still counts as
            // changed.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add("fillColor", this.FillColor);
            }
            if (this.Value != this.Value_DefaultValue)
            {
                this.h.Add("value", this.Value);
            }
            // Custom fields never override a named setting with the same key; the named setting
            // wins.
            if (this.CustomFields.Count > 0)
            {
                foreach (var _key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(_key))
                    {
                        this.h.Add(_key, CustomFields[_key]);
                    }
                }
            }
            return this.h;
        }
        /// <summary>
        /// Serializes only the cached table, so an empty string results unless ToHashtable has
        /// already filled it.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Calling this fills the cache as a side effect, fixing the output from then on.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
