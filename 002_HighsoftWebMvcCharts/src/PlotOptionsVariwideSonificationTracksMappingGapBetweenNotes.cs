using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The gap in milliseconds between the notes.
    ///
    /// **Note:** Should not be used together with `noteDuration` since that
    /// would override the gap.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// This class has no typed options. Its output consists only of the entries copied from
        /// CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingGapBetweenNotes()
        {

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// When CustomFields is empty this returns an empty table, and the parent omits
        /// "gapBetweenNotes".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            
            if (this.CustomFields.Count > 0) {
				foreach (object k in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(k)) {
						this.h.Add(k, this.CustomFields[k]);
					}
				}
			}
            
            return h;
        }
        /// <summary>
        /// Serializes the cached custom fields, or returns an empty string when none have been
        /// copied yet.
        /// </summary>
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
