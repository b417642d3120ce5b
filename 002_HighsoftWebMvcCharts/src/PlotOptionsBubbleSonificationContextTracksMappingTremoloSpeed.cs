/*
 * Carries the tremolo speed options, taken only from CustomFields. The tremolo class nests this
 * table under "speed" when IsDirty reports a non-empty result. ToHashtable fills the cached h on
 * its first non-empty build. ToJSON serializes h without building it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo speed is the frequency of the volume change that happens in
    /// the tremolo.
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// The table is reused after it is filled. Edits to CustomFields after that point do not
        /// reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksMappingTremoloSpeed()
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

            // For example, {"min": 2, "max": 10} here becomes the parent's "speed" value exactly
            // as given.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Returns "" when nothing is cached.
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
