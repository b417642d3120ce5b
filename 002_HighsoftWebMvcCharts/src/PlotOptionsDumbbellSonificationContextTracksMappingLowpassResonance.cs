using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The resonance of the filter.
    /// </summary>
    public class PlotOptionsDumbbellSonificationContextTracksMappingLowpassResonance : BaseObject
    {
        
        /// <summary>
        /// Pass-through for HashtableCollection
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// The resonance of the filter.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingLowpassResonance()
        {
            // Only custom fields reach the output. An object with none is not dirty, and
            // "resonance" is then omitted from the lowpass table.
            this.CustomFields = new Hashtable();
        }

       
        /// <summary>
        /// You may store your own custom parameters on this object for use in events.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The highcharts argument is not read here. Once h holds entries it is returned unchanged,
        /// so custom fields added afterwards are ignored.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return this.h;
            }
            if (this.CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) { 
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// This builds h as a side effect, which the parent's following ToHashtable call reuses.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            this.ToHashtable(highcharts);
            return this.h.Count > 0;
        }
    }
}
