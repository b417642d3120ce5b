/*
 * Combines two nested parts (frequency and resonance) with custom fields into one Hashtable for
 * the high-pass entry of a mapping. Each part is asked IsDirty and, if dirty, its own cached table
 * is stored under "frequency" or "resonance". Custom fields then fill any other keys. The built
 * table is cached in h.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingHighpass : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksMappingHighpass()
        {
            // Each nested part is also its own baseline object; change detection relies on the
            // part's IsDirty, so neither property may be set to null.
            Frequency_DefaultValue = Frequency = new PlotOptionsVariablepieSonificationTracksMappingHighpassFrequency();
            Resonance_DefaultValue = Resonance = new PlotOptionsVariablepieSonificationTracksMappingHighpassResonance();
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public PlotOptionsVariablepieSonificationTracksMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsVariablepieSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        #endregion properties

        #region internals
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty h is returned directly, so edits to either part after that are
            // not reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (Frequency.IsDirty(highcharts))
            {
                // The part's table is stored by reference, not copied.
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom "frequency" or "resonance" key is ignored when the matching part was dirty;
            // otherwise it is written as given.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Serializes only the cache built by an earlier ToHashtable or IsDirty call.
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when either part is dirty or a custom field exists; evaluating it fills h.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
