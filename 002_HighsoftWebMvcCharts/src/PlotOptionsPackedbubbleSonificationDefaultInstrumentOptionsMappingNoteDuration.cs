/*
 * Wraps the note-duration mapping as a table of custom fields only, since the class defines no
 * named option. ToHashtable copies every CustomFields entry into h and keeps that table for later
 * calls once it has an entry. With an empty CustomFields it returns an empty table, IsDirty is
 * false and the parent leaves the key out.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }
            if (this.CustomFields.Count > 0) 
            {
                foreach (var item in this.CustomFields.Keys) 
                {
                    if (!h.ContainsKey(item)) 
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills the cache as a side effect when custom fields exist.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
