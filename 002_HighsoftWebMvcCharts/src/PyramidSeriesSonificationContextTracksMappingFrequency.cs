/*
 * Holds the note-frequency settings of a sonification mapping only as free-form custom key/value
 * pairs. The mapping class calls IsDirty here and then ToHashtable, and nests the result under
 * "frequency" only when the table has entries.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Frequency (Hz) to play the note at.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksMappingFrequency: BaseObject
    {
        /// <summary>
        /// Built once and reused. After it gains an entry, ToHashtable returns it unchanged, so
        /// later CustomFields edits are not seen.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksMappingFrequency" /> class.</summary>
        public PyramidSeriesSonificationContextTracksMappingFrequency()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// <p>x Specifies CustomFields.</p>
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// With nothing cached, this copies every CustomFields pair into h. An empty CustomFields
        /// leaves h empty, so the next call scans again.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return this.h;
            }
            
            if(this.CustomFields.Count > 0) {
                foreach(var field in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(field)) {
                        this.h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Reads only the cached h, so it yields "" unless ToHashtable or IsDirty has filled it
        /// first.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
