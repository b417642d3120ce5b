/*
 * Emits into a cached Hashtable only those pitch-mapping options whose values differ from the
 * defaults set in the constructor. Any CustomFields entries with keys not already present are then
 * added. IsDirty reports whether that table is non-empty and ToJSON serializes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksMappingPitch()
        {
            // Each property and its _DefaultValue twin start with the same value, which is what
            // lets ToHashtable leave untouched options out of the output.
            MapTo = MapTo_DefaultValue = "y" ;
            Max = Max_DefaultValue = "c6" ;
            Min = Min_DefaultValue = "c2" ;
            Scale = Scale_DefaultValue = new List < double >();
            Within = Within_DefaultValue = "yAxis" ;
            CustomFields = new Hashtable();
        }


        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }
        public List < double > Scale { get; set; }
        private List < double > Scale_DefaultValue { get; set; }
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // String != compares text, so assigning "y" again emits nothing, while Max = "c5" adds
            // "max": "c5".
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

            // List != compares references. Any newly assigned list, even an empty one, is emitted.
            // Items added to the original default list leave Scale equal to it, so nothing is
            // emitted.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Typed options go in first, so a CustomFields key such as "min" is skipped when Min
            // was already emitted.
            if ( CustomFields.Count > 0)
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

        internal override string ToJSON(Highcharts highcharts)
        {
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
