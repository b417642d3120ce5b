using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping. Each value is written only when it differs from the default set in the
    /// constructor.
    /// </summary>
    public class PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each default is stored next to its property so ToHashtable can emit only the values
            // that were changed.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale and its default are the same list instance. Adding items to it leaves the
            // references equal, so "scale" is emitted only when a different list is assigned.
            this.Scale = this.Scale_DefaultValue = new List<double>(){};
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
            
        }
        /// <summary>
        /// <para>Aliasing a data property to the parameter.</para>
        /// </summary>
        /// 
        public string MapTo
        {
            get;
            set;
        }
        private string MapTo_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>The upper limit of mapped values.</para>
        /// </summary>
        /// 
        public string Max
        {
            get;
            set;
        }
        private string Max_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>The lower limit of mapped values.</para>
        /// </summary>
        /// 
        public string Min
        {
            get;
            set;
        }
        private string Min_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>An array of frequency ratios to be applied internally. This property is
        /// mutually exclusive with <code>frequencyBase</code>. <code>scale</code> is more flexible than
        /// <code>[frequencyBase</code>, but it also depends on base frequency to map to
        /// notes. The
        /// array cells represent <code>frequency * cell</code>, so <code>[0.5, 1, 2]</code> gives the lower
        /// octave,
        /// unison, and higher octave.</para>
        /// </summary>
        /// 
        public List<double> Scale
        {
            get;
            set;
        }
        private List<double> Scale_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>If the <code>min</code> or <code>max</code> is a string referencing an axis
        /// or series in the chart, specify which one to look for. For instance, a
        /// pitch parameter that always maps from the lowest to the highest value in
        /// the series should set <code>within</code> to <code>&quot;yData&quot;</code> (pointing to the
        /// series&#39; yAxis).</para>
        /// </summary>
        /// 
        public string Within
        {
            get;
            set;
        }
        private string Within_DefaultValue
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

        /// <summary>
        /// The table is built once and cached. Typed keys are added before custom fields, so the
        /// typed value wins on a name clash.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // String comparison is by value. Setting MapTo back to "y" omits the key, while null
            // is written as null.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            // For example, setting Max to "c7" writes "max": "c7", while leaving "c6" writes
            // nothing.
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // This is a reference comparison, not an element-by-element one. Any newly assigned
            // list is written, even an empty one.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (Object keyvalue in CustomFields.Keys)
                {
                    // A custom key such as "max" is dropped when the typed property already added
                    // it.
                    if (!h.ContainsKey(keyvalue))
                    {
                        h.Add(keyvalue, CustomFields[keyvalue]);

                    }
                }
            }
            
            return h;
        }
        

        /// <summary>
        /// Returns an empty string unless ToHashtable has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        /// <summary>
        /// Calling this builds and caches the table, so later property changes are not reflected.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
