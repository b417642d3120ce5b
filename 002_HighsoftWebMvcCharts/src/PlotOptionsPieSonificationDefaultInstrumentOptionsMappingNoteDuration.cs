/*
 * Turns the free-form CustomFields entries of a note duration mapping into a table and JSON for
 * the serializer. ToHashtable fills and caches h, IsDirty builds that table and tests its size,
 * and ToJSON only serializes what an earlier build left in h.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Function to determine the NoteDuration based on the point object or point object
    /// </summary>
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {

        /// <summary>
        /// Output cache. The first non-empty build is returned on every later call, so edits made
        /// afterwards are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingNoteDuration()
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
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            // Returns an empty string when no entries were built, including when ToHashtable has
            // not run yet.
            return("");
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsMappingNoteDuration

} // End of namespace
