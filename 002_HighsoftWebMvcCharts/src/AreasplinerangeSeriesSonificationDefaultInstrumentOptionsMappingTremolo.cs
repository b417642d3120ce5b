using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo mapping with nested depth and speed. Each is emitted only when it carries values.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // The property and its default share one instance. Edits made through Depth are found
            // by calling IsDirty on the child.
            Depth = Depth_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth()
            {
            };
            Speed = Speed_DefaultValue = new AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
            {
            };

            // Starts empty so that ToHashtable can read Count. Setting it to null makes
            // ToHashtable throw.
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get Depth. The depth according to current mappings.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Get Speed. The speed according to current mappings.<br/>
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        /// \cond DOXYGEN_IGNORE
        private AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// \endcond
        /// <summary>
        /// Get or set the CustomFields parameter.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Get the Hashtable representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry, it is returned unchanged. Properties changed afterwards are
            // not read again.
            if (h.Count > 0)
            {
                return h;
            }

            // This call also fills Depth's cached table, which is then reused by the call to
            // ToHashtable.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Custom fields never replace "depth" or "speed" once those keys are set.
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }
        /// \endcond
        /// <summary>
        /// Get the JSON representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns the empty string rather than "{}" when nothing is set or ToHashtable has not
            // run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// \endcond
        /// <summary>
        /// Does this object have properties which differ they the default values?
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This builds and caches h as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
