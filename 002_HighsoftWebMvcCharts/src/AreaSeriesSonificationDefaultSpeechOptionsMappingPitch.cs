/*
 * Holds the settings of a pitch mapping, namely MapTo, Max, Min, Scale and Within, plus
 * CustomFields, and emits only what differs from the constructor values. ToHashtable compares each
 * property with its private default copy, writes changed ones under camel-case keys into the
 * cached table h, then adds custom entries whose keys are still free. IsDirty and ToJSON read
 * through that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();
        public string MapTo { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public List<double> Scale { get; set; }
        public string Within { get; set; }

        public Hashtable CustomFields { get; set; }
         private string MapTo_DefaultValue { get; set; }
         private string Max_DefaultValue { get; set; }
         private string Min_DefaultValue { get; set; }
         private List<double> Scale_DefaultValue { get; set; }
         private string Within_DefaultValue { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each property and its hidden default copy start with the same value, which makes an
            // untouched property compare as unchanged.
            MapTo  = MapTo_DefaultValue = "y";
            Max  = Max_DefaultValue = "c6";
            Min  = Min_DefaultValue = "c2";
            Scale  = Scale_DefaultValue = new List<double>{};
            Within  = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }

            // Strings compare by value, so assigning "y" again leaves mapTo out, while MapTo = "x"
            // emits "mapTo": "x".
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
            // The list compares by reference. Items added to the default list in place are not
            // emitted, while assigning any new list, even an empty one, emits "scale".
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // A custom "max" key is ignored when Max was changed, since the property was written
            // first.
            if (CustomFields.Count > 0)
            {
                foreach (var cp in CustomFields.Keys)
                {
                    if (!h.ContainsKey(cp))
                    {
                        h.Add(cp, CustomFields[cp]);
                    }
                }
            }


            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reflects only the cached build, so property changes made after the first non-empty
            // build do not show up.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {

            return ToHashtable(highcharts).Count > 0;

        }


    }
}
