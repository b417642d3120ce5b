using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Describes how data values map to pitch. Each option is written only when it differs from its
    /// constructor default.
    /// </summary>
    public class FunnelSeriesSonificationContextTracksMappingPitch : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public FunnelSeriesSonificationContextTracksMappingPitch()
        {
            MapTo_DefaultValue = MapTo = "y";
            Max_DefaultValue = Max = "c6";
            Min_DefaultValue = Min = "c2";
            // The default is an empty list instance, and the comparison below is by reference. Any
            // other list assigned to Scale is written, even an empty one, while adding items to
            // the default list is never written.
            Scale_DefaultValue = Scale = new List<double>();
            Within_DefaultValue = Within = "yAxis";
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        // Gets or sets the data property from each data point or sonification context to map to play track notes with. Defaults to the closest chart value by default.
        // Default value: "y"
        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }
        
        // Gets or sets the maximum value to map to. If a string is provided, it is expected to be a musical note where C2 represents 65.41Hz. Defaults to the (maximum of the) data max within each sonification context track.
        // Default value: "c6"
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }
        
        // Gets or sets the minimum value to map to. If a string is provided, it is expected to be a musical note where C2 represents 65.41Hz. Defaults to the (minimum of the) data min within each sonification context track.
        // Default value: "c2"
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }
        
        // Gets or sets an array of pitch mappings to create a functionally mapped or discretely mapped pitch value. Requires at least two values, or a linearly interpolated value will be created using the value provided and the pitch value mapped to.
        // Default value: new List<double>()
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        
        // Gets or sets the property within which the data minimum and maximum for pitch mapping, if something other than the default, should be looked to if not provided in the pitch mapping options itself.
        // Default value: "yAxis"
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }
        
        // Gets or sets a dictionary holding custom fields so that the partners can implement properties not exposed here yet
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Strings are compared by value. For example, setting Max back to "c6" writes nothing.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty result is cached. Changing options after the first output has no effect
            // on it.
            if (h.Count > 0)
                return h;
                
            
            if(MapTo != MapTo_DefaultValue) h.Add("mapTo", MapTo);
            if(Max != Max_DefaultValue) h.Add("max", Max);
            if(Min != Min_DefaultValue) h.Add("min", Min);
            if(Scale != Scale_DefaultValue) h.Add("scale", Scale);
            if(Within != Within_DefaultValue) h.Add("within", Within);
            if(CustomFields.Count > 0)
                foreach (var key in CustomFields.Keys)
                if (!h.ContainsKey(key))
                    h.Add(key, CustomFields[key]);

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /*
         * IsDirty
         */
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
