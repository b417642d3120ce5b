namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Mapping options for the depth of the tremolo effect.
    /// </summary>
    public class LineSeriesSonificationTracksMappingTremoloDepth : BaseObject {
        /// <summary>
        /// Cache of the built options. Once it holds an entry, ToHashtable returns it unchanged, so
        /// later changes to CustomFields are not sent.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesSonificationTracksMappingTremoloDepth() {
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add (key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            // Reads only the cache, so ToHashtable or IsDirty must run first. With nothing set the
            // result is an empty string, not "{}".
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
