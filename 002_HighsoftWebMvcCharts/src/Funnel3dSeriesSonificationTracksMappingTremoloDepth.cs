namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// Tremolo depth is the count of tremolo repetitions done in a time unit. The typical range is 0 to 1.
    /// </summary>
    public class Funnel3dSeriesSonificationTracksMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesSonificationTracksMappingTremoloDepth class.
        /// </summary>
        public Funnel3dSeriesSonificationTracksMappingTremoloDepth()
        {
            // Depth carries no typed settings, so an empty CustomFields leaves the object clean
            // and the parent tremolo skips "depth".
            this.CustomFields = new Hashtable();
        }

        //Fields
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
            // The first non-empty table is kept for the lifetime of the instance and returned as
            // is.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Every emitted key comes from CustomFields. Values pass to JSON as whatever
                // objects were stored.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when there are no custom fields.
            return this.h;
        }

        /// <summary>
        /// Serializes this object's properties and sub - properties to JSON 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties in JSON</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // No rebuild happens here. The JSON reflects h as last filled by ToHashtable.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            // An empty string means "no options" to the caller.
            return "";
        }

        /// <summary>
        /// Identifies if this object's properties and sub - properties contains any dirty entries
        /// </summary>
        /// <returns>A boolean representing if the object is dirty</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent's IsDirty check on "depth" lands here and fills the cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
