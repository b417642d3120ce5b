namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    ///  States
    /// 
    /// Functions defining how the markers on the point should appear in different states, like when hovering or when selected. State options for individual points are defined in `series.(type).point.states`.
    /// </summary>
    public class Funnel3dSeriesStates : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesStates class.
        /// </summary>
        public Funnel3dSeriesStates()
        {
            // The live state objects start as the same instances as their defaults. Emission
            // depends on each child's IsDirty, so a child is written only when something inside it
            // changed.
            this.Hover = this.Hover_DefaultValue = new Funnel3dSeriesStatesHover();
            this.Inactive = this.Inactive_DefaultValue = new Funnel3dSeriesStatesInactive();
            this.Normal = this.Normal_DefaultValue = new Funnel3dSeriesStatesNormal();
            this.Select = this.Select_DefaultValue = new Funnel3dSeriesStatesSelect();
            // CustomFields must be non-null before serializing, because ToHashtable reads its
            // Count directly.
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Hover
        /// 
        /// Options for the hovered series. These settings override the normal state options when a series is moused over or touched.
        /// </summary>
        public Funnel3dSeriesStatesHover Hover { get; set; }
        private Funnel3dSeriesStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Inactive
        /// 
        /// Options for the inactive series when a series is hovered.
        /// </summary>
        public Funnel3dSeriesStatesInactive Inactive { get; set; }
        private Funnel3dSeriesStatesInactive Inactive_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Normal
        /// 
        /// Options for the normal state.
        /// </summary>
        public Funnel3dSeriesStatesNormal Normal { get; set; }
        private Funnel3dSeriesStatesNormal Normal_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Select
        /// 
        /// Options for the selected state of the series. Individual selected state options can also be set for series markers.
        /// </summary>
        public Funnel3dSeriesStatesSelect Select { get; set; }
        private Funnel3dSeriesStatesSelect Select_DefaultValue { get; set; }
        /// <summary>
        /// Add non - existing fields to this collection in order for the serialization to process them
        /// </summary>
        public Hashtable CustomFields { get; set; }

        #region "Serializer"
        /// <summary>
        /// Serializes this object's properties and sub - properties 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is kept and returned as is, so changes to child states
            // made after that are not picked up.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Properties
            if (this.Hover.IsDirty(highcharts))
            {
                // The child's returned table is nested by reference, so the JSON shows it in
                // whatever state it is in when serialized.
                this.h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            // "inactive" is emitted only when the inactive state has a changed setting or a custom
            // field.
            if (this.Inactive.IsDirty(highcharts))
            {
                this.h.Add("inactive", this.Inactive.ToHashtable(highcharts));
            }
            // "normal" is emitted only when its animation settings or custom fields differ from
            // their defaults.
            if (this.Normal.IsDirty(highcharts))
            {
                this.h.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            // Select is emitted under the key "select", matching the option name the library
            // reads.
            if (this.Select.IsDirty(highcharts))
            {
                this.h.Add("select", this.Select.ToHashtable(highcharts));
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys are added after the four state keys, so a custom "hover" or similar
                // is dropped when that state is already emitted.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when no state changed and there are no custom fields, and the
            // parent then omits "states".
            return this.h;
        }

        /// <summary>
        /// Serializes this object's properties and sub - properties to JSON 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties in JSON</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // The JSON comes from the cached table only, so ToHashtable or IsDirty must run first.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Identifies if this object's properties and sub - properties contains any dirty entries
        /// </summary>
        /// <returns>A boolean representing if the object is dirty</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills the cache as a side effect, along with the caches of all four
            // child states.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
