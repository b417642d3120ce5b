using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo mapping of the column pyramid sonification track. <br>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Depth and Speed are nested option objects, emitted only when they produce content.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Depth of the tremolo.
        ///  </summary>
        public PlotOptionsColumnpyramidSonificationTracksMappingTremoloDepth Depth { get; set; }
            private PlotOptionsColumnpyramidSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        
        /// <summary>
        /// Speed of the tremolo.
        ///  </summary>
        public PlotOptionsColumnpyramidSonificationTracksMappingTremoloSpeed Speed { get; set; }
            private PlotOptionsColumnpyramidSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingTremolo()
        {
            // Value and default share one instance, so nesting is decided by IsDirty, not by
            // comparing references.
            this.Depth = Depth_DefaultValue = new PlotOptionsColumnpyramidSonificationTracksMappingTremoloDepth();
            this.Speed = Speed_DefaultValue = new PlotOptionsColumnpyramidSonificationTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once built with content, the table is reused and further edits are ignored.
            if (h.Count > 0)
            {
                return h;
            }

            // Adds "depth" only when the nested object has entries, avoiding an empty object in
            // the output.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "depth" or "speed" key is dropped when the typed child already
                    // produced one.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            // Requires an earlier ToHashtable call; otherwise returns an empty string.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also fills the cache used by ToJSON.
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Depth of the tremolo.<br>
    ///  </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Emits only CustomFields entries, cached on the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingTremoloDepth()
        {
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table, so custom fields added later are not included.
            if (h.Count > 0)
            {
                return h;
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Speed of the tremolo.<br>
    ///  </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// Emits only CustomFields entries, cached on the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingTremoloSpeed()
        {
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table, so custom fields added later are not included.
            if (h.Count > 0)
            {
                return h;
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
