/*
 * Carries only custom options, which the track mapping places under "gapBetweenNotes" when at
 * least one is set. With an empty CustomFields, ToHashtable returns an empty table, IsDirty is
 * false and the parent leaves the key out. ToJSON reads the cached table h directly, so it needs
 * ToHashtable to have run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Highsoft.Web.Mvc.Charts;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class VennSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        Hashtable h = new Hashtable();

        public VennSeriesSonificationContextTracksMappingGapBetweenNotes()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// custom parameters
        ///</summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits the build, so custom fields added later stay out of
            // the output.
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (string key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : ("");
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
