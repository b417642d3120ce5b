using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The octave of a note based on the property value of the data point. The value will play
    /// between the minimum, defined under_
    /// sonification.contexttracks.mappingfrequency.min_, and the maximum, defined under_
    /// sonification.contexttracks.mappingfrequency.max_.<br><br>Note: This is overridden by
    /// the_ sonification.contexttracks.mapping.pitch_ property.
    /// </summary>
    public class BarSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
        /// <summary>
        /// Cached output table, reused once non-empty.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new Highcharts BarSeriesSonificationContextTracksMappingFrequency
        /// object.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingFrequency()
        {
            // This type has no modelled settings. Its output comes only from CustomFields, so it
            // is dirty only when at least one custom field is set.
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Custom property hashtable. Use when there is a need to set custom properties that are
        /// not a part of the object model.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output is just the custom fields. An empty CustomFields gives an empty table, and the
        /// parent then omits this object.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }


            if (CustomFields.Count > 0) 
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) 
        {
            return ToHashtable(highcharts).Count > 0; 
        }
    }
}
