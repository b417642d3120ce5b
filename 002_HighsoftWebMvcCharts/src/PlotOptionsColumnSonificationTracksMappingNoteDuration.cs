using Newtonsoft.Json;
using System.Collections;
using System.CodeDom.Compiler;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Has no typed options. Its output comes entirely from CustomFields, so it is dirty only when
    /// the caller adds entries there.
    /// </summary>
    public class PlotOptionsColumnSonificationTracksMappingNoteDuration : BaseObject
    {
        
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingNoteDuration()
        {
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Map of custom fields.
        /// </summary>
        public Hashtable CustomFields { get ; set; }
        
        /// <summary>
        /// Gets the hashtable representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A hashtable representation of the js object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cached table is returned as is. Custom fields added after the first
            // non-empty build are not picked up.
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    {
                        // h is empty on this path and Hashtable keys are unique, so this check
                        // never skips an entry here.
                        if (!h.ContainsKey(item))
                        {
                            h.Add(item, CustomFields[item]);
                        }
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Gets the JSON representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A JSON representation of the js object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string until ToHashtable or IsDirty has populated the cache.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Determines whether the specified object is dirty i.e. has one or more changed attributes
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        ///   <c>true</c> if the specified object has one or more changed attributes; otherwise, <c>false</c>.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True only when CustomFields has at least one entry. The call also caches the result.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
