using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hover animation options with a single duration setting.
    /// </summary>
    public class PlotOptionsPolygonStatesHoverAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonStatesHoverAnimation()
        {
            // The default duration is 150, so only other values, or null, are written.
            this.Duration = this.Duration_DefaultValue = 150;
            CustomFields = new Hashtable();
        }

        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonStatesHoverAnimation instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, the cached table is returned unchanged.
            if (h.Count > 0)
                return h;
            
            // Nullable double comparison: 150.0 is omitted, while null counts as a change and is
            // written as null.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }
            // A custom "duration" key is ignored if Duration was already written.
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonStatesHoverAnimation instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless the table has already been built with entries.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonStatesHoverAnimation instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when the duration differs from 150 or any custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
