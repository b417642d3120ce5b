/*
 * Holds one setting without named options, whose output table comes only from the entries in
 * CustomFields.
 */
namespace Highsoft.Web.Mvc.Charts {
    using System.Collections;

    public class TreemapSeriesSonificationContextTracksMappingLowpassFrequency : BaseObject {
        
        /// <summary>
        /// Built once it has content, then returned as is by every later call.
        /// </summary>
        private Hashtable h = new Hashtable();

        public TreemapSeriesSonificationContextTracksMappingLowpassFrequency() {
            this.CustomFields = new Hashtable();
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

            // Copies custom entries; an empty CustomFields leaves the table empty, so the parent
            // omits "frequency".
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
            // Returns an empty string until a build has stored entries.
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
