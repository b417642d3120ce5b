using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping for instrument playback. Only values that differ from the constructor
    /// defaults are written.
    /// </summary>
    public class PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // These defaults decide what counts as changed. Altering one here changes which keys
            // appear in the output.
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            // Default group span of 15 milliseconds. Setting 15 again emits nothing, while 20
            // writes "groupTimespan": 20.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
            
        }
        /// <summary>
        /// <para>The grouping algorithm that determines which data points to play for each
        /// time interval. The <code>first</code> algorithm is suitable when the visual order of the
        /// points is important, and is light weight, but prone to skip lower or
        /// higher values. The <code>minmax</code> algorithm is more computationally expensive and
        /// memory consuming, but plays both the highest and lowest value within the
        /// group time interval.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Determines whether to use point grouping or not.</para>
        /// </summary>
        /// 
        public Nullable<bool> Enabled
        {
            get;
            set;
        }
        private Nullable<bool> Enabled_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>The time interval in milliseconds used in the point grouping algorithm.</para>
        /// </summary>
        /// 
        public Nullable<double> GroupTimespan
        {
            get;
            set;
        }
        private Nullable<double> GroupTimespan_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>The point property to apply the point grouping to. The prop value
        /// <code>&quot;y&quot;</code> refers to <a href="#series.arcdiagram.data.y">series.arcdiagram.data.y</a>.</para>
        /// </summary>
        /// 
        public string Prop
        {
            get;
            set;
        }
        private string Prop_DefaultValue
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
        /// The table is built once and cached. Typed keys come before custom fields and win on a
        /// name clash.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The enum name is written with its first letter lowered, so Minmax becomes "minmax".
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // For a nullable bool, null is unequal to true, so setting Enabled to null writes
            // "enabled": null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // Nullable comparison: null differs from 15 and is written as null.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (Object keyvalue in CustomFields.Keys)
                {
                    // A custom key that a typed property already added is skipped rather than
                    // overwritten.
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
