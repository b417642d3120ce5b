using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animations when the state applies or fades in / out. Setting `false` or
    /// `none` disables the animation. Duration defaults to `150`.
    /// </summary>
    public class SplineSeriesStatesInactiveAnimation
        : BaseObject
    {
        /// <summary>
        /// Animations when the state applies or fades in / out. Setting `false` or
        /// `none` disables the animation. Duration defaults to `150`.
        /// </summary>
        public System.Nullable<double> Duration { get; set; }
        private System.Nullable<double> Duration_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesStatesInactiveAnimation()
            : base()
        {
            // The baseline is 150 ms, so only a different value or null is emitted.
            this.Duration = this.Duration_DefaultValue = 150;
            this.CustomFields = new System.Collections.Hashtable();

        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is reused, and later edits are ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Duration != this.Duration_DefaultValue)
            {
                this.h.Add("duration", this.Duration);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "duration" key is ignored when the typed Duration has already been
                    // emitted.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" until ToHashtable has produced entries.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
