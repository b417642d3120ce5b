/*
 * Collects free-form option entries for one sonification mapping setting and passes them to the
 * chart serializer. ToHashtable copies CustomFields into the private table h, and IsDirty checks
 * whether that table came out non-empty. ToJSON serializes h, so it returns text only after
 * ToHashtable has filled it.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Function to determine the LowpassResonance based on the point object or point object
    /// </summary>
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {

        /// <summary>
        /// Cache of the output. Once it holds any entry, ToHashtable returns it as is, and later
        /// CustomFields edits are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingLowpassResonance()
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
                // h is empty when this loop starts, so every custom key is copied.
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

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsMappingLowpassResonance

} // End of namespace
