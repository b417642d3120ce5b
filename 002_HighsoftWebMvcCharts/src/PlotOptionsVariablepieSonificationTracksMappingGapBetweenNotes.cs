/*
 * Wraps free-form custom fields for the gap-between-notes mapping and copies them once into a
 * cached Hashtable. The mapping emits that table as gapBetweenNotes only when IsDirty reports
 * entries.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public Hashtable CustomFields { get; set; }
        #endregion properties

        #region internals
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is reused, so custom fields added after the first build are not
            // seen.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // CustomFields must be non-null. Each key is copied with its value; the ContainsKey
            // check never fails on a fresh table.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // An empty string comes back unless ToHashtable or IsDirty has already filled h.
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirtiness here depends only on CustomFields having at least one entry when first
            // checked.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
