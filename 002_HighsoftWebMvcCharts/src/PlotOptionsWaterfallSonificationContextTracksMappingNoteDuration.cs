/*
 * Carries the noteDuration parameter of a track mapping only as free-form CustomFields. The parent
 * mapping nests the cached table under "noteDuration" whenever that table is not empty.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A noteDuration instrument parameter.
    /// </summary>
    public class PlotOptionsWaterfallSonificationContextTracksMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Cached output. Once it is filled, later CustomFields changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// A noteDuration instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingNoteDuration()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Copies custom keys into h. An empty CustomFields gives an empty table, so the parent
        /// omits the key.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return this.h;
            }
            if(this.CustomFields.Count > 0) {
                foreach(object key in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;            
        }
        /// <summary>
        /// Serializes only what an earlier ToHashtable or IsDirty call cached, and otherwise
        /// returns an empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";            
        }
        /// <summary>
        /// Fills the cache as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
