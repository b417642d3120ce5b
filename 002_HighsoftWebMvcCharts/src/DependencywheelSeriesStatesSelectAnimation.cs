/*
 * Turns the select-state animation duration into a hashtable for JSON, emitting only a non-default
 * duration plus custom fields. ToHashtable fills a private cache, IsDirty calls it, and ToJSON
 * only serializes that cache, so ToJSON returns "" until ToHashtable or IsDirty has produced
 * entries.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class DependencywheelSeriesStatesSelectAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        ///<summary>
        ///Duration in milliseconds.
        ///</summary>
        public Double? Duration { get; set; }
        private Double? Duration_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }

        

        public DependencywheelSeriesStatesSelectAnimation()
        {
            // Both start at 0, so a new instance emits nothing.
            Duration = Duration_DefaultValue = 0;
			CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is, so later property edits are not picked up; an
            // empty result is rebuilt on each call.
            if (h.Count > 0)
            {
                return h;
            }
            
            // Nullable comparison: null differs from 0, so setting Duration to null writes a null
            // "duration".
            if (Duration != Duration_DefaultValue)
			{
				h.Add("duration", Duration);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys never replace built ones; with Duration 500, a custom "duration"
                    // is skipped.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
