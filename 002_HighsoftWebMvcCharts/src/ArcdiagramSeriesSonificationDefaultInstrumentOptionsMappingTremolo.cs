/*
 * Builds the tremolo mapping options of an instrument by nesting the depth and speed child tables
 * and then merging in CustomFields. A child is included only when its IsDirty reports entries, and
 * that call also builds and caches the child table that is nested. The combined table is cached in
 * h. IsDirty reports whether it has entries, and ToJSON serializes it once built.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// The cache shared by ToHashtable and ToJSON, kept empty until some setting is found.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            Depth = Depth_DefaultValue = new ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Reuses the first non-empty build, so later edits to Depth, Speed or CustomFields are
            // not reflected.
            if (h.Count > 0)
            {
                return h;
            }
            // Nests the child's own cached table object under "depth" only when that child has
            // entries.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Prevents a custom "depth" or "speed" key from overwriting the nested tables
                    // and prevents a duplicate-key exception from Hashtable.Add.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
