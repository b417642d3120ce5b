namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Mapping options for the speed of the tremolo effect.
    /// </summary>
    public class LineSeriesSonificationTracksMappingTremoloSpeed : BaseObject {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public LineSeriesSonificationTracksMappingTremoloSpeed() {
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Allows users to set arbitrary key-value pairs. This can be used to attach any property to the Javascript object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get; set;
        }

        /// <summary>
        /// The only content is CustomFields. With none set this stays empty, the object is never
        /// dirty, and a parent leaves it out.
        /// </summary>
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

        /// <summary>
        /// Serializes only what ToHashtable has already cached. Before that, or with nothing set,
        /// the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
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
