using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Normal state options. Unlike the other states, AnimationBool defaults to true here.
    /// </summary>
    public class PyramidSeriesStatesNormal : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesNormal()
        {
            this.Animation = this.Animation_DefaultValue = new Animation();
            // Because the default is true, only false or null is emitted as "animation".
            bool? animationBoolDefaultValue = true;
            this.AnimationBool_DefaultValue = animationBoolDefaultValue;
            this.AnimationBool = animationBoolDefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The animation configuration for normal state of the series.
        /// </summary>
        public Animation Animation { get; set; }

        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Enables or disables the animation.
        /// </summary>
        public bool? AnimationBool { get; set; }

        private bool? AnimationBool_DefaultValue { get; set; }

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
            // Built once. Later changes are ignored after a non-empty build.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Animation.IsDirty(highcharts))
            {
                this.hashtable.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // With a dirty animation object plus a non-true AnimationBool, the boolean replaces
            // the object under "animation".
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.hashtable["animation"] = this.AnimationBool;
            }

            if (this.CustomFields.Count > 0)
            {
                // Custom keys are added only where the named settings left no entry.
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
            // Empty string unless a non-empty table was cached earlier.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// Builds and caches the table; the parent states object uses this to decide whether to
        /// include "normal".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
