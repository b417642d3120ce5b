/*
 * Carries only custom fields for a mapping frequency and copies them into a cached Hashtable. The
 * parent includes that table only when it is non-empty. After the first non-empty copy, the cached
 * table is reused.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingFrequency : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksMappingFrequency()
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
            // Once filled, h is returned as is, so entries added to CustomFields later are not
            // included.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // With no typed options, h ends up an exact copy of CustomFields; an empty
            // CustomFields keeps h empty and IsDirty false.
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
                // Serializes the cache only, without building it first.
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Returns false while CustomFields is empty, so the parent's mapping omits
            // "frequency".
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
