/*
 * Produces the play delay mapping's option table, made only of CustomFields entries. ToHashtable
 * fills h once and keeps returning it. IsDirty relies on that call. ToJSON reads h without
 * building it, so it must follow one of them to return anything but an empty string.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A delay before playing the note.
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cached result. It is not cleared, so the first non-empty build is final.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksMappingPlayDelay()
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

            // A custom entry {"within": "xAxis"} becomes h = {"within": "xAxis"}, and IsDirty then
            // returns true.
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
                // Serializes the cached table with Newtonsoft.Json; an empty cache yields "".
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
