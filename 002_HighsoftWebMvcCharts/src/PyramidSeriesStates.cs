using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Container for the four pyramid series state objects. A state appears under its key only when
    /// it has something of its own to emit.
    /// </summary>
    public class PyramidSeriesStates : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStates()
        {
            // The default and the live value are the same instance. Nested objects are therefore
            // checked through IsDirty rather than compared against the baseline, since editing
            // them in place never breaks reference equality.
            this.Hover = this.Hover_DefaultValue = new PyramidSeriesStatesHover();
            this.Inactive = this.Inactive_DefaultValue = new PyramidSeriesStatesInactive();
            this.Normal = this.Normal_DefaultValue = new PyramidSeriesStatesNormal();
            this.Select = this.Select_DefaultValue = new PyramidSeriesStatesSelect();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The options for the hovered point
        /// </summary>
        public PyramidSeriesStatesHover Hover { get; set; }

        private PyramidSeriesStatesHover Hover_DefaultValue { get; set; }

        /// <summary>
        /// Options for the point or points that are not hovered nor selected.
        /// </summary>
        public PyramidSeriesStatesInactive Inactive { get; set; }

        private PyramidSeriesStatesInactive Inactive_DefaultValue { get; set; }

        /// <summary>
        /// Properties for the normal state.
        /// </summary>
        public PyramidSeriesStatesNormal Normal { get; set; }

        private PyramidSeriesStatesNormal Normal_DefaultValue { get; set; }

        /// <summary>
        /// Options for the point or points that have been selected
        /// </summary>
        public PyramidSeriesStatesSelect Select { get; set; }

        private PyramidSeriesStatesSelect Select_DefaultValue { get; set; }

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
            // The first call caches the result. Because each nested IsDirty also caches, changes
            // made to hover, inactive, normal or select after serialization are not picked up.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            // A state with no differences is left out entirely, so the browser chart keeps its own
            // defaults for it.
            if (this.Hover.IsDirty(highcharts))
            {
                this.hashtable.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            if (this.Inactive.IsDirty(highcharts))
            {
                this.hashtable.Add("inactive", this.Inactive.ToHashtable(highcharts));
            }
            if (this.Normal.IsDirty(highcharts))
            {
                this.hashtable.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            if (this.Select.IsDirty(highcharts))
            {
                this.hashtable.Add("select", this.Select.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                // A custom key such as "hover" is dropped whenever the matching state object
                // already emitted that key.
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
            // Returns only the cached table, or an empty string if ToHashtable has not yet
            // produced any entries.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
