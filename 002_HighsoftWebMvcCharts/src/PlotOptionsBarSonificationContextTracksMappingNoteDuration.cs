using System.Collections;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Defines which data value should be mapped as the duration of each
    /// note. The duration is in milliseconds.
    /// </summary>
    public class PlotOptionsBarSonificationContextTracksMappingNoteDuration: BaseObject
    {
        /// <summary>
        /// Holds the output once built; later calls return it unchanged.
        /// </summary>
        Hashtable properties = new Hashtable();

        /// <summary>
        /// Has no typed settings; only custom fields can reach the output.
        /// </summary>
        public PlotOptionsBarSonificationContextTracksMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A Hashtable containing custom fields that are not yet part of the official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Output is only the custom fields, so an empty CustomFields means the parent writes no
        /// "noteDuration" key.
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
            // Gives an empty string until ToHashtable has filled the table.
            if (properties.Count > 0)
            {
                return JsonConvert.SerializeObject(properties);
            }

            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also caches it.
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
