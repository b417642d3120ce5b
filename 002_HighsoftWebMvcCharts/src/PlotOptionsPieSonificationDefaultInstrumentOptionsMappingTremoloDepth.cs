/*
 * Carries the custom entries of a tremolo depth mapping and hands them to the serializer as a
 * table or JSON. ToHashtable copies CustomFields into the cached h, IsDirty tests whether the
 * result is non-empty, and ToJSON serializes h after a build.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Function to determine the Depth based on the point object or point object
    /// </summary>
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {

        /// <summary>
        /// Holds the first non-empty build. ToHashtable returns it unchanged from then on, ignoring
        /// later CustomFields changes.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            if(CustomFields.Count > 0)
            {
                foreach(var Key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(Key))
                    {
                        h.Add(Key, CustomFields[Key]);
                    }
                }
            }

            return(h);
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cache, so calling this before ToHashtable or IsDirty yields an
            // empty string.
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return("");
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsMappingTremoloDepth

} // End of namespace
