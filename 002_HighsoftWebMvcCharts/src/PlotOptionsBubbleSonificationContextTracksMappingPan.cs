/*
 * Builds the option table for the pan mapping from the entries in CustomFields. ToHashtable copies
 * them into the cached table h once. IsDirty reports whether that table is non-empty. ToJSON
 * serializes whatever h already holds, giving an empty string if nothing has been cached yet.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A panning effect for the note based on the chart X position.
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksMappingPan : BaseObject
    {
        /// <summary>
        /// Once non-empty, h is returned unchanged on every call, even after CustomFields is
        /// edited.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksMappingPan()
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

            // The constructor sets CustomFields to an empty table; assigning null makes this Count
            // check throw.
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
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// Calling this fills the cache as a side effect, so ToJSON afterwards sees the same
        /// entries.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
