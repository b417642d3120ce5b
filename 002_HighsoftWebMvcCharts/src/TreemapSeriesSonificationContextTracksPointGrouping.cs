/*
 * Emits the point-grouping options Algorithm, Enabled, GroupTimespan and Prop only where they
 * differ from the constructor's defaults, then merges custom fields into the same table. The table
 * in h is kept once it has content and returned as is afterwards. ToJSON serializes only that kept
 * table.
 */
namespace Highsoft.Web.Mvc.Charts {
    using System.Collections;

    public class TreemapSeriesSonificationContextTracksPointGrouping : BaseObject {
        
        private Hashtable h = new Hashtable();
        
        public TreemapSeriesSonificationContextTracksPointGrouping() {
            // A fresh instance matches every default and builds an empty table, so IsDirty stays
            // false until one of these properties changes.
            this.Algorithm = this.Algorithm_DefaultValue = TreemapSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }
        
        public TreemapSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue {
            get;
            set;
        }
        
        public bool? Enabled {
            get;
            set;
        }
        
        private bool? Enabled_DefaultValue {
            get;
            set;
        }
        
        public double? GroupTimespan {
            get;
            set;
        }
        
        private double? GroupTimespan_DefaultValue {
            get;
            set;
        }
        
        public string Prop {
            get;
            set;
        }
        
        private string Prop_DefaultValue {
            get;
            set;
        }
        public Hashtable CustomFields {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }

            // The enum is emitted as text, not as its numeric value: the member name from ToString
            // is passed through highcharts.FirstCharacterToLower.
            if(this.Algorithm != this.Algorithm_DefaultValue) {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            // Nullable comparison: Enabled = false and Enabled = null both differ from true and
            // are emitted, the latter as a null value.
            if(this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }

            // Example: GroupTimespan = 15.0 equals the default and is skipped, while 30 adds
            // "groupTimespan": 30.
            if(this.GroupTimespan != this.GroupTimespan_DefaultValue) {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }

            if(this.Prop != this.Prop_DefaultValue) {
                this.h.Add("prop", this.Prop);
            }

            // A custom key with the same name as an emitted option is skipped, so the typed
            // property wins.
            if(this.CustomFields.Count > 0) {
                foreach(object k in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(k)) {
                        this.h.Add(k, this.CustomFields[k]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the kept table and returns an empty string when it is empty.
            if(this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// Calling this builds and stores the table, which later ToJSON calls rely on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
