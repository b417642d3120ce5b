/*
 * Carries only user-supplied custom keys. ToHashtable copies CustomFields into the cached h once,
 * IsDirty reports whether that copy has any entry, and ToJSON serializes the copy.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsTimelineSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsTimelineSonificationContextTracksMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();
        }

        // CustomFields
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table unchanged, so custom keys added after the first copy are
            // ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Adding Custom Fields
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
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
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // An empty CustomFields leaves h empty, so the parent mapping omits "gapBetweenNotes"
            // altogether.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
