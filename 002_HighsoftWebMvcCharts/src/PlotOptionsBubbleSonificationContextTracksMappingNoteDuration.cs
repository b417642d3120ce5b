/*
 * Turns a note duration mapping into its option table, and only CustomFields can put anything in
 * it. The first ToHashtable call that finds custom fields stores them in h. Every later call,
 * including the one inside IsDirty, returns that same instance. ToJSON serializes h without
 * building it, so it relies on an earlier ToHashtable or IsDirty call.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The duration of the individual notes.
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksMappingNoteDuration : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksMappingNoteDuration()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Custom HTML attributes to add to the options.
        /// </summary>

        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // An empty CustomFields leaves h empty, so IsDirty returns false and a parent adds no
            // key for this mapping.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Reads the cache directly and does not call ToHashtable.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
