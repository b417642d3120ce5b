using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping options. A setting is emitted only when it differs from its constructor
    /// default.
    /// </summary>
    public class HistogramSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        public HistogramSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each property and its default start out as the same value, so a fresh instance
            // serialises to nothing until a caller changes something.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }
        /// <summary>The property to map to. Can be &quot;x&quot; or &quot;y&quot;.</summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>The maximum value of the mapped pitch.</summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>The minimum value of the mapped pitch.</summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Optional array of values that indicates the actual note that should be played
        /// for each step.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// Whether the scale should apply to the chart Y axis range or to the defined
        /// data range.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        /// <summary>Can be used to add additional properties that are not defined in MVC wrapper</summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns a Hashtable that represents the current object.
        /// </summary>
        /// <param name="highcharts">Highcharts is required for PlotOption chart type specific serialization</param>
        /// <returns>A Hashtable that represents the current object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the table is returned as it is. Later property changes do not show up
            // in it.
            if (h.Count > 0)
                return h;
            if (MapTo != MapTo_DefaultValue)
                h.Add("mapTo", MapTo);
            if (Max != Max_DefaultValue)
                h.Add("max", Max);
            if (Min != Min_DefaultValue)
                h.Add("min", Min);
            // This compares references, not contents, so putting a new list here, even an empty
            // one, emits "scale". Filling the default list in place does not.
            if (Scale != Scale_DefaultValue)
                h.Add("scale", Scale);
            if (Within != Within_DefaultValue)
                h.Add("within", Within);
            // issue-1609: Re-apply all custom property definitions to default hashtable
            if (this.CustomFields.Count > 0)
                foreach (var key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
            return this.h;
        }
        /// <summary>
        /// Empty until ToHashtable has produced at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        // Determines if this object has non default settings and should be included in the hashtable.
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
