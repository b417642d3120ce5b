/*
 * Describes a pitch mapping with five settings (mapTo, max, min, scale, within) and writes to its
 * table only those that differ from the values the constructor assigns, followed by custom fields.
 * Each default is kept in a private mirror property so ToHashtable can compare the public value
 * against it. An unchanged Pitch therefore yields an empty table, and IsDirty is false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<Double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }
        public List<Double> Scale { get; set; }
        private List<Double> Scale_DefaultValue { get; set; }
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value with !=, so setting MapTo back to "y" leaves mapTo out,
            // while setting it to null writes a null entry.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add(@"mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add(@"max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add(@"min", Min);
            }
            // This comparison is by reference: Scale is written whenever it holds a different List
            // instance than the constructor's, even an empty one, and is not written when the
            // constructor's list is changed in place.
            if (Scale != Scale_DefaultValue)
            {
                h.Add(@"scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add(@"within", Within);
            }
            // Custom entries are added after the typed ones, so a custom min or max is dropped
            // whenever the matching property was written.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
