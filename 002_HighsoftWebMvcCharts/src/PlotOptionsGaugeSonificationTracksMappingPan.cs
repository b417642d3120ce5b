/*
 * Wraps a CustomFields table and converts it into a Hashtable, then into JSON through
 * Newtonsoft.Json. Output is built once into the private table h and reused. ToHashtable fills it,
 * IsDirty calls ToHashtable and checks the count, and ToJSON serializes h only when it already has
 * entries.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The panning of the points from left to right in the stereo panorama.
    /// </summary>
    public class PlotOptionsGaugeSonificationTracksMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsGaugeSonificationTracksMappingPan()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Hashtable.Add throws on a key already present, so the check guards the copy.
                    // Because h is empty at this point, every custom key is added.
                    if (!h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
