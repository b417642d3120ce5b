/*
 * Carries the gap-between-notes option of a sonification mapping purely as custom key/value pairs.
 * Serialization is lazy and one-shot: the first ToHashtable call that finds any CustomFields entry
 * fixes the table, and the parent mapping embeds it under "gapBetweenNotes".
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Time in milliseconds between the start of each note.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksMappingGapBetweenNotes: BaseObject
    {
        /// <summary>
        /// Output cache. Once it is non-empty, it is the answer to every later ToHashtable call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksMappingGapBetweenNotes" /> class.</summary>
        public PyramidSeriesSonificationContextTracksMappingGapBetweenNotes()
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
        /// Example: CustomFields {"k": 2} gives h {"k": 2}. Changing CustomFields afterwards does
        /// not change the returned table.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Has a side effect: it fills the cache through ToHashtable. It is true only when
        /// CustomFields held at least one entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
