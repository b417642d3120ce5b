namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Groups the tremolo depth and speed options. Each is emitted only when its own table is
    /// nonempty, and this object is dirty when either child or a custom field is set.
    /// </summary>
    public class PlotOptionsPyramid3dSonificationContextTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Tremolo mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingTremoloDepth Depth {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingTremoloDepth Depth_DefaultValue {get;set;}
        
        /// <summary>
        /// Tremolo mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingTremoloSpeed Speed {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue {get;set;}
        public System.Collections.Hashtable CustomFields { get; set; }

        public PlotOptionsPyramid3dSonificationContextTracksMappingTremolo()
        {
            Depth = Depth_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingTremoloSpeed();

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // The first nonempty table is kept, so changes to Depth, Speed or CustomFields made
            // afterwards do not appear. An empty table is rebuilt.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            else
            {
                // OWN PROPERTIES
                if (Depth.IsDirty(highcharts))
                {
                    // IsDirty has already built and cached the child's table, so this adds that
                    // same instance.
                    this.h.Add("depth", Depth.ToHashtable(highcharts));
                }

                if (Speed.IsDirty(highcharts))
                {
                    this.h.Add("speed", Speed.ToHashtable(highcharts));
                }

                // OWN COLLECTION CODE
                // CUSTOM FIELDS
                if (this.CustomFields.Count > 0)
                {
                    // Runs after the named children, so a custom "depth" or "speed" key is
                    // skipped.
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
            // Serializes only a table already built by ToHashtable or IsDirty. Otherwise it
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
