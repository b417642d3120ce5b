/*
 * Holds the accessibility options of a single vector series data point and turns those set away
 * from their defaults into a Hashtable keyed "description" and "enabled", plus any CustomFields.
 * The result is cached in h on the first non-empty build, and ToJSON serializes only that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Series-based options for individual accessibility.
    /// </summary>
    public class VectorSeriesDataAccessibility : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesDataAccessibility()
        {
            // Description defaults to an empty string and strings compare by value, so setting it
            // to "" writes nothing, while null or any text is written.
            this.Description = this.Description_DefaultValue = "";
            this.Enabled = this.Enabled_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
	/// <summary>
        /// This property can be used to store add-on specific properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Description != this.Description_DefaultValue)
            {
                h.Add("description", this.Description);
            }
            // Enabled starts as null, so either true or false is written.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (object property in this.CustomFields.Keys)
                {
                    // A custom key equal to "description" or "enabled" is dropped when that
                    // property was already written.
                    if (!this.h.ContainsKey(property))
                    {
                        this.h.Add(property, this.CustomFields[property]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            // Returned when nothing has been built yet, including when every option is at its
            // default.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
