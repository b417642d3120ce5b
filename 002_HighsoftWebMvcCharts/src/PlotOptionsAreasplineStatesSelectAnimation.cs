using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineStatesSelectAnimation : BaseObject
    {
        /// <summary>
        /// Keeps the first non-empty result of ToHashtable.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PlotOptionsAreasplineStatesSelectAnimation()
        {
            // The default here is 0, unlike 150 for the inactive state's animation, so only a
            // non-zero value or null is written as "duration".
            Duration = Duration_DefaultValue = 0;
            CustomFields = new Hashtable();
        }

        /// <value>Double</value>
        public Double? Duration
        {
            get;
            set;
        }
        private Double? Duration_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// For adding in custom properties that are not part of the API.
        /// </summary>
        /// <value>Key/value pairs for custom properties</value>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        /// <summary>
        /// Builds "duration" only when it differs from 0, then adds non-clashing custom keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (Duration != Duration_DefaultValue) {
                h.Add("duration", Duration);
            }

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // CustomFields can add keys but cannot override "duration".
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes the cached table and returns an empty string while it is empty.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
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
}
