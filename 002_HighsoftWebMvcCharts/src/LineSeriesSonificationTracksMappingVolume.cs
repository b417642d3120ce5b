namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// The volume of the instrument between 0 and 1.
    /// Example: mapping gross domestic product per capita to instrument volume, on a
    /// logarithmic axis.
    /// </summary>
    public class LineSeriesSonificationTracksMappingVolume : BaseObject {
        /// <summary>
        /// Filled lazily by ToHashtable and then kept. A non-empty table is returned unchanged on
        /// every later call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesSonificationTracksMappingVolume() {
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
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Building the table here means a dirtiness check also fills the cache that ToJSON reads.
        /// CustomFields must not be null, or this throws.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
