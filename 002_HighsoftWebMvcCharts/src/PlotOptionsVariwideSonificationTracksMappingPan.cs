using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pan is defined by the X axis placement by default. The pan range is
    /// between left (-1) and right (1), but is by default limited to -0.8 and 0.8
    /// to prevent the sound from coming completely from one side.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracksMappingPan : BaseObject
    {
        /// <summary>
        /// This class has no typed options, so pan settings such as the -0.8 to 0.8 limits can be
        /// changed only through CustomFields.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingPan()
        {

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// When CustomFields is empty this returns an empty table, and the parent omits "pan".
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
        /// Serializes the cached entries. It returns an empty string when ToHashtable has cached
        /// nothing.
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
