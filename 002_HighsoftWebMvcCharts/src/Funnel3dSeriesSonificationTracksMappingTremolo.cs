namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// Tremolo is a rapid tremolo effect on the notes when the point is played.
    ///
    /// Demo: [Sonification - tremolo function](https://jsfiddle.net/highcharts/mfg5yo1L/)
    /// </summary>
    public class Funnel3dSeriesSonificationTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesSonificationTracksMappingTremolo class.
        /// </summary>
        public Funnel3dSeriesSonificationTracksMappingTremolo()
        {
            // Each default holds the same instance as the live property, so the sub-object's own
            // dirtiness decides what is emitted, not reference inequality. A replacement object is
            // emitted only if it is itself dirty.
            this.Depth = this.Depth_DefaultValue = new Funnel3dSeriesSonificationTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new Funnel3dSeriesSonificationTracksMappingTremoloSpeed();
            // CustomFields must be non-null before serializing, because ToHashtable reads its
            // Count without a null check.
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Depth
        /// 
        /// Tremolo depth is the count of tremolo repetitions done in a time unit. The typical range is 0 to 1.
        /// </summary>
        public Funnel3dSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
        private Funnel3dSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Speed
        /// 
        /// Tremolo speed is the frequency of the tremolo repetitions in Hz, i.e. the count of repetitions per second.
        /// </summary>
        public Funnel3dSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
        private Funnel3dSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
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
            // A non-empty h short-circuits the whole build, so the first non-empty result is the
            // one later calls return.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Properties
            if (this.Depth.IsDirty(highcharts))
            {
                // IsDirty on the child also fills the child's own cache, so the ToHashtable call
                // right after it returns that same table.
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            // Speed is checked after depth. Both keys are distinct, so Add cannot collide here.
            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys are added after the typed ones, so a custom "depth" or "speed" never
                // replaces a typed value that was emitted.
                foreach(var key in this.CustomFields.Keys)
                {
                    // Where a typed property was left at its default, a custom field with the same
                    // key is emitted in its place.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // The result is empty when depth, speed and custom fields are all unchanged, and the
            // parent then omits "tremolo".
            return this.h;
        }

        /// <summary>
        /// Serializes this object's properties and sub - properties to JSON 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties in JSON</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This serializes the cached table only, so ToHashtable or IsDirty must run first.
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
            // This fills h as a side effect, as the other classes here do.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
