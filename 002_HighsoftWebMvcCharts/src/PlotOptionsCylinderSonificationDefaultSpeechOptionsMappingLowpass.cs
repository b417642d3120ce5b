using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Determines how to map data values to frequency in the audio sonification
    /// that is part of being a speaking chart. Can be overridden for individual tracks
    /// by including a mapping option in the track. Presets are given in
    /// Sonification.defaultInstrumentOptions.
    /// 
    /// The frequency is measured in Hertz. A fundamental frequency
    /// of 440 Hz corresponds to the note A. In western musical scales,
    /// an octave up or down doubles or divides the frequency.
    ///   
    /// In addition to a number, it is also possible to define a value
    /// mapped to a note to simplify the mapping. The note can be an ordinary pitch,
    /// like "c5" for middle C, eg "g5", or with scale degree (1 for tonic, 2 for supertonic etc.),
    /// like "4" for fourth overtone above the dominant. The null value means the note that matches
    /// ChartSonification.defaultInstrumentOption.playTimeOptions.fundamental.
    /// </summary>
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        #region Constructors and variables

        /// <summary>
        /// Both children start empty, so a fresh instance writes nothing and the parent omits
        /// "lowpass".
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpass()
        {
            Frequency =
                    Frequency_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Resonance =
                    Resonance_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// This caches ToHashtable. After the first non-empty build, changes to Frequency,
        /// Resonance or CustomFields are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        #endregion
        #region Properties

        /// <summary>Maps data value to frequency.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpassFrequency
                Frequency
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpassFrequency
                Frequency_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Maps a data value to resonance.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpassResonance
                Resonance
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMappingLowpassResonance
                Resonance_DefaultValue
        {
            get;
            set;
        }

        /// <summary>This allows the user to set custom fields in plotOptions.cylinder.sonification.defaultSpeechOptions.mapping.lowpass.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        #endregion
        #region Methods

        /// <summary>Converts the component into a hash table.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a hash table representation of the current component.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is rebuilt on each call, so nothing set means nothing written.
            if (h.Count > 0)
            {
                return h;
            }
            // A child is written only when its own table is non-empty. IsDirty fills its cache for
            // the ToHashtable call right after.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // Custom keys are skipped when a child already wrote the same key, so a custom
            // "resonance" cannot replace Resonance.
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
            // Dirty when either child or any custom field would be written. The call fills the
            // cache.
            return ToHashtable(highcharts).Count > 0;
        }

        #endregion
    }
}
