/*
 * Holds pitch mapping settings, four strings and a list of numbers, and writes each one that
 * differs from its default into the cached table h, followed by custom fields. ToJSON serializes h
 * only after ToHashtable or IsDirty has filled it.
 */
using System.Collections;
using System.Collections.Generic;
    
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    public class SplineSeriesSonificationContextTracksMappingPitch: BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationContextTracksMappingPitch()
        {
            // Strings compare by value, so setting MapTo back to "y" leaves it out of the output.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Assigning any other list, even an empty one, writes
            // "scale", while adding numbers to this default list in place keeps it equal to the
            // default and leaves it out.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            
            CustomFields = new Hashtable();
        }
        
        public string MapTo { get; set; }
        private string MapTo_DefaultValue {
            get; set; }
        public string Max { get; set; }
        private string Max_DefaultValue {
            get; set; }
        public string Min { get; set; }
        private string Min_DefaultValue {
            get; set; }
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue {
            get; set; }
        public string Within { get; set; }
        private string Within_DefaultValue {
            get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
		{
            // A cached non-empty table is returned as is, so later property changes are ignored.
            if (h.Count > 0) {
                return h;
            }
			
            
            if (MapTo != MapTo_DefaultValue) {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            if (Scale != Scale_DefaultValue) {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue) {
                h.Add("within", Within);
            }
            
             // A custom key such as "max" is skipped when the Max property has already written
             // that key.
             if (CustomFields.Count > 0) {
                 foreach (var key in CustomFields.Keys) {
                     if (!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
             }
             
            return h;
		}
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
    }
}
