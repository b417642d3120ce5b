using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the inactive series when hovering over a different series.
    ///
    /// </summary>
    public class Pyramid3dSeriesStatesInactive : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. It is returned unchanged once filled.
        /// </summary>
        private Hashtable h = new Hashtable();
        public Pyramid3dSeriesStatesInactive()
        {
            // The object and bool? forms of animation both map to the "animation" key.
            Animation = Animation_DefaultValue = new Animation();
            bool? bnAnimation;
            // The bool? default is null, so setting either true or false counts as a change.
            bnAnimation = null;
            this.AnimationBool_DefaultValue = bnAnimation;
            AnimationBool = bnAnimation;
            bool? bEnabled = true;
            this.Enabled = this.Enabled_DefaultValue = bEnabled;
            Enabled = bEnabled;
            // The opacity default is null. Any value, 0 included, is exported.
            double? doubleOpacity;
            doubleOpacity = null;
            this.Opacity = this.Opacity_DefaultValue = doubleOpacity;
            Opacity = doubleOpacity;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Animation setting for the inactive series.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Animation setting for the inactive series.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enable separate styles for the inactive series to visualize that
        /// the user hovers another series/legend item.
        ///
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Opacity for series and points which are not in a particular state.
        /// The opacity is placed on the series group as a whole, to allow
        /// point series like scatter plots to be affected by the state as
        /// well.
        ///
        /// </summary>
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits the animation forms, enabled and opacity when they are changed, then custom
        /// fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            // The object form is exported only when it reports content.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            bool? bnAnimation = this.AnimationBool;
            var bnAnimationDefault = this.AnimationBool_DefaultValue;
            // The bool form is exported whenever it is not null, under the same "animation" key.
            if (!(bnAnimation == bnAnimationDefault))
            {
                this.h["animation"] = this.AnimationBool;
            }

            bool? bEnabled = this.Enabled;
            var bEnabledDefault = this.Enabled_DefaultValue;
            if (!(bEnabled == bEnabledDefault))
            {
                this.h.Add("enabled", this.Enabled);
            }

            double? doubleOpacity = this.Opacity;
            var doubleOpacityDefault = this.Opacity_DefaultValue;
            // Null matches the default. A number such as 0.2 is exported.
            if (!(doubleOpacity == doubleOpacityDefault))
            {
                this.h.Add("opacity", this.Opacity);
            }


            // Custom keys already taken by typed options are skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the cache only. It returns an empty string before ToHashtable has run.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// States exports "inactive" only when this returns true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
