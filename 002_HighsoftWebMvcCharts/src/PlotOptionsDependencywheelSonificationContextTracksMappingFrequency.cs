namespace Highsoft.Web.Mvc.Charts 
{
    using System.Collections;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// <para>Maps to frequency, where the value of the point determines the central frequency of the instrument note. The central frequency is determined by the instruments <code>instrument.minFrequency</code> and <code>instrument.maxFrequency</code> options.</para>
    /// </summary>
    /// <seealso cref="http://api.highcharts.com/highcharts/plotOptions.series.sonification.contextTracks.mapping.frequency"/>
    public class PlotOptionsDependencywheelSonificationContextTracksMappingFrequency: BaseObject
    {
        /// <summary>
        /// Cached output table. Once it is non-empty, custom fields added later are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();
        
        /// <summary>
        /// This type has no named options, so its table can only ever hold custom fields.
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingFrequency ()
        {
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Generic setter and getter for any field not found on this particular class. Arbitrary data.
        /// </summary>
        /// <value>Arbitrary data</value>
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// The output is exactly the custom fields. For example, CustomFields {"min": 200} yields
        /// {"min": 200}. The table is empty at this point, so the ContainsKey check never skips a
        /// key.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
    
        /// <summary>
        /// Reads the cache only. Returns the empty string unless ToHashtable or IsDirty filled it
        /// first.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";

        }

        /// <summary>
        /// True only when at least one custom field is set. Otherwise the parent mapping omits
        /// "frequency".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
