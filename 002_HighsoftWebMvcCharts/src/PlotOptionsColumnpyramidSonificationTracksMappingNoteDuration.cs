using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Note duration mapping of the column pyramid sonification track. <br>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// With no typed options, this mapping emits only what is placed in CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingNoteDuration()
        {
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the first non-empty result for every later call, ignoring subsequent
            // changes.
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
            // Relies on a prior ToHashtable call; with an empty cache the result is an empty
            // string, not "{}".
            if (h.Count > 0)
            {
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
