namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// The animation adds some latency in the end of the inactive state which can be seen when for example magging mouse over the pie sectors in a pie.
    /// </summary>
    public class Funnel3dSeriesStatesInactiveAnimation : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesStatesInactiveAnimation class.
        /// </summary>
        public Funnel3dSeriesStatesInactiveAnimation()
        {
            // The default of 150 ms must match the library's value. Setting Duration to 150 counts
            // as unchanged and emits nothing.
            this.Duration = this.Duration_DefaultValue = 150;
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Duration
        /// 
        /// The duration of the hover animation in milliseconds. By default the hover state animates quickly in, and slowly back to normal.
        /// </summary>
        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }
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
            // The first non-empty table is kept and returned as is, so later edits are not
            // emitted.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Properties
            if (this.Duration != this.Duration_DefaultValue)
            {
                this.h.Add("duration", this.Duration);
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys come after "duration", so a custom "duration" is ignored when the
                // typed one is set.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when Duration is 150 and there are no custom fields.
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
            // Calling this fills the cache as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
