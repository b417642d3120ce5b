/*
 * Exposes the custom entries of a play delay mapping as a hashtable and JSON for the serializer.
 * ToHashtable copies CustomFields into the cached table h, and IsDirty runs that build and checks
 * the size. ToJSON serializes h only when the build produced entries.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Function to determine the PlayDelay based on the point object or point object
    /// </summary>
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {

        /// <summary>
        /// Cached output. Once filled, it is returned unchanged, and CustomFields edits after that
        /// point do not show.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPlayDelay()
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
            return("");
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also fills the cache h, which is what later lets ToJSON
            // return text.
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPlayDelay

} // End of namespace
