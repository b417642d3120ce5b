using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Determines how to map data values to duration of the gap between the notes.
    /// Scaled proportionally to tempo, so that halving the tempo also doubles the gap.
    /// </summary>
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
    {
        #region Constructors and variables

        /// <summary>
        /// Only entries added to CustomFields can make this dirty, since it has no typed options.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingGapBetweenNotes()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// This caches ToHashtable. Once non-empty, later CustomFields changes are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        #endregion
        #region Properties

        /// <summary>This allows the user to set custom fields in plotOptions.cylinder.sonification.defaultSpeechOptions.mapping.gapBetweenNotes.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        #endregion
        #region Methods

        /// <summary>Converts the component into a hash table.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a hash table representation of the current component.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Values are copied as given and later serialized by Newtonsoft.Json in ToJSON.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>Convert the hash into a JSON object.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference</param>
        /// <returns>Returns a JSON string representing the component.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" unless ToHashtable or IsDirty has already run with custom fields
            // present.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>Checks if the component properties are set to their
        /// default values.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a boolean value reflecting whether the component is
        /// equal to its default state.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty only when CustomFields is non-empty. The call also fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }

        #endregion
    }
}
