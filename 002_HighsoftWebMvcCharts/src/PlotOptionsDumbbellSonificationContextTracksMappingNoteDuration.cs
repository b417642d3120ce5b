using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define which data value should be used when calculating the duration of the note. If we have a series where the lengths of notes may differ, we may benefit from changing it.
    /// </summary>
    public class PlotOptionsDumbbellSonificationContextTracksMappingNoteDuration : BaseObject
    {
        
        /// <summary>
        /// Pass-through for HashtableCollection
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Define which data value should be used when calculating the duration of the note. If we have a series where the lengths of notes may differ, we may benefit from changing it.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingNoteDuration()
        {
            // There are no named options here, so the output is just the custom fields. With none
            // set, the object is not dirty and its parent leaves the "noteDuration" key out.
            this.CustomFields = new Hashtable();
        }

       
        /// <summary>
        /// You may store your own custom parameters on this object for use in events.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The highcharts argument is not read here. The first non-empty table is cached and
        /// returned on every later call, so custom fields changed afterwards do not show up.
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
        /// This builds h as a side effect; the parent relies on that before it calls ToHashtable.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            this.ToHashtable(highcharts);
            return this.h.Count > 0;
        }
    }
}
