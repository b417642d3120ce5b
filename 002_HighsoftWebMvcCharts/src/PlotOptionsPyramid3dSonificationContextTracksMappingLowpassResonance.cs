namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Has no named options, so CustomFields are its only output. With none set it is not dirty and
    /// the parent skips its key.
    /// </summary>
    public class PlotOptionsPyramid3dSonificationContextTracksMappingLowpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();
        public System.Collections.Hashtable CustomFields { get; set; }

        public PlotOptionsPyramid3dSonificationContextTracksMappingLowpassResonance()
        {

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // A table with entries is cached and returned unchanged, so custom fields added
            // afterwards are not reflected. An empty table is rebuilt.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            else
            {
                // OWN PROPERTIES
                // OWN COLLECTION CODE
                // CUSTOM FIELDS
                if (this.CustomFields.Count > 0)
                {
                    foreach (object key in this.CustomFields.Keys)
                    {
                        if (!this.h.ContainsKey(key))
                        {
                            this.h.Add(key, this.CustomFields[key]);
                        }
                    }
                }

                return this.h;
            }
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has put at least one entry in
            // the table.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Checks if the object or one of its child objects has one ore more properties whose values differ from the default.
        /// </summary>
        /// <param name="highcharts">The Highcharts instance to which the properties are added.</param>
        /// <returns>
        /// True if the object has one or more properties whose values differ from the default.
        /// </returns>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
