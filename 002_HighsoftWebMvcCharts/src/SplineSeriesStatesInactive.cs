using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// When series are hidden by the legend or programmatically, they are
    /// in the `inactive` state. The series will take the state options from `normal`
    /// state, unless overridden here.
    /// </summary>
    public class SplineSeriesStatesInactive
        : BaseObject
    {
        /// <summary>
        /// Animations when the state applies or fades in / out. Setting `false` or
        /// `none` disables the animation. Duration defaults to `150`.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// Animations when the state applies or fades in / out. Setting `false` or
        /// `none` disables the animation. Duration defaults to `150`.
        /// </summary>
        public System.Nullable<bool> AnimationBool { get; set; }
        private System.Nullable<bool> AnimationBool_DefaultValue { get; set; }
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// A separate set of options when the series is hidden.
        /// </summary>
        public System.Nullable<double> Opacity { get; set; }
        private System.Nullable<double> Opacity_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesStatesInactive()
            : base()
        {
            // The object form and the bool form of animation share the output key "animation".
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.Opacity = this.Opacity_DefaultValue = null;
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// Emits only the inactive options that differ from their defaults. Opacity has a null
        /// baseline, so any number assigned to it is emitted.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, the cached table is returned unchanged.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // The object form of animation is written only when the Animation instance reports its
            // own changes.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // The baseline is null, so any explicit bool is written as "animation".
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }
            // Enabled defaults to true, so only false or null is emitted.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.Opacity != this.Opacity_DefaultValue)
            {
                this.h.Add("opacity", this.Opacity);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom fields never replace typed keys.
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
            // This returns "" unless ToHashtable has already filled the table.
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
