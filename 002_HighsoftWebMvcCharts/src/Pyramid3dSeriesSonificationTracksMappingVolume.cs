using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Modify the gain/volume of a note. By default gain is on a scale from 0
    /// to 1, but this can be altered by also setting `min` and `max`.
    ///
    /// Can be overridden by a similar option on the mapping, point or series
    /// level.
    ///
    /// </summary>
    public class Pyramid3dSeriesSonificationTracksMappingVolume : BaseObject
    {
        /// <summary>
        /// Cache of exported settings, reused after the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// No typed options. CustomFields is the only source of output.
        /// </summary>
        public Pyramid3dSeriesSonificationTracksMappingVolume()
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
        /// Returns the cached table when it is filled. Otherwise it builds it from CustomFields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    // Existing keys are kept. Each key is added once.
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the existing cache without rebuilding it. Returns an empty string when the
        /// cache is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// Dirty when the export is non-empty. Calling it fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
