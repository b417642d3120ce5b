using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    ///<summary>
    ///The animation when the item enters the inactive state.
    ///</summary>

    public class BarSeriesStatesInactiveAnimation : BaseObject
    {
        /// <summary>
        /// Cache of the built options. After the first non-empty build, changes to Duration are not
        /// seen.
        /// </summary>
        private Hashtable h = new Hashtable();
        ///<summary>
        ///Duration in ms. Defaults to 150.
        ///</summary>

        public double? Duration {set;get;}

        private double? Duration_DefaultValue {set;get;}

        // Custom fields are those added to an instance of this class that are not part of the Highcharts API
        public Hashtable CustomFields {set;get;}

        public BarSeriesStatesInactiveAnimation ()
        {
            // Default 150. Any other value, or null, is written as "duration".
            double tempDuration = 150;
            Duration_DefaultValue = tempDuration;
            Duration = tempDuration;

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // For example, Duration = 250 gives {"duration": 250}, while 150 adds nothing.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }

            // Add the custom fields that are not part of the Highcharts API
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "duration" key applies only when Duration stayed at 150.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            // Returns "" unless h was already built.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            // Builds and caches h as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
