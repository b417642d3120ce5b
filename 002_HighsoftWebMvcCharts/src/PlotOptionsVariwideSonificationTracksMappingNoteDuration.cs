/*
 * Holds note duration settings that consist only of custom fields: ToHashtable copies CustomFields
 * into the cached table h, IsDirty tells the track mapping whether to nest h under "noteDuration",
 * and ToJSON serializes h or returns an empty string.
 */
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// How long each note is played.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracksMappingNoteDuration : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingNoteDuration()
        {

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cache is returned unchanged, so fields added to CustomFields later
            // are not emitted.
            if (h.Count > 0) {
                return h;
            }
            
            if (this.CustomFields.Count > 0) {
				foreach (object k in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(k)) {
						// With one custom entry, h gets Count 1 and the mapping emits
						// "noteDuration"; with none, that key is omitted.
						this.h.Add(k, this.CustomFields[k]);
					}
				}
			}
            
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
