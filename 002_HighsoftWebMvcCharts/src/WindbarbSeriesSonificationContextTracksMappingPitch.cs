using System;
using System.Collections.Generic;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for mapping data values to pitch on a context track; only values that differ from
    /// the defaults set in the constructor are emitted.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the built output: once it has entries, later calls return it unchanged, so
        /// property edits made after the first build are not seen.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
		/// Maps to a dataset value, and describes how to map values to
        /// pitch.
		/// </summary>
        public string MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }

        /// <summary>
		/// Sets the maximum pitch value to use on the context or point level when
        /// a series or track option is given.
		/// </summary>
        public string Max { get; set; }
        private String Max_DefaultValue { get; set; }

        /// <summary>
		/// Sets the minimum pitch value to use on the context or point level when
        /// a series or track option is given.
		/// </summary>
        public string Min { get; set; }
        private String Min_DefaultValue { get; set; }

        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
		/// Which axis the value should be relative to.
        /// Defaults to the Y axis, where the Y axis extremes are also the
		/// </summary>
        public string Within { get; set; }
        private String Within_DefaultValue { get; set; }
        
        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WindbarbSeriesSonificationContextTracksMappingPitch()
        {
            // Each default is kept in a private twin so ToHashtable can tell a changed value from
            // an untouched one.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is a fresh list and the comparison is by reference, so assigning any
            // other list, even an empty one, marks Scale as changed.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";

            CustomFields = new Hashtable();
        }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache is rebuilt on every call, so an object with no changes costs a full
            // pass each time it is checked.
            if (h.Count > 0) { return h; }
            // Strings compare by value here, so setting "y" again counts as unchanged and is left
            // out.
            if (MapTo != MapTo_DefaultValue) { h.Add("mapTo", MapTo); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            if (Scale != Scale_DefaultValue) { h.Add("scale", Scale); }
            if (Within != Within_DefaultValue) { h.Add("within", Within); }
            if (this.CustomFields.Count > 0)
            {
                // Custom keys never overwrite a typed option that was already added under the same
                // key.
                foreach (object key in this.CustomFields.Keys) { if (!(h.ContainsKey(key))) { h.Add(key, this.CustomFields[key]); } }
            }
            return h;
        }

        /// <returns>A JSON representation of this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cache, so JSON is empty unless ToHashtable or IsDirty has run first.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
