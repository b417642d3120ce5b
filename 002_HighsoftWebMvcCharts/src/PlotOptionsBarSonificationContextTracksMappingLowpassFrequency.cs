using System.Collections;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Output is only custom fields; an empty CustomFields means Lowpass writes no "frequency" key.
    /// </summary>
    public class PlotOptionsBarSonificationContextTracksMappingLowpassFrequency: BaseObject
    {
        /// <summary>
        /// Holds the output once built; later calls return it unchanged.
        /// </summary>
        Hashtable properties = new Hashtable();

        public PlotOptionsBarSonificationContextTracksMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A Hashtable containing custom fields that are not yet part of the official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Fills the table from custom fields on the first call that finds it empty, then keeps
        /// returning it.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (properties.Count > 0)
            {
                return properties;
            }

            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!properties.ContainsKey(key))
                    {
                        properties.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return properties;
        }

        /// <summary>
        /// Returns a serialized JSON string from this object.
        /// </summary>
        /// <returns>A serialized JSON string from this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until ToHashtable has filled the table.
            if (properties.Count > 0)
            {
                return JsonConvert.SerializeObject(properties);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Also caches the table as a side effect.
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
