using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// In normal state the points and the series line are painted in their
    /// default colors, or colors defined in the individual point options. Changes
    /// to be applied on series or point.
    /// </summary>
    public class SplineSeriesStatesNormal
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

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesStatesNormal()
            : base()
        {
            // Unlike hover and inactive, AnimationBool here defaults to true, so only false or
            // null is emitted.
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = true;
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// Emits "animation" only when it differs from the defaults. Both the object form and the
        /// bool form use that same key.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once and then returned unchanged.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // Setting AnimationBool to false emits "animation": false, while true produces no
            // output.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom fields cannot replace an "animation" key that was already emitted.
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
