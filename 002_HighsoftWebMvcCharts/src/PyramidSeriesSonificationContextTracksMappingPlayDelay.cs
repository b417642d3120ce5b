/*
 * Holds the play-delay option of a sonification mapping as custom key/value pairs. IsDirty builds
 * the cached table through ToHashtable, and the mapping class nests that same table under
 * "playDelay" only when it has at least one entry.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Delays the start of playing the note.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksMappingPlayDelay: BaseObject
    {
        /// <summary>
        /// Cache that ToHashtable fills once and returns afterwards.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksMappingPlayDelay" /> class.</summary>
        public PyramidSeriesSonificationContextTracksMappingPlayDelay()
        {
            // Must stay non-null, because ToHashtable reads its Count.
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

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return this.h;
            }
            
            // h is empty here, so every CustomFields pair is copied and the ContainsKey test never
            // skips one.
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
        /// Produces "" until the cache has been filled by ToHashtable or IsDirty.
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
