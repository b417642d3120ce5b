namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Has no named options, so only CustomFields can make it dirty. With none set, the parent
    /// omits the "gapBetweenNotes" key entirely.
    /// </summary>
    public class PlotOptionsPyramid3dSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();
        public System.Collections.Hashtable CustomFields { get; set; }

        public PlotOptionsPyramid3dSonificationContextTracksMappingGapBetweenNotes()
        {

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Once the table has entries it is cached, and later changes to CustomFields are not
            // reflected. An empty table is rebuilt each time.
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
            // Relies on a table already built by ToHashtable or IsDirty, and gives an empty string
            // otherwise.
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
