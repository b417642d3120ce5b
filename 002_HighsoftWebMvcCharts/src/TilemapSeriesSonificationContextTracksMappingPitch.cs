/*
 * Turns a pitch mapping option object into a Hashtable for JSON output. Only properties that
 * differ from the defaults set in the constructor are written, followed by any custom key not
 * already present. ToHashtable fills the instance field h, and once h holds any entry every later
 * call returns that same table unchanged, so properties must be set before the first build that
 * stores something. ToJSON only reads h and never builds it, so it returns an empty string unless
 * an earlier ToHashtable or IsDirty call stored entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationContextTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference, so assigning any other list, even an empty one,
            // counts as a change and is written under "scale".
            Scale = Scale_DefaultValue = new List<double>() {};
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }
        
        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h means the table is already built; returning early also keeps the Add
            // calls below from running again on keys that Hashtable.Add would reject as
            // duplicates.
            if (h.Count > 0)
            {
                return h;
            }
            if (MapTo != MapTo_DefaultValue) h.Add("mapTo", MapTo);
            if (Max != Max_DefaultValue) h.Add("max", Max);
            if (Min != Min_DefaultValue) h.Add("min", Min);
            if (Scale != Scale_DefaultValue) h.Add("scale", Scale);
            if (Within != Within_DefaultValue) h.Add("within", Within);
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
