/*
 * Groups two nested settings, Frequency and Resonance, and emits each under its own key only when
 * that child has entries, followed by any custom fields. Like its children, it keeps the built
 * table in h and returns it unchanged on later calls once it is non-empty. ToJSON reads only that
 * kept table.
 */
namespace Highsoft.Web.Mvc.Charts {
    using System.Collections;

    public class TreemapSeriesSonificationContextTracksMappingHighpass : BaseObject {
        
        private Hashtable h = new Hashtable();
        
        public TreemapSeriesSonificationContextTracksMappingHighpass() {
            // Whether a child is emitted is decided by its IsDirty, not by comparing it with the
            // default twin, so a replaced but empty child still emits nothing.
            this.Frequency = this.Frequency_DefaultValue = new TreemapSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new TreemapSeriesSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }
        
        public TreemapSeriesSonificationContextTracksMappingHighpassFrequency Frequency {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingHighpassResonance Resonance {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue {
            get;
            set;
        }
        public Hashtable CustomFields {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }

            // IsDirty fills the child's kept table, so the ToHashtable call that follows returns
            // that same table.
            if(this.Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if(this.Resonance.IsDirty(highcharts)) {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            // A custom "frequency" or "resonance" key is ignored when the matching child has
            // already written one.
            if(this.CustomFields.Count > 0) {
                foreach(object k in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(k)) {
                        this.h.Add(k, this.CustomFields[k]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless a build has stored entries; it never builds by
            // itself.
            if(this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
