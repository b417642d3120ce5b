using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping of the track. By default, pitch follows the `y` value
    /// of the point.
    /// </summary>
    public class PlotOptionsVariwideSonificationTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the emitted pitch options. It is returned unchanged once filled.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlotOptionsVariwideSonificationTracksMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            // Max and Min are note names, for example "c6" and "c2". Only values that differ from
            // these texts are sent.
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The default scale is an empty list instance. Scale is compared by reference, so
            // assigning any other list, even an empty one, emits "scale", while adding items to
            // the default list emits nothing.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";

            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// `"y"` is the default. Other valid options include any numeric point
        /// option, and a few string options as well.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// The max note on this track.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// The min note on this track.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// A scale to apply to the mapped property. The scale is applied after the
        /// value has been rounded to nearest musical note, and can be used to
        /// add microtonal intervals to the scale. The scale is defined in cents
        /// (100th of a musical semitone).
        ///
        /// For example, a sonification of notes C4, E4 and D#4 could be notated
        /// as `[0, 400, 300]` cents. The first note is 0 cents above C, the E4 is
        /// 400 cents above C, and the D# is 300 cents above C.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// How the pitch should relate between multiple tracks. Can be one of
        /// `yAxis`, `chart`, `xAxis` and `colorAxis`. Changing within will
        /// change how the min and max note relates to the axis the point is
        /// within.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        /// <summary>
        /// A hashtable object for adding custom settings.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// String options are compared by value. Scale is compared by reference. Custom fields fill
        /// only the keys left unused.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (MapTo != MapTo_DefaultValue) h.Add("mapTo", MapTo);
            if (Max != Max_DefaultValue) h.Add("max", Max);
            if (Min != Min_DefaultValue) h.Add("min", Min);
            if (Scale != Scale_DefaultValue) h.Add("scale", Scale);
            if (Within != Within_DefaultValue) h.Add("within", Within);
            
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
        /// Returns an empty string until ToHashtable has cached an entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }
        /// <summary>
        /// The parent mapping emits "pitch" from this object only when this returns true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
