using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Controls how points are grouped before they are played. Only options that differ from the
    /// defaults set here are written.
    /// </summary>
    public class FunnelSeriesSonificationContextTracksPointGrouping : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public FunnelSeriesSonificationContextTracksPointGrouping()
        {
            Algorithm_DefaultValue = Algorithm = FunnelSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled_DefaultValue = Enabled = true;
            GroupTimespan_DefaultValue = GroupTimespan = 15;
            Prop_DefaultValue = Prop = "y";
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        // Gets or sets the algorithm to use for grouping points before sonifying them.
        // Default value: FunnelSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax
        public FunnelSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private FunnelSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        
        // Gets or sets whether point grouping is enabled.
        // Default value: true
        public Nullable<bool> Enabled { get; set; }
        /// <summary>
        /// This is a nullable bool, so null differs from the default true and is written as
        /// "enabled": null.
        /// </summary>
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        
        // Gets or sets the default duration of points within a point group to play, in milliseconds.
        // Default value: 15
        public Nullable<double> GroupTimespan { get; set; }
        /// <summary>
        /// This is compared with the default 15 through lifted nullable equality. For example, 15.0
        /// writes nothing, while null or 20 is written.
        /// </summary>
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }
        
        // Gets or sets the data property to use when grouping points.
        // Default value: "y"
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        
        // Gets or sets a dictionary holding custom fields so that the partners can implement properties not exposed here yet
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// A non-empty result is cached. Options changed after the first output are not reflected.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
                
            
            // The enum name has only its first letter lowered before it is sent. For example, a
            // member named MinMax would become "minMax", while the default MinMax itself is never
            // written.
            if(Algorithm != Algorithm_DefaultValue) h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            if(Enabled != Enabled_DefaultValue) h.Add("enabled", Enabled);
            if(GroupTimespan != GroupTimespan_DefaultValue) h.Add("groupTimespan", GroupTimespan);
            if(Prop != Prop_DefaultValue) h.Add("prop", Prop);
            if(CustomFields.Count > 0)
                foreach (var key in CustomFields.Keys)
                if (!h.ContainsKey(key))
                    h.Add(key, CustomFields[key]);

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /*
         * IsDirty
         */
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
