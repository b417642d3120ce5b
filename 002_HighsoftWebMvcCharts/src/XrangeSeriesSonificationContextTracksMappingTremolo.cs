/*
 * Builds the option table for a tremolo effect from nested depth and speed options plus free-form
 * fields. ToHashtable checks Depth and Speed with IsDirty, nests each non-empty child table under
 * its key, then merges CustomFields. The result is cached in h, which IsDirty reuses and ToJSON
 * serializes. ToJSON yields an empty string until a build has produced entries.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Using artificial tremolo to make the sound appear more distinct.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksMappingTremolo()
        {
            // A child is written only if its IsDirty is true, so assigning a fresh, empty child
            // has no effect on output.
            this.Depth = this.Depth_DefaultValue = new XrangeSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new XrangeSeriesSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }
        /// <value>XrangeSeriesSonificationContextTracksMappingTremoloDepth</value>
        public XrangeSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private XrangeSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <value>XrangeSeriesSonificationContextTracksMappingTremoloSpeed</value>
        public XrangeSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private XrangeSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <value>Hashtable</value>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Caching rule: once h holds entries, neither child edits nor CustomFields changes
            // alter the returned table.
            if (h.Count > 0)
            {
                return h;
            }
            if (Depth.IsDirty(highcharts))
            {
                // Nests the child's cached table by reference, e.g. Depth.CustomFields["x"] = 1
                // gives h = { depth: { x: 1 } }.
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A custom depth or speed key is ignored when the matching child was already
                    // written, so the typed option takes precedence.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
