using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define which data value should be used when calculating the frequency (pitch) of the heard note.
    /// </summary>
    public class PlotOptionsDumbbellSonificationContextTracksMappingFrequency : BaseObject
    {
        
        /// <summary>
        /// Pass-through for HashtableCollection
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Define which data value should be used when calculating the frequency (pitch) of the heard note.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingFrequency()
        {
            // This object has no named options, so only custom fields reach the output. It counts
            // as dirty only when CustomFields holds at least one entry.
            this.CustomFields = new Hashtable();
        }

       
        /// <summary>
        /// You may store your own custom parameters on this object for use in events.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The highcharts argument is not read here. Once the table holds entries it is reused as
        /// it is, so custom fields added afterwards are not picked up.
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
        /// Building the table here means the parent's following ToHashtable call receives this same
        /// instance.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            this.ToHashtable(highcharts);
            return this.h.Count > 0;
        }
    }
}
