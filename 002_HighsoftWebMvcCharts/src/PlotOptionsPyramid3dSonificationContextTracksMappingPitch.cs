namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Pitch range and scale options. Each option is emitted only when it differs from its default,
    /// so an untouched instance is not dirty and the parent omits "pitch".
    /// </summary>
    public class PlotOptionsPyramid3dSonificationContextTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// After parsing the starting note and ending note, divide the pitch
        /// into this number of semitones and map the series' data to this.
        /// 
        /// Defaults to 12, which is the twelve-tone scale on the western music
        /// notational system.
        /// </summary>
        public string MapTo {get;set;}
        private string MapTo_DefaultValue {get;set;}
        
        /// <summary>
        /// Optionally apply a maximum to the pitch mapping.
        /// </summary>
        public string Max {get;set;}
        private string Max_DefaultValue {get;set;}
        
        /// <summary>
        /// Optionally apply a minimum to the pitch mapping.
        /// </summary>
        public string Min {get;set;}
        private string Min_DefaultValue {get;set;}
        
        /// <summary>
        /// The value to map to a value between 0 and 1 before computing the
        /// note pitch.
        /// </summary>
        public List<double> Scale {get;set;}
        private List<double> Scale_DefaultValue {get;set;}
        
        /// <summary>
        /// Where to look for the minimum and maximum values in the axes.
        /// </summary>
        public string Within {get;set;}
        private string Within_DefaultValue {get;set;}
        public System.Collections.Hashtable CustomFields { get; set; }

        public PlotOptionsPyramid3dSonificationContextTracksMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // After the first nonempty build the cached table is returned, so changing MapTo, Max,
            // Min, Scale or Within later has no effect on the output.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            else
            {
                // OWN PROPERTIES
                if (this.MapTo != MapTo_DefaultValue)
                {
                    this.h.Add("mapTo", this.MapTo);
                }

                if (this.Max != Max_DefaultValue)
                {
                    this.h.Add("max", this.Max);
                }

                if (this.Min != Min_DefaultValue)
                {
                    this.h.Add("min", this.Min);
                }

                // Lists compare by reference, not contents. Items added to the default list are
                // not emitted, while any newly assigned list is, even an empty one.
                if (this.Scale != Scale_DefaultValue)
                {
                    this.h.Add("scale", this.Scale);
                }

                if (this.Within != Within_DefaultValue)
                {
                    this.h.Add("within", this.Within);
                }

                // OWN COLLECTION CODE
                // CUSTOM FIELDS
                if (this.CustomFields.Count > 0)
                {
                    // Runs after the named options, so a custom key such as "max" is skipped when
                    // Max was already emitted.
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
            // Serializes only a table built earlier by ToHashtable or IsDirty, and returns an
            // empty string otherwise.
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
