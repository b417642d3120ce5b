using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping. Each setting is emitted only when it differs from the default set in the
    /// constructor.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPitch with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // These string defaults must match the ones the client assumes. A field left at its
            // default is never sent, so the client's own value applies.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is a fresh empty list, and Scale is compared by reference. Adding items
            // to this same list does not make it count as changed, while assigning any new list,
            // even an empty one, does.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";

            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get MapTo. Where in the point the property should map to. IE: if mapping pitch to `y`, set `mapTo` to `y`<br/>
        /// </summary>
        public string MapTo { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// Get Max. When the point's value is equal to or greater than this value it will be the highest pitch (or another mapped property is at its maximum). Can be a string telling Highcharts what to use as max.
        /// </summary>
        public string Max { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// Get Min. When the point's value is equal to or lower than this value it will be the lowest pitch (or another mapped property is at its minimum). Can be a string telling Highcharts what to use as minimum.
        /// </summary>
        public string Min { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Get Scale. An array of frequencies in hz to use if using a instrument for the sonification that accepts frequency as a parameter. Can be used to for instance map the points to specific notes on music scale or similar. If within is set to `minmax` this scale is ignored. If within is set to `yAxis` this scale is used for points within each yAxis separately.
        /// </summary>
        public List<double> Scale { get; set; }
        /// \cond DOXYGEN_IGNORE
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// Get Within. If set to `minmax` the pitch is mapped within the min and max values of all points.  If set to `yAxis` the pitch is mapped within the current yAxis min and max values.
        /// </summary>
        public string Within { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string Within_DefaultValue { get; set; }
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

            // Strings compare by value, so setting "y" again emits nothing. Setting null differs
            // from "y" and is emitted as null.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            // This is a reference comparison, as noted where the default is assigned.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    // Custom fields cannot replace a named key such as "max" once that key has
                    // been emitted.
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
            // Returns the empty string rather than "{}" when nothing differs or ToHashtable has
            // not run.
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
