using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Determines how to map data values to frequency in the audio sonification
    /// that is part of being a speaking chart. Can be overridden for
    /// individual tracks by including a mapping option in the track.
    /// Presets are given in Sonification.defaultInstrumentOptions.
    /// 
    /// The frequency is measured in Hertz. A fundamental frequency
    /// of 440 Hz corresponds to the note A. In western musical scales,
    /// an octave up or down doubles or divides the frequency.
    /// 
    /// In addition to a number, it is also possible to define a value
    /// mapped to a note to simplify the mapping. The note can be an ordinary
    /// pitch, like "c5" for middle C, eg "g5", or with scale degree (1 for
    /// tonic, 2 for supertonic etc.), like "4" for fourth overtone above
    /// the dominant. The null value means the note that matches
    /// ChartSonification.defaultInstrumentOption.playTimeOptions.fundamental.
    /// </summary>
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingFrequency : BaseObject
    {
        #region Constructors and variables

        /// <summary>
        /// This class has no typed options, so only entries added to CustomFields can make it
        /// dirty.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingFrequency()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// This caches ToHashtable. After the first non-empty build, later additions to
        /// CustomFields are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        #endregion
        #region Properties

        /// <summary>This allows the user to set custom fields in plotOptions.cylinder.sonification.defaultSpeechOptions.mapping.frequency.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        #endregion
        #region Methods

        /// <summary>Converts the component into a hash table.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a hash table representation of the current component.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is rebuilt on each call, so an instance with no custom fields stays
            // out of the parent's output.
            if (h.Count > 0)
            {
                return h;
            }
            // Values are copied as given. ToJSON hands them to Newtonsoft.Json, so they must be
            // serializable there.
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
            // This returns "" until ToHashtable or IsDirty has produced a non-empty cache.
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
            // Dirty only when CustomFields holds an entry. Otherwise the parent omits "frequency".
            return ToHashtable(highcharts).Count > 0;
        }

        #endregion
    }
}
