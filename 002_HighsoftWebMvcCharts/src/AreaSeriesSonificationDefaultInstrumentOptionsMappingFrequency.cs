using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The frequency transform applied to the modulating oscillator. This affects the density of the sideband harmonics. Factors that are integers produce tonal harmonic ratio sidebands. Factors that end in .5 are inharmonic ratios, producing bell-like sounds. Set to `#` to base the factor on the pitch due to `pitch` being mapped. Functional value is `Math.round([playbackRate] * 4.11) / 4`. Supports mapping pitch value as `#`. Optional, defaults to 1.
    /// </summary>
    public class AreaSeriesSonificationDefaultInstrumentOptionsMappingFrequency : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of the custom fields copied on the first non-empty call. Later additions to
        /// CustomFields are not emitted.
        /// </summary>
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// With an empty CustomFields the result is empty and the parent mapping leaves out
        /// "frequency".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
                return h; 
            if(this.CustomFields.Count > 0)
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
        /// <summary>
        /// This returns an empty string until a ToHashtable call has cached custom fields.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// The object is dirty only when CustomFields holds at least one entry, and this call
        /// caches that copy.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
