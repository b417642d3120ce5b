using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// In cents (one-hundreth of a half-tone). An apparent change in amplitude. A value of 100 corresponds to a half-tone change from central frequency, i.e. adjacent key on the keyboard.
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Cache of the keys to send. It is frozen once non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the depth mapping object.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloDepth()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only custom fields can make this object dirty. That in turn decides whether the parent
        /// sends "depth".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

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

        /// <summary>
        /// Returns "" until ToHashtable has cached entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Has the side effect of building and caching the table.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
