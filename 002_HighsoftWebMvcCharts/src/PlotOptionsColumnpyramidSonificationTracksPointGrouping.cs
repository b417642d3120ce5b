using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for grouping points in the column pyramid sonification track. <br>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Emits only settings that differ from the defaults set in the constructor, plus custom
        /// fields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The algorithm used to group points.
        ///  </summary>
        public PlotOptionsColumnpyramidSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
            private PlotOptionsColumnpyramidSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether or not to group points.
        ///  </summary>
        public bool? Enabled { get; set; }
            private bool? Enabled_DefaultValue { get; set; }
        
        /// <summary>
        /// The size of each group in milliseconds.
        ///  </summary>
        public double? GroupTimespan { get; set; }
            private double? GroupTimespan_DefaultValue { get; set; }
        
        /// <summary>
        /// The point property used when grouping points.
        ///  </summary>
        public string Prop { get; set; }
            private string Prop_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidSonificationTracksPointGrouping()
        {
            this.Algorithm = Algorithm_DefaultValue = PlotOptionsColumnpyramidSonificationTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = Enabled_DefaultValue = true;
            // The default of 15 is compared as a nullable double, so assigning 15.0 is treated as
            // unchanged and is not emitted.
            this.GroupTimespan = GroupTimespan_DefaultValue = 15;
            this.Prop = Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is emitted with a lowercase first letter, so a value named Minmax
                // would become "minmax".
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Setting Enabled to null differs from the default true, so "enabled" is emitted with
            // a null value.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                // A custom field is added only when no typed option already used that key.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the cache only, so ToHashtable must run first.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
