using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The frequency at which the filter starts to take effect.
    /// </summary>
    public class PlotOptionsDumbbellSonificationContextTracksMappingHighpassFrequency : BaseObject
    {
        
        /// <summary>
        /// Pass-through for HashtableCollection
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// The frequency at which the filter starts to take effect.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingHighpassFrequency()
        {
            // This object has no named options, so only custom fields are written. With none set
            // it is not dirty, and the highpass object leaves "frequency" out.
            this.CustomFields = new Hashtable();
        }

       
        /// <summary>
        /// You may store your own custom parameters on this object for use in events.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The highcharts argument is not read here. A non-empty table is built once and then
        /// reused, so later changes to CustomFields are not picked up.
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
        /// Filling h here lets the parent's next ToHashtable call return this same table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            this.ToHashtable(highcharts);
            return this.h.Count > 0;
        }
    }
}
