/*
 * Holds custom fields for the high-pass frequency and copies them into a cached Hashtable. The
 * high-pass parent includes this table under "frequency" only when it is non-empty.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingHighpassFrequency : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksMappingHighpassFrequency()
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
            // The cache is returned once it has entries; custom fields added afterwards are
            // ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // With no typed options, the result equals CustomFields. If CustomFields is empty, h
            // stays empty and the parent omits "frequency".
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
                // Reads the cache only; an empty string comes back before any build.
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building h here means a later ToJSON returns the copied custom fields.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
