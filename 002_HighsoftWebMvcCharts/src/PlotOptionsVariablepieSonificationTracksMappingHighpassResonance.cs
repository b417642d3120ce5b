/*
 * Holds custom fields for the high-pass resonance and copies them once into a cached Hashtable.
 * The high-pass parent emits the table under "resonance" only when it is non-empty.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracksMappingHighpassResonance : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracksMappingHighpassResonance()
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
            // After the first non-empty copy, h is reused even if CustomFields changes.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Every custom key is copied; CustomFields must not be null, because Count is read
            // directly.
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
                // Does not build the table; it returns an empty string until h has entries.
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // False while there are no custom fields, so the parent leaves "resonance" out.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
