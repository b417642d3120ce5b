/*
 * Turns whatever the caller put in CustomFields into a Hashtable, the only content this type can
 * emit, and reports itself dirty only when that table has at least one entry.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationTracksMappingTremoloSpeed : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationTracksMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return this.h;

        }

        /// <summary>
        /// Serializes the table only once ToHashtable or IsDirty has filled h; called first, or
        /// with no custom entries, it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }



    }
}
