using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the depth of the tremolo; adjusts how intense it is.
    ///
    /// Can be overridden by a similar option on the mapping, point or series
    /// level.
    ///
    /// </summary>
    public class Pyramid3dSeriesSonificationTracksMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. It is filled once and then reused.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Only CustomFields can give this object content, because it has no typed options.
        /// </summary>
        public Pyramid3dSeriesSonificationTracksMappingTremoloDepth()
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
        /// Returns the cached table when it is non-empty. Otherwise it fills the table from
        /// CustomFields.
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
                    // An existing key is never overwritten. Each key appears once.
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Uses the cache without rebuilding. It gives an empty string when nothing is cached.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// A non-empty export makes the object dirty. The parent tremolo includes "depth" only
        /// then.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
