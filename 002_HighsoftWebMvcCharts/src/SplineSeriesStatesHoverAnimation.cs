using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animations when the state applies or fades in / out. Setting `false` or
    /// `none` disables the animation. Duration defaults to `150`.
    /// </summary>
    public class SplineSeriesStatesHoverAnimation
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
        public SplineSeriesStatesHoverAnimation()
            : base()
        {
            // The baseline duration is 150, so assigning 150 produces no "duration" entry.
            this.Duration = this.Duration_DefaultValue = 150;
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// Emits "duration" only when it differs from 150, and null counts as a difference.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty result is cached, and later edits are ignored.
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
                    // Custom keys cannot replace "duration".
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
