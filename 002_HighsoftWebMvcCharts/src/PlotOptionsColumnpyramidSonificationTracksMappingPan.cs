using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Gives a left-right positioning of the sound, where -1 is far left, 0 is center
    /// and 1 is far right. <br>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingPan : BaseObject
    {
        /// <summary>
        /// Only CustomFields entries reach the output, for example a key of "value" with 0.5.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingPan()
        {
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty build is kept for all later calls, so edits after it are lost.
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
                // Reads the cache without rebuilding it, so ToHashtable must run before this is
                // useful.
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
