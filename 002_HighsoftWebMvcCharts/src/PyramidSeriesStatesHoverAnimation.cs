using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hover animation duration holder. A duration is emitted only when it differs from 150.
    /// </summary>
    public class PyramidSeriesStatesHoverAnimation : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesHoverAnimation()
        {
            // Duration of 150 is the baseline; null or any other number is emitted as "duration".
            double? durationDefaultValue = 150;
            this.Duration_DefaultValue = durationDefaultValue;
            this.Duration = durationDefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Defines the animation duration.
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
            // Cached after the first non-empty build; later edits to Duration are not seen.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Duration != this.Duration_DefaultValue)
            {
                this.hashtable.Add("duration", this.Duration);
            }

            // A custom "duration" key is skipped when Duration itself was emitted.
            if (this.CustomFields.Count > 0)
            {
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
            // Returns an empty string until a non-empty table has been built.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// True when a non-default duration or any custom field exists; it also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
