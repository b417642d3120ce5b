using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Delay for the instrument. However, the time is relative to the point
    /// in time the sonification started, so the first note will be played
    /// after the delay.
    ///
    /// Can be overridden by a similar option on the mapping, point, series
    /// or general level.
    ///
    /// </summary>
    public class Pyramid3dSeriesSonificationTracksMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cache of the exported settings. Once it holds any entry, ToHashtable returns it
        /// unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// No typed options here, so only CustomFields can make this object produce output.
        /// </summary>
        public Pyramid3dSeriesSonificationTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the cached table if it already has entries. Otherwise it copies CustomFields
        /// into it. An empty result means nothing is exported.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is returned as is, so CustomFields changed after the first export
            // are not picked up.
            if (h.Count > 0)
            {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    // Keys already in the table are kept and the custom value is skipped. Each key
                    // is written at most once.
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Reads only the cached table and does not build it. Before ToHashtable has filled it,
        /// this returns an empty string rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// Dirty means the export is non-empty. Calling this also fills and freezes the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
