using System.Collections;
using System.Dynamic;
using System.Linq;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for grouping and combining overlapping points when they are bunched up due to
    /// low speed or similar.
    /// </summary>
    public class VectorSeriesSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cached output; once filled, it is returned unchanged by later calls.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Defaults mirror what is treated as unchanged. A property set back to exactly these
        /// values is omitted from the output.
        /// </summary>
        public VectorSeriesSonificationTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = VectorSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // The value is in milliseconds. Setting 15 writes nothing, setting 20 writes
            // "groupTimespan": 20, and setting null writes a null entry.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Algorithm used for point grouping.
        /// </summary>
        public VectorSeriesSonificationTracksPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Whether to group non-visible points based on the minimum group distance specified in
        /// `groupTimespan`.
        /// </summary>
        public bool? Enabled
        {
            get;
            set;
        }
        private bool? Enabled_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The approximate duration for timestamps to be apart from each other in order to not be
        /// grouped together. This is measured in milliseconds.
        /// </summary>
        public double? GroupTimespan
        {
            get;
            set;
        }
        private double? GroupTimespan_DefaultValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// The data property used for grouping the data. Used for the `minmax` algorithm.
        /// </summary>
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
        
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }


        /// <summary>
        /// Builds the changed-options table once. Typed entries are written first, and custom
        /// fields only fill keys that are still free.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is written with its first letter lowered, so Minmax becomes
                // "minmax". Renaming an enum member therefore changes the emitted value.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            
            // Nullable comparison: false is emitted, and so is null, because null differs from
            // true.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            
            // Compared by string value. Assigning null differs from "y" and emits a null "prop"
            // entry.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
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
        
        /// <summary>
        /// Returns "" unless ToHashtable has already run and produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            } else
            {
                return "";
            }
        }
        
        /// <summary>
        /// True when anything differs from the defaults or a custom field exists. As a side effect,
        /// this builds and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
