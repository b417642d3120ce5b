/*
 * Holds only custom fields. The cached table h receives them on the first build that finds any,
 * and the parent nests that table under "volume" while ToJSON serializes it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    public class PlotOptionsSankeySonificationTracksMappingVolume: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsSankeySonificationTracksMappingVolume()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }
        

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns h at once when it already has entries; otherwise it copies every custom field
        /// into it.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var Field in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(Field))
                    {
                        this.h.Add(Field, this.CustomFields[Field]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// A false result makes the parent omit "volume"; true also leaves the cache filled.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
