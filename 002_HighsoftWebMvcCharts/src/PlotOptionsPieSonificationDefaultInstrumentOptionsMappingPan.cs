/*
 * Passes the custom entries of a pan mapping to the serializer as a hashtable or JSON. ToHashtable
 * fills the cached table h, IsDirty reports whether it ended up non-empty, and ToJSON serializes
 * only what that build stored.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Function to determine the Pan based on the point object or point object
    /// </summary>
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPan : BaseObject
    {

        /// <summary>
        /// Built once. A non-empty table is reused as is by later ToHashtable and ToJSON calls.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPan()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table is rebuilt on every call, so custom fields added later still appear
            // as long as h has stayed empty.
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
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPan

} // End of namespace
