using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the speed of the tremolo; adjusts how frequent the
    /// oscillations are of the tremolo effect, measured in Hz.
    ///
    /// Can be overridden by a similar option on the mapping, point or series
    /// level.
    ///
    /// </summary>
    public class Pyramid3dSeriesSonificationTracksMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. Once it is non-empty it is returned unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// This object has no typed options, so its output comes solely from CustomFields.
        /// </summary>
        public Pyramid3dSeriesSonificationTracksMappingTremoloSpeed()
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
        /// Returns the cached table if it has entries. Otherwise it copies custom fields into it.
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
                    // A key already present is left as is.
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the cache only. It is an empty string before any successful ToHashtable.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// The parent tremolo exports "speed" only when this returns true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
