/*
 * Tremolo mapping with two child objects, Depth and Speed. ToHashtable nests each under "depth" or
 * "speed" when its IsDirty is true, adds custom keys not already used, and caches the table in h
 * for IsDirty and ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Both children are new empty objects that share their instance with the _DefaultValue
            // properties. A fresh tremolo object therefore builds an empty table, and IsDirty is
            // false.
            Depth = Depth_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // A null Depth throws here. Depth.IsDirty fills the child's cached table, which the
            // next ToHashtable call returns; setting Depth.CustomFields["a"] = 1 gives h = {
            // depth: { a: 1 } }.
            if (Depth.IsDirty(highcharts)) {
                h.Add("depth",Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts)) {
                h.Add("speed",Speed.ToHashtable(highcharts));
            }
            // CustomFields logic
            if (CustomFields.Count > 0) {
                // A custom "depth" or "speed" key is ignored when that child has already been
                // added.
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        // ReSharper disable once FunctionComplexityOverflow
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
} // namespace Highsoft.Web.Mvc.Charts
