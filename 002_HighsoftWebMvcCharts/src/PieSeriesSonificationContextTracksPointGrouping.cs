using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Determines what data value should be used to calculate point notes for this track.
    /// </summary>	
    public class PieSeriesSonificationContextTracksPointGrouping : BaseObject
    { 
        /// <summary>
        /// Cache of the settings to emit. Once it holds any entry, ToHashtable returns it
        /// unchanged, so later property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Algorithm used to group data into notes
        /// </summary>
        public PieSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }

        private PieSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; } = PieSeriesSonificationContextTracksPointGroupingAlgorithm.First;

        /// <summary>
        /// <p>Whether or not to group points.</p>
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; } = true;

        /// <summary>
        /// <p>The time span of each group.</p>
        /// </summary>
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; } = 15;

        /// <summary>
        /// <p>The property to base the calculations on, defaults to the point's Y value.</p>
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; } = "y";

        /// <summary>
        /// Starts every setting at its default, so a new instance emits nothing until something is
        /// changed or a custom field is added.
        /// </summary>
        public PieSeriesSonificationContextTracksPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue;
            this.Enabled = this.Enabled_DefaultValue;
            this.GroupTimespan = this.GroupTimespan_DefaultValue;
            this.Prop = this.Prop_DefaultValue;			
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only settings that differ from their defaults, then custom fields. An empty result
        /// is not cached, so the next call builds it again.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum name is written with a lowercase first letter to form the option value.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Nullable comparison, so setting Enabled to null also counts as a change and writes a
            // null value.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            // String comparison is by value, so assigning another "y" string is not a change.
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }
			
            // Custom fields never overwrite a setting written above; a custom key that matches an
            // emitted name is dropped.
            if (this.CustomFields.Count > 0) {
                // Loop through custom fields and add them to the hashtable.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Reads only the cache, so it returns an empty string unless ToHashtable has already
        /// produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches the table as a side effect, so a dirty check fixes the output for
        /// later calls.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
