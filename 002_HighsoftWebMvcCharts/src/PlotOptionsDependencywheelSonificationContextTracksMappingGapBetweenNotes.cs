namespace Highsoft.Web.Mvc.Charts 
{
    using System.Collections;
    using System.Web;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// <para>The effect of the <code>gapBetweenNotes</code> point option is essentially to make a rest after each instrument note, so the sustain is effectively shortened in instruments that otherwise have sustain.</para>
    /// </summary>
    /// <seealso cref="http://api.highcharts.com/highcharts/plotOptions.series.sonification.contextTracks.mapping.gapBetweenNotes"/>
    public class PlotOptionsDependencywheelSonificationContextTracksMappingGapBetweenNotes: BaseObject
    {
        /// <summary>
        /// Cached output table. After it is first filled, custom fields added later do not appear.
        /// </summary>
        Hashtable h = new Hashtable();
        
        /// <summary>
        /// There are no named options here, so only custom fields can make this object dirty.
        /// </summary>
        public PlotOptionsDependencywheelSonificationContextTracksMappingGapBetweenNotes ()
        {
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Generic setter and getter for any field not found on this particular class. Arbitrary data.
        /// </summary>
        /// <value>Arbitrary data</value>
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// Copies the custom fields into the table. For example, CustomFields {"max": 0.5} gives
        /// {"max": 0.5}. On a fresh build the table is empty, so no key is ever skipped.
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
        /// Serializes the cache only. Returns the empty string unless a build has already filled
        /// it.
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
        /// False whenever CustomFields is empty, so the parent mapping then leaves out
        /// "gapBetweenNotes".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
