using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineStatesInactiveAnimation : BaseObject
    {
        /// <summary>
        /// Filled on the first call of ToHashtable that finds changes, then returned as is on later
        /// calls.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PlotOptionsAreasplineStatesInactiveAnimation()
        {
            // The default duration is 150, so 150 is never written; any other value, including
            // null, is written as "duration".
            Duration = Duration_DefaultValue = 150;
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
        /// Only a changed Duration and the CustomFields keys that do not clash with it end up in
        /// the table.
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
                // A custom "duration" key is ignored when Duration itself was changed.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns an empty string until ToHashtable has put at least one entry into the table.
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
