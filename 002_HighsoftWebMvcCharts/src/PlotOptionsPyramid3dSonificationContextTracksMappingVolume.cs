namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Has no named options, so it contributes only through CustomFields. With none set it is not
    /// dirty and "volume" is omitted.
    /// </summary>
    public class PlotOptionsPyramid3dSonificationContextTracksMappingVolume : BaseObject
    {
        private Hashtable h = new Hashtable();
        public System.Collections.Hashtable CustomFields { get; set; }

        public PlotOptionsPyramid3dSonificationContextTracksMappingVolume()
        {

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Once the table has entries it is returned as it is, so custom fields added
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
            // Serializes only a table that ToHashtable or IsDirty built earlier. Otherwise it
            // returns an empty string.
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
