namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// A delay applied when playing the mapped property. This is typically useful if we have a property that is also mapped to volume, and we want to emphasize a `frequency` or `pitch` change before or after the `volume` change has taken affect.
    ///
    /// Has a typical range from -1000 to 1000 milliseconds.
    /// </summary>
    public class Funnel3dSeriesSonificationTracksMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesSonificationTracksMappingPlayDelay class.
        /// </summary>
        public Funnel3dSeriesSonificationTracksMappingPlayDelay()
        {
            // CustomFields starts empty, so a fresh instance reports itself not dirty and adds no
            // "playDelay" options to the parent's output.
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
            // Once h holds any entry, it is returned unchanged on every later call, so changes
            // made to CustomFields after the first non-empty serialization do not appear in the
            // output.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // This class has no typed properties of its own, so every entry it emits comes
                // from CustomFields, with keys passed through exactly as given.
                foreach(var key in this.CustomFields.Keys)
                {
                    // The key check stops Hashtable.Add from throwing on a key that is already
                    // present, so the entry already in h is kept.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // With no custom fields this returns the empty table, and IsDirty then reports false.
            return this.h;
        }

        /// <summary>
        /// Serializes this object's properties and sub - properties to JSON 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties in JSON</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This reads only h as last filled by ToHashtable and does not rebuild it. Calling
            // ToJSON before ToHashtable or IsDirty yields an empty string.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            // An empty string, not "{}", stands for "nothing to emit".
            return "";
        }

        /// <summary>
        /// Identifies if this object's properties and sub - properties contains any dirty entries
        /// </summary>
        /// <returns>A boolean representing if the object is dirty</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This fills the cached table as a side effect, so the first IsDirty call fixes what
            // later ToHashtable and ToJSON calls return.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
