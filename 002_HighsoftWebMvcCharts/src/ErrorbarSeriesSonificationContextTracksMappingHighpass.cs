/*
 * Collects two nested option objects, Frequency and Resonance, plus any custom keys into a
 * Hashtable that is later serialized to JSON. ToHashtable asks each child IsDirty, which runs the
 * child's own ToHashtable, and nests each non-empty child table under "frequency" or "resonance".
 * It then adds custom keys that are not already taken. The result is kept in the private field h:
 * IsDirty reports whether h ended up non-empty, and ToJSON serializes h as it stands, so ToJSON
 * returns "" until ToHashtable or IsDirty has filled it.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;

namespace Highsoft.Web.Mvc.Charts
{
    public class ErrorbarSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. Once it holds any entry it is returned
        /// unchanged, so property changes made after that are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorbarSeriesSonificationContextTracksMappingHighpass()
        {
            // Each child starts as its own default instance. Whether a child is written depends
            // only on its IsDirty result, so assigning a different child that has no entries still
            // writes nothing. Frequency and Resonance must not be null, or ToHashtable throws when
            // it calls IsDirty on them.
            Frequency = Frequency_DefaultValue = new ErrorbarSeriesSonificationContextTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new ErrorbarSeriesSonificationContextTracksMappingHighpassResonance();

            CustomFields = new Hashtable();
        }

        public ErrorbarSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private ErrorbarSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public ErrorbarSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private ErrorbarSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// A collection of strings associated with unrecognised options.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingHighpass object to a Hashtable.
        /// </summary>
        /// <returns>Returns a Hashtable object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }

            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (Resonance.IsDirty(highcharts)) { h.Add("resonance", Resonance.ToHashtable(highcharts)); }

            #region CustomFields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Property keys win over custom ones: a custom "frequency" key is skipped when
                    // Frequency produced entries.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            #endregion

            return h;
        }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingHighpass object into a Json string.
        /// </summary>
        /// <returns>Returns a Json string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else { return ""; }
        }

        /// <summary>
        /// Check if this is dirty.
        /// </summary>
        /// <returns>Returns a bool value.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
