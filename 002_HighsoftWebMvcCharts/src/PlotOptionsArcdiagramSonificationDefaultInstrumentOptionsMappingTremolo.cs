/*
 * Builds the option table for a tremolo mapping from its depth and speed child objects and any
 * custom fields. ToHashtable checks each child with IsDirty, which builds that child's own table.
 * It nests the non-empty tables under "depth" and "speed", in that order, before copying custom
 * fields. The first non-empty result is stored in h and handed back on every later call, so
 * changes made after that are not reflected. ToJSON reads that stored table only and returns ""
 * when it is empty.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Value and default share one object. The default is kept, but ToHashtable decides
            // inclusion by the child's IsDirty rather than by comparing with it.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
            
        }
        /// <summary>
        /// <para>General options for a series parameter that controls itself or another
        /// parameter as a periodic amplitude modulation (a tremolo).</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>General options for a series parameter that controls itself or another parameter as a
        /// periodic amplitude modulation (a tremolo).</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Holds custom fields for custom UI implementations.</para>
        /// </summary>
        /// 
        public Hashtable CustomFields
        {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Example: if only Speed.CustomFields holds "rate" = 4, the result is {"speed":
            // {"rate": 4}} and "depth" is absent.
            if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (Object keyvalue in CustomFields.Keys)
                {
                    // Custom fields cannot replace "depth" or "speed" once a child has filled
                    // those keys. They are skipped rather than passed to Add, which would throw on
                    // a duplicate.
                    if (!h.ContainsKey(keyvalue))
                    {
                        h.Add(keyvalue, CustomFields[keyvalue]);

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
