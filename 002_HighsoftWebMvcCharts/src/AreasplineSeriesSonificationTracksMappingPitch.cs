using System;
using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch or frequency mapping for the track.
    /// </summary>
    public class AreasplineSeriesSonificationTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksMappingPitch()
        {
            // Defaults are stored beside each option so ToHashtable emits only the options that
            // differ from them.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Assigning any other list, even an empty one, counts
            // as a change and is emitted.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
			CustomFields = new Hashtable();
        }
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Overrides the automatically calculated step interval sizes for the axis.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// The minimum and maximum value for the runtime data for the mapping. If we have runtime data between 0 and 1000 and a minimum value of 0 and maximum value at 10, then the data point with the value 100 will be mapped to 1, if it is maximum at 100 then the data point will be mapped at 10, and so forth.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // String comparison is by value, so setting MapTo back to "y" emits nothing. Setting
            // "x" emits mapTo: "x".
            if(MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            if(Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if(Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            if(Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if(Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            // Custom fields are added last and cannot replace the typed keys above.
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		/// <summary>
		/// Serializes the cached table only, so ToHashtable must have run and produced entries.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		/// <summary>
		/// Building the table here also fills the cache that ToJSON reads.
		/// </summary>
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
