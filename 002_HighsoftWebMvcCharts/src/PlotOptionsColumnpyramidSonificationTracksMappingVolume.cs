using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Volume mapping of the column pyramid sonification track. <br>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingVolume : BaseObject
    {
        /// <summary>
        /// Only CustomFields entries reach the output; the first non-empty build is cached.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingVolume()
        {
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table unchanged, ignoring later edits.
            if (h.Count > 0)
            {
                return h;
            }
            // Join CustomFields and Highcharts arrays if needed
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
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Serializes only an already-built cache; otherwise the result is an empty string.
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
