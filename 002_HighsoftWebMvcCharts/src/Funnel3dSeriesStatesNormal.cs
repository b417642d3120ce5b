namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// Options for the normal state.
    /// </summary>
    public class Funnel3dSeriesStatesNormal : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesStatesNormal class.
        /// </summary>
        public Funnel3dSeriesStatesNormal()
        {
            this.Animation = this.Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
            // Unlike hover and inactive, the normal state's AnimationBool defaults to true, so
            // only false or null is emitted.
            this.AnimationBool = this.AnimationBool_DefaultValue = true;
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Animation
        /// 
        /// Additional options for the normal state animations.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }
        private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// This is the true/false form of "animation". It is written under the same key as the
        /// object form.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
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
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // This writes the same "animation" key as the object form, so it replaces that form
            // when both are set.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys come after the typed ones and fill only keys not already emitted.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when both animation forms are at their defaults and there are
            // no custom fields, and the parent then omits "normal".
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
            // Calling this fills the cache as a side effect, along with the animation's cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
