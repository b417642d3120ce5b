using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Inactive state options. Both Animation and AnimationBool write to the "animation" key.
    /// </summary>
    public class PyramidSeriesStatesInactive : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesInactive()
        {
            // The nested Animation shares its instance with its baseline, so emission depends on
            // its IsDirty.
            this.Animation = this.Animation_DefaultValue = new Animation();
            bool? animationBoolDefaultValue = null;
            this.AnimationBool_DefaultValue = animationBoolDefaultValue;
            this.AnimationBool = animationBoolDefaultValue;
            bool? enabledDefaultValue = true;
            this.Enabled_DefaultValue = enabledDefaultValue;
            this.Enabled = enabledDefaultValue;
            // Opacity defaults to null, so any number set, 0 included, is emitted.
            double? opacityDefaultValue = null;
            this.Opacity_DefaultValue = opacityDefaultValue;
            this.Opacity = opacityDefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The animation configuration for inactive state of the series.
        /// </summary>
        public Animation Animation { get; set; }

        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Enables or disables the animation.
        /// </summary>
        public bool? AnimationBool { get; set; }

        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Enables or disables the inactive state of the series.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The opacity for the series when at least one of the points is hovered.
        /// </summary>
        public double? Opacity { get; set; }

        private double? Opacity_DefaultValue { get; set; }

        /// <summary>
        /// Contains all fields for which there's no property or method in the object to map to.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns a hash table that represents the object.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Built once. Later edits are ignored unless the first build produced nothing.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Animation.IsDirty(highcharts))
            {
                this.hashtable.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // If the animation object is also dirty, the key already exists and the flag
            // replaces it here.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.hashtable["animation"] = this.AnimationBool;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.hashtable.Add("enabled", this.Enabled);
            }
            if (this.Opacity != this.Opacity_DefaultValue)
            {
                this.hashtable.Add("opacity", this.Opacity);
            }

            if (this.CustomFields.Count > 0)
            {
                // A custom key is skipped when a named setting already produced it.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.hashtable.ContainsKey(key))
                        this.hashtable.Add(key, this.CustomFields[key]);
                }
            }

            return this.hashtable;
        }

        /// <summary>
        /// Serializes the hash table to JSON.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless a non-empty table was cached earlier.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// Calling this builds and freezes the output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
