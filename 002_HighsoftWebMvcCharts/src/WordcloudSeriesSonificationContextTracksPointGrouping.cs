namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    
    public class WordcloudSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gets and sets the Algorithm property.
        /// </summary>
        public WordcloudSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private WordcloudSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Enabled property.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the GroupTimespan property.
        /// </summary>
        public Nullable<double> GroupTimespan { get; set; }
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the Prop property.
        /// </summary>
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        /// <summary>
        /// Gets and sets the CustomFields property, which works as a container for any custom fields that are
        /// not legal C# identifiers (such as properties beginning with a digit or containing a minus sign).
        /// Values assigned to properties of this property will override any previous values.
        /// making this a smarter variable .
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WordcloudSeriesSonificationContextTracksPointGrouping()
        {
            this.Algorithm = Algorithm_DefaultValue = WordcloudSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = Enabled_DefaultValue = true;
            this.GroupTimespan = GroupTimespan_DefaultValue = 15;
            this.Prop = Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first build; later edits are not emitted.
            if (this.h.Count > 0)
                return this.h;

            // Enum names are sent with a lowercase first letter through FirstCharacterToLower, so
            // Minmax is sent as "minmax".
            if (Algorithm != Algorithm_DefaultValue)
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            // Nullable comparison: setting null differs from the true default and emits a null
            // "enabled".
            if (Enabled != Enabled_DefaultValue)
                this.h.Add("enabled", Enabled);
            // Default is 15; any other value, or null, is emitted as a number or null.
            if (GroupTimespan != GroupTimespan_DefaultValue)
                this.h.Add("groupTimespan", GroupTimespan);
            if (Prop != Prop_DefaultValue)
                this.h.Add("prop", Prop);
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Named settings win over custom fields that use the same key.
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;

        }

        /// <summary>
        /// Empty string until ToHashtable has run.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            else
                return "";
        }

        /// <summary>
        /// Also builds the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
