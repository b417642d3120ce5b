namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    
    public class WordcloudSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gets and sets the CustomFields property, which works as a container for any custom fields that are
        /// not legal C# identifiers (such as properties beginning with a digit or containing a minus sign).
        /// Values assigned to properties of this property will override any previous values.
        /// making this a smarter variable .
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WordcloudSeriesSonificationContextTracksMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// With no named settings, the output consists only of custom fields; an empty CustomFields
        /// gives an empty table and IsDirty false.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Keys arrive in Hashtable order, which is not insertion order.
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;

        }

        /// <summary>
        /// Empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            else
                return "";
        }

        /// <summary>
        /// Also builds and caches the table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
