using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Select animation duration holder. Unlike the hover and inactive variants, the baseline here
    /// is 0.
    /// </summary>
    public class PyramidSeriesStatesSelectAnimation : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesSelectAnimation()
        {
            // Because the default is 0, any positive duration or null is emitted, and 0 itself is
            // not.
            double? durationDefaultValue = 0;
            this.Duration_DefaultValue = durationDefaultValue;
            this.Duration = durationDefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Defines the animation duration for the selected point or points.
        /// </summary>
        public double? Duration { get; set; }

        private double? Duration_DefaultValue { get; set; }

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
            // Cached after the first non-empty build, so later duration edits are ignored.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Duration != this.Duration_DefaultValue)
            {
                this.hashtable.Add("duration", this.Duration);
            }

            if (this.CustomFields.Count > 0)
            {
                // A custom "duration" key is kept only when Duration was left at 0.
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
            // Returns the cached JSON, or an empty string if nothing was emitted.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// True when a non-zero duration or a custom field exists; it also caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
