using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections.Generic;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping of the column pyramid sonification track. <br>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Output holds only properties that differ from the defaults set in the constructor, plus
        /// custom fields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The property of the points that the pitch is mapped to.
        ///  </summary>
        public string MapTo { get; set; }
            private string MapTo_DefaultValue { get; set; }
        
        /// <summary>
        /// The maximum value to visualize. <br>
        /// Code: &lt;code&gt;'c6'&lt;/code&gt;
        ///  </summary>
        public string Max { get; set; }
            private string Max_DefaultValue { get; set; }
        
        /// <summary>
        /// The minimum value to visualize. <br>
        /// Code: &lt;code&gt;'c2'&lt;/code&gt;
        ///  </summary>
        public string Min { get; set; }
            private string Min_DefaultValue { get; set; }
        
        /// <summary>
        /// Frequency for a scale to use as musical notes, defined as an array of
        /// frequencies starting from the lowest.
        ///  </summary>
        public List<double> Scale { get; set; }
            private List<double> Scale_DefaultValue { get; set; }
        
        /// <summary>
        /// Within what data or axis extremes the data range should be mapped.
        ///  </summary>
        public string Within { get; set; }
            private string Within_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksMappingPitch()
        {
            // Each default is stored in a private twin so ToHashtable can emit only changed
            // values.
            this.MapTo = MapTo_DefaultValue = "y";
            this.Max = Max_DefaultValue = "c6";
            this.Min = Min_DefaultValue = "c2";
            this.Scale = Scale_DefaultValue = new List<double>();
            this.Within = Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Strings compare by value, so setting MapTo back to "y" counts as unchanged and is
            // omitted.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // Lists compare by reference: assigning a new list, even an empty one, is emitted,
            // while adding items to the default list is not.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                // Typed keys such as "max" take precedence over a custom field of the same name.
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
