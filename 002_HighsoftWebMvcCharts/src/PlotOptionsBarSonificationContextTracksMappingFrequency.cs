using System.Collections;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Defines a musical frequency (pitch) to a data value on the chart. The
    /// frequency refers to the tone's wave frequency, or how many
    /// oscillations it makes per second.
    /// </summary>
    public class PlotOptionsBarSonificationContextTracksMappingFrequency: BaseObject
    {
        /// <summary>
        /// Holds the output once built; later calls return it unchanged.
        /// </summary>
        Hashtable properties = new Hashtable();

        /// <summary>
        /// Has no typed settings; only custom fields can reach the output.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A Hashtable containing custom fields that are not yet part of the official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Output is just the custom fields, so an empty CustomFields leaves this out of its
        /// parent.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table built once is returned on every later call, even if CustomFields changes.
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
            // Before ToHashtable has run, the table is empty and the result is an empty string.
            if (properties.Count > 0)
            {
                return JsonConvert.SerializeObject(properties);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Decides whether the parent writes a "frequency" key at all.
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
