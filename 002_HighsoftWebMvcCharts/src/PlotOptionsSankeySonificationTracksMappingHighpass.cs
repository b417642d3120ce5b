/*
 * Groups two nested children into one table. The constructor creates a frequency child and a
 * resonance child, and ToHashtable nests each child's table only when that child reports itself
 * dirty, then adds custom fields. The result is cached in h, so the first non-empty build is
 * reused by later calls and by ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    public class PlotOptionsSankeySonificationTracksMappingHighpass: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsSankeySonificationTracksMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsSankeySonificationTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsSankeySonificationTracksMappingHighpassResonance();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public PlotOptionsSankeySonificationTracksMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsSankeySonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsSankeySonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }
            // A child with no custom fields yields an empty table, so its key is left out entirely
            // rather than written as an empty object.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            // Custom keys named "frequency" or "resonance" are ignored when that child was already
            // nested.
            if (this.CustomFields.Count > 0)
            {
                foreach (var Field in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(Field))
                    {
                        this.h.Add(Field, this.CustomFields[Field]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes the cached table, or returns an empty string when nothing has been built or
        /// nothing differed.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Filling the cache here means the parent's following ToHashtable call gets the same table
        /// back.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
