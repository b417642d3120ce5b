using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Play delay mapping options, carried entirely through CustomFields.
    /// </summary>
    public class BarSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cached output table, reused once non-empty.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new Highcharts BarSeriesSonificationContextTracksMappingPlayDelay
        /// object.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Custom property hashtable. Use when there is a need to set custom properties that are
        /// not a part of the object model.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Output is just the custom fields. If there are none, the parent omits "playDelay".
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
