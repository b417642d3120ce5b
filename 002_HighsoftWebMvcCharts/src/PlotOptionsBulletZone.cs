/*
 * Describes one zone of a bullet series: style values plus the Value boundary. These are turned
 * into a cached Hashtable that holds only the settings changed from the constructor defaults, plus
 * any custom fields. It is the only class here that calls a method on the highcharts argument,
 * which it uses to format the dash style name.
 */
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletZone : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsBulletZone()
        {
            ClassName = ClassName_DefaultValue = "";
            Color = Color_DefaultValue = "";
            // DashStyle is a non-nullable enum, so it cannot be cleared, and only a member other
            // than Solid is written.
            DashStyle = DashStyle_DefaultValue = PlotOptionsBulletZonesDashStyle.Solid;
            FillColor = FillColor_DefaultValue = null;
            Value = Value_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        public PlotOptionsBulletZonesDashStyle DashStyle { get; set; }
        private PlotOptionsBulletZonesDashStyle DashStyle_DefaultValue { get; set; }
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
        public double? Value { get; set; }
        private double? Value_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only perform this if the Hashtable is empty
            if (h.Count > 0)
            {
                return h;
            }

            if (ClassName != ClassName_DefaultValue) { h.Add("className", ClassName); }
            if (Color != Color_DefaultValue) { h.Add("color", Color); }
            // The enum member's name from ToString is passed through
            // highcharts.FirstCharacterToLower before it is stored. So highcharts must be non-null
            // whenever DashStyle is not Solid.
            if (DashStyle != DashStyle_DefaultValue) { h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString())); }
            if (FillColor != FillColor_DefaultValue) { h.Add("fillColor", FillColor); }
            // Value = 50 against the null default gives "value": 50.
            if (Value != Value_DefaultValue) { h.Add("value", Value); }
            if (CustomFields.Count > 0)
            {
                foreach (var d in CustomFields.Keys)
                {
                    // A custom "value" key is ignored when Value was already written above.
                    if (!h.ContainsKey(d))
                    {
                        h.Add(d, CustomFields[d]);
                    }
                }
            }

            return h;
        }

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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
